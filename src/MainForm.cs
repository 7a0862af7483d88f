/*
 * Runs the application's main window, in which a top bar of image buttons switches between child
 * forms embedded as non-top-level controls. It also loads the shared food, recipe and settings
 * data that those screens read through public fields. On a normal start, Form_Show builds txt_D,
 * decrypts the nutrient CSV into ds/dt, loads the recipe master into RecipeData with per-category
 * counts in RecipeSum, and reads the settings XML into combo lists and colours, in that order.
 * Encrypted data files are decrypted to a temporary _OUT/_Out file in code page 932, parsed and
 * deleted, and saves go back through the same DES helpers. btn_SelectMenu_Click keeps
 * SelectedState, PrintNum and NutrientList._iListStatus in step with the chosen screen, and
 * btn_Print_Click uses PrintNum to decide what to capture or print.
 */
using System;
using System.IO;
using System.Data;
using System.Xml;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Kanjinkaname
{

    /// <summary>
    /// メインフォーム
    /// </summary>
    public class MainForm : Form, IDisposable
    {
        /// <summary>
        /// MainForm_Load passes MF_REMOVE | MF_BYPOSITION together, so the position argument of
        /// RemoveMenu is read as a zero-based index and not as a command ID.
        /// </summary>
        internal const uint MF_REMOVE = 0x00001000;   // RemoveMenu 用に定義された定数値
        internal const uint MF_BYPOSITION = 0x00000400;   // RemoveMenu 用に定義された定数値
        internal const uint MF_GRAYED = 0x00000001;   // EnableMenuItem 用に定義された定数値
        /// <summary>
        /// システムメニューセットコマンド
        /// </summary>
        internal const uint SC_CLOSE = 0xF060;   // EnableMenuItem 用に定義された定数値

        /// <summary>
        /// All child screens are constructed together with MainForm. Form_Show makes the first
        /// seven non-top-level and adds them to this form's Controls so they draw inside the main
        /// window. pForm and mtf are only opened here as modal dialogs with ShowDialog.
        /// </summary>
        MenuForm menuForm = new MenuForm();                                     //食単メイン画面                  
        FoodList foodList = new FoodList();                                     //食材メインフォーム
        SetForm setForm = new SetForm();                                        //共通玄関メインフォーム
        registForm regForm = new registForm();                                  //登録フォーム
        AverageForm aveForm = new AverageForm();                                //食事平均調査
        ExaminationForm examForm = new ExaminationForm();                       //検査フォーム
        PrintForm printForm = new PrintForm();                                  //印刷フォーム
        PrintReportForm pForm = new PrintReportForm();                          //印刷用提出フォーム
        OilAbsForm oilAbsForm = new OilAbsForm();                               //サンプルデータ取込フォーム
        AllRecipeForm arForm = new AllRecipeForm();                             //全レシピフォーム

        public string FList = string.Empty;                                     //FoodListCodeData取得
        public string MList = string.Empty;                                     //NutrientCodeData

        /// <summary>
        /// When recViewN or setViewN is 0, switching to the meal-record or menu-creation screen
        /// makes the radar chart visible again; any other value leaves it hidden after the reset at
        /// the top of btn_SelectMenu_Click.
        /// </summary>
        public int recViewN = 0;                                                //記録画面の食材非表示数
        public int setViewN = 0;                                                //食材一覧の食材非表示数
        public int makViewN = 0;                                                //料理作成の食材非表示数

        public int recMenuNum = 0;                                              //記録画面のリストデータ本数
        public int setMenuNum = 0;                                              //食材一覧のリストデータ本数

        /// <summary>
        /// The screen code that btn_Print_Click acts on: 0 menu creation, 1 personal data, 2 dish
        /// creation, 3 meal record (the default, matching the screen Form_Show opens), 4 food list,
        /// 6 examination record, 7 settings.
        /// </summary>
        public int PrintNum = 3;                                                //印刷区別
        public bool bolSelect = true;                                           //クリックした物がレシピ作成以外
        /// <summary>
        /// Set to "SET", "REC" or "MAKE" by the three menuForm branches of btn_SelectMenu_Click.
        /// bolSelect is false only in the dish-creation branch.
        /// </summary>
        public string SelectedState = "REC";                                    //選択した画面の名前
        /// <summary>
        /// Each of these is copied into MenuForm's txt_Date when its screen is selected, so the
        /// record and menu-creation screens keep separate dates while sharing one text box.
        /// </summary>
        public string txtDate_Rec = string.Empty;                               //記録画面の日にち
        public string txtDate_Set = string.Empty;                               //食材一覧の日にち

        MaintenanceForm mtf = new MaintenanceForm();                            //各種管理者モード　オリジナルメニューの登録ツールとか
        /// <summary>
        /// Both are replaced on every call to DataTable_Set. dt gets its column names from the CSV
        /// header line, and its rows are sorted by the first column.
        /// </summary>
        public DataSet ds;                                                      //食材DataSet
        public DataTable dt;                                                    //食材DataTableインデックスで検索
        /// <summary>
        /// Rebuilt from the decrypted recipe CSV by Recipe_DataTable_Set. Save_FoodRecipe writes
        /// its rows back out in column order.
        /// </summary>
        public DataSet RecipeSet;                                               //料理DataSet
        public DataTable RecipeData;                                            //料理DataTable
        /// <summary>
        /// The fifteen total text boxes of menuForm, collected by FirstArray. The screen-switch
        /// loops index 0 to 14, so FirstArray must run before any menu button is handled.
        /// </summary>
        TextBox[] txt_D;
        /// <summary>
        /// Index n holds the number of recipes whose category code is n (1 to 25), and index 0 is
        /// always 0. The array is assigned only after a recipe file has been decrypted and read, so
        /// it stays as it was (null before the first load) when the file is empty.
        /// </summary>
        public int[] RecipeSum;                                                 //分類ごとのレシピ件数

        private System.ComponentModel.IContainer components = null;             //部品があるかないか

        /// <summary>
        /// These user32 entry points are used only by MainForm_Load to grey out and remove the
        /// window's close command.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "EnableMenuItem")]
        private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);
        [DllImport("user32.dll", EntryPoint = "GetSystemMenu")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll", EntryPoint = "GetMenuItemCount")]
        private static extern int GetMenuItemCount(IntPtr hMenu);

        [DllImport("user32.dll", EntryPoint = "RemoveMenu")]
        private static extern bool RemoveMenu(IntPtr hMenu, uint uPosition, uint uFlags);

        private static MainForm InsMainForm;                                    //value入れるだけのフォーム
        /// <summary>
        /// Exposes the instance registered by Form_Show so other forms can reach this one. It
        /// returns null until Form_Show has run.
        /// </summary>
        public static MainForm _InsMainForm
        {
            get { return MainForm.InsMainForm; }
            set { MainForm.InsMainForm = value; }
        }

        public MainForm()
        {
            // The constructor only builds the controls; child screens are wired in and data is
            // loaded later by Form_Show.
            this.InitializeComponent();
        }

        /// <summary>
        /// Used in place of Show. It registers the instance and embeds the child screens. With
        /// flgFirst false it locks the menu and opens the registration screen; with flgFirst true
        /// it loads all data and opens the meal-record screen. The window itself is shown last.
        /// </summary>
        public void Form_Show(bool flgFirst, string strUserName)
        {
            // Registered before any child screen is shown, so code that runs while they appear can
            // already reach this form through _InsMainForm.
            MainForm.InsMainForm = this;

            // TopLevel must be false before a Form can be added to another control's Controls
            // collection; WinForms rejects adding a top-level form as a child.
            this.menuForm.TopLevel = false;                                         //献立作成
            this.foodList.TopLevel = false;                                         //食材
            this.setForm.TopLevel = false;                                          //設定
            this.regForm.TopLevel = false;                                          //登録
            this.aveForm.TopLevel = false;                                          //食事平均調査票
            this.examForm.TopLevel = false;                                         //検診記録
            this.printForm.TopLevel = false;                                        //印刷
            
            this.Controls.Add(this.menuForm);
            this.Controls.Add(this.foodList);
            this.Controls.Add(this.setForm);
            this.Controls.Add(this.regForm);
            this.Controls.Add(this.aveForm);
            this.Controls.Add(this.examForm);
            this.Controls.Add(this.printForm);

            if (!flgFirst)                                                          //起動時flgFirst:false   登録ボタンを押したときtrue
            {
                // Disables every menu button except exit, so registration must be finished before
                // any other screen can be opened. btnMenu_EnableTrue re-enables them.
                this.btnMenu_Enable(flgFirst);
                this.btn_User.BackgroundImage = Kanjinkaname.Properties.Resources.個人マスタ_f;
                this.regForm.FirstCheck = false;
                this.regForm.Show();
            }
            else if (flgFirst)
            {
                // The user name passed in is appended to the window title.
                this.Text = "かん腎かなめ : " + strUserName;
                this.btn_FoodRec.BackgroundImage = Kanjinkaname.Properties.Resources.食事記録_f;
                this.btn_FoodRec.Select();
                // The order matters. txt_D must exist before any screen switch, Check_Data fills
                // ds/dt, Recipe_DataTable_Set fills RecipeData and RecipeSum, and Read_XML writes
                // into MenuForm._InsMenuForm's combo boxes and setForm.
                this.FirstArray();
                Check_Data();
                this.Recipe_DataTable_Set();
                this.Read_XML();
                // Status 3 matches the default PrintNum of 3 and the meal-record branch of
                // btn_SelectMenu_Click, so the first screen behaves as if btn_FoodRec had been
                // clicked.
                NutrientList._iListStatus = 3;                                      //デフォの画面は食事記録画面に
                this.menuForm.Show();
            }

            // The window is shown only after the children are attached and, on the normal path,
            // after all data is loaded.
            base.Show();
        }

        /// <summary>
        /// Builds txt_D from menuForm's fifteen total boxes in order 01 to 15, so txt_D[0] is
        /// txt_DTot_01.
        /// </summary>
        private void FirstArray()
        {
            txt_D = new TextBox[] {this.menuForm.txt_DTot_01,this.menuForm.txt_DTot_02,this.menuForm.txt_DTot_03,this.menuForm.txt_DTot_04
               ,this.menuForm.txt_DTot_05,this.menuForm.txt_DTot_06,this.menuForm.txt_DTot_07,this.menuForm.txt_DTot_08,this.menuForm.txt_DTot_09
               ,this.menuForm.txt_DTot_10,this.menuForm.txt_DTot_11,this.menuForm.txt_DTot_12,this.menuForm.txt_DTot_13,this.menuForm.txt_DTot_14
               ,this.menuForm.txt_DTot_15
            };
        }

        /// <summary>
        /// 栄養データの有無
        /// </summary>
        public void Check_Data()
        {
            // If a plain NutrientData.csv is found under strEncDec\Data, it is encrypted into
            // NutrientDataPath and the plain copy is deleted, so later starts find only the
            // encrypted file. In both branches Dec then decrypts NutrientDataPath and loads it
            // into ds/dt.
            String strCsvPath = StartUpForm.Path.strEncDec + "\\Data\\NutrientData.csv";
            if (System.IO.File.Exists(strCsvPath))
            {
                // Enc always writes its output to NutrientDataPath, whatever source path it is
                // given.
                Enc(strCsvPath, "ENCRYPTION_KEY_PLACEHOLDER");    //暗号化
                System.IO.File.Delete(strCsvPath);      //元のデータを削除
                // Decryption runs after the plain file is deleted and reads only the freshly
                // written encrypted copy.
                Dec(StartUpForm.DataFile.NutrientDataPath, "ENCRYPTION_KEY_PLACEHOLDER");        //暗号化されたデータを復号して指定パスに
            }
            else
            {
                Dec(StartUpForm.DataFile.NutrientDataPath, "ENCRYPTION_KEY_PLACEHOLDER");        //暗号化されたデータを復号
            }
        }

        /// <summary>
        /// メインメニュー
        /// </summary>
        /// <param name="flgFirst"></param>
        private void btnMenu_Enable(Boolean flgFirst)
        {
            // All nine navigation buttons take the same value; btn_exit is not touched, so the
            // application can still be closed while the rest are disabled.
            this.btn_FoodList.Enabled = flgFirst;                               //食材一覧
            this.btn_Ave.Enabled = flgFirst;                                    //食事平均調査
            this.btn_MenuForm.Enabled = flgFirst;                               //献立作成
            this.btn_FoodData.Enabled = flgFirst;                               //料理作成
            this.btn_FoodRec.Enabled = flgFirst;                                //食事記録
            this.btn_ExamRec.Enabled = flgFirst;                                //検診記録
            this.btn_Print.Enabled = flgFirst;                                  //印刷
            this.btn_Set.Enabled = flgFirst;
            this.btn_User.Enabled = flgFirst;                                  //個人情報
        }

        /// <summary>
        /// Hides all seven embedded screens and sets every bar button to its normal (_n) image.
        /// Callers then give only the selected button its _f image.
        /// </summary>
        private void btn_SelectMenu_BackColorReset()
        {
            this.menuForm.Hide();                                               //メインメニュー
            this.foodList.Hide();                                               //食材欄
            this.setForm.Hide();                                                //設定画面
            this.regForm.Hide();                                                //登録の画面
            this.aveForm.Hide();                                                //食事平均調査票
            this.examForm.Hide();                                               //検診報告
            this.printForm.Hide();                                              //印刷
            
            this.btn_MenuForm.BackgroundImage = Kanjinkaname.Properties.Resources.献立作成_n;
            this.btn_ExamRec.BackgroundImage = Kanjinkaname.Properties.Resources.検診記録_n;
            this.btn_FoodData.BackgroundImage = Kanjinkaname.Properties.Resources.料理作成_n;
            this.btn_User.BackgroundImage = Kanjinkaname.Properties.Resources.個人マスタ_n;
            this.btn_FoodList.BackgroundImage = Kanjinkaname.Properties.Resources.食品マスタ_n;
            this.btn_Print.BackgroundImage = Kanjinkaname.Properties.Resources.印刷_n;
            this.btn_FoodRec.BackgroundImage = Kanjinkaname.Properties.Resources.食事記録_n;
            this.btn_exit.BackgroundImage = Kanjinkaname.Properties.Resources.終了_n;
            this.btn_Set.BackgroundImage = Kanjinkaname.Properties.Resources.設定変更_n;
        }

        /// <summary>
        /// This click handler is shared by every navigation button and dispatches on sender. Each
        /// branch sets the button image, PrintNum and, for menuForm screens,
        /// NutrientList._iListStatus and the visibility of MenuForm's panels and grids.
        /// </summary>
        private void btn_SelectMenu_Click(object sender, EventArgs e)
        {
            // Called first so that only the screen chosen below ends up visible and only its
            // button is highlighted.
            btn_SelectMenu_BackColorReset();                                        //カーソルがどのボタンにもないとき

            //----20170901_レーダィチャート---------------------------- 20170901
            radar._Insradar.Visible = false;

            //----20170907----------------------------------------------
            MenuForm._InsMenuForm.Graph_Visual(true);
            MenuForm._InsMenuForm.btn_ShowCal.BackColor = System.Drawing.SystemColors.Control;
            MenuForm._InsMenuForm.pnel_Calend.Visible = false;

            //----20180529_ｒレシピ検索の項目リセット-------------------
            AllRecipeForm._InsAllRecipeForm.AllRecip_Search = "";
            AllRecipeForm._InsAllRecipeForm.AllRecip_File = "";

            //----20180605_ｒメモを見れるように-------------------
            MenuForm._InsMenuForm.MemoVisible(true);
            
            // Selects the case of the final switch: 0 for the three screens hosted in menuForm, 1
            // examination, 2 personal data, 3 food list, 4 settings. A sender that matches no
            // branch leaves it at 0.
            int i = 0;

            //--献立作成-------------------------------------------------------------------------------------------献立作成
            if (sender == this.btn_MenuForm)
            {
                // Menu-creation screen. It uses the settings grid dGV_FoodSet, shows the totals,
                // date and protein-ratio panels, and loads its list with Set_FoodMake_Data.
                this.btn_MenuForm.BackgroundImage = Kanjinkaname.Properties.Resources.献立作成_f;
                this.bolSelect = true;
                MenuForm._InsMenuForm.BG_Color_Change();
                this.SelectedState = "SET";
                MenuForm._InsMenuForm.pictureBox1.Image = null;
                // For menu creation, _iListStatus and PrintNum are both 0; the record branch below
                // uses 3 for both.
                NutrientList._iListStatus = 0;
                PrintNum = 0;

                // The total boxes are shown for menu creation and meal record and hidden for dish
                // creation.
                for (int t = 0; t < 15; t++)
                {
                    txt_D[t].Visible = true;
                }

                MenuForm._InsMenuForm.pnel_Dis.Visible = true;                              //DGV右上
                MenuForm._InsMenuForm.pnel_Total.Visible = true;                            //DGV右下
                MenuForm._InsMenuForm.pnel_Gou.Visible = true;                              //DGV左上
                MenuForm._InsMenuForm.pnel_MakeGou.Visible = false;                         //DGV左下
                // false makes MenuForm work against the list grids; the dish-creation branch sets
                // it to true for the make grid.
                MenuForm._InsMenuForm.foodDataMake = false;                                 //対象dgvの切り替え(作成のdgvと一覧のdgv

                MenuForm._InsMenuForm.pnel_ProtAni.Visible = true;                          //1.000.0.5_20180514_動植物性蛋白比の表示
                MenuForm._InsMenuForm.dGV_FoodMake.Visible = false;                         //作成DGV
                MenuForm._InsMenuForm.dGV_FoodSet.Visible = true;                           //設定DGV
                MenuForm._InsMenuForm.dGV_MealRecord.Visible = false;                       //記録DGV
                MenuForm._InsMenuForm.pnel_Date.Visible = true;                             //日付パネル入る

                // Fills the menu-creation list for the entry count held in MenuForm's ShowNumber.
                MenuForm._InsMenuForm.Set_FoodMake_Data(MenuForm._InsMenuForm.ShowNumber);  //一覧を設定

                if (setViewN == 0)
                {
                    radar._Insradar.Visible = true;
                }                                       //1.000.0.5_20180514_レーダーチャートの表示
                // Dish reference and image delete buttons are enabled only in the dish-creation
                // branch.
                MenuForm._InsMenuForm.btn_Refer.Enabled = false;                            //料理参照
                MenuForm._InsMenuForm.btn_img_delete.Enabled = false;                       //画像削除
                MenuForm._InsMenuForm.dGV_FoodSet.Enabled = true;                           //食材一覧
                MenuForm._InsMenuForm.pnel_RecipeMemo.Visible = false;                      //151209レシピで選んだ場合に表示
                MenuForm._InsMenuForm.pnl_MealAdd.Visible = false;                          //20161223_スナックメモ

                // Restores the date last stored for the menu-creation screen into the shared date
                // box.
                MenuForm._InsMenuForm.txt_Date.Text = txtDate_Set;

                this.menuForm.Show();
                i = 0;
            }
            //--食事記録---------------------------------------------------------------------------------------------記録
            else if (sender == this.btn_FoodRec)
            {
                // Meal-record screen. It mirrors the menu-creation branch but shows
                // dGV_MealRecord, fills it with recordSet_FoodMake_Data and restores txtDate_Rec.
                this.btn_FoodRec.BackgroundImage = Kanjinkaname.Properties.Resources.食事記録_f;
                this.bolSelect = true;                                               //20170307情報を見る画面を表示するため　ｔｒｕｅの時は
                MenuForm._InsMenuForm.BG_Color_Change();
                this.SelectedState = "REC";
                MenuForm._InsMenuForm.pictureBox1.Image = null;
                NutrientList._iListStatus = 3;
                PrintNum = 3;

                for (int t = 0; t < 15; t++)
                {
                    txt_D[t].Visible = true;
                }

                MenuForm._InsMenuForm.pnel_Dis.Visible = true;                              //DGV右上
                MenuForm._InsMenuForm.pnel_Total.Visible = true;                            //DGV右下
                MenuForm._InsMenuForm.pnel_Gou.Visible = true;                              //DGV左上
                MenuForm._InsMenuForm.pnel_MakeGou.Visible = false;                         //DGV左下
                MenuForm._InsMenuForm.foodDataMake = false;                                 //対象dgvの切り替え(作成のdgvと一覧のdgv

                MenuForm._InsMenuForm.pnel_ProtAni.Visible = true;                          //1.000.0.5_20180514_動植物性蛋白比の表示
                MenuForm._InsMenuForm.dGV_FoodMake.Visible = false;                         //作成dgv
                MenuForm._InsMenuForm.dGV_FoodSet.Visible = false;                          //設定dgv
                MenuForm._InsMenuForm.dGV_MealRecord.Visible = true;                        //記録dbg
                MenuForm._InsMenuForm.pnel_Date.Visible = true;                             //日付パネル入る

                MenuForm._InsMenuForm.recordSet_FoodMake_Data(MenuForm._InsMenuForm.ShowNumber);//一覧を設定

                // The radar chart returns only when recViewN is 0.
                if (recViewN == 0)
                {
                    radar._Insradar.Visible = true;
                }                                         //1.000.0.5_20180514_レーダーチャートの表示
                MenuForm._InsMenuForm.btn_Refer.Enabled = false;                            //料理参照
                MenuForm._InsMenuForm.btn_img_delete.Enabled = false;                       //画像削除
                MenuForm._InsMenuForm.dGV_MealRecord.Enabled = true;                        //記録一覧
                MenuForm._InsMenuForm.pnel_RecipeMemo.Visible = false;                      //151209レシピで選んだ場合に表示
                MenuForm._InsMenuForm.pnl_MealAdd.Visible = false;                          //20161223_スナックメモ

                MenuForm._InsMenuForm.txt_Date.Text = txtDate_Rec;

                this.menuForm.Show();
                i = 0;
            }
            //--料理作成---------------------------------------------------------------------------------------------料理作成
            else if (sender == this.btn_FoodData)
            {
                // Dish-creation screen. It hides the totals, date and protein-ratio panels, shows
                // the make grid and panel, and calls Picture_Select instead of clearing the
                // picture.
                this.btn_FoodData.BackgroundImage = Kanjinkaname.Properties.Resources.料理作成_f;
                this.bolSelect = false;
                MenuForm._InsMenuForm.BG_Color_Change();
                this.SelectedState = "MAKE";                                        //ここの料理作成を想定されていると思うが料理一覧
                MenuForm._InsMenuForm.Picture_Select();
                NutrientList._iListStatus = 2;
                PrintNum = 2;

                for (int t = 0; t < 15; t++)
                {
                    txt_D[t].Visible = false;
                }

                MenuForm._InsMenuForm.pnel_Dis.Visible = false;                             //DGV右上
                MenuForm._InsMenuForm.pnel_Total.Visible = false;                           //DGV右下
                MenuForm._InsMenuForm.pnel_Gou.Visible = false;                             //DGV左上
                MenuForm._InsMenuForm.pnel_MakeGou.Visible = true;                          //DGV左下
                // Only this branch hides pnel_Menu. btn_Print_Click treats a visible pnel_Menu as
                // a menu printout, so this visibility decides which print path is taken.
                MenuForm._InsMenuForm.pnel_Menu.Visible = false;
                MenuForm._InsMenuForm.foodDataMake = true;                                  //対象dgvの切り替え(作成のdgvと一覧のdgv

                MenuForm._InsMenuForm.dGV_FoodMake.Visible = true;                          //作成DGV
                MenuForm._InsMenuForm.dGV_FoodSet.Visible = false;                          //設定DGV
                MenuForm._InsMenuForm.dGV_MealRecord.Visible = false;                       //記録DGV
                MenuForm._InsMenuForm.pnel_Date.Visible = false;                            //1.000.0.5_20180514_dataPanel
                MenuForm._InsMenuForm.pnel_ProtAni.Visible = false;                         //1.000.0.5_20180514_動植物性蛋白比の表示

                // Set_DGV fills the dish list. The graph and calendar resets repeat the ones at
                // the top of the handler.
                MenuForm._InsMenuForm.Set_DGV();                                            //料理一覧を設定する
                MenuForm._InsMenuForm.Graph_Visual(true);
                MenuForm._InsMenuForm.pnel_Calend.Visible = false;
                MenuForm._InsMenuForm.btn_ShowCal.BackColor = System.Drawing.SystemColors.Control;
                //----20170901_レーダィチャート---------------------------- 20170901
                radar._Insradar.Visible = false;
                MenuForm._InsMenuForm.btn_Refer.Enabled = true;                             //料理参照
                MenuForm._InsMenuForm.btn_img_delete.Enabled = true;                        //画像削除
                MenuForm._InsMenuForm.pnel_RecipeMemo.Visible = false;                      //151209
                MenuForm._InsMenuForm.pnl_MealAdd.Visible = false;                          //20161223_スナックメモ


                this.menuForm.Show();
                i = 0;
            }
            //--検診記録---------------------------------------------------------------------------------------------検診記録
            else if (sender == this.btn_ExamRec)
            {
                // The remaining branches clear MenuForm's picture, set PrintNum and show their own
                // embedded form instead of menuForm.
                MenuForm._InsMenuForm.pictureBox1.Image = null;
                this.btn_ExamRec.BackgroundImage = Kanjinkaname.Properties.Resources.検診記録_f;
                PrintNum = 6;
                this.examForm.Show();
                i = 1;
            }
            //--個人情報---------------------------------------------------------------------------------------------個人情報
            else if (sender == this.btn_User)
            {
                MenuForm._InsMenuForm.pictureBox1.Image = null;
                this.btn_User.BackgroundImage = Kanjinkaname.Properties.Resources.個人マスタ_f;
                PrintNum = 1;
                this.regForm.Show();
                i = 2;
            }
            //--食材一覧---------------------------------------------------------------------------------------------食材一覧
            else if (sender == this.btn_FoodList)
            {
                MenuForm._InsMenuForm.pictureBox1.Image = null;
                this.btn_FoodList.BackgroundImage = Kanjinkaname.Properties.Resources.食品マスタ_f;
                NutrientList._iListStatus = 4;
                PrintNum = 4;
                // The nutrient list is rebuilt each time before the food-list form is shown.
                NutrientList._InsNutrientList.NutrientList_Add();
                this.foodList.Show();
                i = 3;
            }
            //--設定画面---------------------------------------------------------------------------------------------設定画面
            else if (sender == this.btn_Set)
            {
                MenuForm._InsMenuForm.pictureBox1.Image = null;
                this.btn_Set.BackgroundImage = Kanjinkaname.Properties.Resources.設定変更_f;
                PrintNum = 7;
                this.setForm.Show();
                i = 4;
            }
            //------------------------------------------------------------------------------------------end

            switch (i)
            {
                //献立
                case 0:
                    // Each case hides every embedded screen other than the one chosen above,
                    // checking Visible first; aveForm is not part of any case.
                    if (foodList.Visible == true)
                    {
                        foodList.Hide();
                    }
                    if (setForm.Visible == true)
                    {
                        setForm.Hide();
                    }
                    if (regForm.Visible == true)
                    {
                        regForm.Hide();
                    }
                    if (examForm.Visible == true)
                    {
                        examForm.Hide();
                    }
                    if (printForm.Visible == true)
                    {
                        printForm.Hide();
                    }
                    break;

                //検診
                case 1:
                    if (menuForm.Visible == true)
                    {
                        menuForm.Hide();
                    }
                    if (foodList.Visible == true)
                    {
                        foodList.Hide();
                    }
                    if (setForm.Visible == true)
                    {
                        setForm.Hide();
                    }
                    if (regForm.Visible == true)
                    {
                        regForm.Hide();
                    }
                    if (printForm.Visible == true)
                    {
                        printForm.Hide();
                    }
                    break;

                //個人情報
                case 2:
                    if (examForm.Visible == true)
                    {
                        examForm.Hide();
                    }
                    if (menuForm.Visible == true)
                    {
                        menuForm.Hide();
                    }
                    if (foodList.Visible == true)
                    {
                        foodList.Hide();
                    }
                    if (setForm.Visible == true)
                    {
                        setForm.Hide();
                    }
                    if (printForm.Visible == true)
                    {
                        printForm.Hide();
                    }
                    break;

                //食材一覧
                case 3:
                    if (regForm.Visible == true)
                    {
                        regForm.Hide();
                    }
                    if (examForm.Visible == true)
                    {
                        examForm.Hide();
                    }
                    if (menuForm.Visible == true)
                    {
                        menuForm.Hide();
                    }
                    if (setForm.Visible == true)
                    {
                        setForm.Hide();
                    }
                    if (printForm.Visible == true)
                    {
                        printForm.Hide();
                    }
                    break;

                //設定画面
                case 4:
                    if (foodList.Visible == true)
                    {
                        foodList.Hide();
                    }
                    if (regForm.Visible == true)
                    {
                        regForm.Hide();
                    }
                    if (examForm.Visible == true)
                    {
                        examForm.Hide();
                    }
                    if (menuForm.Visible == true)
                    {
                        menuForm.Hide();
                    }
                    if (printForm.Visible == true)
                    {
                        printForm.Hide();
                    }
                    break;
            }

        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Exits only on an explicit Yes; No leaves everything as it was.
            if (MessageBox.Show(
                    "「かん腎かなめ」を終了します。\r\nよろしいですか？",
                    "確認",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                ) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // The wait cursor is put back at the end of the handler on every normal path,
            // including the no-data message.
            this.Cursor = Cursors.WaitCursor;

            // Only the three menuForm screens (0, 2, 3) are checked for content before printing.
            // All other codes go straight to a screen capture.
            Boolean blPrintData = false;
            /*20160531資料　献立作成、料理作成以外は情報があるので印刷できます*/
            if (PrintNum == 0 || PrintNum == 2 || PrintNum == 3)
            {
                if (PrintNum == 0)
                {
                    // On the menu-creation screen a visible pnel_Menu counts as printable.
                    // Otherwise at least one of the six meal tables must have a row.
                    if (MenuForm._InsMenuForm.pnel_Menu.Visible == true)
                    {
                        blPrintData = true;
                    }
                    else
                    {
                        if (MenuForm._InsMenuForm.MorData.Rows.Count > 0 || MenuForm._InsMenuForm.LunData.Rows.Count > 0 || MenuForm._InsMenuForm.DinData.Rows.Count > 0 || MenuForm._InsMenuForm.Sna01Data.Rows.Count > 0 || MenuForm._InsMenuForm.Sna02Data.Rows.Count > 0 || MenuForm._InsMenuForm.OthData.Rows.Count > 0)
                        {
                            blPrintData = true;
                        }
                    }
                }
                else if (PrintNum == 2)
                {
                    // Dish creation needs at least one row in MakeData.
                    if (MenuForm._InsMenuForm.MakeData.Rows.Count > 0)
                    {
                        blPrintData = true;
                    }
                }
                else if (PrintNum == 3)
                {
                    if (MenuForm._InsMenuForm.pnel_Menu.Visible == true)
                    {
                        blPrintData = true;
                    }
                    else
                    {
                        // The record screen checks the r-prefixed tables, which are separate from
                        // the six tables used by menu creation.
                        if (MenuForm._InsMenuForm.rMorData.Rows.Count > 0 || MenuForm._InsMenuForm.rLunData.Rows.Count > 0 || MenuForm._InsMenuForm.rDinData.Rows.Count > 0 || MenuForm._InsMenuForm.rSna01Data.Rows.Count > 0 || MenuForm._InsMenuForm.rSna02Data.Rows.Count > 0 || MenuForm._InsMenuForm.rOthData.Rows.Count > 0)
                        {
                            blPrintData = true;
                        }
                    }
                }

                if (blPrintData)               //記録画面、献立作成なら料理が一つ以上あるか、料理作成なら一つでもあるか
                {
                    // Without pnel_Menu, the daily record count is refreshed before the report
                    // dialog opens. The dialog is modal, so the rest of the handler waits for it.
                    if (MenuForm._InsMenuForm.pnel_Menu.Visible == false)//10月23日追加
                    {
                        //20161014報告書印刷ボタンに影響しないよう記述
                        MenuForm._InsMenuForm.CountDailyRecord();   //一日記録しているか確認用
                        this.pForm.ShowDialog();
                    }
                    else if (MenuForm._InsMenuForm.pnel_Menu.Visible == true)
                    {                                 //10月23日献立作成の時のみ献立作成を印刷できるようにする
                        // The first Bounds value is overwritten on the next line; only the
                        // converted pnel_Menu rectangle is used.
                        Rectangle bounds = this.Bounds;
                        // pnel_Menu.Bounds is relative to its own parent but is converted through
                        // this form. The 59 added to Y below equals the height of panel1, the
                        // button bar across the top of this form.
                        bounds = this.RectangleToScreen(MenuForm._InsMenuForm.pnel_Menu.Bounds);
                        // The bitmap is 3 pixels narrower and 1 pixel shorter than the area
                        // copied, so the copy is clipped. A 800×600 panel gives a 797×599 image.
                        Bitmap image = new Bitmap((bounds.Width - 3), (bounds.Height - 1), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                        using (Graphics graphics = Graphics.FromImage(image))
                        {
                            // Drawing at -1,-1 shifts the captured pixels up and left by one,
                            // dropping the top row and left column.
                            graphics.CopyFromScreen(bounds.X, (bounds.Y + 59), -1, -1, bounds.Size, CopyPixelOperation.SourceCopy);
                        }
                        // The JPEG at PrePicPath is overwritten by every capture, in this branch
                        // and in the one below.
                        image.Save(StartUpForm.DataFile.PrePicPath, System.Drawing.Imaging.ImageFormat.Jpeg); //1.000.0.5_20180607_アプリケーション再起動リスコン対応25
                        image.Dispose();

                        //----221016
                        this.printForm.Show();
                        
                        this.menuForm.Hide();                                               //メインメニュー
                        this.foodList.Hide();                                               //食材欄
                        this.setForm.Hide();                                                //設定画面
                        this.regForm.Hide();                                                //登録の画面
                        this.aveForm.Hide();                                                //食事平均調査票
                        this.examForm.Hide();                                               //検診報告

                        this.btn_Print.BackgroundImage = Kanjinkaname.Properties.Resources.印刷_f;
                        this.btn_MenuForm.BackgroundImage = Kanjinkaname.Properties.Resources.献立作成_n;
                        this.btn_ExamRec.BackgroundImage = Kanjinkaname.Properties.Resources.検診記録_n;
                        this.btn_FoodData.BackgroundImage = Kanjinkaname.Properties.Resources.料理作成_n;
                        this.btn_User.BackgroundImage = Kanjinkaname.Properties.Resources.個人マスタ_n;
                        this.btn_FoodList.BackgroundImage = Kanjinkaname.Properties.Resources.食品マスタ_n;
                        this.btn_FoodRec.BackgroundImage = Kanjinkaname.Properties.Resources.食事記録_n;
                        this.btn_Set.BackgroundImage = Kanjinkaname.Properties.Resources.設定変更_n;
                        //----
                    }
                }
                else if (blPrintData == false)
                {
                    // Reached only for screen codes 0, 2 or 3 when nothing printable was found.
                    MessageBox.Show("印刷データがありません。", "印刷エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                // this.Bounds stays the capture area for any PrintNum without a case below, such
                // as 5.
                Rectangle bounds = this.Bounds;
                switch (PrintNum)
                {
                    case 1:
                        // Each case converts the bounds of the form's static instance to screen
                        // coordinates.
                        bounds = this.RectangleToScreen(registForm._InsRegist.Bounds);
                        break;

                    case 4:
                        //20161117
                        bounds = this.RectangleToScreen(FoodList._InsFoodList.Bounds);
                        break;

                    case 6:
                        //20161117
                        bounds = this.RectangleToScreen(ExaminationForm._InsExam.Bounds);
                        break;

                    case 7:
                        //20161117
                        bounds = this.RectangleToScreen(SetForm.sfInstance.Bounds);
                        break;
                }
                // The image is 5 pixels smaller each way and copied from 3 pixels in, trimming the
                // border. Bounds of 600×400 at (100,200) give a 595×395 image taken from
                // (103,203).
                Bitmap image = new Bitmap((bounds.Width - 5), (bounds.Height - 5), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.CopyFromScreen(bounds.X + 3, bounds.Y + 3, 0, 0, bounds.Size, CopyPixelOperation.SourceCopy);
                }
                image.Save(StartUpForm.DataFile.PrePicPath, System.Drawing.Imaging.ImageFormat.Jpeg);  //1.000.0.5_20180607_アプリケーション再起動リスコン対応27
                image.Dispose();
                
                //----20161021
                this.printForm.Show();

                this.menuForm.Hide();                                               //メインメニュー
                this.foodList.Hide();                                               //食材欄
                this.setForm.Hide();                                                //設定画面
                this.regForm.Hide();                                                //登録の画面
                this.aveForm.Hide();                                                //食事平均調査票
                this.examForm.Hide();                                               //検診報告

                this.btn_Print.BackgroundImage = Kanjinkaname.Properties.Resources.印刷_f;
                this.btn_MenuForm.BackgroundImage = Kanjinkaname.Properties.Resources.献立作成_n;
                this.btn_ExamRec.BackgroundImage = Kanjinkaname.Properties.Resources.検診記録_n;
                this.btn_FoodData.BackgroundImage = Kanjinkaname.Properties.Resources.料理作成_n;
                this.btn_User.BackgroundImage = Kanjinkaname.Properties.Resources.個人マスタ_n;
                this.btn_FoodList.BackgroundImage = Kanjinkaname.Properties.Resources.食品マスタ_n;
                this.btn_FoodRec.BackgroundImage = Kanjinkaname.Properties.Resources.食事記録_n;
                this.btn_Set.BackgroundImage = Kanjinkaname.Properties.Resources.設定変更_n;
                //----

            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Counterpart of btnMenu_Enable(false). It turns the nine navigation buttons back on, for
        /// example once registration is done.
        /// </summary>
        public void btnMenu_EnableTrue()
        {
            this.btn_User.Enabled = true;
            this.btn_FoodList.Enabled = true;
            this.btn_Ave.Enabled = true;
            this.btn_MenuForm.Enabled = true;
            this.btn_FoodData.Enabled = true;
            this.btn_FoodRec.Enabled = true;
            this.btn_ExamRec.Enabled = true;
            this.btn_Print.Enabled = true;
            this.btn_Set.Enabled = true;
        }

        /// <summary>
        /// Builds RecipeData from the encrypted recipe master and counts recipes per category into
        /// RecipeSum. The plaintext is decrypted to Recipe_OUT.csv, read line by line and then
        /// deleted.
        /// </summary>
        public void Recipe_DataTable_Set()
        {
            // A new DataSet and table are made on every call, so earlier rows are dropped, not
            // merged.
            RecipeSet = new DataSet("レシピデータ");
            RecipeData = new DataTable();
            // The table returned by Tables.Add replaces the one created on the line before; only
            // the added table belongs to RecipeSet.
            RecipeData = RecipeSet.Tables.Add("レシピマスタ");

            // Ten string columns. Each CSV line must have at most ten fields, since Rows.Add
            // rejects a longer array.
            RecipeData.Columns.Add("料理番号");
            RecipeData.Columns.Add("料理名");
            RecipeData.Columns.Add("分類");
            RecipeData.Columns.Add("検索コード");
            RecipeData.Columns.Add("エネルギー");
            RecipeData.Columns.Add("たんぱく質");
            RecipeData.Columns.Add("脂質");
            RecipeData.Columns.Add("カリウム");
            RecipeData.Columns.Add("リン");
            RecipeData.Columns.Add("食塩相当量");

            // Every counter starts at 1 and has 1 subtracted when RecipeSum is built, so each
            // entry is the exact count. Three "01_…" rows make breakfast 4 and RecipeSum[1] 3; a
            // category with no rows gives 0.
            int breakfast = 1;      //朝食
            int lunch = 1;          //昼食
            int dinner = 1;
            int snack1 = 1;
            int snack2 = 1;
            int other = 1;
            //1.000.0.5_20180329　レシピ件数の取得追加20180324-
            int morRecipe = 1;      //朝スタンダード料理
            int lunRecipe = 1;      //昼スタンダード料理
            int dinRecipe = 1;      //夜スタンダード料理
            int juRecipe = 1;      //汁物
            int fryRecipe = 1;      //いため物
            int boilRecipe = 1;      //煮物
            int deepFryRecipe = 1;      //揚げ物
            int grillRecipe = 1;      //焼き物
            int steamRecipe = 1;      //蒸し物
            int dryRecipe = 1;      //干物
            int meatRecipe = 1;      //肉、加工・惣菜
            int breadRecipe = 1;      //パン類
            int noodleRecipe = 1;      //麺類
            int sea01Recipe = 1;      //水産・加工
            int sea02Recipe = 1;      //魚・魚卵
            int bConfRecipe = 1;      //菓子
            int bSweetRecipe = 1;      //和菓子
            int fruitsRecipe = 1;      //果物
            int childRecipe = 1;      //市販品子ども

            // The path has no extension because DecodeXXX adds ".csv" itself and writes
            // "Recipe_OUT.csv" beside it.
            string fNameAll = StartUpForm.Path.strRecipe + "Recipe";
            if (System.IO.File.Exists(fNameAll + ".csv"))
            {
                string fReader = string.Empty;
                // The whole encrypted file is read here only to test whether it has any content.
                // It is read in code page 932, like the decrypted copy below.
                using (StreamReader sr = new StreamReader(fNameAll + ".csv", System.Text.Encoding.GetEncoding(932)))
                {
                    while (!(sr.Peek() == -1))
                    {
                        fReader = sr.ReadToEnd();
                    }
                }

                // An empty file skips decoding entirely, leaving RecipeData empty and RecipeSum
                // unchanged.
                if (fReader.Length > 0)
                {
                    //----20170215DataLoadとDirをーさていしてまとめて読み込む
                    DecodeXXX(fNameAll, "ENCRYPTION_KEY_PLACEHOLDER", "csv");  //ファイル名は拡張子をつけないで
                    using (StreamReader sr = new StreamReader(fNameAll + "_OUT.csv", System.Text.Encoding.GetEncoding(932)))
                    {
                        while (!(sr.Peek() == -1))
                        {
                            string line = sr.ReadLine();
                            // Fields are split on every comma; quoting is not handled, so a comma
                            // inside a value shifts the later columns.
                            string[] csvList = line.Split(',');
                            RecipeData.Rows.Add(csvList);
                            // The third column holds the category in the form code_suffix, and
                            // only the part before the first underscore is compared. A line with
                            // fewer than three fields throws here.
                            string[] recipeR = csvList[2].Split('_');

                            // Codes "01" to "25" map one-to-one to RecipeSum[1] to RecipeSum[25].
                            // A row with any other code is still added to RecipeData but is not
                            // counted. "12_x" counts as a simmered dish in RecipeSum[12].
                            if (recipeR[0] == "01")
                            {
                                breakfast = breakfast + 1;
                            }
                            else if (recipeR[0] == "02")
                            {
                                lunch = lunch + 1;
                            }
                            else if (recipeR[0] == "03")
                            {
                                dinner = dinner + 1;
                            }
                            else if (recipeR[0] == "04")
                            {
                                snack1 = snack1 + 1;
                            }
                            else if (recipeR[0] == "05")
                            {
                                snack2 = snack2 + 1;
                            }
                            else if (recipeR[0] == "06")
                            {
                                other = other + 1;
                            }
                            else if (recipeR[0] == "07")
                            {
                                morRecipe = morRecipe + 1;
                            }
                            else if (recipeR[0] == "08")
                            {
                                lunRecipe = lunRecipe + 1;
                            }
                            else if (recipeR[0] == "09")
                            {
                                dinRecipe = dinRecipe + 1;
                            }
                            else if (recipeR[0] == "10")
                            {
                                juRecipe = juRecipe + 1;
                            }
                            else if (recipeR[0] == "11")
                            {
                                fryRecipe = fryRecipe + 1;
                            }
                            else if (recipeR[0] == "12")
                            {
                                boilRecipe = boilRecipe + 1;
                            }
                            else if (recipeR[0] == "13")
                            {
                                deepFryRecipe = deepFryRecipe + 1;
                            }
                            else if (recipeR[0] == "14")
                            {
                                grillRecipe = grillRecipe + 1;
                            }
                            else if (recipeR[0] == "15")
                            {
                                steamRecipe = steamRecipe + 1;
                            }
                            else if (recipeR[0] == "16")
                            {
                                dryRecipe = dryRecipe + 1;
                            }
                            else if (recipeR[0] == "17")
                            {
                                meatRecipe = meatRecipe + 1;
                            }
                            else if (recipeR[0] == "18")
                            {
                                breadRecipe = breadRecipe + 1;
                            }
                            else if (recipeR[0] == "19")
                            {
                                noodleRecipe = noodleRecipe + 1;
                            }
                            else if (recipeR[0] == "20")
                            {
                                sea01Recipe = sea01Recipe + 1;
                            }
                            else if (recipeR[0] == "21")
                            {
                                sea02Recipe = sea02Recipe + 1;
                            }
                            else if (recipeR[0] == "22")
                            {
                                bConfRecipe = bConfRecipe + 1;
                            }
                            else if (recipeR[0] == "23")
                            {
                                bSweetRecipe = bSweetRecipe + 1;
                            }
                            else if (recipeR[0] == "24")
                            {
                                fruitsRecipe = fruitsRecipe + 1;
                            }
                            else if (recipeR[0] == "25")
                            {
                                childRecipe = childRecipe + 1;
                            }
                        }
                        //RecipeSum = [0]は未使用のため、分類番号がそのままインデックスの値
                        RecipeSum = new int[] {0,breakfast-1,lunch - 1, dinner - 1, snack1 - 1, snack2 - 1, other - 1, morRecipe - 1, lunRecipe - 1
                        , dinRecipe - 1, juRecipe - 1, fryRecipe - 1, boilRecipe - 1, deepFryRecipe - 1, grillRecipe - 1, steamRecipe - 1
                        , dryRecipe - 1, meatRecipe - 1, breadRecipe - 1, noodleRecipe - 1, sea01Recipe - 1, sea02Recipe - 1, bConfRecipe - 1
                        , bSweetRecipe - 1, fruitsRecipe - 1, childRecipe - 1
                        };
                    }
                    //-2017321 消しましょうレシピ短縮版
                    System.IO.File.Delete(fNameAll + "_OUT.csv");
                }
            }
        }
        /// <summary>
        /// Out.csv作ります　レシピ
        /// </summary>
        public void Save_FoodRecipe()
        {
            // Writes RecipeData in plaintext, with no header row, to
            // strEncDec\Recipe\Recipe_OUT.csv in code page 932, replacing any existing file.
            using (StreamWriter wSW = new StreamWriter(StartUpForm.Path.strEncDec + "\\Recipe\\Recipe_OUT.csv", false, System.Text.Encoding.GetEncoding(932)))
            {
                int columnCount = RecipeData.Columns.Count;
                int colmMax = columnCount - 1;
                foreach (DataRow rRow in RecipeData.Rows)
                {
                    for (int rCnt = 0; rCnt < columnCount; rCnt++)
                    {
                        wSW.Write(rRow[rCnt].ToString());
                        // A comma goes only between values, so the ten recipe columns give nine
                        // commas per line. Each row ends with CRLF.
                        if (colmMax > rCnt)
                        { wSW.Write(','); }
                    }
                    wSW.Write("\r\n");
                }
            }
        }
        /// <summary>
        /// レシピマスタの保存　Out.csvを暗号化してRecipe.csvにし、件数を取り直す
        /// </summary>
        public void Recipe_Save()
        {
            // Writes plaintext, copies it over Recipe.csv, encrypts Recipe.csv in place, then
            // recounts. Each step needs the file the one before it produced.
            Save_FoodRecipe();
            string fNameAll = StartUpForm.Path.strRecipe + "Recipe";
            // Save_FoodRecipe writes under strEncDec\Recipe while this copies from strRecipe. Both
            // must name the same folder for the new rows to be the ones copied, and an existing
            // Recipe.csv is overwritten.
            System.IO.File.Copy(fNameAll + "_OUT.csv", fNameAll + ".csv", true);
            EncodeXXX(fNameAll, "ENCRYPTION_KEY_PLACEHOLDER", "csv");
            // Besides refreshing RecipeSum, Check_RecipeSum overwrites and then deletes
            // Recipe_OUT.csv, so no plaintext copy is left after a save.
            Check_RecipeSum();
        }

        /// <summary>
        /// レシピ情報からレシピ件数の把握
        /// </summary>
        public void Check_RecipeSum()
        {
            // Counts exactly as Recipe_DataTable_Set does, but leaves RecipeData alone and does
            // not check for an empty file first. The two code lists must be kept in step.
            int breakfast = 1;      //20170307
            int lunch = 1;          //昼食
            int dinner = 1;
            int snack1 = 1;
            int snack2 = 1;
            int other = 1;
            int morRecipe = 1;      //朝スタンダード料理
            int lunRecipe = 1;      //昼スタンダード料理
            int dinRecipe = 1;      //夜スタンダード料理
            int juRecipe = 1;      //汁物
            int fryRecipe = 1;      //いため物
            int boilRecipe = 1;      //煮物
            int deepFryRecipe = 1;      //揚げ物
            int grillRecipe = 1;      //焼き物
            int steamRecipe = 1;      //蒸し物
            int dryRecipe = 1;      //干物
            int meatRecipe = 1;      //肉、加工・惣菜
            int breadRecipe = 1;      //パン類
            int noodleRecipe = 1;      //麺類
            int sea01Recipe = 1;      //水産・加工
            int sea02Recipe = 1;      //魚・魚卵
            int bConfRecipe = 1;      //菓子
            int bSweetRecipe = 1;      //和菓子
            int fruitsRecipe = 1;      //果物
            int childRecipe = 1;      //市販品子ども

            string fNameAll = StartUpForm.Path.strRecipe + "Recipe";
            if (System.IO.File.Exists(fNameAll + ".csv"))
            {
                    // Decrypts Recipe.csv into Recipe_OUT.csv, which is read below and deleted
                    // afterwards.
                    DecodeXXX(fNameAll, "ENCRYPTION_KEY_PLACEHOLDER", "csv");  //ファイル名は拡張子をつけないで
                    using (StreamReader sr = new StreamReader(fNameAll + "_OUT.csv", System.Text.Encoding.GetEncoding(932)))
                    {
                        while (!(sr.Peek() == -1))
                        {
                            string line = sr.ReadLine();
                            string[] csvList = line.Split(',');
                            string[] recipeR = csvList[2].Split('_');

                            // Same mapping as the loader: "01" to "25" to RecipeSum[1] to
                            // RecipeSum[25]; other codes are ignored.
                            if (recipeR[0] == "01")
                            {
                                breakfast = breakfast + 1;
                            }
                            else if (recipeR[0] == "02")
                            {
                                lunch = lunch + 1;
                            }
                            else if (recipeR[0] == "03")
                            {
                                dinner = dinner + 1;
                            }
                            else if (recipeR[0] == "04")
                            {
                                snack1 = snack1 + 1;
                            }
                            else if (recipeR[0] == "05")
                            {
                                snack2 = snack2 + 1;
                            }
                            else if (recipeR[0] == "06")
                            {
                                other = other + 1;
                            }
                            else if (recipeR[0] == "07")
                            {
                                morRecipe = morRecipe + 1;
                            }
                            else if (recipeR[0] == "08")
                            {
                                lunRecipe = lunRecipe + 1;
                            }
                            else if (recipeR[0] == "09")
                            {
                                dinRecipe = dinRecipe + 1;
                            }
                            else if (recipeR[0] == "10")
                            {
                                juRecipe = juRecipe + 1;
                            }
                            else if (recipeR[0] == "11")
                            {
                                fryRecipe = fryRecipe + 1;
                            }
                            else if (recipeR[0] == "12")
                            {
                                boilRecipe = boilRecipe + 1;
                            }
                            else if (recipeR[0] == "13")
                            {
                                deepFryRecipe = deepFryRecipe + 1;
                            }
                            else if (recipeR[0] == "14")
                            {
                                grillRecipe = grillRecipe + 1;
                            }
                            else if (recipeR[0] == "15")
                            {
                                steamRecipe = steamRecipe + 1;
                            }
                            else if (recipeR[0] == "16")
                            {
                                dryRecipe = dryRecipe + 1;
                            }
                            else if (recipeR[0] == "17")
                            {
                                meatRecipe = meatRecipe + 1;
                            }
                            else if (recipeR[0] == "18")
                            {
                                breadRecipe = breadRecipe + 1;
                            }
                            else if (recipeR[0] == "19")
                            {
                                noodleRecipe = noodleRecipe + 1;
                            }
                            else if (recipeR[0] == "20")
                            {
                                sea01Recipe = sea01Recipe + 1;
                            }
                            else if (recipeR[0] == "21")
                            {
                                sea02Recipe = sea02Recipe + 1;
                            }
                            else if (recipeR[0] == "22")
                            {
                                bConfRecipe = bConfRecipe + 1;
                            }
                            else if (recipeR[0] == "23")
                            {
                                bSweetRecipe = bSweetRecipe + 1;
                            }
                            else if (recipeR[0] == "24")
                            {
                                fruitsRecipe = fruitsRecipe + 1;
                            }
                            else if (recipeR[0] == "25")
                            {
                                childRecipe = childRecipe + 1;
                            }
                        }
                        //RecipeSum = [0]は未使用のため、分類番号がそのままインデックスの値
                        RecipeSum = new int[] {0,breakfast-1,lunch - 1, dinner - 1, snack1 - 1, snack2 - 1, other - 1, morRecipe - 1, lunRecipe - 1
                            , dinRecipe - 1, juRecipe - 1, fryRecipe - 1, boilRecipe - 1, deepFryRecipe - 1, grillRecipe - 1, steamRecipe - 1
                            , dryRecipe - 1, meatRecipe - 1, breadRecipe - 1, noodleRecipe - 1, sea01Recipe - 1, sea02Recipe - 1, bConfRecipe - 1
                            , bSweetRecipe - 1, fruitsRecipe - 1, childRecipe - 1
                            };
                    }
                    //-2017321 消し
                    System.IO.File.Delete(fNameAll + "_OUT.csv");
            }
        }

        /// <summary>
        /// Loads a decrypted nutrient CSV into ds/dt. The header line becomes dt's column names,
        /// and data lines go through a scratch table so they can be sorted by the first column
        /// before being copied in.
        /// </summary>
        public void DataTable_Set(string fileName)
        {
            // New objects on every call; any previous food table is discarded.
            ds = new DataSet("栄養素データ");
            dt = new DataTable();
            dt = ds.Tables.Add("食品マスタ");

            // dtTemp gets as many columns as the header but with default names, so Select can sort
            // by "Column1".
            DataTable dtTemp = new DataTable();

            string[] itemList = null;//ファイルの各行の項目が入る配列

            using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding(932)))
            {
                int sCnt = 0;                                   //1行づつ差し込む場所　
                while (!(sr.Peek() == -1))
                {
                    string line = sr.ReadLine();
                    itemList = line.Split(',');
                    // Only the first line is used as the header; every later line is data.
                    if (sCnt == 0)//最初の行はカラムにする
                    {
                        for (int iCnt = 0; iCnt < itemList.Length; iCnt++)//1行目の要素の数分カラム数を切る
                        {
                            dt.Columns.Add(itemList[iCnt]);
                            // Adding a column with an empty name makes DataColumnCollection assign
                            // Column1, Column2 and so on.
                            dtTemp.Columns.Add("");
                        }
                    }
                    else
                    {
                        // Rows.Add fails for a line with more fields than the header has columns.
                        dtTemp.Rows.Add(itemList);//2行目以降はVTにデータを追加
                    }
                    sCnt++;
                }
                sr.Close();
            }

            // The columns are strings, so the sort is by text: "10" sorts before "9".
            DataRow[] drTemp = dtTemp.Select("", "Column1 asc");// 条件:すべて, 並び順:列1(食品ID) 昇順

            foreach (DataRow dr in drTemp)
            {
                string rStrCont = string.Empty;
                // Fields 0 to 80 are joined with ':' and split back apart. Rows need at least 81
                // columns, fields after index 80 are dropped, and a value containing ':' would
                // split into extra fields.
                for (int rCnt = 0; rCnt < 80; rCnt++)
                {
                    rStrCont = rStrCont + dr[rCnt].ToString() + ":";

                }
                rStrCont = rStrCont + dr[80].ToString();

                dt.Rows.Add(rStrCont.Split(':'));
            }
        }

        /// <summary>
        /// informationファイルからカラーとか献立作成のコンボボックス
        /// </summary>
        public void Read_XML()
        {
            // All lists and combo boxes are cleared first, so calling this again reloads them
            // without duplicates.
            cmbListData.lst_Unit.Clear();
            cmbListData.lst_NutrientA.Clear();
            MenuForm._InsMenuForm.cmbx_Detail.Items.Clear();
            MenuForm._InsMenuForm.cmbx_MealAdd_Detail.Items.Clear();
            cmbListData.lst_NutrientB.Clear();

            // Existence is checked on RegistPath, while decoding uses strData + "Regist" + ".xml";
            // both must refer to the same file.
            if (System.IO.File.Exists(StartUpForm.DataFile.RegistPath))
            {
                //強制的に復号しているのでとあっくに復号するのは今後見直すようにとのこと。
                String fNameXML = StartUpForm.Path.strData + "Regist";
                // Writes the plaintext to Regist_OUT.xml, which is read below and deleted once
                // parsing is finished.
                DecodeXXX(fNameXML, "ENCRYPTION_KEY_PLACEHOLDER", "xml");

                using (XmlTextReader reader = new XmlTextReader(fNameXML + "_OUT.xml"))
                {
                    // With no resolver, external resources such as DTDs or entities referenced by
                    // the file are not fetched.
                    reader.XmlResolver = null;
                    while (reader.Read())
                    {
                        // Only element start nodes are matched. ReadString returns the element's
                        // text and moves the reader past it.
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (reader.LocalName.Equals("Nut"))
                            {
                                // Nut goes to lst_NutrientB, Meal to lst_NutrientA and Mount to
                                // lst_Unit, each in document order.
                                cmbListData.lst_NutrientB.Add(reader.ReadString());
                            }
                            else if (reader.LocalName.Equals("Meal"))
                            {
                                cmbListData.lst_NutrientA.Add(reader.ReadString());
                            }
                            else if (reader.LocalName.Equals("Mount"))
                            {
                                cmbListData.lst_Unit.Add(reader.ReadString());
                            }
                            //1.000.0.5_20180514_基準色の変更を可能に
                            else if (reader.LocalName.Equals("KColor_01"))
                            {
                                // KColor_01 to KColor_07 set the seven Kijyun_Color values. A
                                // missing element leaves the old value in place.
                                Kijyun_Color.Kijyun_Color_01 = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("KColor_02"))
                            {
                                Kijyun_Color.Kijyun_Color_02 = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("KColor_03"))
                            {
                                Kijyun_Color.Kijyun_Color_03 = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("KColor_04"))
                            {
                                Kijyun_Color.Kijyun_Color_04 = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("KColor_05"))
                            {
                                Kijyun_Color.Kijyun_Color_05 = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("KColor_06"))
                            {
                                Kijyun_Color.Kijyun_Color_06 = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("KColor_07"))
                            {
                                Kijyun_Color.Kijyun_Color_07 = reader.ReadString();
                            }
                        }
                    }
                }

                // The Meal entries fill both detail combo boxes in the same order, so an index
                // selects the same item in either.
                for (int i = 0; i < cmbListData.lst_NutrientA.Count; i++)
                {
                    MenuForm._InsMenuForm.cmbx_Detail.Items.Add(cmbListData.lst_NutrientA[i].ToString());
                    MenuForm._InsMenuForm.cmbx_MealAdd_Detail.Items.Add(cmbListData.lst_NutrientA[i].ToString());           //20161223_スナックメモ３つ目
                }

                //---20160907ここから-------
                setForm.txtArray_Make();
                //---20160907ここまで-------
                //------20170307消し
                System.IO.File.Delete(fNameXML + "_OUT.xml");
            }
            else
            {
                // Without the settings file the application reports the problem and asks to exit.
                MessageBox.Show("設定ファイルが見つかりません。\r\n本アプリケーションを再インストールしてください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }
        }

        /// <summary>
        /// 暗号化
        /// </summary>
        /// <param name="fName"></param>
        /// <param name="key"></param>
        private void Enc(String fName, String key)
        {
            //Fileストリームを開く
            System.IO.FileStream fs = new System.IO.FileStream(
                fName, System.IO.FileMode.Open,
                System.IO.FileAccess.Read);
            //データを読み込むためのBytes配列を作成する
            byte[] bin = new byte[fs.Length];
            //データを読み込む
            fs.Read(bin, 0, bin.Length);
            // The source is read fully into memory and closed before the output stream is opened.
            // This matters when the source path is also NutrientDataPath.
            fs.Close();

            //DESCryptoServiceProviderオブジェクトの作成
            System.Security.Cryptography.DESCryptoServiceProvider des =
                new System.Security.Cryptography.DESCryptoServiceProvider();
            //共有キーと初期化ベクタを設定
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(key);
            // Key and IV come from the same key bytes through ResizeBytesArray. DES uses an 8-byte
            // key and an 8-byte IV, so the two end up identical, and Dec must derive them the same
            // way.
            des.Key = ResizeBytesArray(bs, des.Key.Length);
            des.IV = ResizeBytesArray(bs, des.IV.Length);

            //暗号化したデータの出力先となるfs2を作成する
            System.IO.FileStream fs2 = new System.IO.FileStream(
                StartUpForm.DataFile.NutrientDataPath, System.IO.FileMode.Create,
                System.IO.FileAccess.Write);
            // DESCryptoServiceProvider defaults to CBC mode with PKCS7 padding, so the output is
            // the input length rounded up to the next multiple of 8 bytes.
            System.Security.Cryptography.ICryptoTransform encryptor =
                des.CreateEncryptor();
            /*CryptoStreamオブジェクトの作成
             * （暗号化して、fs2に書き込む）*/
            System.Security.Cryptography.CryptoStream cs =
                new System.Security.Cryptography.CryptoStream(
                fs2, encryptor,
                System.Security.Cryptography.CryptoStreamMode.Write);

            //暗号化されたデータを書き込む
            cs.Write(bin, 0, bin.Length);
            //閉じる
            cs.Close();
            // Closing the CryptoStream writes the final padded block. It must be closed before the
            // file stream or the last block is lost.
            fs2.Close();
        }
        /// <summary>
        /// 復号
        /// </summary>
        /// <param name="fName"></param>
        /// <param name="key"></param>
        private void Dec(String fName, String key)
        {
            //DESCryptoServiceProviderオブジェクトの作成
            System.Security.Cryptography.DESCryptoServiceProvider des =
                new System.Security.Cryptography.DESCryptoServiceProvider();
            //共有キーと初期化ベクタを設定
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(key);
            // Must match the derivation in Enc and EncodeXXX; a different key gives garbage or a
            // padding error on the final block.
            des.Key = ResizeBytesArray(bs, des.Key.Length);
            des.IV = ResizeBytesArray(bs, des.IV.Length);

            //暗号化されたファイルを開く
            System.IO.FileStream fs = new System.IO.FileStream(
                fName, System.IO.FileMode.Open,
                System.IO.FileAccess.Read);
            System.Security.Cryptography.ICryptoTransform decryptor = des.CreateDecryptor();
            System.Security.Cryptography.CryptoStream cs =
                new System.Security.Cryptography.CryptoStream(fs, decryptor,
                System.Security.Cryptography.CryptoStreamMode.Read);

            //復号したデータを書き込む
            string fOutFile = fName + "_Out.csv";
            // The plaintext goes to NutrientDataPath + "_Out.csv" in code page 932, replacing any
            // earlier copy.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fOutFile, false, System.Text.Encoding.GetEncoding(932));

            System.IO.StreamReader sr = new System.IO.StreamReader(cs, System.Text.Encoding.GetEncoding(932));
            // The whole decrypted content is read into one string and written in a single call.
            sw.Write(sr.ReadToEnd());
            sw.Flush();
            sr.Close();
            sw.Close();

            //閉じる
            cs.Close();
            fs.Close();

            //データテーブル取得
            DataTable_Set(fOutFile);
            // The temporary plaintext is deleted only after DataTable_Set has returned.
            System.IO.File.Delete(fOutFile);
        }

        /// <summary>
        /// 暗号化
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="disc"></param>
        /// <param name="key"></param>
        public void EncodeXXX(string fileName, string key, string disc)
        {
            // "csv" and "xml" add their extension; any other disc value leaves the name as given.
            string ext = string.Empty;
            if (disc == "csv")
            {
                ext = ".csv";
            }
            else if (disc == "xml")
            {
                ext = ".xml";
            }

            //Fileストリームを開く
                System.IO.FileStream fs = new System.IO.FileStream(
                    fileName + ext, System.IO.FileMode.Open,
                    System.IO.FileAccess.Read);
            //データを読み込むためのBytes配列を作成する
            byte[] bin = new byte[fs.Length];
            //データを読み込む
            fs.Read(bin, 0, bin.Length);
            // The file is read and closed before it is reopened with FileMode.Create, which
            // empties it. Encryption therefore replaces the plaintext in place.
            fs.Close();

            //DESCryptoServiceProviderオブジェクトの作成
            System.Security.Cryptography.DESCryptoServiceProvider des =
                new System.Security.Cryptography.DESCryptoServiceProvider();
            //共有キーと初期化ベクタを設定
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(key);
            // Same key and IV derivation as Enc, so DecodeXXX and Dec can read what this writes.
            des.Key = ResizeBytesArray(bs, des.Key.Length);
            des.IV = ResizeBytesArray(bs, des.IV.Length);

            //暗号化したデータの出力先となるfs2を作成する
            System.IO.FileStream fs2 = new System.IO.FileStream(
                fileName + ext, System.IO.FileMode.Create,
                System.IO.FileAccess.Write);
                // The encrypted bytes are written through a CryptoStream over the same path the
                // plaintext came from.
                System.Security.Cryptography.ICryptoTransform encryptor =
                    des.CreateEncryptor();
                /*CryptoStreamオブジェクトの作成
                 * （暗号化して、fs2に書き込む）*/
                System.Security.Cryptography.CryptoStream cs =
                    new System.Security.Cryptography.CryptoStream(
                    fs2, encryptor,
                    System.Security.Cryptography.CryptoStreamMode.Write);

                //暗号化されたデータを書き込む
                cs.Write(bin, 0, bin.Length);
                //閉じる
                cs.Close();
                // The CryptoStream is closed first so the padded final block reaches the file.
                fs2.Close();
            
        }
        /// <summary>
        /// 復号
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="disc"></param>
        /// <param name="key"></param>
        public void DecodeXXX(string fileName, string key, string disc)
        {
            // The extension is chosen as in EncodeXXX. Callers pass the path without its
            // extension.
            string ext = string.Empty;
            if (disc == "csv")
            {
                ext = ".csv";
            }
            else if(disc == "xml")
            {
                ext = ".xml";
            }

            //DESCryptoServiceProviderオブジェクトの作成
            System.Security.Cryptography.DESCryptoServiceProvider des =
                new System.Security.Cryptography.DESCryptoServiceProvider();
            //共有キーと初期化ベクタを設定
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(key);
            des.Key = ResizeBytesArray(bs, des.Key.Length);
            des.IV = ResizeBytesArray(bs, des.IV.Length);

            //暗号化されたファイルを開く
            System.IO.FileStream fs = new System.IO.FileStream(
                fileName + ext, System.IO.FileMode.Open,
                System.IO.FileAccess.Read);
            // Decryption is streamed from the encrypted file and is not loaded in one read.
            System.Security.Cryptography.ICryptoTransform decryptor = des.CreateDecryptor();
            System.Security.Cryptography.CryptoStream cs =
                new System.Security.Cryptography.CryptoStream(fs, decryptor,
                System.Security.Cryptography.CryptoStreamMode.Read);

            //復号したデータを書き込む（sr =デコード　sw =エンコード）
            string fOutFile = fileName + "_OUT" + ext;
            // Output is fileName + "_OUT" + ext, so ".\Recipe" with "csv" gives
            // ".\Recipe_OUT.csv". The plaintext stays on disk until the caller deletes it.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fOutFile, false, System.Text.Encoding.GetEncoding(932));

            //復号化に記録する
            System.IO.StreamReader sr = new System.IO.StreamReader(cs, System.Text.Encoding.GetEncoding(932));
            // Text is decoded and re-encoded in code page 932, so the _OUT file has the same
            // encoding the readers expect.
            sw.Write(sr.ReadToEnd());
            sw.Flush();
            sr.Close();
            sw.Close();

            //閉じる
            cs.Close();
            fs.Close();
        }
        /// <summary>
        /// ストリングを指定した長さに調整する
        /// </summary>
        /// <param name="bytes">調整前のbyte配列</param>
        /// <param name="newSize">新しい配列の</param>
        /// <returns>調整後のbyte配列</returns>
        private static byte[] ResizeBytesArray(byte[] bytes, int newSize)
        {
            // Returns an array of exactly newSize bytes. Shorter input is copied and padded with
            // zeros; longer input is folded in with XOR.
            byte[] newBytes = new byte[newSize];
            // With 5 input bytes and newSize 8, bytes 0 to 4 are copied and bytes 5 to 7 stay 0.
            if (bytes.Length <= newSize)
            {
                //新しい配列の長さが古い配列以上の時はそのまま詰め込む
                for (int i = 0; i < bytes.Length; i++)
                {
                    newBytes[i] = bytes[i];
                }
            }
            else
            {
                //新しい配列の長さが短い時は、繰り返し敷き詰める
                for (int i = 0, j = 0; i < bytes.Length; i++, j++)
                {
                    // With 10 input bytes and newSize 8, positions 0 to 7 take bytes 0 to 7, then
                    // j wraps so that position 0 becomes b0^b8 and position 1 becomes b1^b9.
                    newBytes[j] ^= bytes[i];
                    // When j reaches the last index it is set to -1, and the loop's j++ brings it
                    // back to 0.
                    if (j >= newBytes.Length - 1)
                    {
                        j = -1;
                    }
                }
            }
            return newBytes;
        }

        /// <summary>
        /// Intercepts key combinations before any child control sees them, to open the maintenance
        /// panel or start the calculator.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)//管理者モードを行うため
        {
            // Two steps: Ctrl+Shift+numpad plus shows the panel, then, while it is visible,
            // Ctrl+Shift+numpad minus shows and focuses the input box.
            if (this.pnel_mente.Visible == true)
            {
                if (keyData == (Keys.Subtract | Keys.Shift | Keys.Control))
                {
                    this.txt_mente.Visible = true;
                    this.txt_mente.Select();
                    // Returning true marks the key as handled so it is not passed on.
                    return true;
                }
            }
            else
            {
                if (keyData == (Keys.Add | Keys.Shift | Keys.Control))
                {
                    this.pnel_mente.Visible = true;
                    return true;
                }
                // Ctrl+Alt+C starts calc.exe; this works only while the maintenance panel is
                // hidden.
                if (keyData == (Keys.C | Keys.Control | Keys.Alt))
                {
                    try
                    {
                        System.Diagnostics.Process proc = new System.Diagnostics.Process();
                        proc.StartInfo.FileName = "calc.exe";
                        proc.Start();
                        return true;
                    }
                    catch
                    {
                        // If the process cannot start, a message is shown and the key goes on to
                        // base.ProcessCmdKey.
                        MessageBox.Show("ウィンドウズに電卓がインストールされていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            // Every other key follows normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clicking the button always hides the input box and panel. Only when the typed text
        /// matches the fixed string is MaintenanceForm opened modally first and the box cleared.
        /// </summary>
        private void btn_mente_Click(object sender, EventArgs e)
        {
            string password = txt_mente.Text.ToString();
            // The comparison is exact and case-sensitive; any other text just closes the panel.
            if (password == "MAINTENANCE_PASSWORD_PLACEHOLDER")
            {
                this.mtf.ShowDialog();
                txt_mente.Text = "";
                txt_mente.Visible = false;
                pnel_mente.Visible = false;
            }
            else
            {
                txt_mente.Visible = false;
                pnel_mente.Visible = false;
            }
        }

        /// <summary>
        /// Pressing Enter in the input box only echoes its text in a message box; it does not
        /// submit it.
        /// </summary>
        private void txt_mente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                MessageBox.Show(txt_mente.Text);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Replaces the ToolTip created in InitializeComponent with a new one in the same
            // container. AutoPopDelay keeps each tip up for 7000 ms.
            this.toolTip1 = new ToolTip(this.components);
            this.toolTip1.AutoPopDelay = 7000;
            this.toolTip1.SetToolTip(this.btn_Ave, "食糧構成マスタ 画面へ移動します");
            this.toolTip1.SetToolTip(this.btn_ExamRec, "検診記録 画面へ移動します");
            this.toolTip1.SetToolTip(this.btn_exit, "プログラムを終了します");
            this.toolTip1.SetToolTip(this.btn_FoodData, "料理作成 画面へ移動します");
            this.toolTip1.SetToolTip(this.btn_FoodList, "食品マスタ 画面へ移動します");
            this.toolTip1.SetToolTip(this.btn_FoodRec, "食事記録 画面へ移動します");
            this.toolTip1.SetToolTip(this.btn_MenuForm, "献立作成 画面へ移動します");
            this.toolTip1.SetToolTip(this.btn_Print, "印刷 画面へ移動します");
            this.toolTip1.SetToolTip(this.btn_Set, "設定変更 画面へ移動します");
            this.toolTip1.SetToolTip(this.btn_User, "個人マスタ 画面へ移動します");

            // ここからウインドウの[x]ボタンを無効にする処理
            IntPtr hMenu = GetSystemMenu(this.Handle, false);
            // GetSystemMenu with false returns the window menu, or zero, in which case nothing is
            // changed.
            if (hMenu != IntPtr.Zero)
            {
                // Greys out the close command, which also disables the title-bar close box, so the
                // form is closed through btn_exit's confirmation.
                EnableMenuItem(hMenu, SC_CLOSE, MF_GRAYED);

                // The item at the last position, n - 1, is removed from the system menu.
                int n = GetMenuItemCount(hMenu);
                RemoveMenu(hMenu, (uint)(n - 1), MF_REMOVE | MF_BYPOSITION);
            }
        }

        /// <summary>
        /// Frees the designer container, which holds toolTip1, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 1018×736 window: panel1 is the 59-pixel bar whose 75×53 buttons are 81
        /// pixels apart, and pnel_mente sits just below it, hidden. All navigation buttons share
        /// btn_SelectMenu_Click; print and exit have their own handlers, and btn_Ave starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Set = new System.Windows.Forms.Button();
            this.btn_MenuForm = new System.Windows.Forms.Button();
            this.btn_FoodData = new System.Windows.Forms.Button();
            this.btn_FoodRec = new System.Windows.Forms.Button();
            this.btn_User = new System.Windows.Forms.Button();
            this.btn_FoodList = new System.Windows.Forms.Button();
            this.btn_ExamRec = new System.Windows.Forms.Button();
            this.btn_Ave = new System.Windows.Forms.Button();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.pnel_mente = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_mente = new System.Windows.Forms.Button();
            this.txt_mente = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.pnel_mente.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.btn_Set);
            this.panel1.Controls.Add(this.btn_MenuForm);
            this.panel1.Controls.Add(this.btn_FoodData);
            this.panel1.Controls.Add(this.btn_FoodRec);
            this.panel1.Controls.Add(this.btn_User);
            this.panel1.Controls.Add(this.btn_FoodList);
            this.panel1.Controls.Add(this.btn_ExamRec);
            this.panel1.Controls.Add(this.btn_Ave);
            this.panel1.Controls.Add(this.btn_Print);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1018, 59);
            this.panel1.TabIndex = 0;
            // 
            // btn_Set
            // 
            this.btn_Set.BackgroundImage = global::Kanjinkaname.Properties.Resources.設定変更_n;
            this.btn_Set.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Set.Location = new System.Drawing.Point(769, 3);
            this.btn_Set.Name = "btn_Set";
            this.btn_Set.Size = new System.Drawing.Size(75, 53);
            this.btn_Set.TabIndex = 9;
            this.btn_Set.UseVisualStyleBackColor = true;
            this.btn_Set.Click += new System.EventHandler(this.btn_SelectMenu_Click);
            // 
            // btn_MenuForm
            // 
            this.btn_MenuForm.BackgroundImage = global::Kanjinkaname.Properties.Resources.献立作成_n;
            this.btn_MenuForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_MenuForm.Location = new System.Drawing.Point(93, 3);
            this.btn_MenuForm.Name = "btn_MenuForm";
            this.btn_MenuForm.Size = new System.Drawing.Size(75, 53);
            this.btn_MenuForm.TabIndex = 0;
            this.btn_MenuForm.UseVisualStyleBackColor = true;
            this.btn_MenuForm.Click += new System.EventHandler(this.btn_SelectMenu_Click);
            // 
            // btn_FoodData
            // 
            this.btn_FoodData.BackgroundImage = global::Kanjinkaname.Properties.Resources.料理作成_n;
            this.btn_FoodData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_FoodData.Location = new System.Drawing.Point(174, 3);
            this.btn_FoodData.Name = "btn_FoodData";
            this.btn_FoodData.Size = new System.Drawing.Size(75, 53);
            this.btn_FoodData.TabIndex = 7;
            this.btn_FoodData.UseVisualStyleBackColor = true;
            this.btn_FoodData.Click += new System.EventHandler(this.btn_SelectMenu_Click);
            // 
            // btn_FoodRec
            // 
            this.btn_FoodRec.BackgroundImage = global::Kanjinkaname.Properties.Resources.食事記録_n;
            this.btn_FoodRec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_FoodRec.Location = new System.Drawing.Point(12, 3);
            this.btn_FoodRec.Name = "btn_FoodRec";
            this.btn_FoodRec.Size = new System.Drawing.Size(75, 53);
            this.btn_FoodRec.TabIndex = 6;
            this.btn_FoodRec.UseVisualStyleBackColor = true;
            this.btn_FoodRec.Click += new System.EventHandler(this.btn_SelectMenu_Click);
            // 
            // btn_User
            // 
            this.btn_User.BackgroundImage = global::Kanjinkaname.Properties.Resources.個人マスタ_n;
            this.btn_User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_User.Location = new System.Drawing.Point(470, 3);
            this.btn_User.Name = "btn_User";
            this.btn_User.Size = new System.Drawing.Size(75, 53);
            this.btn_User.TabIndex = 4;
            this.btn_User.UseVisualStyleBackColor = true;
            this.btn_User.Click += new System.EventHandler(this.btn_SelectMenu_Click);
            // 
            // btn_FoodList
            // 
            this.btn_FoodList.BackgroundImage = global::Kanjinkaname.Properties.Resources.食品マスタ_n;
            this.btn_FoodList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_FoodList.Location = new System.Drawing.Point(551, 3);
            this.btn_FoodList.Name = "btn_FoodList";
            this.btn_FoodList.Size = new System.Drawing.Size(75, 53);
            this.btn_FoodList.TabIndex = 1;
            this.btn_FoodList.UseVisualStyleBackColor = true;
            this.btn_FoodList.Click += new System.EventHandler(this.btn_SelectMenu_Click);
            // 
            // btn_ExamRec
            // 
            this.btn_ExamRec.BackgroundImage = global::Kanjinkaname.Properties.Resources.検診記録_n;
            this.btn_ExamRec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_ExamRec.Location = new System.Drawing.Point(389, 3);
            this.btn_ExamRec.Name = "btn_ExamRec";
            this.btn_ExamRec.Size = new System.Drawing.Size(75, 53);
            this.btn_ExamRec.TabIndex = 8;
            this.btn_ExamRec.UseVisualStyleBackColor = true;
            this.btn_ExamRec.Click += new System.EventHandler(this.btn_SelectMenu_Click);
            // 
            // btn_Ave
            // 
            this.btn_Ave.BackgroundImage = global::Kanjinkaname.Properties.Resources.終了_n;
            this.btn_Ave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Ave.Location = new System.Drawing.Point(632, 3);
            this.btn_Ave.Name = "btn_Ave";
            this.btn_Ave.Size = new System.Drawing.Size(75, 53);
            this.btn_Ave.TabIndex = 5;
            this.btn_Ave.UseVisualStyleBackColor = true;
            this.btn_Ave.Visible = false;
            this.btn_Ave.Click += new System.EventHandler(this.btn_SelectMenu_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.BackgroundImage = global::Kanjinkaname.Properties.Resources.印刷_n;
            this.btn_Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Print.Location = new System.Drawing.Point(850, 3);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 53);
            this.btn_Print.TabIndex = 3;
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackgroundImage = global::Kanjinkaname.Properties.Resources.終了_n;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_exit.Location = new System.Drawing.Point(931, 3);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 53);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // pnel_mente
            // 
            this.pnel_mente.BackColor = System.Drawing.Color.PapayaWhip;
            this.pnel_mente.Controls.Add(this.panel2);
            this.pnel_mente.Controls.Add(this.label2);
            this.pnel_mente.Location = new System.Drawing.Point(0, 59);
            this.pnel_mente.Name = "pnel_mente";
            this.pnel_mente.Size = new System.Drawing.Size(249, 47);
            this.pnel_mente.TabIndex = 1;
            this.pnel_mente.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Linen;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btn_mente);
            this.panel2.Controls.Add(this.txt_mente);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(249, 26);
            this.panel2.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "管理者モード";
            // 
            // btn_mente
            // 
            this.btn_mente.Location = new System.Drawing.Point(186, 2);
            this.btn_mente.Name = "btn_mente";
            this.btn_mente.Size = new System.Drawing.Size(48, 23);
            this.btn_mente.TabIndex = 1;
            this.btn_mente.Text = "閉じる";
            this.btn_mente.UseVisualStyleBackColor = true;
            this.btn_mente.Click += new System.EventHandler(this.btn_mente_Click);
            // 
            // txt_mente
            // 
            this.txt_mente.Location = new System.Drawing.Point(80, 4);
            this.txt_mente.Name = "txt_mente";
            this.txt_mente.Size = new System.Drawing.Size(100, 19);
            this.txt_mente.TabIndex = 0;
            this.txt_mente.Visible = false;
            this.txt_mente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mente_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(5, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(222, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "管理者画面です閉じるボタンを押してください。";
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1018, 736);
            this.Controls.Add(this.pnel_mente);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "かん腎かなめ";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel1.ResumeLayout(false);
            this.pnel_mente.ResumeLayout(false);
            this.pnel_mente.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created by InitializeComponent. btn_User, btn_Print and btn_FoodRec are public,
        /// while the rest stay private to this form.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_FoodList;
        private System.Windows.Forms.Button btn_MenuForm;
        private System.Windows.Forms.Button btn_Ave;
        private System.Windows.Forms.Button btn_FoodData;
        private System.Windows.Forms.Button btn_ExamRec;
        private System.Windows.Forms.Button btn_Set;
        private System.Windows.Forms.Panel pnel_mente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_mente;
        private System.Windows.Forms.TextBox txt_mente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Button btn_User;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Button btn_Print;
        public System.Windows.Forms.Button btn_FoodRec;

    }
}
