namespace Kanjinkaname
{
    partial class NutrientList
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnel_Search = new System.Windows.Forms.Panel();
            this.pnel_Sname = new System.Windows.Forms.Panel();
            this.lbl_search = new System.Windows.Forms.Label();
            this.txt_search1 = new System.Windows.Forms.TextBox();
            this.lst_Nutrient = new System.Windows.Forms.ListBox();
            this.dgv_Food = new System.Windows.Forms.DataGridView();
            this.dgv_Nutrient = new System.Windows.Forms.DataGridView();
            this.lbl_cateName = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.pnel_Search.SuspendLayout();
            this.pnel_Sname.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Food)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Nutrient)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel1.Location = new System.Drawing.Point(4, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(637, 455);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.pnel_Search);
            this.panel2.Controls.Add(this.lst_Nutrient);
            this.panel2.Controls.Add(this.dgv_Food);
            this.panel2.Controls.Add(this.dgv_Nutrient);
            this.panel2.Location = new System.Drawing.Point(7, 18);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(631, 449);
            this.panel2.TabIndex = 0;
            // 
            // pnel_Search
            // 
            this.pnel_Search.BackColor = System.Drawing.SystemColors.Control;
            this.pnel_Search.Controls.Add(this.pnel_Sname);
            this.pnel_Search.Controls.Add(this.txt_search1);
            this.pnel_Search.Location = new System.Drawing.Point(0, 2);
            this.pnel_Search.Name = "pnel_Search";
            this.pnel_Search.Size = new System.Drawing.Size(207, 44);
            this.pnel_Search.TabIndex = 12;
            // 
            // pnel_Sname
            // 
            this.pnel_Sname.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnel_Sname.Controls.Add(this.lbl_search);
            this.pnel_Sname.Location = new System.Drawing.Point(3, 18);
            this.pnel_Sname.Name = "pnel_Sname";
            this.pnel_Sname.Size = new System.Drawing.Size(59, 22);
            this.pnel_Sname.TabIndex = 772;
            // 
            // lbl_search
            // 
            this.lbl_search.AutoSize = true;
            this.lbl_search.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.lbl_search.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_search.ForeColor = System.Drawing.Color.White;
            this.lbl_search.Location = new System.Drawing.Point(8, 3);
            this.lbl_search.Name = "lbl_search";
            this.lbl_search.Size = new System.Drawing.Size(40, 16);
            this.lbl_search.TabIndex = 2;
            this.lbl_search.Text = "検索";
            // 
            // txt_search1
            // 
            this.txt_search1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_search1.Location = new System.Drawing.Point(68, 18);
            this.txt_search1.Name = "txt_search1";
            this.txt_search1.Size = new System.Drawing.Size(133, 22);
            this.txt_search1.TabIndex = 769;
            this.txt_search1.TextChanged += new System.EventHandler(this.txt_search1_TextChanged);
            // 
            // lst_Nutrient
            // 
            this.lst_Nutrient.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lst_Nutrient.FormattingEnabled = true;
            this.lst_Nutrient.ItemHeight = 12;
            this.lst_Nutrient.Location = new System.Drawing.Point(3, 48);
            this.lst_Nutrient.Name = "lst_Nutrient";
            this.lst_Nutrient.Size = new System.Drawing.Size(198, 388);
            this.lst_Nutrient.TabIndex = 9;
            this.lst_Nutrient.SelectedIndexChanged += new System.EventHandler(this.lst_Nutrient_SelectedIndexChanged);
            // 
            // dgv_Food
            // 
            this.dgv_Food.AllowUserToAddRows = false;
            this.dgv_Food.AllowUserToDeleteRows = false;
            this.dgv_Food.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Food.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Food.Location = new System.Drawing.Point(207, 13);
            this.dgv_Food.MultiSelect = false;
            this.dgv_Food.Name = "dgv_Food";
            this.dgv_Food.ReadOnly = true;
            this.dgv_Food.RowTemplate.Height = 21;
            this.dgv_Food.Size = new System.Drawing.Size(415, 423);
            this.dgv_Food.TabIndex = 11;
            this.dgv_Food.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Nutrient_CellClick);
            // 
            // dgv_Nutrient
            // 
            this.dgv_Nutrient.AllowUserToAddRows = false;
            this.dgv_Nutrient.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Nutrient.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Nutrient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Nutrient.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Nutrient.Location = new System.Drawing.Point(207, 13);
            this.dgv_Nutrient.MultiSelect = false;
            this.dgv_Nutrient.Name = "dgv_Nutrient";
            this.dgv_Nutrient.ReadOnly = true;
            this.dgv_Nutrient.RowTemplate.Height = 21;
            this.dgv_Nutrient.Size = new System.Drawing.Size(415, 423);
            this.dgv_Nutrient.TabIndex = 10;
            this.dgv_Nutrient.Visible = false;
            this.dgv_Nutrient.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Nutrient_CellClick);
            // 
            // lbl_cateName
            // 
            this.lbl_cateName.AutoSize = true;
            this.lbl_cateName.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_cateName.ForeColor = System.Drawing.Color.SeaGreen;
            this.lbl_cateName.Location = new System.Drawing.Point(283, 5);
            this.lbl_cateName.Name = "lbl_cateName";
            this.lbl_cateName.Size = new System.Drawing.Size(109, 19);
            this.lbl_cateName.TabIndex = 1;
            this.lbl_cateName.Text = "食品群選択";
            // 
            // NutrientList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbl_cateName);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "NutrientList";
            this.Size = new System.Drawing.Size(641, 470);
            this.Load += new System.EventHandler(this.NutrientList_Load);
            this.panel2.ResumeLayout(false);
            this.pnel_Search.ResumeLayout(false);
            this.pnel_Search.PerformLayout();
            this.pnel_Sname.ResumeLayout(false);
            this.pnel_Sname.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Food)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Nutrient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label lbl_cateName;
        public System.Windows.Forms.ListBox lst_Nutrient;
        public System.Windows.Forms.DataGridView dgv_Food;
        public System.Windows.Forms.DataGridView dgv_Nutrient;
        private System.Windows.Forms.Panel pnel_Search;
        public System.Windows.Forms.TextBox txt_search1;
        private System.Windows.Forms.Panel pnel_Sname;
        private System.Windows.Forms.Label lbl_search;
    }
}
