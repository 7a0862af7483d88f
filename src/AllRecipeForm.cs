using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public class AllRecipeForm : Form
    {
        static AllRecipeForm InsAllRecipeForm;
        public static AllRecipeForm _InsAllRecipeForm
        {
            set { InsAllRecipeForm = value; }
            get { return InsAllRecipeForm; }
        }
        public string AllRecip_Search = string.Empty;
        public string AllRecip_File = string.Empty;

        public AllRecipeForm()
        {
            _InsAllRecipeForm = this;
        }
    }
}
