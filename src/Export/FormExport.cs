using System;
using System.Windows.Forms;

namespace BayernFlora.Export
{
    public class FormExport : Form
    {
        public FormExport()
        {
            throw new NotImplementedException();
        }
    }
}
