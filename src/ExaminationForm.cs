using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public class ExaminationForm : Form
    {
        static ExaminationForm InsExaminationForm;
        public static ExaminationForm _InsExam
        {
            set { InsExaminationForm = value; }
            get { return InsExaminationForm; }
        }
        public int TermIndex;
        public CheckBox chk_kijyun = new CheckBox();
        public Button btn_select1 = new Button();
        public Button btn_select3 = new Button();
        public Button btn_select4 = new Button();
        public Button btn_select5 = new Button();
        public Button btn_select6 = new Button();
        public Button btn_select7 = new Button();
        public TextBox txt_kijyun1 = new TextBox();
        public TextBox txt_kijyun2 = new TextBox();
        public TextBox txt_kijyun3 = new TextBox();
        public TextBox txt_kijyun3_B = new TextBox();
        public TextBox txt_kijyun4 = new TextBox();
        public TextBox txt_kijyun5 = new TextBox();
        public TextBox txt_kijyun5_B = new TextBox();
        public TextBox txt_kijyun6 = new TextBox();
        public TextBox txt_kijyun6_B = new TextBox();
        public TextBox txt_kijyun7 = new TextBox();
        public TextBox txt_kijyun7_B = new TextBox();
        public ComboBox cmbx_Year = new ComboBox();
        public ComboBox cmb_month = new ComboBox();
        public ComboBox cmb_day = new ComboBox();
        public void set_data_to_TextBox(int index) { }

        public ExaminationForm()
        {
            _InsExam = this;
        }
    }
}
