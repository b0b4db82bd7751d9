using System;
using System.Windows.Forms;

namespace BayernFlora.Export
{
    public class FormExportAnalogListe : Form
    {
        public FormExportAnalogListe()
        {
            throw new NotImplementedException();
        }
    }
}
