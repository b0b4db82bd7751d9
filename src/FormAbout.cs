using System;
using System.Windows.Forms;

namespace BayernFlora
{
    public class FormAbout : Form
    {
        public FormAbout()
        {
            throw new NotImplementedException();
        }
    }
}
