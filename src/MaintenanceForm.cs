/*
 * Lets an administrator edit MainForm's recipe table in a grid, rebinding it each time the form is
 * shown. Saving commits pending edits and calls Recipe_Save; closing without saving calls
 * Recipe_DataTable_Set so grid changes are discarded.
 */
using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    /// <summary>
    /// 管理者モード　オリジナルメニューの登録ツール（レシピマスタの編集）
    /// </summary>
    public class MaintenanceForm : System.Windows.Forms.Form
    {
        public System.Windows.Forms.DataGridView dgv_Recipe;
        public System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;

        private void InitializeComponent()
        {
            this.dgv_Recipe = new System.Windows.Forms.DataGridView();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Recipe)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Recipe
            // 
            this.dgv_Recipe.AllowUserToAddRows = false;
            this.dgv_Recipe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Recipe.Location = new System.Drawing.Point(12, 12);
            this.dgv_Recipe.Name = "dgv_Recipe";
            this.dgv_Recipe.RowTemplate.Height = 21;
            this.dgv_Recipe.Size = new System.Drawing.Size(966, 500);
            this.dgv_Recipe.TabIndex = 0;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(822, 520);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 40);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(903, 520);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 40);
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "閉じる";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // MaintenanceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(990, 572);
            this.ControlBox = false;
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.dgv_Recipe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MaintenanceForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "管理者モード";
            this.VisibleChanged += new System.EventHandler(this.MaintenanceForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Recipe)).EndInit();
            this.ResumeLayout(false);

        }

        public MaintenanceForm()
        {
            InitializeComponent();
        }

        //開くたびに今のレシピマスタを表示
        private void MaintenanceForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                dgv_Recipe.DataSource = MainForm._InsMainForm.RecipeData;
            }
        }

        //保存ボタンのクリック　Recipe.csvに書き戻す
        private void btn_save_Click(object sender, EventArgs e)
        {
            dgv_Recipe.EndEdit();
            // EndEdit only finishes the cell; EndCurrentEdit pushes the row's edit into the bound
            // table so Recipe_Save sees it.
            this.BindingContext[dgv_Recipe.DataSource].EndCurrentEdit();
            MainForm._InsMainForm.Recipe_Save();
            this.Close();
        }

        //閉じるボタンのクリック　保存しない変更はファイルから読み直して捨てる
        private void btn_close_Click(object sender, EventArgs e)
        {
            MainForm._InsMainForm.Recipe_DataTable_Set();
            this.Close();
        }
    }
}
