using System;
using System.Windows.Forms;

namespace BayernFlora
{
    public class FormKopieren : Form
    {
        public FormKopieren(int UnitID, string Remark)
        {
            throw new NotImplementedException();
        }
    }
}
