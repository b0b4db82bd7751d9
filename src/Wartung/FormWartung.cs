using System;
using System.Windows.Forms;

namespace BayernFlora.Wartung
{
    public class FormWartung : Form
    {
        public FormWartung()
        {
            throw new NotImplementedException();
        }
    }
}
