using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public partial class MenuForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button[] BTN_CAL;
        private Label lbl_Cal_Year;
        private Label lbl_PickDate;
        public TextBox txt_Date;
        private Button btn_Cal_back;
        private Button btn_Cal_next;
        public TextBox txt_DTot_01;
        public TextBox txt_DTot_02;
        public TextBox txt_DTot_03;
        public TextBox txt_DTot_04;
        public TextBox txt_DTot_05;
        public TextBox txt_DTot_06;
        public TextBox txt_DTot_07;
        public TextBox txt_DTot_08;
        public TextBox txt_DTot_09;
        public TextBox txt_DTot_10;
        public TextBox txt_DTot_11;
        public TextBox txt_DTot_12;
        public TextBox txt_DTot_13;
        public TextBox txt_DTot_14;
        public TextBox txt_DTot_15;
        private TextBox txt_Tot_01;
        private TextBox txt_Tot_02;
        private TextBox txt_Tot_03;
        private TextBox txt_Tot_04;
        private TextBox txt_Tot_05;
        private TextBox txt_Tot_06;
        private TextBox txt_Tot_07;
        private TextBox txt_Tot_08;
        private TextBox txt_Tot_09;
        private TextBox txt_Tot_10;
        private TextBox txt_Tot_11;
        private TextBox txt_Tot_12;
        private TextBox txt_Tot_13;
        private TextBox txt_Tot_14;
        private TextBox txt_Tot_15;
        public TextBox txt_ProtAni_Disc;
        private TextBox txt_ProtAni_All;
        public Panel pnel_Dis;
        public Panel pnel_Total;
        public Panel pnel_Gou;
        public Panel pnel_MakeGou;
        public Panel pnel_ProtAni;
        public Panel pnel_Date;
        public Button btn_img_delete;
        public ComboBox cmbx_Detail;
        public ComboBox cmbx_MealAdd_Detail;

        // フォームインスタンス
        static MenuForm InsMenuForm;
        public static MenuForm _InsMenuForm
        {
            set { InsMenuForm = value; }
            get { return InsMenuForm; }
        }

        public MenuForm()
        {
            InitializeComponent();
            _InsMenuForm = this;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
