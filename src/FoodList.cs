/*
 * Shows one food's 48 per-100g nutrient values from the shared food table held by MainForm, and
 * lets the user register a new food by typing a number, a name and values. The grid rows map
 * one-to-one onto table columns 33 to 80, so row i always reads and writes column 33 + i, and the
 * unit column is filled once in the constructor. Registration validates the input, rewrites the
 * whole table plus the new row to a CSV file, and has MainForm reload it. It then reselects the
 * food group and shows the new food through Search_Data.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Kanjinkaname
{
    /// <summary>
    /// 食品マスタ画面（食品の閲覧と、利用者独自の食品の追加）
    /// </summary>
    public class FoodList : Form
    {
        #region デザイナー

        private System.ComponentModel.IContainer components = null;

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
            this.nutrientList2 = new Kanjinkaname.NutrientList();
            this.rbt_NutSelect = new System.Windows.Forms.RadioButton();
            this.rbt_NutAdd = new System.Windows.Forms.RadioButton();
            this.lbl_FoodNum = new System.Windows.Forms.Label();
            this.txt_search_01 = new System.Windows.Forms.TextBox();
            this.txt_search_02 = new System.Windows.Forms.TextBox();
            this.lbl_FoodName = new System.Windows.Forms.Label();
            this.txt_Convert = new System.Windows.Forms.TextBox();
            this.btn_Convert = new System.Windows.Forms.Button();
            this.dgv_FoodData = new System.Windows.Forms.DataGridView();
            this.col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_FoodData)).BeginInit();
            this.SuspendLayout();
            // 
            // nutrientList2
            // 
            this.nutrientList2.Location = new System.Drawing.Point(10, 10);
            this.nutrientList2.Name = "nutrientList2";
            this.nutrientList2.Size = new System.Drawing.Size(641, 470);
            this.nutrientList2.TabIndex = 0;
            // 
            // rbt_NutSelect
            // 
            this.rbt_NutSelect.AutoSize = true;
            this.rbt_NutSelect.Checked = true;
            this.rbt_NutSelect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbt_NutSelect.Location = new System.Drawing.Point(670, 15);
            this.rbt_NutSelect.Name = "rbt_NutSelect";
            this.rbt_NutSelect.Size = new System.Drawing.Size(90, 20);
            this.rbt_NutSelect.TabIndex = 1;
            this.rbt_NutSelect.TabStop = true;
            this.rbt_NutSelect.Text = "食品選択";
            this.rbt_NutSelect.UseVisualStyleBackColor = true;
            // 
            // rbt_NutAdd
            // 
            this.rbt_NutAdd.AutoSize = true;
            this.rbt_NutAdd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbt_NutAdd.Location = new System.Drawing.Point(780, 15);
            this.rbt_NutAdd.Name = "rbt_NutAdd";
            this.rbt_NutAdd.Size = new System.Drawing.Size(90, 20);
            this.rbt_NutAdd.TabIndex = 2;
            this.rbt_NutAdd.Text = "食品追加";
            this.rbt_NutAdd.UseVisualStyleBackColor = true;
            // 
            // lbl_FoodNum
            // 
            this.lbl_FoodNum.AutoSize = true;
            this.lbl_FoodNum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_FoodNum.Location = new System.Drawing.Point(670, 52);
            this.lbl_FoodNum.Name = "lbl_FoodNum";
            this.lbl_FoodNum.Size = new System.Drawing.Size(72, 16);
            this.lbl_FoodNum.Text = "食品番号";
            // 
            // txt_search_01
            // 
            this.txt_search_01.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_search_01.Location = new System.Drawing.Point(760, 49);
            this.txt_search_01.Name = "txt_search_01";
            this.txt_search_01.ReadOnly = true;
            this.txt_search_01.Size = new System.Drawing.Size(30, 23);
            this.txt_search_01.TabIndex = 3;
            // 
            // txt_search_02
            // 
            this.txt_search_02.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_search_02.Location = new System.Drawing.Point(793, 49);
            this.txt_search_02.MaxLength = 3;
            this.txt_search_02.Name = "txt_search_02";
            this.txt_search_02.Size = new System.Drawing.Size(45, 23);
            this.txt_search_02.TabIndex = 4;
            // 
            // lbl_FoodName
            // 
            this.lbl_FoodName.AutoSize = true;
            this.lbl_FoodName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_FoodName.Location = new System.Drawing.Point(670, 86);
            this.lbl_FoodName.Name = "lbl_FoodName";
            this.lbl_FoodName.Size = new System.Drawing.Size(56, 16);
            this.lbl_FoodName.Text = "食品名";
            // 
            // txt_Convert
            // 
            this.txt_Convert.Enabled = false;
            this.txt_Convert.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_Convert.Location = new System.Drawing.Point(760, 83);
            this.txt_Convert.Name = "txt_Convert";
            this.txt_Convert.Size = new System.Drawing.Size(250, 23);
            this.txt_Convert.TabIndex = 5;
            // 
            // btn_Convert
            // 
            this.btn_Convert.Enabled = false;
            this.btn_Convert.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Convert.Location = new System.Drawing.Point(910, 115);
            this.btn_Convert.Name = "btn_Convert";
            this.btn_Convert.Size = new System.Drawing.Size(100, 30);
            this.btn_Convert.TabIndex = 6;
            this.btn_Convert.Text = "登録";
            this.btn_Convert.UseVisualStyleBackColor = true;
            this.btn_Convert.Click += new System.EventHandler(this.btn_Convert_Click);
            // 
            // dgv_FoodData
            // 
            this.dgv_FoodData.AllowUserToAddRows = false;
            this.dgv_FoodData.AllowUserToDeleteRows = false;
            this.dgv_FoodData.AllowUserToResizeRows = false;
            this.dgv_FoodData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Name,
            this.col_Value,
            this.col_Unit});
            this.dgv_FoodData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_FoodData.Location = new System.Drawing.Point(670, 155);
            this.dgv_FoodData.Name = "dgv_FoodData";
            this.dgv_FoodData.RowHeadersVisible = false;
            this.dgv_FoodData.RowTemplate.Height = 21;
            this.dgv_FoodData.Size = new System.Drawing.Size(340, 510);
            this.dgv_FoodData.TabIndex = 7;
            // 
            // col_Name
            // 
            this.col_Name.HeaderText = "成分（100gあたり）";
            this.col_Name.Name = "col_Name";
            this.col_Name.ReadOnly = true;
            this.col_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Name.Width = 160;
            // 
            // col_Value
            // 
            this.col_Value.HeaderText = "値";
            this.col_Value.Name = "col_Value";
            this.col_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Value.Width = 90;
            // 
            // col_Unit
            // 
            this.col_Unit.HeaderText = "単位";
            this.col_Unit.Name = "col_Unit";
            this.col_Unit.ReadOnly = true;
            this.col_Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Unit.Width = 60;
            // 
            // FoodList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1020, 677);
            this.Controls.Add(this.dgv_FoodData);
            this.Controls.Add(this.btn_Convert);
            this.Controls.Add(this.txt_Convert);
            this.Controls.Add(this.lbl_FoodName);
            this.Controls.Add(this.txt_search_02);
            this.Controls.Add(this.txt_search_01);
            this.Controls.Add(this.lbl_FoodNum);
            this.Controls.Add(this.rbt_NutAdd);
            this.Controls.Add(this.rbt_NutSelect);
            this.Controls.Add(this.nutrientList2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 59);
            this.Name = "FoodList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "食品マスタ";
            this.Load += new System.EventHandler(this.FoodList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_FoodData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public NutrientList nutrientList2;
        public RadioButton rbt_NutSelect;
        public RadioButton rbt_NutAdd;
        private Label lbl_FoodNum;
        public TextBox txt_search_01;
        public TextBox txt_search_02;
        private Label lbl_FoodName;
        public TextBox txt_Convert;
        public Button btn_Convert;
        public DataGridView dgv_FoodData;
        private DataGridViewTextBoxColumn col_Name;
        private DataGridViewTextBoxColumn col_Value;
        private DataGridViewTextBoxColumn col_Unit;

        #endregion

        /// <summary>
        /// Holds the most recently constructed FoodList, set in the constructor so other forms can
        /// reach this screen.
        /// </summary>
        static FoodList InsFoodList;
        public static FoodList _InsFoodList
        {
            set { InsFoodList = value; }
            get { return InsFoodList; }
        }

        //食品マスタの列33～80（100gあたりの成分値48項目）の単位
        static readonly string[] strUnit = {
            "kcal", "kJ", "g", "g", "g", "g", "g", "g", "g", "g", "g", "mg", "mg", "mg", "mg", "mg",
            "mg", "mg", "mg", "mg", "μg", "μg", "μg", "μg", "μg", "μg", "μg", "mg", "mg", "mg", "mg", "μg",
            "mg", "mg", "mg", "mg", "μg", "μg", "mg", "mg", "g", "g", "g", "mg", "g", "g", "g", "g" };

        public FoodList()
        {
            InitializeComponent();
            _InsFoodList = this;
            // Exactly 48 rows are created, matching the 48 entries of strUnit and the 48 table
            // columns read in Clear_FoodList, Search_Data and btn_Convert_Click.
            dgv_FoodData.Rows.Add(48);
            for (int i = 0; i < 48; i++) { dgv_FoodData.Rows[i].Cells[2].Value = strUnit[i]; }
        }

        private void FoodList_Load(object sender, EventArgs e)
        {
            Clear_FoodList();
        }

        /// <summary>
        /// 表示している食品のクリア（成分名は食品マスタの列名）
        /// </summary>
        public void Clear_FoodList()
        {
            txt_Convert.Text = "";
            for (int i = 0; i < 48; i++)
            {
                // MainForm's table must be loaded with at least 81 columns before this form loads,
                // since row 47 reads column 80.
                dgv_FoodData.Rows[i].Cells[0].Value = MainForm._InsMainForm.dt.Columns[33 + i].ColumnName;
                dgv_FoodData.Rows[i].Cells[1].Value = "";
            }
        }

        /// <summary>
        /// 食品番号の食品を表示
        /// </summary>
        public void Search_Data(int iMode, string strNum)
        {
            Clear_FoodList();
            foreach (DataRow dr in MainForm._InsMainForm.dt.Rows)
            {
                // Every row is scanned with no early exit, so if two rows share a number the last
                // one is shown; with no match the values stay cleared.
                if (dr[0].ToString() != strNum) { continue; }
                // strNum must have at least two characters; for example "01234" splits into "01"
                // for the read-only box and "234" for the editable box.
                txt_search_01.Text = strNum.Substring(0, 2);
                txt_search_02.Text = strNum.Substring(2);
                txt_Convert.Text = dr["食品名"].ToString();
                for (int i = 0; i < 48; i++) { dgv_FoodData.Rows[i].Cells[1].Value = dr[33 + i].ToString(); }
            }
        }

        /// <summary>
        /// 独自食品の登録：平文のNutrientData.csvを書き出し、Check_Dataで暗号化して読み込み直す
        /// </summary>
        private void btn_Convert_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so its typed text is read below.
            dgv_FoodData.EndEdit();
            DataTable dt = MainForm._InsMainForm.dt;
            string strNum = txt_search_01.Text + txt_search_02.Text;
            // The number part must be exactly three digits, and the name may not contain a comma,
            // which would split the CSV line, or a colon.
            bool blFNum = Regex.IsMatch(txt_search_02.Text, "^[0-9]{3}$") && txt_Convert.Text.IndexOfAny(new char[] { ',', ':' }) < 0;
            string[] strItem = new string[dt.Columns.Count];
            for (int i = 0; i < 48; i++)
            {
                decimal dVal;
                strItem[33 + i] = Convert.ToString(dgv_FoodData.Rows[i].Cells[1].Value);
                // Blank values are allowed; AllowDecimalPoint with the invariant culture accepts
                // "12.5" but rejects "-1", "1,000" and "1e3".
                if (strItem[33 + i] != "" && !decimal.TryParse(strItem[33 + i], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out dVal)) { blFNum = false; }
            }
            if (!blFNum)
            {
                MessageBox.Show("食品番号（3桁）と成分値は数字で入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[0].ToString() == strNum)
                {
                    MessageBox.Show("食品番号「" + strNum + "」は既に登録されています。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            // Columns not set here stay null and are written as empty fields by string.Join.
            strItem[0] = strNum;
            strItem[dt.Columns.IndexOf("食品名")] = txt_Convert.Text;
            strItem[dt.Columns.IndexOf("一般名")] = txt_Convert.Text;

            // Overwrites the file in code page 932 with a header line, then every existing row,
            // then the new row last.
            using (StreamWriter sw = new StreamWriter(StartUpForm.Path.strEncDec + "\\Data\\NutrientData.csv", false, Encoding.GetEncoding(932)))
            {
                string[] strHead = new string[dt.Columns.Count];
                for (int i = 0; i < dt.Columns.Count; i++) { strHead[i] = dt.Columns[i].ColumnName; }
                sw.WriteLine(string.Join(",", strHead));
                foreach (DataRow dr in dt.Rows) { sw.WriteLine(string.Join(",", dr.ItemArray)); }
                sw.WriteLine(string.Join(",", strItem));
            }
            MainForm._InsMainForm.Check_Data();

            //食品群を選び直して一覧を更新し、登録した食品を表示
            int iIndex = nutrientList2.lst_Nutrient.SelectedIndex;
            // Clearing first makes setting the same index count as a change, so the list's
            // selection handling runs again against the reloaded data.
            nutrientList2.lst_Nutrient.ClearSelected();
            nutrientList2.lst_Nutrient.SelectedIndex = iIndex;
            // Shows the newly stored row from the reloaded table.
            Search_Data(0, strNum);
        }
    }
}
