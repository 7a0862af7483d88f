/*
 * Shows a fixed-size selection window for searching either dishes or foods in an embedded
 * NutrientList, with two buttons to switch between the modes. The mode is held in the static
 * NutrientList._iListStatus (0 for dishes, 1 for foods) and is mirrored in the label text, which
 * the search handler reads to decide which search to run. The constructor publishes the instance
 * through a static property so other forms can reach it. The close button only hides the form, and
 * each visibility change clears the search box and enables or disables the dish button depending
 * on which MenuForm grid is visible.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace Kanjinkaname
{
    public class ListForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnel_Kensaku;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbl_numName;
        private NutrientList nutrientList1;
        public System.Windows.Forms.TextBox txt_search1;
        private System.Windows.Forms.Button btn_Nutrient;
        private System.Windows.Forms.Button btn_Meal;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.ToolTip toolTip1;


        // フォームインスタンス生成法2 程よくお勧め
        // ==============================================

        static ListForm InsListForm;
        //ListFormフォームプロパティ =======================================
        public static ListForm _InsListForm
        {
            // Holds the most recently constructed ListForm; each new instance overwrites it in its
            // constructor.
            set { InsListForm = value; }
            get { return InsListForm; }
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
            this.pnel_Kensaku = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_search1 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbl_numName = new System.Windows.Forms.Label();
            this.btn_Nutrient = new System.Windows.Forms.Button();
            this.btn_Meal = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.nutrientList1 = new Kanjinkaname.NutrientList();
            this.pnel_Kensaku.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnel_Kensaku
            // 
            this.pnel_Kensaku.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnel_Kensaku.Controls.Add(this.panel2);
            this.pnel_Kensaku.Location = new System.Drawing.Point(12, 12);
            this.pnel_Kensaku.Name = "pnel_Kensaku";
            this.pnel_Kensaku.Size = new System.Drawing.Size(404, 53);
            this.pnel_Kensaku.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.txt_search1);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(397, 47);
            this.panel2.TabIndex = 0;
            // 
            // txt_search1
            // 
            this.txt_search1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_search1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_search1.Location = new System.Drawing.Point(113, 12);
            this.txt_search1.MaxLength = 25;
            this.txt_search1.Name = "txt_search1";
            this.txt_search1.Size = new System.Drawing.Size(275, 22);
            this.txt_search1.TabIndex = 0;
            this.txt_search1.TextChanged += new System.EventHandler(this.txt_search1_TextChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel4.Controls.Add(this.lbl_numName);
            this.panel4.Location = new System.Drawing.Point(12, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(95, 22);
            this.panel4.TabIndex = 21;
            // 
            // lbl_numName
            // 
            this.lbl_numName.AutoSize = true;
            this.lbl_numName.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.lbl_numName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_numName.ForeColor = System.Drawing.Color.White;
            this.lbl_numName.Location = new System.Drawing.Point(4, 3);
            this.lbl_numName.Name = "lbl_numName";
            this.lbl_numName.Size = new System.Drawing.Size(88, 16);
            this.lbl_numName.TabIndex = 2;
            this.lbl_numName.Text = "食品名検索";
            // 
            // btn_Nutrient
            // 
            this.btn_Nutrient.Location = new System.Drawing.Point(491, 13);
            this.btn_Nutrient.Name = "btn_Nutrient";
            this.btn_Nutrient.Size = new System.Drawing.Size(75, 53);
            this.btn_Nutrient.TabIndex = 4;
            this.btn_Nutrient.Text = "食品群";
            this.btn_Nutrient.UseVisualStyleBackColor = true;
            this.btn_Nutrient.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_Meal
            // 
            this.btn_Meal.Location = new System.Drawing.Point(575, 13);
            this.btn_Meal.Name = "btn_Meal";
            this.btn_Meal.Size = new System.Drawing.Size(75, 53);
            this.btn_Meal.TabIndex = 5;
            this.btn_Meal.Text = "料 理";
            this.btn_Meal.UseVisualStyleBackColor = true;
            this.btn_Meal.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(575, 548);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 40);
            this.btn_close.TabIndex = 765;
            this.btn_close.Text = "閉じる";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // nutrientList1
            // 
            this.nutrientList1.Location = new System.Drawing.Point(8, 72);
            this.nutrientList1.Name = "nutrientList1";
            this.nutrientList1.Size = new System.Drawing.Size(651, 470);
            this.nutrientList1.TabIndex = 2;
            // 
            // ListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(663, 599);
            this.ControlBox = false;
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_Meal);
            this.Controls.Add(this.btn_Nutrient);
            this.Controls.Add(this.nutrientList1);
            this.Controls.Add(this.pnel_Kensaku);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "選択フォーム";
            this.VisibleChanged += new System.EventHandler(this.ListForm_VisibleChanged);
            this.Load += new System.EventHandler(this.ListForm_Load);
            this.pnel_Kensaku.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;

        public ListForm()
        {
            InitializeComponent();
            //フォームのスタティックインスタンスに値を与える ====
            _InsListForm = this;
        }

        private void ListForm_Load(object sender, EventArgs e)
        {
            //初期設定 
            if (!StartUpForm._InsStartUpForm.blFDPI)
            {
                // When StartUpForm's blFDPI flag is false, the label and search box drop to a
                // 9-point font.
                lbl_numName.Font = new System.Drawing.Font("MS UI Gothic", 9);
                txt_search1.Font = new System.Drawing.Font("MS UI Gothic", 9);
            }
            // The label text set here is the exact string txt_search1_TextChanged compares
            // against, so the two must stay identical.
            if (NutrientList._iListStatus == 0)
            {
                btn_Nutrient.BackColor = SystemColors.Control;
                btn_Meal.BackColor = Color.LightGreen;
                lbl_numName.Text = "料理名検索";
            }
            else
            {
                btn_Nutrient.BackColor = Color.LightGreen;
                btn_Meal.BackColor = SystemColors.Control;
                lbl_numName.Text = "食品検索";
            }

            // Clearing the text raises TextChanged, but an empty string runs no search there.
            txt_search1.Text = "";
            //ツールチップ ===
            toolTip1 = new ToolTip(this.components);
            toolTip1.AutoPopDelay = 7000;
            toolTip1.SetToolTip(txt_search1, "検索文字を入力できます");
            toolTip1.SetToolTip(btn_Meal, "料理データ 選択画面へ移動します");
            toolTip1.SetToolTip(btn_Nutrient, "食料品データ 選択画面へ移動します");
            toolTip1.SetToolTip(btn_close, "選択フォームを閉じます");

            txt_search1.ContextMenu = new ContextMenu();//半角全角半角カタカナを無効にするため ===
        }

        //検索窓の検索
        private void txt_search1_TextChanged(object sender, EventArgs e)
        {
            string strSearch = txt_search1.Text;
            // Empty input is ignored, so clearing the box leaves the list showing its last search
            // result.
            if (!(strSearch.Length < 1))
            {
                // If the label holds any other text, such as the designer default "食品名検索", no
                // search runs.
                if ((lbl_numName.Text == "料理名検索"))
                {
                    NutrientList._InsNutrientList.Search_FoodRecipe(strSearch);
                }
                else if ((lbl_numName.Text == "食品検索"))
                {
                    NutrientList._InsNutrientList.Search_Nutrient(strSearch);
                }
            }
        }

        //食品検索、料理検索ボタンのクリック
        private void btn_Select_Click(object sender, EventArgs e)
        {
            btn_Nutrient.BackColor = SystemColors.Control;
            btn_Meal.BackColor = SystemColors.Control;

            // Both mode buttons share this handler; the sender's Name decides the mode, after both
            // buttons are reset and the clicked one is highlighted.
            Button btnClicked = (Button)sender;
            btnClicked.BackColor = Color.LightGreen;

            if (btnClicked.Name == "btn_Nutrient")
            {
                //検索タイプを食品群
                NutrientList._iListStatus = 1;
                NutrientList._InsNutrientList.NutrientList_ViewChange();
                txt_search1.Text = "";
                lbl_numName.Text = "食品検索";
                txt_search1.Select();
            }
            else if ((btnClicked.Name == "btn_Meal"))
            {
                //検索タイプを料理名
                NutrientList._iListStatus = 0;
                NutrientList._InsNutrientList.NutrientList_ViewChange();
                txt_search1.Text = "";
                lbl_numName.Text = "料理名検索";
                txt_search1.Select();
            }
        }

        private void ListForm_VisibleChanged(object sender, EventArgs e)
        {
            txt_search1.Text = "";
            // Focus first goes to the button matching NutrientList's current category label, but
            // the final txt_search1.Select() moves it to the search box.
            if ((NutrientList._InsNutrientList.lbl_cateName.Text == "料理検索"))
            {
                btn_Meal.Select();

            }
            else if ((NutrientList._InsNutrientList.lbl_cateName.Text == "食品群検索"))
            {
                btn_Nutrient.Select();
            }
            //食品セットDGVにフォーカスがある場合は選択できる ====
            if ((MenuForm._InsMenuForm.dGV_FoodSet.Visible == true))
            {
                btn_Meal.Enabled = true;
            }
                //料理データ入力DGVの時は選択できない ----
            else if ((MenuForm._InsMenuForm.dGV_FoodMake.Visible == true))
            {
                btn_Meal.Enabled = false;
            }
                //食事データ登録DGVの時は選択できる ====
            else if ((MenuForm._InsMenuForm.dGV_MealRecord.Visible == true))
            {
                btn_Meal.Enabled = true;
            }
            txt_search1.Select();
        }

        //閉じるボタンのクリック
        private void btn_close_Click(object sender, EventArgs e)
        {
            // Hiding rather than closing keeps the static instance usable, and the form can be
            // shown again, which raises VisibleChanged.
            _InsListForm.Visible = false;
        }


    }
}
