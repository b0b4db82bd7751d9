using System;
using System.Windows.Forms;

namespace BayernFlora.Export
{
    public class FormExportPublikation : Form
    {
        public FormExportPublikation()
        {
            throw new NotImplementedException();
        }
    }
}
