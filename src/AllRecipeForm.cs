/*
 * Shows every dish from the main form's recipe master table in a grid, filters it as the user
 * types, and hands the chosen dish to the menu form for the current meal. The constructor records
 * itself as the static instance and attaches to the menu form's all-recipe button, so MenuForm's
 * instance must already exist when this form is built. Opening the dialog restores the last search
 * text, becoming visible rebuilds the grid, and choosing a row by button or double click closes
 * the dialog and passes the dish to the menu form according to the main form's state.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Kanjinkaname
{
    /// <summary>
    /// 全レシピ　全料理を料理名か検索コードで検索し、今の食事に追加する
    /// </summary>
    public class AllRecipeForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lbl_search;
        public System.Windows.Forms.TextBox txt_search;
        public System.Windows.Forms.DataGridView dgv_AllRecip;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_close;

        /// <summary>
        /// Single shared instance, set by the constructor, through which other forms reach this
        /// one.
        /// </summary>
        static AllRecipeForm InsAllRecipeForm;
        //AllRecipeFormフォームプロパティ =======================================
        public static AllRecipeForm _InsAllRecipeForm
        {
            set { InsAllRecipeForm = value; }
            get { return InsAllRecipeForm; }
        }
        /// <summary>
        /// Rewritten on every search, so the next opening restores the same filter.
        /// </summary>
        public string AllRecip_Search = string.Empty;                           //検索文字
        public string AllRecip_File = string.Empty;                             //選んだ料理の料理番号

        private void InitializeComponent()
        {
            this.lbl_search = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.dgv_AllRecip = new System.Windows.Forms.DataGridView();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AllRecip)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_search
            // 
            this.lbl_search.AutoSize = true;
            this.lbl_search.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_search.Location = new System.Drawing.Point(12, 18);
            this.lbl_search.Name = "lbl_search";
            this.lbl_search.Size = new System.Drawing.Size(150, 16);
            this.lbl_search.Text = "料理名・検索コード";
            // 
            // txt_search
            // 
            this.txt_search.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_search.Location = new System.Drawing.Point(170, 15);
            this.txt_search.MaxLength = 25;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(275, 22);
            this.txt_search.TabIndex = 0;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // dgv_AllRecip
            // 
            this.dgv_AllRecip.AllowUserToAddRows = false;
            this.dgv_AllRecip.AllowUserToDeleteRows = false;
            this.dgv_AllRecip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_AllRecip.Location = new System.Drawing.Point(12, 48);
            this.dgv_AllRecip.MultiSelect = false;
            this.dgv_AllRecip.Name = "dgv_AllRecip";
            this.dgv_AllRecip.ReadOnly = true;
            this.dgv_AllRecip.RowHeadersVisible = false;
            this.dgv_AllRecip.RowTemplate.Height = 21;
            this.dgv_AllRecip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_AllRecip.Size = new System.Drawing.Size(766, 440);
            this.dgv_AllRecip.TabIndex = 1;
            this.dgv_AllRecip.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btn_add_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(622, 496);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 40);
            this.btn_add.TabIndex = 2;
            this.btn_add.Text = "追加";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(703, 496);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 40);
            this.btn_close.TabIndex = 3;
            this.btn_close.Text = "閉じる";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // AllRecipeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 548);
            this.ControlBox = false;
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.dgv_AllRecip);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.lbl_search);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AllRecipeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "全レシピ";
            this.VisibleChanged += new System.EventHandler(this.AllRecipeForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AllRecip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public AllRecipeForm()
        {
            InitializeComponent();
            //フォームのスタティックインスタンスに値を与える ====
            _InsAllRecipeForm = this;
            //MainFormはMenuFormの後に作るので、ここで全レシピボタンをつなぐ
            MenuForm._InsMenuForm.btn_AllRecip.Click += new System.EventHandler(this.btn_AllRecip_Click);
        }

        //MenuFormの全レシピボタンのクリック　前の検索文字で開く
        private void btn_AllRecip_Click(object sender, EventArgs e)
        {
            // Setting the text fires TextChanged only when it differs, so the grid is rebuilt
            // again by the VisibleChanged handler once the dialog shows.
            txt_search.Text = AllRecip_Search;
            this.ShowDialog();
        }

        //表示したときに一覧を作り直す（表示前に作った列の設定は表示で消えるため）
        private void AllRecipeForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // The grid is rebuilt here because the column hiding and widths done before the
                // form is shown are lost when it becomes visible.
                Search_AllRecip(AllRecip_Search);
                //料理作成では料理を追加できない（ListFormの料理ボタンと同じ）
                btn_add.Enabled = (MainForm._InsMainForm.SelectedState != "MAKE");
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            Search_AllRecip(txt_search.Text);
        }

        //料理名（部分一致）か検索コード（前方一致）で全料理を検索　空なら全件
        public void Search_AllRecip(string Search)
        {
            AllRecip_Search = Search;
            string strFilter = "";
            // An empty search leaves the filter empty, so the view shows every row of the table.
            if (Search.Length > 0)
            {
                // For input "ご" the filter becomes 料理名 LIKE '%ご%' OR 検索コード LIKE 'ご%', matching the
                // name anywhere but the search code only at its start.
                string strEsc = NutrientList.EscapeLikeValue(Search);
                strFilter = "料理名 LIKE '%" + strEsc + "%' OR 検索コード LIKE '" + strEsc + "%'";
            }
            dgv_AllRecip.DataSource = new DataView(MainForm._InsMainForm.RecipeSet.Tables["レシピマスタ"],
                strFilter, "", DataViewRowState.CurrentRows);
            // Column 0 holds the dish number that the add handler reads, so it is hidden rather
            // than removed; the table needs at least ten columns or these index lookups throw.
            dgv_AllRecip.Columns[0].Visible = false;
            dgv_AllRecip.Columns[1].Width = 200;
            for (int i = 2; i < 10; i++) { dgv_AllRecip.Columns[i].Width = 70; }
        }

        //追加ボタンのクリック　選んだ料理を今の食事に追加
        private void btn_add_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the filter matches nothing, and then nothing happens.
            if (dgv_AllRecip.CurrentRow != null)
            {
                AllRecip_File = dgv_AllRecip.CurrentRow.Cells[0].Value.ToString();
                string strName = dgv_AllRecip.CurrentRow.Cells[1].Value.ToString();
                // The dialog closes before the menu form is called; in states other than REC and
                // SET no dish is added.
                this.Close();
                if (MainForm._InsMainForm.SelectedState == "REC")
                {
                    MenuForm._InsMenuForm.recordFood_Make(strName, AllRecip_File);
                }
                else if (MainForm._InsMainForm.SelectedState == "SET")
                {
                    MenuForm._InsMenuForm.Food_Make(strName, AllRecip_File);
                }
            }
        }

        //閉じるボタンのクリック
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
