using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public class OilAbsForm : Form
    {
        static OilAbsForm InsOilAbsForm;
        public static OilAbsForm _InsOilAbsForm
        {
            set { InsOilAbsForm = value; }
            get { return InsOilAbsForm; }
        }

        public OilAbsForm()
        {
            _InsOilAbsForm = this;
        }
    }
}
