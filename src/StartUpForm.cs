using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public class StartUpForm : Form
    {
        static StartUpForm InsStartUpForm;
        public static StartUpForm _InsStartUpForm
        {
            set { InsStartUpForm = value; }
            get { return InsStartUpForm; }
        }
        public static int _SelectIndex = 0;
        public bool blFDPI = true;

        public static class Path
        {
            public static string strEncDec;
            public static string strData;
            public static string strRecipe;
            public static string strRecord;
            public static string strFoodSet;
            public static string strXml;
        }
        public static class DataFile
        {
            public static string NutrientDataPath;
            public static string RegistPath;
            public static string PrePicPath;
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new StartUpForm());
        }

        public StartUpForm()
        {
            _InsStartUpForm = this;
        }
    }
}
