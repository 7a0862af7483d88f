using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public class SetForm : Form
    {
        static SetForm InsSetForm;
        public static SetForm sfInstance
        {
            set { InsSetForm = value; }
            get { return InsSetForm; }
        }
        public void txtArray_Make() { }

        public SetForm()
        {
            sfInstance = this;
        }
    }
}
