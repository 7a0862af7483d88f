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
        private RecordChart recordChart1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;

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

            BtnMenu = new Button[] { btn_menu1, btn_menu2, btn_menu3, btn_menu4, btn_menu5, btn_menu6 };
            BtnView = new Button[] { btn_viewSelect1, btn_viewSelect2, btn_viewSelect3, btn_viewSelect4, btn_viewSelect5 };
            TXT_SETrec = new TextBox[] { txt_DTot_01, txt_DTot_02, txt_DTot_03, txt_DTot_04, txt_DTot_05, txt_DTot_06, txt_DTot_07, txt_DTot_08, txt_DTot_09, txt_DTot_10, txt_DTot_11, txt_DTot_12, txt_DTot_13, txt_DTot_14, txt_DTot_15,
                txt_Tot_01, txt_Tot_02, txt_Tot_03, txt_Tot_04, txt_Tot_05, txt_Tot_06, txt_Tot_07, txt_Tot_08, txt_Tot_09, txt_Tot_10, txt_Tot_11, txt_Tot_12, txt_Tot_13, txt_Tot_14, txt_Tot_15 };

            //日付を読み込む前でも画面が開けるよう、空のデータテーブルを用意する
            MorData = Slot_Table();
            LunData = Slot_Table();
            DinData = Slot_Table();
            Sna01Data = Slot_Table();
            Sna02Data = Slot_Table();
            OthData = Slot_Table();
            rMorData = Slot_Table();
            rLunData = Slot_Table();
            rDinData = Slot_Table();
            rSna01Data = Slot_Table();
            rSna02Data = Slot_Table();
            rOthData = Slot_Table();
            MakeData = Slot_Table();

            dGV_MealRecord.Rows.Add(20);
            dGV_FoodSet.Rows.Add(20);
            dGV_FoodMake.Rows.Add(20);
        }

        /// <summary>
        /// DateSelectと同じ列構成（文字2列、"0"～"48"の数値49列、食品番号1列）のテーブル
        /// </summary>
        private DataTable Slot_Table()
        {
            DataTable table = new DataTable();
            table.Columns.Add("");
            table.Columns.Add("");
            for (int i = 0; i < 49; i++)
            {
                table.Columns.Add(i.ToString(), typeof(double));
            }
            table.Columns.Add("");
            return table;
        }

        private void MenuForm_Load(object sender, EventArgs e)
        {
            ToDay = DateTime.Today;
            Calender();
            //今日の記録を読み込む
            DateSelect(ToDay.ToString("yyyyMMdd"));
            MainForm._InsMainForm.txtDate_Rec = txt_Date.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 列0は名称、列3は分量(g)、列3～17は表示中の栄養素
        /// </summary>
        private void DGV_Columns(DataGridView dgv)
        {
            for (int i = 0; i < 18; i++)
            {
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[i].ReadOnly = (i != 3);
                dgv.Columns[i].Width = 46;
                dgv.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            dgv.Columns[0].Width = 140;
            dgv.Columns[3].Width = 58;
            dgv.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv.Columns[1].Visible = false;
            dgv.Columns[2].Visible = false;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_menu1 = new System.Windows.Forms.Button();
            this.btn_menu2 = new System.Windows.Forms.Button();
            this.btn_menu3 = new System.Windows.Forms.Button();
            this.btn_menu4 = new System.Windows.Forms.Button();
            this.btn_menu5 = new System.Windows.Forms.Button();
            this.btn_menu6 = new System.Windows.Forms.Button();
            this.btn_viewSelect1 = new System.Windows.Forms.Button();
            this.btn_viewSelect2 = new System.Windows.Forms.Button();
            this.btn_viewSelect3 = new System.Windows.Forms.Button();
            this.btn_viewSelect4 = new System.Windows.Forms.Button();
            this.btn_viewSelect5 = new System.Windows.Forms.Button();
            this.btn_ShowCal = new System.Windows.Forms.Button();
            this.btn_Switch = new System.Windows.Forms.Button();
            this.btn_MenuSave = new System.Windows.Forms.Button();
            this.btn_Clear = new System.Windows.Forms.Button();
            this.btn_Refer = new System.Windows.Forms.Button();
            this.btn_AllRecip = new System.Windows.Forms.Button();
            this.btn_img_delete = new System.Windows.Forms.Button();
            this.btn_Cal_back = new System.Windows.Forms.Button();
            this.btn_Cal_next = new System.Windows.Forms.Button();
            this.pnel_Date = new System.Windows.Forms.Panel();
            this.pnel_Gou = new System.Windows.Forms.Panel();
            this.pnel_Dis = new System.Windows.Forms.Panel();
            this.pnel_Total = new System.Windows.Forms.Panel();
            this.pnel_MakeGou = new System.Windows.Forms.Panel();
            this.pnel_ProtAni = new System.Windows.Forms.Panel();
            this.pnel_Calend = new System.Windows.Forms.Panel();
            this.pnel_RecipeMemo = new System.Windows.Forms.Panel();
            this.pnl_MealAdd = new System.Windows.Forms.Panel();
            this.pnel_Menu = new System.Windows.Forms.Panel();
            this.pnel_G_Del01 = new System.Windows.Forms.Panel();
            this.pnl_name2 = new System.Windows.Forms.Panel();
            this.pnl_name3 = new System.Windows.Forms.Panel();
            this.pnl_name4 = new System.Windows.Forms.Panel();
            this.pnl_name5 = new System.Windows.Forms.Panel();
            this.pnl_name6 = new System.Windows.Forms.Panel();
            this.pnl_name7 = new System.Windows.Forms.Panel();
            this.pnl_name8 = new System.Windows.Forms.Panel();
            this.pnl_name9 = new System.Windows.Forms.Panel();
            this.pnl_name10 = new System.Windows.Forms.Panel();
            this.pnl_name11 = new System.Windows.Forms.Panel();
            this.pnl_name12 = new System.Windows.Forms.Panel();
            this.pnl_name13 = new System.Windows.Forms.Panel();
            this.pnl_name14 = new System.Windows.Forms.Panel();
            this.pnl_name15 = new System.Windows.Forms.Panel();
            this.lbl_menuSum = new System.Windows.Forms.Label();
            this.lbl_Prot = new System.Windows.Forms.Label();
            this.lbl_Cal_Year = new System.Windows.Forms.Label();
            this.lbl_PickDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_unit1 = new System.Windows.Forms.Label();
            this.lbl_unit2 = new System.Windows.Forms.Label();
            this.lbl_unit3 = new System.Windows.Forms.Label();
            this.lbl_unit4 = new System.Windows.Forms.Label();
            this.lbl_unit5 = new System.Windows.Forms.Label();
            this.lbl_unit6 = new System.Windows.Forms.Label();
            this.lbl_unit7 = new System.Windows.Forms.Label();
            this.lbl_unit8 = new System.Windows.Forms.Label();
            this.lbl_unit9 = new System.Windows.Forms.Label();
            this.lbl_unit10 = new System.Windows.Forms.Label();
            this.lbl_unit11 = new System.Windows.Forms.Label();
            this.lbl_unit12 = new System.Windows.Forms.Label();
            this.lbl_unit13 = new System.Windows.Forms.Label();
            this.lbl_unit14 = new System.Windows.Forms.Label();
            this.lbl_unit15 = new System.Windows.Forms.Label();
            this.txt_Date = new System.Windows.Forms.TextBox();
            this.txt_ProtAni_Disc = new System.Windows.Forms.TextBox();
            this.txt_ProtAni_All = new System.Windows.Forms.TextBox();
            this.txt_Count = new System.Windows.Forms.TextBox();
            this.txt_Tot_01 = new System.Windows.Forms.TextBox();
            this.txt_Tot_02 = new System.Windows.Forms.TextBox();
            this.txt_Tot_03 = new System.Windows.Forms.TextBox();
            this.txt_Tot_04 = new System.Windows.Forms.TextBox();
            this.txt_Tot_05 = new System.Windows.Forms.TextBox();
            this.txt_Tot_06 = new System.Windows.Forms.TextBox();
            this.txt_Tot_07 = new System.Windows.Forms.TextBox();
            this.txt_Tot_08 = new System.Windows.Forms.TextBox();
            this.txt_Tot_09 = new System.Windows.Forms.TextBox();
            this.txt_Tot_10 = new System.Windows.Forms.TextBox();
            this.txt_Tot_11 = new System.Windows.Forms.TextBox();
            this.txt_Tot_12 = new System.Windows.Forms.TextBox();
            this.txt_Tot_13 = new System.Windows.Forms.TextBox();
            this.txt_Tot_14 = new System.Windows.Forms.TextBox();
            this.txt_Tot_15 = new System.Windows.Forms.TextBox();
            this.txt_DTot_01 = new System.Windows.Forms.TextBox();
            this.txt_DTot_02 = new System.Windows.Forms.TextBox();
            this.txt_DTot_03 = new System.Windows.Forms.TextBox();
            this.txt_DTot_04 = new System.Windows.Forms.TextBox();
            this.txt_DTot_05 = new System.Windows.Forms.TextBox();
            this.txt_DTot_06 = new System.Windows.Forms.TextBox();
            this.txt_DTot_07 = new System.Windows.Forms.TextBox();
            this.txt_DTot_08 = new System.Windows.Forms.TextBox();
            this.txt_DTot_09 = new System.Windows.Forms.TextBox();
            this.txt_DTot_10 = new System.Windows.Forms.TextBox();
            this.txt_DTot_11 = new System.Windows.Forms.TextBox();
            this.txt_DTot_12 = new System.Windows.Forms.TextBox();
            this.txt_DTot_13 = new System.Windows.Forms.TextBox();
            this.txt_DTot_14 = new System.Windows.Forms.TextBox();
            this.txt_DTot_15 = new System.Windows.Forms.TextBox();
            this.dGV_MealRecord = new System.Windows.Forms.DataGridView();
            this.dGV_FoodSet = new System.Windows.Forms.DataGridView();
            this.dGV_FoodMake = new System.Windows.Forms.DataGridView();
            this.cmbx_Detail = new System.Windows.Forms.ComboBox();
            this.cmbx_MealAdd_Detail = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cMS1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.radar1 = new Kanjinkaname.radar();
            this.recordChart1 = new Kanjinkaname.RecordChart();
            this.BTN_CAL = new System.Windows.Forms.Button[37];
            ((System.ComponentModel.ISupportInitialize)(this.dGV_MealRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_FoodSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_FoodMake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnel_Date.SuspendLayout();
            this.pnel_Gou.SuspendLayout();
            this.pnel_Dis.SuspendLayout();
            this.pnel_Total.SuspendLayout();
            this.pnel_MakeGou.SuspendLayout();
            this.pnel_ProtAni.SuspendLayout();
            this.pnel_Calend.SuspendLayout();
            this.pnel_RecipeMemo.SuspendLayout();
            this.pnl_MealAdd.SuspendLayout();
            this.pnel_Menu.SuspendLayout();
            this.pnel_G_Del01.SuspendLayout();
            this.pnl_name2.SuspendLayout();
            this.pnl_name3.SuspendLayout();
            this.pnl_name4.SuspendLayout();
            this.pnl_name5.SuspendLayout();
            this.pnl_name6.SuspendLayout();
            this.pnl_name7.SuspendLayout();
            this.pnl_name8.SuspendLayout();
            this.pnl_name9.SuspendLayout();
            this.pnl_name10.SuspendLayout();
            this.pnl_name11.SuspendLayout();
            this.pnl_name12.SuspendLayout();
            this.pnl_name13.SuspendLayout();
            this.pnl_name14.SuspendLayout();
            this.pnl_name15.SuspendLayout();
            this.cMS1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu1
            // 
            this.btn_menu1.BackColor = System.Drawing.Color.LightGreen;
            this.btn_menu1.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_menu1.Location = new System.Drawing.Point(8, 4);
            this.btn_menu1.Name = "btn_menu1";
            this.btn_menu1.Size = new System.Drawing.Size(80, 34);
            this.btn_menu1.TabIndex = 1;
            this.btn_menu1.Text = "朝　食";
            this.btn_menu1.Click += new System.EventHandler(this.btn_menu_Click);
            // 
            // btn_menu2
            // 
            this.btn_menu2.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_menu2.Location = new System.Drawing.Point(90, 4);
            this.btn_menu2.Name = "btn_menu2";
            this.btn_menu2.Size = new System.Drawing.Size(80, 34);
            this.btn_menu2.TabIndex = 2;
            this.btn_menu2.Text = "昼　食";
            this.btn_menu2.UseVisualStyleBackColor = true;
            this.btn_menu2.Click += new System.EventHandler(this.btn_menu_Click);
            // 
            // btn_menu3
            // 
            this.btn_menu3.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_menu3.Location = new System.Drawing.Point(172, 4);
            this.btn_menu3.Name = "btn_menu3";
            this.btn_menu3.Size = new System.Drawing.Size(80, 34);
            this.btn_menu3.TabIndex = 3;
            this.btn_menu3.Text = "夕　食";
            this.btn_menu3.UseVisualStyleBackColor = true;
            this.btn_menu3.Click += new System.EventHandler(this.btn_menu_Click);
            // 
            // btn_menu4
            // 
            this.btn_menu4.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_menu4.Location = new System.Drawing.Point(254, 4);
            this.btn_menu4.Name = "btn_menu4";
            this.btn_menu4.Size = new System.Drawing.Size(80, 34);
            this.btn_menu4.TabIndex = 4;
            this.btn_menu4.Text = "おやつ１";
            this.btn_menu4.UseVisualStyleBackColor = true;
            this.btn_menu4.Click += new System.EventHandler(this.btn_menu_Click);
            // 
            // btn_menu5
            // 
            this.btn_menu5.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_menu5.Location = new System.Drawing.Point(336, 4);
            this.btn_menu5.Name = "btn_menu5";
            this.btn_menu5.Size = new System.Drawing.Size(80, 34);
            this.btn_menu5.TabIndex = 5;
            this.btn_menu5.Text = "おやつ２";
            this.btn_menu5.UseVisualStyleBackColor = true;
            this.btn_menu5.Click += new System.EventHandler(this.btn_menu_Click);
            // 
            // btn_menu6
            // 
            this.btn_menu6.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_menu6.Location = new System.Drawing.Point(418, 4);
            this.btn_menu6.Name = "btn_menu6";
            this.btn_menu6.Size = new System.Drawing.Size(80, 34);
            this.btn_menu6.TabIndex = 6;
            this.btn_menu6.Text = "その他";
            this.btn_menu6.UseVisualStyleBackColor = true;
            this.btn_menu6.Click += new System.EventHandler(this.btn_menu_Click);
            // 
            // pnel_Date
            // 
            this.pnel_Date.Controls.Add(this.txt_Date);
            this.pnel_Date.Controls.Add(this.btn_ShowCal);
            this.pnel_Date.Location = new System.Drawing.Point(504, 4);
            this.pnel_Date.Name = "pnel_Date";
            this.pnel_Date.Size = new System.Drawing.Size(232, 34);
            this.pnel_Date.TabIndex = 7;
            // 
            // btn_ShowCal
            // 
            this.btn_ShowCal.Location = new System.Drawing.Point(0, 0);
            this.btn_ShowCal.Name = "btn_ShowCal";
            this.btn_ShowCal.Size = new System.Drawing.Size(90, 34);
            this.btn_ShowCal.TabIndex = 8;
            this.btn_ShowCal.Text = "カレンダー";
            this.btn_ShowCal.UseVisualStyleBackColor = true;
            this.btn_ShowCal.Click += new System.EventHandler(this.btn_ShowCal_Click);
            // 
            // txt_Date
            // 
            this.txt_Date.Location = new System.Drawing.Point(96, 6);
            this.txt_Date.Name = "txt_Date";
            this.txt_Date.Size = new System.Drawing.Size(134, 22);
            this.txt_Date.ReadOnly = true;
            this.txt_Date.TabIndex = 9;
            // 
            // btn_Switch
            // 
            this.btn_Switch.Location = new System.Drawing.Point(742, 4);
            this.btn_Switch.Name = "btn_Switch";
            this.btn_Switch.Size = new System.Drawing.Size(88, 34);
            this.btn_Switch.TabIndex = 10;
            this.btn_Switch.Text = "データ平均";
            this.btn_Switch.UseVisualStyleBackColor = true;
            this.btn_Switch.Click += new System.EventHandler(this.btn_Switch_Click);
            // 
            // btn_MenuSave
            // 
            this.btn_MenuSave.Location = new System.Drawing.Point(836, 4);
            this.btn_MenuSave.Name = "btn_MenuSave";
            this.btn_MenuSave.Size = new System.Drawing.Size(86, 34);
            this.btn_MenuSave.TabIndex = 11;
            this.btn_MenuSave.Text = "保　存";
            this.btn_MenuSave.UseVisualStyleBackColor = true;
            this.btn_MenuSave.Click += new System.EventHandler(this.btn_MenuSave_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(928, 4);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(86, 34);
            this.btn_Clear.TabIndex = 12;
            this.btn_Clear.Text = "クリア";
            this.btn_Clear.UseVisualStyleBackColor = true;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_viewSelect1
            // 
            this.btn_viewSelect1.BackColor = System.Drawing.Color.LightGreen;
            this.btn_viewSelect1.Location = new System.Drawing.Point(8, 42);
            this.btn_viewSelect1.Name = "btn_viewSelect1";
            this.btn_viewSelect1.Size = new System.Drawing.Size(80, 30);
            this.btn_viewSelect1.TabIndex = 13;
            this.btn_viewSelect1.Text = "主　要";
            this.btn_viewSelect1.Click += new System.EventHandler(this.btn_viewSelect_Click);
            // 
            // btn_viewSelect2
            // 
            this.btn_viewSelect2.Location = new System.Drawing.Point(90, 42);
            this.btn_viewSelect2.Name = "btn_viewSelect2";
            this.btn_viewSelect2.Size = new System.Drawing.Size(80, 30);
            this.btn_viewSelect2.TabIndex = 14;
            this.btn_viewSelect2.Text = "一　般";
            this.btn_viewSelect2.UseVisualStyleBackColor = true;
            this.btn_viewSelect2.Click += new System.EventHandler(this.btn_viewSelect_Click);
            // 
            // btn_viewSelect3
            // 
            this.btn_viewSelect3.Location = new System.Drawing.Point(172, 42);
            this.btn_viewSelect3.Name = "btn_viewSelect3";
            this.btn_viewSelect3.Size = new System.Drawing.Size(80, 30);
            this.btn_viewSelect3.TabIndex = 15;
            this.btn_viewSelect3.Text = "ミネラル";
            this.btn_viewSelect3.UseVisualStyleBackColor = true;
            this.btn_viewSelect3.Click += new System.EventHandler(this.btn_viewSelect_Click);
            // 
            // btn_viewSelect4
            // 
            this.btn_viewSelect4.Location = new System.Drawing.Point(254, 42);
            this.btn_viewSelect4.Name = "btn_viewSelect4";
            this.btn_viewSelect4.Size = new System.Drawing.Size(80, 30);
            this.btn_viewSelect4.TabIndex = 16;
            this.btn_viewSelect4.Text = "ビタミン";
            this.btn_viewSelect4.UseVisualStyleBackColor = true;
            this.btn_viewSelect4.Click += new System.EventHandler(this.btn_viewSelect_Click);
            // 
            // btn_viewSelect5
            // 
            this.btn_viewSelect5.Location = new System.Drawing.Point(336, 42);
            this.btn_viewSelect5.Name = "btn_viewSelect5";
            this.btn_viewSelect5.Size = new System.Drawing.Size(80, 30);
            this.btn_viewSelect5.TabIndex = 17;
            this.btn_viewSelect5.Text = "脂質・塩分";
            this.btn_viewSelect5.UseVisualStyleBackColor = true;
            this.btn_viewSelect5.Click += new System.EventHandler(this.btn_viewSelect_Click);
            // 
            // btn_Refer
            // 
            this.btn_Refer.Location = new System.Drawing.Point(742, 42);
            this.btn_Refer.Name = "btn_Refer";
            this.btn_Refer.Size = new System.Drawing.Size(88, 30);
            this.btn_Refer.TabIndex = 18;
            this.btn_Refer.Text = "料理参照";
            this.btn_Refer.UseVisualStyleBackColor = true;
            this.btn_Refer.Click += new System.EventHandler(this.btn_Refer_Click);
            // 
            // btn_AllRecip
            // 
            this.btn_AllRecip.Location = new System.Drawing.Point(836, 42);
            this.btn_AllRecip.Name = "btn_AllRecip";
            this.btn_AllRecip.Size = new System.Drawing.Size(178, 30);
            this.btn_AllRecip.TabIndex = 19;
            this.btn_AllRecip.Text = "料理一覧";
            this.btn_AllRecip.UseVisualStyleBackColor = true;
            // 
            // pnel_G_Del01
            // 
            this.pnel_G_Del01.BackColor = System.Drawing.Color.Linen;
            this.pnel_G_Del01.Location = new System.Drawing.Point(8, 42);
            this.pnel_G_Del01.Name = "pnel_G_Del01";
            this.pnel_G_Del01.Size = new System.Drawing.Size(408, 30);
            this.pnel_G_Del01.TabIndex = 20;
            this.pnel_G_Del01.Visible = false;
            // 
            // pnel_Gou
            // 
            this.pnel_Gou.Controls.Add(this.lbl_menuSum);
            this.pnel_Gou.Location = new System.Drawing.Point(8, 78);
            this.pnel_Gou.Name = "pnel_Gou";
            this.pnel_Gou.Size = new System.Drawing.Size(140, 52);
            this.pnel_Gou.TabIndex = 21;
            // 
            // lbl_menuSum
            // 
            this.lbl_menuSum.AutoSize = true;
            this.lbl_menuSum.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_menuSum.Location = new System.Drawing.Point(4, 16);
            this.lbl_menuSum.Name = "lbl_menuSum";
            this.lbl_menuSum.TabIndex = 22;
            this.lbl_menuSum.Text = "朝　食";
            // 
            // pnel_Dis
            // 
            this.pnel_Dis.Controls.Add(this.pnl_name2);
            this.pnel_Dis.Controls.Add(this.pnl_name3);
            this.pnel_Dis.Controls.Add(this.pnl_name4);
            this.pnel_Dis.Controls.Add(this.pnl_name5);
            this.pnel_Dis.Controls.Add(this.pnl_name6);
            this.pnel_Dis.Controls.Add(this.pnl_name7);
            this.pnel_Dis.Controls.Add(this.pnl_name8);
            this.pnel_Dis.Controls.Add(this.pnl_name9);
            this.pnel_Dis.Controls.Add(this.pnl_name10);
            this.pnel_Dis.Controls.Add(this.pnl_name11);
            this.pnel_Dis.Controls.Add(this.pnl_name12);
            this.pnel_Dis.Controls.Add(this.pnl_name13);
            this.pnel_Dis.Controls.Add(this.pnl_name14);
            this.pnel_Dis.Controls.Add(this.pnl_name15);
            this.pnel_Dis.Controls.Add(this.lbl_unit1);
            this.pnel_Dis.Location = new System.Drawing.Point(148, 78);
            this.pnel_Dis.Name = "pnel_Dis";
            this.pnel_Dis.Size = new System.Drawing.Size(710, 52);
            this.pnel_Dis.TabIndex = 23;
            // 
            // pnl_name2
            // 
            this.pnl_name2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name2.Controls.Add(this.lbl_unit2);
            this.pnl_name2.Location = new System.Drawing.Point(58, 0);
            this.pnl_name2.Name = "pnl_name2";
            this.pnl_name2.Size = new System.Drawing.Size(46, 52);
            this.pnl_name2.TabIndex = 24;
            // 
            // pnl_name3
            // 
            this.pnl_name3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name3.Controls.Add(this.lbl_unit3);
            this.pnl_name3.Location = new System.Drawing.Point(104, 0);
            this.pnl_name3.Name = "pnl_name3";
            this.pnl_name3.Size = new System.Drawing.Size(46, 52);
            this.pnl_name3.TabIndex = 25;
            // 
            // pnl_name4
            // 
            this.pnl_name4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name4.Controls.Add(this.lbl_unit4);
            this.pnl_name4.Location = new System.Drawing.Point(150, 0);
            this.pnl_name4.Name = "pnl_name4";
            this.pnl_name4.Size = new System.Drawing.Size(46, 52);
            this.pnl_name4.TabIndex = 26;
            // 
            // pnl_name5
            // 
            this.pnl_name5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name5.Controls.Add(this.lbl_unit5);
            this.pnl_name5.Location = new System.Drawing.Point(196, 0);
            this.pnl_name5.Name = "pnl_name5";
            this.pnl_name5.Size = new System.Drawing.Size(46, 52);
            this.pnl_name5.TabIndex = 27;
            // 
            // pnl_name6
            // 
            this.pnl_name6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name6.Controls.Add(this.lbl_unit6);
            this.pnl_name6.Location = new System.Drawing.Point(242, 0);
            this.pnl_name6.Name = "pnl_name6";
            this.pnl_name6.Size = new System.Drawing.Size(46, 52);
            this.pnl_name6.TabIndex = 28;
            // 
            // pnl_name7
            // 
            this.pnl_name7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name7.Controls.Add(this.lbl_unit7);
            this.pnl_name7.Location = new System.Drawing.Point(288, 0);
            this.pnl_name7.Name = "pnl_name7";
            this.pnl_name7.Size = new System.Drawing.Size(46, 52);
            this.pnl_name7.TabIndex = 29;
            // 
            // pnl_name8
            // 
            this.pnl_name8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name8.Controls.Add(this.lbl_unit8);
            this.pnl_name8.Location = new System.Drawing.Point(334, 0);
            this.pnl_name8.Name = "pnl_name8";
            this.pnl_name8.Size = new System.Drawing.Size(46, 52);
            this.pnl_name8.TabIndex = 30;
            // 
            // pnl_name9
            // 
            this.pnl_name9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name9.Controls.Add(this.lbl_unit9);
            this.pnl_name9.Location = new System.Drawing.Point(380, 0);
            this.pnl_name9.Name = "pnl_name9";
            this.pnl_name9.Size = new System.Drawing.Size(46, 52);
            this.pnl_name9.TabIndex = 31;
            // 
            // pnl_name10
            // 
            this.pnl_name10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name10.Controls.Add(this.lbl_unit10);
            this.pnl_name10.Location = new System.Drawing.Point(426, 0);
            this.pnl_name10.Name = "pnl_name10";
            this.pnl_name10.Size = new System.Drawing.Size(46, 52);
            this.pnl_name10.TabIndex = 32;
            // 
            // pnl_name11
            // 
            this.pnl_name11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name11.Controls.Add(this.lbl_unit11);
            this.pnl_name11.Location = new System.Drawing.Point(472, 0);
            this.pnl_name11.Name = "pnl_name11";
            this.pnl_name11.Size = new System.Drawing.Size(46, 52);
            this.pnl_name11.TabIndex = 33;
            // 
            // pnl_name12
            // 
            this.pnl_name12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name12.Controls.Add(this.lbl_unit12);
            this.pnl_name12.Location = new System.Drawing.Point(518, 0);
            this.pnl_name12.Name = "pnl_name12";
            this.pnl_name12.Size = new System.Drawing.Size(46, 52);
            this.pnl_name12.TabIndex = 34;
            // 
            // pnl_name13
            // 
            this.pnl_name13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name13.Controls.Add(this.lbl_unit13);
            this.pnl_name13.Location = new System.Drawing.Point(564, 0);
            this.pnl_name13.Name = "pnl_name13";
            this.pnl_name13.Size = new System.Drawing.Size(46, 52);
            this.pnl_name13.TabIndex = 35;
            // 
            // pnl_name14
            // 
            this.pnl_name14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name14.Controls.Add(this.lbl_unit14);
            this.pnl_name14.Location = new System.Drawing.Point(610, 0);
            this.pnl_name14.Name = "pnl_name14";
            this.pnl_name14.Size = new System.Drawing.Size(46, 52);
            this.pnl_name14.TabIndex = 36;
            // 
            // pnl_name15
            // 
            this.pnl_name15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_name15.Controls.Add(this.lbl_unit15);
            this.pnl_name15.Location = new System.Drawing.Point(656, 0);
            this.pnl_name15.Name = "pnl_name15";
            this.pnl_name15.Size = new System.Drawing.Size(46, 52);
            this.pnl_name15.TabIndex = 37;
            // 
            // lbl_unit1
            // 
            this.lbl_unit1.AutoSize = true;
            this.lbl_unit1.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit1.Name = "lbl_unit1";
            this.lbl_unit1.TabIndex = 38;
            this.lbl_unit1.Text = "g";
            // 
            // lbl_unit2
            // 
            this.lbl_unit2.AutoSize = true;
            this.lbl_unit2.Location = new System.Drawing.Point(8, 34);
            this.lbl_unit2.Name = "lbl_unit2";
            this.lbl_unit2.TabIndex = 39;
            this.lbl_unit2.Text = "kcal";
            // 
            // lbl_unit3
            // 
            this.lbl_unit3.AutoSize = true;
            this.lbl_unit3.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit3.Name = "lbl_unit3";
            this.lbl_unit3.TabIndex = 40;
            this.lbl_unit3.Text = "g";
            // 
            // lbl_unit4
            // 
            this.lbl_unit4.AutoSize = true;
            this.lbl_unit4.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit4.Name = "lbl_unit4";
            this.lbl_unit4.TabIndex = 41;
            this.lbl_unit4.Text = "g";
            // 
            // lbl_unit5
            // 
            this.lbl_unit5.AutoSize = true;
            this.lbl_unit5.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit5.Name = "lbl_unit5";
            this.lbl_unit5.TabIndex = 42;
            this.lbl_unit5.Text = "g";
            // 
            // lbl_unit6
            // 
            this.lbl_unit6.AutoSize = true;
            this.lbl_unit6.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit6.Name = "lbl_unit6";
            this.lbl_unit6.TabIndex = 43;
            this.lbl_unit6.Text = "g";
            // 
            // lbl_unit7
            // 
            this.lbl_unit7.AutoSize = true;
            this.lbl_unit7.Location = new System.Drawing.Point(14, 34);
            this.lbl_unit7.Name = "lbl_unit7";
            this.lbl_unit7.TabIndex = 44;
            this.lbl_unit7.Text = "mg";
            // 
            // lbl_unit8
            // 
            this.lbl_unit8.AutoSize = true;
            this.lbl_unit8.Location = new System.Drawing.Point(14, 34);
            this.lbl_unit8.Name = "lbl_unit8";
            this.lbl_unit8.TabIndex = 45;
            this.lbl_unit8.Text = "mg";
            // 
            // lbl_unit9
            // 
            this.lbl_unit9.AutoSize = true;
            this.lbl_unit9.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit9.Name = "lbl_unit9";
            this.lbl_unit9.TabIndex = 46;
            this.lbl_unit9.Text = "g";
            // 
            // lbl_unit10
            // 
            this.lbl_unit10.AutoSize = true;
            this.lbl_unit10.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit10.Name = "lbl_unit10";
            this.lbl_unit10.TabIndex = 47;
            this.lbl_unit10.Text = "";
            // 
            // lbl_unit11
            // 
            this.lbl_unit11.AutoSize = true;
            this.lbl_unit11.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit11.Name = "lbl_unit11";
            this.lbl_unit11.TabIndex = 48;
            this.lbl_unit11.Text = "";
            // 
            // lbl_unit12
            // 
            this.lbl_unit12.AutoSize = true;
            this.lbl_unit12.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit12.Name = "lbl_unit12";
            this.lbl_unit12.TabIndex = 49;
            this.lbl_unit12.Text = "";
            // 
            // lbl_unit13
            // 
            this.lbl_unit13.AutoSize = true;
            this.lbl_unit13.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit13.Name = "lbl_unit13";
            this.lbl_unit13.TabIndex = 50;
            this.lbl_unit13.Text = "";
            // 
            // lbl_unit14
            // 
            this.lbl_unit14.AutoSize = true;
            this.lbl_unit14.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit14.Name = "lbl_unit14";
            this.lbl_unit14.TabIndex = 51;
            this.lbl_unit14.Text = "";
            // 
            // lbl_unit15
            // 
            this.lbl_unit15.AutoSize = true;
            this.lbl_unit15.Location = new System.Drawing.Point(18, 34);
            this.lbl_unit15.Name = "lbl_unit15";
            this.lbl_unit15.TabIndex = 52;
            this.lbl_unit15.Text = "";
            // 
            // dGV_MealRecord
            // 
            this.dGV_MealRecord.AllowUserToAddRows = false;
            this.dGV_MealRecord.AllowUserToDeleteRows = false;
            this.dGV_MealRecord.AllowUserToResizeRows = false;
            this.dGV_MealRecord.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dGV_MealRecord.ColumnCount = 18;
            this.dGV_MealRecord.ColumnHeadersVisible = false;
            this.dGV_MealRecord.ContextMenuStrip = this.cMS1;
            this.dGV_MealRecord.Location = new System.Drawing.Point(8, 130);
            this.dGV_MealRecord.Name = "dGV_MealRecord";
            this.dGV_MealRecord.Size = new System.Drawing.Size(861, 400);
            this.dGV_MealRecord.RowHeadersVisible = false;
            this.dGV_MealRecord.TabIndex = 53;
            this.dGV_MealRecord.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellDoubleClick);
            this.dGV_MealRecord.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellEndEdit);
            this.DGV_Columns(this.dGV_MealRecord);
            // 
            // dGV_FoodSet
            // 
            this.dGV_FoodSet.AllowUserToAddRows = false;
            this.dGV_FoodSet.AllowUserToDeleteRows = false;
            this.dGV_FoodSet.AllowUserToResizeRows = false;
            this.dGV_FoodSet.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dGV_FoodSet.ColumnCount = 18;
            this.dGV_FoodSet.ColumnHeadersVisible = false;
            this.dGV_FoodSet.ContextMenuStrip = this.cMS1;
            this.dGV_FoodSet.Location = new System.Drawing.Point(8, 130);
            this.dGV_FoodSet.Name = "dGV_FoodSet";
            this.dGV_FoodSet.Size = new System.Drawing.Size(861, 400);
            this.dGV_FoodSet.RowHeadersVisible = false;
            this.dGV_FoodSet.TabIndex = 54;
            this.dGV_FoodSet.Visible = false;
            this.dGV_FoodSet.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellDoubleClick);
            this.dGV_FoodSet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellEndEdit);
            this.DGV_Columns(this.dGV_FoodSet);
            // 
            // dGV_FoodMake
            // 
            this.dGV_FoodMake.AllowUserToAddRows = false;
            this.dGV_FoodMake.AllowUserToDeleteRows = false;
            this.dGV_FoodMake.AllowUserToResizeRows = false;
            this.dGV_FoodMake.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dGV_FoodMake.ColumnCount = 18;
            this.dGV_FoodMake.ColumnHeadersVisible = false;
            this.dGV_FoodMake.ContextMenuStrip = this.cMS1;
            this.dGV_FoodMake.Location = new System.Drawing.Point(8, 130);
            this.dGV_FoodMake.Name = "dGV_FoodMake";
            this.dGV_FoodMake.Size = new System.Drawing.Size(861, 400);
            this.dGV_FoodMake.RowHeadersVisible = false;
            this.dGV_FoodMake.TabIndex = 55;
            this.dGV_FoodMake.Visible = false;
            this.dGV_FoodMake.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellDoubleClick);
            this.dGV_FoodMake.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellEndEdit);
            this.DGV_Columns(this.dGV_FoodMake);
            this.dGV_FoodMake.Columns[0].ReadOnly = false;
            // 
            // pnel_Total
            // 
            this.pnel_Total.Controls.Add(this.txt_Tot_01);
            this.pnel_Total.Controls.Add(this.txt_Tot_02);
            this.pnel_Total.Controls.Add(this.txt_Tot_03);
            this.pnel_Total.Controls.Add(this.txt_Tot_04);
            this.pnel_Total.Controls.Add(this.txt_Tot_05);
            this.pnel_Total.Controls.Add(this.txt_Tot_06);
            this.pnel_Total.Controls.Add(this.txt_Tot_07);
            this.pnel_Total.Controls.Add(this.txt_Tot_08);
            this.pnel_Total.Controls.Add(this.txt_Tot_09);
            this.pnel_Total.Controls.Add(this.txt_Tot_10);
            this.pnel_Total.Controls.Add(this.txt_Tot_11);
            this.pnel_Total.Controls.Add(this.txt_Tot_12);
            this.pnel_Total.Controls.Add(this.txt_Tot_13);
            this.pnel_Total.Controls.Add(this.txt_Tot_14);
            this.pnel_Total.Controls.Add(this.txt_Tot_15);
            this.pnel_Total.Location = new System.Drawing.Point(148, 532);
            this.pnel_Total.Name = "pnel_Total";
            this.pnel_Total.Size = new System.Drawing.Size(710, 26);
            this.pnel_Total.TabIndex = 56;
            // 
            // txt_Tot_01
            // 
            this.txt_Tot_01.Location = new System.Drawing.Point(0, 2);
            this.txt_Tot_01.Name = "txt_Tot_01";
            this.txt_Tot_01.Size = new System.Drawing.Size(58, 22);
            this.txt_Tot_01.ReadOnly = true;
            this.txt_Tot_01.TabIndex = 57;
            this.txt_Tot_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_02
            // 
            this.txt_Tot_02.Location = new System.Drawing.Point(58, 2);
            this.txt_Tot_02.Name = "txt_Tot_02";
            this.txt_Tot_02.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_02.ReadOnly = true;
            this.txt_Tot_02.TabIndex = 58;
            this.txt_Tot_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_03
            // 
            this.txt_Tot_03.Location = new System.Drawing.Point(104, 2);
            this.txt_Tot_03.Name = "txt_Tot_03";
            this.txt_Tot_03.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_03.ReadOnly = true;
            this.txt_Tot_03.TabIndex = 59;
            this.txt_Tot_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_04
            // 
            this.txt_Tot_04.Location = new System.Drawing.Point(150, 2);
            this.txt_Tot_04.Name = "txt_Tot_04";
            this.txt_Tot_04.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_04.ReadOnly = true;
            this.txt_Tot_04.TabIndex = 60;
            this.txt_Tot_04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_05
            // 
            this.txt_Tot_05.Location = new System.Drawing.Point(196, 2);
            this.txt_Tot_05.Name = "txt_Tot_05";
            this.txt_Tot_05.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_05.ReadOnly = true;
            this.txt_Tot_05.TabIndex = 61;
            this.txt_Tot_05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_06
            // 
            this.txt_Tot_06.Location = new System.Drawing.Point(242, 2);
            this.txt_Tot_06.Name = "txt_Tot_06";
            this.txt_Tot_06.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_06.ReadOnly = true;
            this.txt_Tot_06.TabIndex = 62;
            this.txt_Tot_06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_07
            // 
            this.txt_Tot_07.Location = new System.Drawing.Point(288, 2);
            this.txt_Tot_07.Name = "txt_Tot_07";
            this.txt_Tot_07.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_07.ReadOnly = true;
            this.txt_Tot_07.TabIndex = 63;
            this.txt_Tot_07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_08
            // 
            this.txt_Tot_08.Location = new System.Drawing.Point(334, 2);
            this.txt_Tot_08.Name = "txt_Tot_08";
            this.txt_Tot_08.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_08.ReadOnly = true;
            this.txt_Tot_08.TabIndex = 64;
            this.txt_Tot_08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_09
            // 
            this.txt_Tot_09.Location = new System.Drawing.Point(380, 2);
            this.txt_Tot_09.Name = "txt_Tot_09";
            this.txt_Tot_09.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_09.ReadOnly = true;
            this.txt_Tot_09.TabIndex = 65;
            this.txt_Tot_09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_10
            // 
            this.txt_Tot_10.Location = new System.Drawing.Point(426, 2);
            this.txt_Tot_10.Name = "txt_Tot_10";
            this.txt_Tot_10.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_10.ReadOnly = true;
            this.txt_Tot_10.TabIndex = 66;
            this.txt_Tot_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_11
            // 
            this.txt_Tot_11.Location = new System.Drawing.Point(472, 2);
            this.txt_Tot_11.Name = "txt_Tot_11";
            this.txt_Tot_11.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_11.ReadOnly = true;
            this.txt_Tot_11.TabIndex = 67;
            this.txt_Tot_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_12
            // 
            this.txt_Tot_12.Location = new System.Drawing.Point(518, 2);
            this.txt_Tot_12.Name = "txt_Tot_12";
            this.txt_Tot_12.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_12.ReadOnly = true;
            this.txt_Tot_12.TabIndex = 68;
            this.txt_Tot_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_13
            // 
            this.txt_Tot_13.Location = new System.Drawing.Point(564, 2);
            this.txt_Tot_13.Name = "txt_Tot_13";
            this.txt_Tot_13.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_13.ReadOnly = true;
            this.txt_Tot_13.TabIndex = 69;
            this.txt_Tot_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_14
            // 
            this.txt_Tot_14.Location = new System.Drawing.Point(610, 2);
            this.txt_Tot_14.Name = "txt_Tot_14";
            this.txt_Tot_14.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_14.ReadOnly = true;
            this.txt_Tot_14.TabIndex = 70;
            this.txt_Tot_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tot_15
            // 
            this.txt_Tot_15.Location = new System.Drawing.Point(656, 2);
            this.txt_Tot_15.Name = "txt_Tot_15";
            this.txt_Tot_15.Size = new System.Drawing.Size(46, 22);
            this.txt_Tot_15.ReadOnly = true;
            this.txt_Tot_15.TabIndex = 71;
            this.txt_Tot_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_01
            // 
            this.txt_DTot_01.Location = new System.Drawing.Point(148, 562);
            this.txt_DTot_01.Name = "txt_DTot_01";
            this.txt_DTot_01.Size = new System.Drawing.Size(58, 22);
            this.txt_DTot_01.ReadOnly = true;
            this.txt_DTot_01.TabIndex = 72;
            this.txt_DTot_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_02
            // 
            this.txt_DTot_02.Location = new System.Drawing.Point(206, 562);
            this.txt_DTot_02.Name = "txt_DTot_02";
            this.txt_DTot_02.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_02.ReadOnly = true;
            this.txt_DTot_02.TabIndex = 73;
            this.txt_DTot_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_03
            // 
            this.txt_DTot_03.Location = new System.Drawing.Point(252, 562);
            this.txt_DTot_03.Name = "txt_DTot_03";
            this.txt_DTot_03.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_03.ReadOnly = true;
            this.txt_DTot_03.TabIndex = 74;
            this.txt_DTot_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_04
            // 
            this.txt_DTot_04.Location = new System.Drawing.Point(298, 562);
            this.txt_DTot_04.Name = "txt_DTot_04";
            this.txt_DTot_04.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_04.ReadOnly = true;
            this.txt_DTot_04.TabIndex = 75;
            this.txt_DTot_04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_05
            // 
            this.txt_DTot_05.Location = new System.Drawing.Point(344, 562);
            this.txt_DTot_05.Name = "txt_DTot_05";
            this.txt_DTot_05.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_05.ReadOnly = true;
            this.txt_DTot_05.TabIndex = 76;
            this.txt_DTot_05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_06
            // 
            this.txt_DTot_06.Location = new System.Drawing.Point(390, 562);
            this.txt_DTot_06.Name = "txt_DTot_06";
            this.txt_DTot_06.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_06.ReadOnly = true;
            this.txt_DTot_06.TabIndex = 77;
            this.txt_DTot_06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_07
            // 
            this.txt_DTot_07.Location = new System.Drawing.Point(436, 562);
            this.txt_DTot_07.Name = "txt_DTot_07";
            this.txt_DTot_07.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_07.ReadOnly = true;
            this.txt_DTot_07.TabIndex = 78;
            this.txt_DTot_07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_08
            // 
            this.txt_DTot_08.Location = new System.Drawing.Point(482, 562);
            this.txt_DTot_08.Name = "txt_DTot_08";
            this.txt_DTot_08.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_08.ReadOnly = true;
            this.txt_DTot_08.TabIndex = 79;
            this.txt_DTot_08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_09
            // 
            this.txt_DTot_09.Location = new System.Drawing.Point(528, 562);
            this.txt_DTot_09.Name = "txt_DTot_09";
            this.txt_DTot_09.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_09.ReadOnly = true;
            this.txt_DTot_09.TabIndex = 80;
            this.txt_DTot_09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_10
            // 
            this.txt_DTot_10.Location = new System.Drawing.Point(574, 562);
            this.txt_DTot_10.Name = "txt_DTot_10";
            this.txt_DTot_10.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_10.ReadOnly = true;
            this.txt_DTot_10.TabIndex = 81;
            this.txt_DTot_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_11
            // 
            this.txt_DTot_11.Location = new System.Drawing.Point(620, 562);
            this.txt_DTot_11.Name = "txt_DTot_11";
            this.txt_DTot_11.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_11.ReadOnly = true;
            this.txt_DTot_11.TabIndex = 82;
            this.txt_DTot_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_12
            // 
            this.txt_DTot_12.Location = new System.Drawing.Point(666, 562);
            this.txt_DTot_12.Name = "txt_DTot_12";
            this.txt_DTot_12.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_12.ReadOnly = true;
            this.txt_DTot_12.TabIndex = 83;
            this.txt_DTot_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_13
            // 
            this.txt_DTot_13.Location = new System.Drawing.Point(712, 562);
            this.txt_DTot_13.Name = "txt_DTot_13";
            this.txt_DTot_13.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_13.ReadOnly = true;
            this.txt_DTot_13.TabIndex = 84;
            this.txt_DTot_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_14
            // 
            this.txt_DTot_14.Location = new System.Drawing.Point(758, 562);
            this.txt_DTot_14.Name = "txt_DTot_14";
            this.txt_DTot_14.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_14.ReadOnly = true;
            this.txt_DTot_14.TabIndex = 85;
            this.txt_DTot_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DTot_15
            // 
            this.txt_DTot_15.Location = new System.Drawing.Point(804, 562);
            this.txt_DTot_15.Name = "txt_DTot_15";
            this.txt_DTot_15.Size = new System.Drawing.Size(46, 22);
            this.txt_DTot_15.ReadOnly = true;
            this.txt_DTot_15.TabIndex = 86;
            this.txt_DTot_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 538);
            this.label1.Name = "label1";
            this.label1.TabIndex = 87;
            this.label1.Text = "合　計";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 566);
            this.label2.Name = "label2";
            this.label2.TabIndex = 88;
            this.label2.Text = "１日合計";
            // 
            // pnel_MakeGou
            // 
            this.pnel_MakeGou.Controls.Add(this.cmbx_Detail);
            this.pnel_MakeGou.Location = new System.Drawing.Point(8, 532);
            this.pnel_MakeGou.Name = "pnel_MakeGou";
            this.pnel_MakeGou.Size = new System.Drawing.Size(140, 56);
            this.pnel_MakeGou.TabIndex = 89;
            this.pnel_MakeGou.Visible = false;
            // 
            // cmbx_Detail
            // 
            this.cmbx_Detail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbx_Detail.Location = new System.Drawing.Point(4, 16);
            this.cmbx_Detail.Name = "cmbx_Detail";
            this.cmbx_Detail.Size = new System.Drawing.Size(132, 20);
            this.cmbx_Detail.TabIndex = 90;
            // 
            // radar1
            // 
            this.radar1.Location = new System.Drawing.Point(874, 78);
            this.radar1.Name = "radar1";
            this.radar1.Size = new System.Drawing.Size(140, 164);
            this.radar1.TabIndex = 91;
            // 
            // pnel_ProtAni
            // 
            this.pnel_ProtAni.Controls.Add(this.label3);
            this.pnel_ProtAni.Controls.Add(this.lbl_Prot);
            this.pnel_ProtAni.Controls.Add(this.txt_ProtAni_Disc);
            this.pnel_ProtAni.Controls.Add(this.label4);
            this.pnel_ProtAni.Controls.Add(this.txt_ProtAni_All);
            this.pnel_ProtAni.Location = new System.Drawing.Point(874, 246);
            this.pnel_ProtAni.Name = "pnel_ProtAni";
            this.pnel_ProtAni.Size = new System.Drawing.Size(140, 100);
            this.pnel_ProtAni.TabIndex = 92;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 4);
            this.label3.Name = "label3";
            this.label3.TabIndex = 93;
            this.label3.Text = "動物性たんぱく比(%)";
            // 
            // lbl_Prot
            // 
            this.lbl_Prot.AutoSize = true;
            this.lbl_Prot.Location = new System.Drawing.Point(2, 28);
            this.lbl_Prot.Name = "lbl_Prot";
            this.lbl_Prot.TabIndex = 94;
            this.lbl_Prot.Text = "朝　食";
            // 
            // txt_ProtAni_Disc
            // 
            this.txt_ProtAni_Disc.Location = new System.Drawing.Point(76, 24);
            this.txt_ProtAni_Disc.Name = "txt_ProtAni_Disc";
            this.txt_ProtAni_Disc.Size = new System.Drawing.Size(60, 22);
            this.txt_ProtAni_Disc.ReadOnly = true;
            this.txt_ProtAni_Disc.TabIndex = 95;
            this.txt_ProtAni_Disc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 56);
            this.label4.Name = "label4";
            this.label4.TabIndex = 96;
            this.label4.Text = "１　日";
            // 
            // txt_ProtAni_All
            // 
            this.txt_ProtAni_All.Location = new System.Drawing.Point(76, 52);
            this.txt_ProtAni_All.Name = "txt_ProtAni_All";
            this.txt_ProtAni_All.Size = new System.Drawing.Size(60, 22);
            this.txt_ProtAni_All.ReadOnly = true;
            this.txt_ProtAni_All.TabIndex = 97;
            this.txt_ProtAni_All.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(876, 356);
            this.label5.Name = "label5";
            this.label5.TabIndex = 98;
            this.label5.Text = "品目数";
            // 
            // txt_Count
            // 
            this.txt_Count.Location = new System.Drawing.Point(950, 352);
            this.txt_Count.Name = "txt_Count";
            this.txt_Count.Size = new System.Drawing.Size(62, 22);
            this.txt_Count.ReadOnly = true;
            this.txt_Count.TabIndex = 99;
            this.txt_Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(874, 380);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(140, 120);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 100;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // btn_img_delete
            // 
            this.btn_img_delete.Location = new System.Drawing.Point(874, 504);
            this.btn_img_delete.Name = "btn_img_delete";
            this.btn_img_delete.Size = new System.Drawing.Size(140, 26);
            this.btn_img_delete.TabIndex = 101;
            this.btn_img_delete.Text = "画像削除";
            this.btn_img_delete.UseVisualStyleBackColor = true;
            this.btn_img_delete.Click += new System.EventHandler(this.btn_img_delete_Click);
            // 
            // pnel_RecipeMemo
            // 
            this.pnel_RecipeMemo.BackColor = System.Drawing.Color.Linen;
            this.pnel_RecipeMemo.Location = new System.Drawing.Point(874, 78);
            this.pnel_RecipeMemo.Name = "pnel_RecipeMemo";
            this.pnel_RecipeMemo.Size = new System.Drawing.Size(140, 250);
            this.pnel_RecipeMemo.TabIndex = 102;
            this.pnel_RecipeMemo.Visible = false;
            // 
            // pnl_MealAdd
            // 
            this.pnl_MealAdd.BackColor = System.Drawing.Color.Linen;
            this.pnl_MealAdd.Controls.Add(this.cmbx_MealAdd_Detail);
            this.pnl_MealAdd.Location = new System.Drawing.Point(874, 78);
            this.pnl_MealAdd.Name = "pnl_MealAdd";
            this.pnl_MealAdd.Size = new System.Drawing.Size(140, 250);
            this.pnl_MealAdd.TabIndex = 103;
            this.pnl_MealAdd.Visible = false;
            // 
            // cmbx_MealAdd_Detail
            // 
            this.cmbx_MealAdd_Detail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbx_MealAdd_Detail.Location = new System.Drawing.Point(4, 4);
            this.cmbx_MealAdd_Detail.Name = "cmbx_MealAdd_Detail";
            this.cmbx_MealAdd_Detail.Size = new System.Drawing.Size(130, 20);
            this.cmbx_MealAdd_Detail.TabIndex = 104;
            // 
            // pnel_Menu
            // 
            this.pnel_Menu.Controls.Add(this.recordChart1);
            this.pnel_Menu.Location = new System.Drawing.Point(148, 78);
            this.pnel_Menu.Name = "pnel_Menu";
            this.pnel_Menu.Size = new System.Drawing.Size(722, 590);
            this.pnel_Menu.TabIndex = 105;
            this.pnel_Menu.Visible = false;
            // 
            // recordChart1
            // 
            this.recordChart1.Location = new System.Drawing.Point(0, 0);
            this.recordChart1.Name = "recordChart1";
            this.recordChart1.TabIndex = 106;
            // 
            // pnel_Calend
            // 
            this.pnel_Calend.BackColor = System.Drawing.Color.SeaShell;
            this.pnel_Calend.Controls.Add(this.lbl_PickDate);
            this.pnel_Calend.Controls.Add(this.btn_Cal_next);
            this.pnel_Calend.Controls.Add(this.lbl_Cal_Year);
            this.pnel_Calend.Controls.Add(this.btn_Cal_back);
            this.pnel_Calend.Location = new System.Drawing.Point(504, 42);
            this.pnel_Calend.Name = "pnel_Calend";
            this.pnel_Calend.Size = new System.Drawing.Size(300, 276);
            this.pnel_Calend.TabIndex = 107;
            this.pnel_Calend.Visible = false;
            this.pnel_Calend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // btn_Cal_back
            // 
            this.btn_Cal_back.Location = new System.Drawing.Point(4, 4);
            this.btn_Cal_back.Name = "btn_Cal_back";
            this.btn_Cal_back.Size = new System.Drawing.Size(40, 26);
            this.btn_Cal_back.TabIndex = 108;
            this.btn_Cal_back.Text = "＜";
            this.btn_Cal_back.UseVisualStyleBackColor = true;
            this.btn_Cal_back.Click += new System.EventHandler(this.btn_Cal_ChangeClick);
            // 
            // lbl_Cal_Year
            // 
            this.lbl_Cal_Year.AutoSize = true;
            this.lbl_Cal_Year.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Cal_Year.Location = new System.Drawing.Point(104, 8);
            this.lbl_Cal_Year.Name = "lbl_Cal_Year";
            this.lbl_Cal_Year.TabIndex = 109;
            this.lbl_Cal_Year.Text = "";
            // 
            // btn_Cal_next
            // 
            this.btn_Cal_next.Location = new System.Drawing.Point(254, 4);
            this.btn_Cal_next.Name = "btn_Cal_next";
            this.btn_Cal_next.Size = new System.Drawing.Size(40, 26);
            this.btn_Cal_next.TabIndex = 110;
            this.btn_Cal_next.Text = "＞";
            this.btn_Cal_next.UseVisualStyleBackColor = true;
            this.btn_Cal_next.Click += new System.EventHandler(this.btn_Cal_ChangeClick);
            // 
            // lbl_PickDate
            // 
            this.lbl_PickDate.AutoSize = true;
            this.lbl_PickDate.Location = new System.Drawing.Point(4, 250);
            this.lbl_PickDate.Name = "lbl_PickDate";
            this.lbl_PickDate.TabIndex = 111;
            this.lbl_PickDate.Text = "";
            // 
            // BTN_CAL
            // 
            for (int i = 0; i < 37; i++)
            {
                this.BTN_CAL[i] = new System.Windows.Forms.Button();
                this.BTN_CAL[i].BackColor = System.Drawing.Color.SeaShell;
                this.BTN_CAL[i].Location = new System.Drawing.Point(4 + 42 * (i % 7), 36 + 34 * (i / 7));
                this.BTN_CAL[i].Name = "BTN_CAL" + i;
                this.BTN_CAL[i].Size = new System.Drawing.Size(40, 32);
                this.BTN_CAL[i].Click += new System.EventHandler(this.btn_Cal_DayClick);
                this.BTN_CAL[i].MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Cal_MouseDown);
                this.pnel_Calend.Controls.Add(this.BTN_CAL[i]);
            }
            // 
            // cMS1
            // 
            this.cMS1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.cMS1.Name = "cMS1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "コピー";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.Row_Copy_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "貼り付け";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.Row_Paste_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "可食量";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.OilSelect_Click);
            // 
            // MenuForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1020, 677);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Controls.Add(this.pnel_Calend);
            this.Controls.Add(this.pnel_Menu);
            this.Controls.Add(this.pnl_MealAdd);
            this.Controls.Add(this.pnel_RecipeMemo);
            this.Controls.Add(this.pnel_MakeGou);
            this.Controls.Add(this.pnel_G_Del01);
            this.Controls.Add(this.btn_menu1);
            this.Controls.Add(this.btn_menu2);
            this.Controls.Add(this.btn_menu3);
            this.Controls.Add(this.btn_menu4);
            this.Controls.Add(this.btn_menu5);
            this.Controls.Add(this.btn_menu6);
            this.Controls.Add(this.pnel_Date);
            this.Controls.Add(this.btn_Switch);
            this.Controls.Add(this.btn_MenuSave);
            this.Controls.Add(this.btn_Clear);
            this.Controls.Add(this.btn_viewSelect1);
            this.Controls.Add(this.btn_viewSelect2);
            this.Controls.Add(this.btn_viewSelect3);
            this.Controls.Add(this.btn_viewSelect4);
            this.Controls.Add(this.btn_viewSelect5);
            this.Controls.Add(this.btn_Refer);
            this.Controls.Add(this.btn_AllRecip);
            this.Controls.Add(this.pnel_Gou);
            this.Controls.Add(this.pnel_Dis);
            this.Controls.Add(this.dGV_MealRecord);
            this.Controls.Add(this.dGV_FoodSet);
            this.Controls.Add(this.dGV_FoodMake);
            this.Controls.Add(this.pnel_Total);
            this.Controls.Add(this.txt_DTot_01);
            this.Controls.Add(this.txt_DTot_02);
            this.Controls.Add(this.txt_DTot_03);
            this.Controls.Add(this.txt_DTot_04);
            this.Controls.Add(this.txt_DTot_05);
            this.Controls.Add(this.txt_DTot_06);
            this.Controls.Add(this.txt_DTot_07);
            this.Controls.Add(this.txt_DTot_08);
            this.Controls.Add(this.txt_DTot_09);
            this.Controls.Add(this.txt_DTot_10);
            this.Controls.Add(this.txt_DTot_11);
            this.Controls.Add(this.txt_DTot_12);
            this.Controls.Add(this.txt_DTot_13);
            this.Controls.Add(this.txt_DTot_14);
            this.Controls.Add(this.txt_DTot_15);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radar1);
            this.Controls.Add(this.pnel_ProtAni);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Count);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_img_delete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 59);
            this.Name = "MenuForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "献立作成";
            this.Load += new System.EventHandler(this.MenuForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_MealRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_FoodSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_FoodMake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnel_Date.ResumeLayout(false);
            this.pnel_Date.PerformLayout();
            this.pnel_Gou.ResumeLayout(false);
            this.pnel_Gou.PerformLayout();
            this.pnel_Dis.ResumeLayout(false);
            this.pnel_Dis.PerformLayout();
            this.pnel_Total.ResumeLayout(false);
            this.pnel_Total.PerformLayout();
            this.pnel_MakeGou.ResumeLayout(false);
            this.pnel_ProtAni.ResumeLayout(false);
            this.pnel_ProtAni.PerformLayout();
            this.pnel_Calend.ResumeLayout(false);
            this.pnel_Calend.PerformLayout();
            this.pnel_RecipeMemo.ResumeLayout(false);
            this.pnl_MealAdd.ResumeLayout(false);
            this.pnel_Menu.ResumeLayout(false);
            this.pnel_G_Del01.ResumeLayout(false);
            this.pnl_name2.ResumeLayout(false);
            this.pnl_name2.PerformLayout();
            this.pnl_name3.ResumeLayout(false);
            this.pnl_name3.PerformLayout();
            this.pnl_name4.ResumeLayout(false);
            this.pnl_name4.PerformLayout();
            this.pnl_name5.ResumeLayout(false);
            this.pnl_name5.PerformLayout();
            this.pnl_name6.ResumeLayout(false);
            this.pnl_name6.PerformLayout();
            this.pnl_name7.ResumeLayout(false);
            this.pnl_name7.PerformLayout();
            this.pnl_name8.ResumeLayout(false);
            this.pnl_name8.PerformLayout();
            this.pnl_name9.ResumeLayout(false);
            this.pnl_name9.PerformLayout();
            this.pnl_name10.ResumeLayout(false);
            this.pnl_name10.PerformLayout();
            this.pnl_name11.ResumeLayout(false);
            this.pnl_name11.PerformLayout();
            this.pnl_name12.ResumeLayout(false);
            this.pnl_name12.PerformLayout();
            this.pnl_name13.ResumeLayout(false);
            this.pnl_name13.PerformLayout();
            this.pnl_name14.ResumeLayout(false);
            this.pnl_name14.PerformLayout();
            this.pnl_name15.ResumeLayout(false);
            this.pnl_name15.PerformLayout();
            this.cMS1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
