using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public class registForm : Form
    {
        static registForm InsregistForm;
        public static registForm _InsRegist
        {
            set { InsregistForm = value; }
            get { return InsregistForm; }
        }
        public bool FirstCheck = true;

        public registForm()
        {
            _InsRegist = this;
        }
    }
}
