using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public class radar : UserControl
    {
        static radar Insradar;
        public static radar _Insradar
        {
            set { Insradar = value; }
            get { return Insradar; }
        }
        public void ChartData_Make(string energy, string animalProt, string plantProt, string salt, string k, string p) { }

        public radar()
        {
            _Insradar = this;
        }
    }
}
