/*
 * Drives the nutrient side of a menu form in two modes: a meal-set grid (dGV_FoodSet) and a
 * meal-record grid (dGV_MealRecord). Whichever grid is visible decides which six per-meal
 * DataTables and which menu index on MainForm._InsMainForm are used. btn_menu_Click stores the
 * chosen meal slot 0–5, resizes the visible grid and refills it, while NutrientImage_Change swaps
 * header images and units for one of five nutrient groups. btn_Switch_Click toggles between the
 * per-meal view and the data-average view by reading btn_Switch.Text, which Graph_Visual rewrites,
 * so that text holds the mode state.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Kanjinkaname
{
    public partial class MenuForm : Form
    {
        /// <summary>
        /// The fourteen panels pnl_name2 to pnl_name15 hold the nutrient header images and pair by
        /// number with lbl_unit2 to lbl_unit15; NutrientImage_Change rewrites all of them together,
        /// setting unused ones to a null image.
        /// </summary>
        private Panel pnl_name2;
        private Panel pnl_name3;
        private Panel pnl_name4;
        private Panel pnl_name5;
        private Panel pnl_name6;
        private Panel pnl_name7;
        private Panel pnl_name8;
        private Panel pnl_name9;
        private Panel pnl_name10;
        private Panel pnl_name11;
        private Panel pnl_name12;
        private Panel pnl_name13;
        private Panel pnl_name14;
        /// <summary>
        /// btn_menu_Click maps btn_menu1 to btn_menu6 onto meal index 0 to 5, the same index that
        /// selects a DataTable below and a button in BtnMenu.
        /// </summary>
        public Button btn_menu1;
        public Button btn_menu2;
        public Button btn_menu3;
        public Button btn_menu4;
        public Button btn_menu5;
        private Label lbl_menuSum;
        private Button btn_viewSelect1;
        private Button btn_viewSelect2;
        private Button btn_viewSelect3;
        private Button btn_viewSelect4;
        private Label lbl_unit1;
        private Label lbl_unit14;
        private Label lbl_unit13;
        private Label lbl_unit12;
        private Label lbl_unit11;
        private Label lbl_unit10;
        private Label lbl_unit9;
        private Label lbl_unit8;
        private Label lbl_unit7;
        private Label lbl_unit6;
        private Label lbl_unit5;
        private Label lbl_unit4;
        private Label lbl_unit2;
        private Label lbl_unit15;
        private Label lbl_unit3;
        public Button btn_Refer;
        private Button btn_MenuSave;
        private Panel pnl_name15;
        public Panel pnel_Menu;
        public Button btn_Switch;
        private Button btn_Clear;
        public DataGridView dGV_FoodMake;
        public DataGridView dGV_FoodSet;
        private Button btn_viewSelect5;
        public DataGridView dGV_MealRecord;
        public Button btn_AllRecip;
        private ContextMenuStrip cMS1;
        public Panel pnel_Calend;
        public Button btn_ShowCal;
        public Panel pnel_RecipeMemo;
        public Panel pnl_MealAdd;
        public PictureBox pictureBox1;
        public radar radar1;
        public Panel pnel_G_Del01;
        public Label lbl_Prot;
        public TextBox txt_Count;
        public Button btn_menu6;
        /// <summary>
        /// Per-meal tables for the meal-set grid, in the slot order 0 to 5 that Graph_Visual labels
        /// breakfast, lunch, dinner, snack 1, snack 2 and other. btn_menu_Click picks one with
        /// setMenuNum and parses column 0 of every row as an integer, whose largest value decides
        /// how many grid rows are needed.
        /// </summary>
        public DataTable MorData;
        public DataTable LunData;
        public DataTable DinData;
        public DataTable Sna01Data;
        public DataTable Sna02Data;
        public DataTable OthData;
        /// <summary>
        /// Same six-slot layout for the meal-record grid, selected by recMenuNum instead of
        /// setMenuNum.
        /// </summary>
        public DataTable rMorData;
        public DataTable rLunData;
        public DataTable rDinData;
        public DataTable rSna01Data;
        public DataTable rSna02Data;
        public DataTable rOthData;
        /// <summary>
        /// Graph_Visual indexes BtnMenu with 0 to 5 and BtnView with 0 to 4, so these arrays need
        /// at least six and five buttons; a stored menu or view number outside that range throws
        /// IndexOutOfRangeException.
        /// </summary>
        private Button[] BtnMenu;
        private Button[] BtnView;
        /// <summary>
        /// Graph_Visual walks 30 entries, enabling them in the per-meal view and emptying and
        /// disabling them in the average view.
        /// </summary>
        private TextBox[] TXT_SETrec;
        /// <summary>
        /// Passed unchanged to RecordChart._InsRecordChart.Graph_Data when switching to the average
        /// view; nothing here assigns it.
        /// </summary>
        public int GNum;
        /// <summary>
        /// Set by btn_menu_Click to the menu index of whichever grid is visible; left as it was
        /// when neither grid is visible.
        /// </summary>
        public int ShowNumber;

        /// <summary>
        /// <para>●●● 献立　切替 ●●●</para>
        /// <para>・ボタンの色で状態を判断して該当する処理を行う</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_menu_Click(object sender, EventArgs e)
        {
            //クリックしたボタンの色を変更する
            this.Cursor = Cursors.WaitCursor;
            // Every menu button is reset to the default color first, so only the sender ends up
            // light green; sender must be a Button, or the cast below throws InvalidCastException.
            btn_menu1.BackColor = SystemColors.Control;
            btn_menu2.BackColor = SystemColors.Control;
            btn_menu3.BackColor = SystemColors.Control;
            btn_menu4.BackColor = SystemColors.Control;
            btn_menu5.BackColor = SystemColors.Control;
            btn_menu6.BackColor = SystemColors.Control;
            Button btn_Menu = (Button)sender;
            btn_Menu.BackColor = Color.LightGreen;

            //選択状態により一時保存メニュー番号の変更
            if (btn_Menu.Name == btn_menu1.Name)
            {
                // The visible grid decides which index is stored: the record grid is checked
                // first, so it wins if both are visible. If neither grid is visible, no index
                // changes. Buttons are matched by their Name string, not by reference.
                if (dGV_MealRecord.Visible == true)
                {
                    MainForm._InsMainForm.recMenuNum = 0;
                }
                else if (dGV_FoodSet.Visible == true)
                {
                    MainForm._InsMainForm.setMenuNum = 0;
                }
            }
            else if (btn_Menu.Name == btn_menu2.Name)
            {
                if (dGV_MealRecord.Visible == true)
                {
                    MainForm._InsMainForm.recMenuNum = 1;
                }
                else if (dGV_FoodSet.Visible == true)
                {
                    MainForm._InsMainForm.setMenuNum = 1;
                }
            }
            else if (btn_Menu.Name == btn_menu3.Name)
            {
                if (dGV_MealRecord.Visible == true)
                {
                    MainForm._InsMainForm.recMenuNum = 2;
                }
                else if (dGV_FoodSet.Visible == true)
                {
                    MainForm._InsMainForm.setMenuNum = 2;
                }
            }
            else if (btn_Menu.Name == btn_menu4.Name)
            {
                if (dGV_MealRecord.Visible == true)
                {
                    MainForm._InsMainForm.recMenuNum = 3;
                }
                else if (dGV_FoodSet.Visible == true)
                {
                    MainForm._InsMainForm.setMenuNum = 3;
                }
            }
            else if (btn_Menu.Name == btn_menu5.Name)
            {
                if (dGV_MealRecord.Visible == true)
                {
                    MainForm._InsMainForm.recMenuNum = 4;
                }
                else if (dGV_FoodSet.Visible == true)
                {
                    MainForm._InsMainForm.setMenuNum = 4;
                }
            }
            else if (btn_Menu.Name == btn_menu6.Name)
            {
                if (dGV_MealRecord.Visible == true)
                {
                    MainForm._InsMainForm.recMenuNum = 5;
                }
                else if (dGV_FoodSet.Visible == true)
                {
                    MainForm._InsMainForm.setMenuNum = 5;
                }
            }

            //ラベルにメニュー名を表示
            this.lbl_menuSum.Text = btn_Menu.Text;
            // lbl_Prot shows the clicked button's text here. Graph_Visual instead labels it from a
            // fixed switch on the menu index.
            this.lbl_Prot.Text = btn_Menu.Text;

            //食物ごとに栄養素の計算
            DataTable[] dtMealData;

            if (dGV_FoodSet.Visible == true)
            {
                // The array order must match the menu index, because setMenuNum (0 to 5) selects
                // the table directly.
                dtMealData = new DataTable[6] { MorData, LunData, DinData, Sna01Data, Sna02Data, OthData };
                // Trims the grid back to 20 rows by removing from the top. A grid with 20 or fewer
                // rows is left as it is and is not padded. Example: 25 rows give 5 removals of row
                // 0, leaving 20.
                int num = dGV_FoodSet.Rows.Count;
                if (num > 20)
                {
                    int delrow = num - 20;
                    for (int i = 0; i < delrow; i++)
                    {
                        dGV_FoodSet.Rows.RemoveAt(0);
                    }
                }
                // Column 0 of each row of the selected table is parsed as an integer; a
                // non-numeric or empty value throws FormatException. An empty table leaves
                // maxValue at 0, so no rows are added.
                int DRcount = dtMealData[MainForm._InsMainForm.setMenuNum].Rows.Count;
                int[] rowNumber = new int[DRcount];
                for (int i = 0; i < DRcount; i++)
                {
                    rowNumber[i] = int.Parse(dtMealData[MainForm._InsMainForm.setMenuNum].Rows[i][0].ToString());
                }
                int maxValue = 0;
                // The lambda captures maxValue and keeps the running maximum; because it starts at
                // 0, negative values never raise it.
                Array.ForEach(rowNumber, n => { if (n > maxValue) maxValue = n; });
                // Adds maxValue − 20 + 2 rows on top of the trimmed 20. Example: a largest value
                // of 23 adds 5 rows, giving 25, so row index 23 exists with one spare row after
                // it. A largest value of 19 adds nothing.
                if (maxValue >= 20)
                {
                    var addrows = maxValue - 20 + 2;
                    for (int i = 0; i < addrows; i++)
                    {
                        dGV_FoodSet.Rows.Add();
                    }
                }

                // Fills the grid for the selected slot only after sizing, so every row position
                // named in column 0 already exists.
                Set_FoodMake_Data(MainForm._InsMainForm.setMenuNum);
            }
            else if (dGV_MealRecord.Visible == true)
            {
                // Same trim-and-grow sizing for the record grid, using the r-prefixed tables and
                // recMenuNum.
                dtMealData = new DataTable[6] { rMorData, rLunData, rDinData, rSna01Data, rSna02Data, rOthData };
                int num = dGV_MealRecord.Rows.Count;
                if (num > 20)
                {
                    int delrow = num - 20;
                    for (int i = 0; i < delrow; i++)
                    {
                        dGV_MealRecord.Rows.RemoveAt(0);
                    }
                }
                int DRcount = dtMealData[MainForm._InsMainForm.recMenuNum].Rows.Count;
                int[] rowNumber = new int[DRcount];
                for (int i = 0; i < DRcount; i++)
                {
                    rowNumber[i] = int.Parse(dtMealData[MainForm._InsMainForm.recMenuNum].Rows[i][0].ToString());
                }
                int maxValue = 0;
                Array.ForEach(rowNumber, n => { if (n > maxValue) maxValue = n; });
                if (maxValue >= 20)
                {
                    var addrows = maxValue - 20 + 2;
                    for (int i = 0; i < addrows; i++)
                    {
                        dGV_MealRecord.Rows.Add();
                    }
                }

                // Record-grid counterpart of Set_FoodMake_Data, run after the same sizing step.
                recordSet_FoodMake_Data(MainForm._InsMainForm.recMenuNum);

            }

            //クリックしたメニュー番号により栄養素表示
            if (dGV_MealRecord.Visible == true)
            {
                // ShowNumber follows the grid that is visible now and takes the index just stored
                // above.
                ShowNumber = MainForm._InsMainForm.recMenuNum;
            }
            else if (dGV_FoodSet.Visible == true)
            {
                ShowNumber = MainForm._InsMainForm.setMenuNum;
            }

            // The cursor is restored before the closing cleanup, which only changes images,
            // selection, visibility and enabled state.
            this.Cursor = Cursors.Default;

            {
                //更新ボタン押した時の処理
                pictureBox1.Image = null;

                // Clears the grid selection so that no row stays highlighted after switching to
                // another meal slot.
                if (dGV_FoodSet.Visible)
                {
                    dGV_FoodSet.ClearSelection();
                }
                else if (dGV_MealRecord.Visible)
                {
                    dGV_MealRecord.ClearSelection();
                }

                // Closes both side panels and re-enables only the visible grid; the record grid is
                // unlocked only when the set grid is hidden.
                pnl_MealAdd.Visible = false;
                pnel_RecipeMemo.Visible = false;

                //FromDGVのロック解除
                if (dGV_FoodSet.Visible)
                {
                    dGV_FoodSet.Enabled = true;
                }
                else if (dGV_MealRecord.Visible)
                {
                    dGV_MealRecord.Enabled = true;
                }
            }
        }

        /// <summary>
        /// <para>●●● 栄養素表示ボタンのクリック時の処理 ●●●</para>
        /// </summary>
        /// <param name="sender"></param>
        private void NutrientImage_Change(object sender)
        {
            // Takes the clicked view button. If sender is none of btn_viewSelect1 to 5, images and
            // units stay unchanged, but the alignment and unlock steps below still run.
            this.Cursor = Cursors.WaitCursor;
            //クリックしたボタンの名前で表示内容を変更する
            if (sender == btn_viewSelect1)
            {
                //主要表示
                pnl_name2.BackgroundImage = Properties.Resources.エネルギー1;
                // Each branch sets all fourteen panels and all fourteen unit labels, so nothing
                // from the previously shown group survives. Slots with nothing to show get a null
                // image and an empty unit.
                pnl_name3.BackgroundImage = Properties.Resources.たんぱく質;
                pnl_name4.BackgroundImage = Properties.Resources.動たんぱく質;
                pnl_name5.BackgroundImage = Properties.Resources.植たんぱく質;
                pnl_name6.BackgroundImage = Properties.Resources.脂質;
                pnl_name7.BackgroundImage = Properties.Resources.カリウム;
                pnl_name8.BackgroundImage = Properties.Resources.リン;
                pnl_name9.BackgroundImage = Properties.Resources.食塩相当量;
                // This group has eight nutrients, so panels 10 to 15 and their units are blanked.
                pnl_name10.BackgroundImage = null;
                pnl_name11.BackgroundImage = null;
                pnl_name12.BackgroundImage = null;
                pnl_name13.BackgroundImage = null;
                pnl_name14.BackgroundImage = null;
                pnl_name15.BackgroundImage = null;

                lbl_unit2.Text = "kcal";
                lbl_unit3.Text = "g";
                lbl_unit4.Text = "g";
                lbl_unit5.Text = "g";
                lbl_unit6.Text = "g";
                lbl_unit7.Text = "mg";
                lbl_unit8.Text = "mg";
                lbl_unit9.Text = "g";
                lbl_unit10.Text = "";
                lbl_unit11.Text = "";
                lbl_unit12.Text = "";
                lbl_unit13.Text = "";
                lbl_unit14.Text = "";
                lbl_unit15.Text = "";
            }
            else if (sender == btn_viewSelect2)
            {
                //一般表示
                pnl_name2.BackgroundImage = Properties.Resources.エネルギー1;
                // pnl_name2 and pnl_name3 share the same energy image here and are told apart only
                // by their units, kcal and kJ.
                pnl_name3.BackgroundImage = Properties.Resources.エネルギー1;
                pnl_name4.BackgroundImage = Properties.Resources.水分;
                pnl_name5.BackgroundImage = Properties.Resources.たんぱく質;
                pnl_name6.BackgroundImage = Properties.Resources.動たんぱく質;
                pnl_name7.BackgroundImage = Properties.Resources.植たんぱく質;
                pnl_name8.BackgroundImage = Properties.Resources.脂質;
                pnl_name9.BackgroundImage = Properties.Resources.動脂質;
                pnl_name10.BackgroundImage = Properties.Resources.植脂質;
                pnl_name11.BackgroundImage = Properties.Resources.炭水化物;
                pnl_name12.BackgroundImage = Properties.Resources.灰分;
                pnl_name13.BackgroundImage = Properties.Resources.ナトリウム;
                pnl_name14.BackgroundImage = Properties.Resources.カリウム;
                pnl_name15.BackgroundImage = Properties.Resources.カルシウム;

                lbl_unit2.Text = "kcal";
                lbl_unit3.Text = "kJ";
                lbl_unit4.Text = "g";
                lbl_unit5.Text = "g";
                lbl_unit6.Text = "g";
                lbl_unit7.Text = "g";
                lbl_unit8.Text = "g";
                lbl_unit9.Text = "g";
                lbl_unit10.Text = "g";
                lbl_unit11.Text = "g";
                lbl_unit12.Text = "g";
                lbl_unit13.Text = "mg";
                lbl_unit14.Text = "mg";
                lbl_unit15.Text = "mg";
            }
            else if (sender == btn_viewSelect3)
            {
                //無機質
                pnl_name2.BackgroundImage = Properties.Resources.マグネシウム;
                pnl_name3.BackgroundImage = Properties.Resources.リン;
                pnl_name4.BackgroundImage = Properties.Resources.鉄;
                pnl_name5.BackgroundImage = Properties.Resources.亜鉛;
                pnl_name6.BackgroundImage = Properties.Resources.銅;
                pnl_name7.BackgroundImage = Properties.Resources.マンガン;
                pnl_name8.BackgroundImage = Properties.Resources.レチノール;
                pnl_name9.BackgroundImage = Properties.Resources.α_カロテン;
                pnl_name10.BackgroundImage = Properties.Resources.β_カロテン;
                pnl_name11.BackgroundImage = Properties.Resources.クリプトキサンチン;
                pnl_name12.BackgroundImage = Properties.Resources.β_カロテン当量;
                pnl_name13.BackgroundImage = Properties.Resources.レチノール当量;
                pnl_name14.BackgroundImage = Properties.Resources.ビタミンＤ;
                pnl_name15.BackgroundImage = Properties.Resources.α_トコフェロール;

                lbl_unit2.Text = "mg";
                lbl_unit3.Text = "mg";
                lbl_unit4.Text = "mg";
                lbl_unit5.Text = "mg";
                lbl_unit6.Text = "mg";
                lbl_unit7.Text = "mg";
                lbl_unit8.Text = "μg";
                lbl_unit9.Text = "μg";
                lbl_unit10.Text = "μg";
                lbl_unit11.Text = "μg";
                lbl_unit12.Text = "μg";
                lbl_unit13.Text = "μg";
                lbl_unit14.Text = "μg";
                lbl_unit15.Text = "mg";

            }
            else if (sender == btn_viewSelect4)
            {
                //ビタミン
                pnl_name2.BackgroundImage = Properties.Resources.β_トコフェロール;
                pnl_name3.BackgroundImage = Properties.Resources.γ_トコフェロール;
                pnl_name4.BackgroundImage = Properties.Resources.δ_トコフェロール;
                pnl_name5.BackgroundImage = Properties.Resources.ビタミンＫ;
                pnl_name6.BackgroundImage = Properties.Resources.ビタミンＢ１;
                pnl_name7.BackgroundImage = Properties.Resources.ビタミンＢ２;
                pnl_name8.BackgroundImage = Properties.Resources.ナイアシン;
                pnl_name9.BackgroundImage = Properties.Resources.ビタミンＢ６;
                pnl_name10.BackgroundImage = Properties.Resources.ビタミンＢ１２;
                pnl_name11.BackgroundImage = Properties.Resources.葉酸;
                pnl_name12.BackgroundImage = Properties.Resources.パントテン酸;
                pnl_name13.BackgroundImage = Properties.Resources.ビタミンＣ;
                pnl_name14.BackgroundImage = Properties.Resources.飽和脂肪酸;
                pnl_name15.BackgroundImage = Properties.Resources.一価不飽和脂肪酸;

                lbl_unit2.Text = "mg";
                lbl_unit3.Text = "mg";
                lbl_unit4.Text = "mg";
                lbl_unit5.Text = "μg";
                lbl_unit6.Text = "mg";
                lbl_unit7.Text = "mg";
                lbl_unit8.Text = "mg";
                lbl_unit9.Text = "mg";
                lbl_unit10.Text = "μg";
                lbl_unit11.Text = "μg";
                lbl_unit12.Text = "mg";
                lbl_unit13.Text = "mg";
                lbl_unit14.Text = "g";
                lbl_unit15.Text = "g";
            }
            else if (sender == btn_viewSelect5)
            {
                //脂質と塩分
                pnl_name2.BackgroundImage = Properties.Resources.多価不飽和脂肪酸;
                pnl_name3.BackgroundImage = Properties.Resources.コレステロール;
                pnl_name4.BackgroundImage = Properties.Resources.水溶性食物繊維;
                pnl_name5.BackgroundImage = Properties.Resources.不溶性食物繊維;
                pnl_name6.BackgroundImage = Properties.Resources.食物繊維総量;
                pnl_name7.BackgroundImage = Properties.Resources.食塩相当量;
                // This group has six nutrients, so panels 8 to 15 and their units are cleared.
                pnl_name8.BackgroundImage = null;
                pnl_name9.BackgroundImage = null;
                pnl_name10.BackgroundImage = null;
                pnl_name11.BackgroundImage = null;
                pnl_name12.BackgroundImage = null;
                pnl_name13.BackgroundImage = null;
                pnl_name14.BackgroundImage = null;
                pnl_name15.BackgroundImage = null;

                lbl_unit2.Text = "g";
                lbl_unit3.Text = "mg";
                lbl_unit4.Text = "g";
                lbl_unit5.Text = "g";
                lbl_unit6.Text = "g";
                lbl_unit7.Text = "g";
                lbl_unit8.Text = "";
                lbl_unit9.Text = "";
                lbl_unit10.Text = "";
                lbl_unit11.Text = "";
                lbl_unit12.Text = "";
                lbl_unit13.Text = "";
                lbl_unit14.Text = "";
                lbl_unit15.Text = "";
            }

            //ラベルのテキスト桁数により文字位置調整
            Label[] LBL_SETunit = new Label[15]
            { lbl_unit1, lbl_unit2, lbl_unit3, lbl_unit4, lbl_unit5, lbl_unit6, lbl_unit7, lbl_unit8, lbl_unit9, lbl_unit10, lbl_unit11, lbl_unit12, lbl_unit13, lbl_unit14, lbl_unit15 };
            // Example: "g" (length 1) gets Left 18, and "mg" or "μg" (length 2) gets Left 14.
            // "kcal", "kJ"… actually "kJ" is length 2 and gets 14; "kcal" and "" match neither
            // test and keep their current Left. lbl_unit1 is included, but no branch above sets
            // its text.
            var textLength = 0;
            for (int i = 0; i < 15; i++)
            {
                textLength = LBL_SETunit[i].Text.Length;
                if (textLength == 1)
                {
                    LBL_SETunit[i].Left = 18;
                }
                else if (textLength == 2)
                {
                    LBL_SETunit[i].Left = 14;
                }
            }

            {
                //更新ボタン押した時の処理
                pnl_MealAdd.Visible = false;
                // Same closing step as at the end of btn_menu_Click, but the picture and the grid
                // selection are left alone.
                pnel_RecipeMemo.Visible = false;

                //FromDGVのロック解除
                if (dGV_FoodSet.Visible)
                {
                    dGV_FoodSet.Enabled = true;
                }
                else if (dGV_MealRecord.Visible)
                {
                    dGV_MealRecord.Enabled = true;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// <para>●●● グラフ表示　切替ボタンのクリック時の処理 ●●●</para>
        /// <para>引数	Check　→　true：グラフ表示　false：数字表示</para>
        /// </summary>
        /// <param name="Check"></param>
        public void Graph_Visual(bool Check)
        {
            //グラフ表示
            if (Check == true)
            {
                // The button text doubles as the mode flag that btn_Switch_Click compares against,
                // so these two strings must stay identical to the ones tested there.
                this.btn_Switch.Text = "データ平均";

                btn_ShowCal.Enabled = true;
                // The radar is made visible only when the stored view index for the visible grid
                // is 0. This branch never hides it, so otherwise it keeps its current state.
                if (dGV_MealRecord.Visible)
                {
                    if (MainForm._InsMainForm.recViewN == 0)
                    {
                        radar1.Visible = true;
                    }
                }
                else if (dGV_FoodSet.Visible)
                {
                    if (MainForm._InsMainForm.setViewN == 0)
                    {
                        radar1.Visible = true;
                    }
                }
                btn_AllRecip.Enabled = true;

                // Re-enables all six menu buttons and highlights the one at the stored menu index;
                // the others keep their color, which the average branch resets to default.
                for (int i = 0; i < 6; i++)
                {
                    BtnMenu[i].Enabled = true;
                }
                if (dGV_MealRecord.Visible)
                {
                    BtnMenu[MainForm._InsMainForm.recMenuNum].BackColor = Color.LightGreen;
                }
                else if (dGV_FoodSet.Visible)
                {
                    BtnMenu[MainForm._InsMainForm.setMenuNum].BackColor = Color.LightGreen;
                }

                for (int i = 0; i < 5; i++)
                {
                    BtnView[i].Enabled = true;
                }
                // The view highlight also covers dGV_FoodMake through makViewN, whereas the menu
                // highlight covers only the two other grids.
                if (dGV_MealRecord.Visible)
                {
                    BtnView[MainForm._InsMainForm.recViewN].BackColor = Color.LightGreen;
                }
                else if (dGV_FoodSet.Visible)
                {
                    BtnView[MainForm._InsMainForm.setViewN].BackColor = Color.LightGreen;
                }
                else if (dGV_FoodMake.Visible)
                {
                    BtnView[MainForm._InsMainForm.makViewN].BackColor = Color.LightGreen;
                }

                // The text in the 30 boxes is kept here; only the average branch empties them.
                for (int i = 0; i < 30; i++)
                {
                    TXT_SETrec[i].Enabled = true;
                }
                btn_Clear.Enabled = true;
                btn_MenuSave.Enabled = true;
                btn_Refer.Enabled = true;
                pnel_G_Del01.Visible = false;
                pnel_Menu.Visible = false;

                // This overrides the enable a few lines up. The reference button stays usable only
                // when SelectedState is "MAKE" (料理作成).
                if (MainForm._InsMainForm.SelectedState == "MAKE")
                {
                    btn_Refer.Enabled = true;
                }
                else
                {
                    btn_Refer.Enabled = false;
                }

                cMS1.Enabled = true;

                // The chart reset runs on every switch into this view, whichever grid is visible.
                RecordChart._InsRecordChart.RecordChart_Reset();
                if (dGV_MealRecord.Visible)
                {
                    // The labels follow the same 0 to 5 order as the DataTable arrays and menu
                    // buttons; an index outside 0 to 5 leaves lbl_Prot unchanged.
                    switch (MainForm._InsMainForm.recMenuNum)
                    {
                        case 0:
                            lbl_Prot.Text = "朝　食";
                            break;
                        case 1:
                            lbl_Prot.Text = "昼　食";
                            break;
                        case 2:
                            lbl_Prot.Text = "夕　食";
                            break;
                        case 3:
                            lbl_Prot.Text = "おやつ１";
                            break;
                        case 4:
                            lbl_Prot.Text = "おやつ２";
                            break;
                        case 5:
                            lbl_Prot.Text = "その他";
                            break;
                    }
                }
                else if (dGV_FoodSet.Visible)
                {
                    switch (MainForm._InsMainForm.setMenuNum)
                    {
                        case 0:
                            lbl_Prot.Text = "朝　食";
                            break;
                        case 1:
                            lbl_Prot.Text = "昼　食";
                            break;
                        case 2:
                            lbl_Prot.Text = "夕　食";
                            break;
                        case 3:
                            lbl_Prot.Text = "おやつ１";
                            break;
                        case 4:
                            lbl_Prot.Text = "おやつ２";
                            break;
                        case 5:
                            lbl_Prot.Text = "その他";
                            break;
                    }
                }
            }//数字表示
            else
            {
                // Average view: all per-meal controls are disabled, highlights return to default
                // and the 30 text boxes are emptied, which the graph branch does not restore.
                this.btn_Switch.Text = "栄養素表示";

                btn_ShowCal.Enabled = false;
                radar1.Visible = false;
                btn_AllRecip.Enabled = false;

                for (int i = 0; i < 6; i++)
                {
                    BtnMenu[i].Enabled = false;
                    BtnMenu[i].BackColor = SystemColors.Control;
                }

                for (int i = 0; i < 5; i++)
                {
                    BtnView[i].Enabled = false;
                    BtnView[i].BackColor = SystemColors.Control;
                }

                for (int i = 0; i < 30; i++)
                {
                    TXT_SETrec[i].Text = "";
                    TXT_SETrec[i].Enabled = false;
                }
                btn_Clear.Enabled = false;
                btn_MenuSave.Enabled = false;
                btn_Refer.Enabled = false;
                // pnel_G_Del01 and pnel_Menu are shown only in this view; the graph branch hides
                // them again.
                pnel_G_Del01.Visible = true;
                pnel_Menu.Visible = true;

                cMS1.Enabled = false;

                pnl_MealAdd.Visible = false;
                pnel_RecipeMemo.Visible = false;
            }
        }

        /// <summary>
        /// <para>●●● 栄養素表示／データ平均　切替ボタンのクリック時の処理 ●●●</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Switch_Click(object sender, EventArgs e)
        {
            // Compares against the exact strings Graph_Visual writes; any other text skips both
            // branches and runs only the three closing lines.
            if (btn_Switch.Text == "栄養素表示")
            {
                if (dGV_FoodSet.Visible)
                {
                    // Removes every row one at a time from index 0, so the grid is empty before it
                    // is rebuilt.
                    int num = dGV_FoodSet.Rows.Count;
                    for (int i = 0; i < num; i++)
                    {
                        dGV_FoodSet.Rows.RemoveAt(0);
                    }
                    // Sizes the grid from the largest of all six tables, not only the selected
                    // slot, and counts rows rather than reading column 0 as btn_menu_Click does.
                    // Example: counts 5, 23, 10, 0, 0, 0 give 25 rows; if no count exceeds 20, the
                    // grid gets exactly 20. Starting at int.MinValue lets any count, 0 included,
                    // become the maximum.
                    int[] rowCounts = new int[6] { MorData.Rows.Count, LunData.Rows.Count, DinData.Rows.Count, Sna01Data.Rows.Count, Sna02Data.Rows.Count, OthData.Rows.Count };
                    int maxCount = int.MinValue;
                    for (int i = 0; i < 6; i++)
                    {
                        if (maxCount < rowCounts[i])
                        {
                            maxCount = rowCounts[i];
                        }
                    }
                    if (maxCount > 20)
                    {
                        for (int i = 0; i < maxCount + 2; i++)
                        {
                            dGV_FoodSet.Rows.Add();
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            dGV_FoodSet.Rows.Add();
                        }
                    }
                    // The grid is filled only after its rows exist. Graph_Visual(true) then
                    // re-highlights the menu and view buttons from the stored indices.
                    Set_FoodMake_Data(MainForm._InsMainForm.setMenuNum);
                }
                else if (dGV_MealRecord.Visible)
                {
                    int num = dGV_MealRecord.Rows.Count;
                    for (int i = 0; i < num; i++)
                    {
                        dGV_MealRecord.Rows.RemoveAt(0);
                    }
                    int[] rowCounts = new int[6] { rMorData.Rows.Count, rLunData.Rows.Count, rDinData.Rows.Count, rSna01Data.Rows.Count, rSna02Data.Rows.Count, rOthData.Rows.Count };
                    int maxCount = int.MinValue;
                    for (int i = 0; i < 6; i++)
                    {
                        if (maxCount < rowCounts[i])
                        {
                            maxCount = rowCounts[i];
                        }
                    }
                    if (maxCount > 20)
                    {
                        for (int i = 0; i < maxCount + 2; i++)
                        {
                            dGV_MealRecord.Rows.Add();
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            dGV_MealRecord.Rows.Add();
                        }
                    }
                    recordSet_FoodMake_Data(MainForm._InsMainForm.recMenuNum);
                }

                // Switches the controls to the per-meal view and sets btn_Switch.Text to "データ平均",
                // so the next click takes the other branch.
                Graph_Visual(true);

                //FromDGVのロック解除
                if (dGV_FoodSet.Visible)
                {
                    dGV_FoodSet.Enabled = true;
                }
                else if (dGV_MealRecord.Visible)
                {
                    dGV_MealRecord.Enabled = true;
                }
            }
            else if (btn_Switch.Text == "データ平均")
            {
                // The average view always gets 20 empty rows, whatever the table sizes.
                if (dGV_FoodSet.Visible)
                {
                    int num = dGV_FoodSet.Rows.Count;
                    for (int i = 0; i < num; i++)
                    {
                        dGV_FoodSet.Rows.RemoveAt(0);
                    }
                    for (int i = 0; i < 20; i++)
                    {
                        dGV_FoodSet.Rows.Add();
                    }
                    dGV_FoodSet.Enabled = false;        //平均表示の間は一覧を編集させない（戻るときにロック解除）
                }
                else if (dGV_MealRecord.Visible)
                {
                    int num = dGV_MealRecord.Rows.Count;
                    for (int i = 0; i < num; i++)
                    {
                        dGV_MealRecord.Rows.RemoveAt(0);
                    }
                    for (int i = 0; i < 20; i++)
                    {
                        dGV_MealRecord.Rows.Add();
                    }
                    dGV_MealRecord.Enabled = false;     //平均表示の間は一覧を編集させない（戻るときにロック解除）
                }

                // Graph_Data runs before Graph_Visual(false). That call then empties and disables
                // the 30 text boxes and sets the button text to "栄養素表示".
                RecordChart._InsRecordChart.Graph_Data(GNum);
                Graph_Visual(false);
                // The count box is reset to "0" on every entry into the average view, after the
                // controls have switched.
                txt_Count.Text = "0";
            }

            // These run after either branch: the calendar panel is hidden, its button color is
            // reset and the picture is cleared.
            pnel_Calend.Visible = false;
            btn_ShowCal.BackColor = SystemColors.Control;
            pictureBox1.Image = null;
        }

        /// <summary>
        /// Closes the meal-add and recipe-memo panels and unlocks whichever grid is visible. Unlike
        /// the handlers above, each grid is checked on its own, so both are re-enabled if both are
        /// visible. Calling it when nothing is open or locked changes nothing.
        /// </summary>
        private void MealAdd_FromDGV_Clear()
        {
            //献立検索のパネルの表示を閉じる
            if (pnl_MealAdd.Visible == true)
            {
                pnl_MealAdd.Visible = false;
            }

            //レシピメモのパネルの表示を閉じる
            if (pnel_RecipeMemo.Visible == true)
            {
                pnel_RecipeMemo.Visible = false;
            }

            //ロックを解除してFromDGVを操作出来るようにする
            if (dGV_MealRecord.Visible)
            {
                if (dGV_MealRecord.Enabled == false)
                {
                    dGV_MealRecord.Enabled = true;
                }
            }
            if (dGV_FoodSet.Visible)
            {
                if (dGV_FoodSet.Enabled == false)
                {
                    dGV_FoodSet.Enabled = true;
                }
            }
        }
    }
}
