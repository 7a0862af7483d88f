/*
 * Drives a monthly meal-record calendar and the nutrient charts beside it in a user control.
 * Picking a month makes File_Search reset a 31-day grid of six meal buttons per day. It then scans
 * the record or food-set folder for files named user_yyyyMMdd, and paints a day's meal Aqua when
 * Record_Check finds that meal's total in the decoded file. Clicking a grid button turns its name
 * into a day and a meal index for Set_Graph_Data, while RadarData_Set and ChartData_Set draw six
 * nutrient values against the selected user's targets from UserInfo at StartUpForm._SelectIndex.
 * The six meal kinds keep one order throughout: breakfast, lunch, dinner, snack 1, snack 2, other.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace Kanjinkaname
{
    public partial class RecordChart : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        int iDataNum = 0;
        /// <summary>
        /// Starts true and is set to false by RecordChart_Load once it has applied the smaller
        /// fonts for a screen that is not 96 dpi.
        /// </summary>
        bool blFDPI = true;
        bool blFPicker = true;
        bool blFShow = true;

        /// <summary>
        /// Builds the control and publishes it through the static _InsRecordChart before gathering
        /// the day buttons into arrays.
        /// </summary>
        public RecordChart()
        {
            // この呼び出しは、Windows.Forms コンポーネント コンストラクタに必要です。
            InitializeComponent();
            _InsRecordChart = this;

            // Each array holds one meal's 31 buttons in day order, so index 0 is day 1 and index
            // 30 is day 31; File_Search turns a file's day into an index by subtracting one.
            btnAsa = new System.Windows.Forms.Button[] { btn_asa1, btn_asa2, btn_asa3, btn_asa4, btn_asa5, btn_asa6, btn_asa7, btn_asa8, btn_asa9, btn_asa10, btn_asa11, btn_asa12, btn_asa13, btn_asa14, btn_asa15, btn_asa16, btn_asa17, btn_asa18, btn_asa19, btn_asa20, btn_asa21, btn_asa22, btn_asa23, btn_asa24, btn_asa25, btn_asa26, btn_asa27, btn_asa28, btn_asa29, btn_asa30, btn_asa31 };
            btnHiru = new System.Windows.Forms.Button[] { btn_hiru1, btn_hiru2, btn_hiru3, btn_hiru4, btn_hiru5, btn_hiru6, btn_hiru7, btn_hiru8, btn_hiru9, btn_hiru10, btn_hiru11, btn_hiru12, btn_hiru13, btn_hiru14, btn_hiru15, btn_hiru16, btn_hiru17, btn_hiru18, btn_hiru19, btn_hiru20, btn_hiru21, btn_hiru22, btn_hiru23, btn_hiru24, btn_hiru25, btn_hiru26, btn_hiru27, btn_hiru28, btn_hiru29, btn_hiru30, btn_hiru31 };
            btnYuu = new System.Windows.Forms.Button[] { btn_yuu1, btn_yuu2, btn_yuu3, btn_yuu4, btn_yuu5, btn_yuu6, btn_yuu7, btn_yuu8, btn_yuu9, btn_yuu10, btn_yuu11, btn_yuu12, btn_yuu13, btn_yuu14, btn_yuu15, btn_yuu16, btn_yuu17, btn_yuu18, btn_yuu19, btn_yuu20, btn_yuu21, btn_yuu22, btn_yuu23, btn_yuu24, btn_yuu25, btn_yuu26, btn_yuu27, btn_yuu28, btn_yuu29, btn_yuu30, btn_yuu31 };
            btnOyatsuA = new System.Windows.Forms.Button[] { btn_oyatsuA1, btn_oyatsuA2, btn_oyatsuA3, btn_oyatsuA4, btn_oyatsuA5, btn_oyatsuA6, btn_oyatsuA7, btn_oyatsuA8, btn_oyatsuA9, btn_oyatsuA10, btn_oyatsuA11, btn_oyatsuA12, btn_oyatsuA13, btn_oyatsuA14, btn_oyatsuA15, btn_oyatsuA16, btn_oyatsuA17, btn_oyatsuA18, btn_oyatsuA19, btn_oyatsuA20, btn_oyatsuA21, btn_oyatsuA22, btn_oyatsuA23, btn_oyatsuA24, btn_oyatsuA25, btn_oyatsuA26, btn_oyatsuA27, btn_oyatsuA28, btn_oyatsuA29, btn_oyatsuA30, btn_oyatsuA31 };
            btnOyatsuB = new System.Windows.Forms.Button[] { btn_oyatsuB1, btn_oyatsuB2, btn_oyatsuB3, btn_oyatsuB4, btn_oyatsuB5, btn_oyatsuB6, btn_oyatsuB7, btn_oyatsuB8, btn_oyatsuB9, btn_oyatsuB10, btn_oyatsuB11, btn_oyatsuB12, btn_oyatsuB13, btn_oyatsuB14, btn_oyatsuB15, btn_oyatsuB16, btn_oyatsuB17, btn_oyatsuB18, btn_oyatsuB19, btn_oyatsuB20, btn_oyatsuB21, btn_oyatsuB22, btn_oyatsuB23, btn_oyatsuB24, btn_oyatsuB25, btn_oyatsuB26, btn_oyatsuB27, btn_oyatsuB28, btn_oyatsuB29, btn_oyatsuB30, btn_oyatsuB31 };
            btnOther = new System.Windows.Forms.Button[] { btn_other1, btn_other2, btn_other3, btn_other4, btn_other5, btn_other6, btn_other7, btn_other8, btn_other9, btn_other10, btn_other11, btn_other12, btn_other13, btn_other14, btn_other15, btn_other16, btn_other17, btn_other18, btn_other19, btn_other20, btn_other21, btn_other22, btn_other23, btn_other24, btn_other25, btn_other26, btn_other27, btn_other28, btn_other29, btn_other30, btn_other31 };            
        }

        /// <summary>
        /// Static accessor that only forwards reads and writes to RecordChart.InsRecordChart; the
        /// constructor stores the new instance through it.
        /// </summary>
        public static RecordChart _InsRecordChart {
            get { return RecordChart.InsRecordChart; }
            set { RecordChart.InsRecordChart = value; }
        }

        /// <summary>
        /// Adjusts the layout to the screen DPI, fills the year list, shows the reference values
        /// and sets up tooltips when the control first loads.
        /// </summary>
        private void RecordChart_Load(object sender, System.EventArgs e)
        {
            float fDPI;
            // The DPI comes from a short-lived Graphics for this control, which is disposed at
            // once; only the horizontal value is checked.
            Graphics g = this.CreateGraphics();
            fDPI = g.DpiX;
            g.Dispose();

            // Any setting other than 96 dpi, such as 120 dpi at 125% scaling, switches the
            // controls below to 7-point MS UI Gothic and shrinks a few sizes and positions so the
            // layout still fits.
            if(fDPI != 96f)
            {
                //96dpi以外のときフォントサイズ等の変更
                cmbx_Year.Font = new Font("MS UI Gothic", 7f);
                cmb_month.Font = new Font("MS UI Gothic", 7f);
                cmb_month.Size = new Size(42,20);
                label6.Font = new Font("MS UI Gothic", 7f);
                label6.Location = new Point(163, 10);
                panel12.Size = new Size(183, 32);
                panel13.Size = new Size(177, 26);
 
                label5.Font = new Font("MS UI Gothic", 7f);

                // A local list of the 31 day header buttons, used only to give them the smaller
                // font here.
                Button[] btnD = new Button[]{btn_day1,btn_day2,btn_day3,btn_day4,btn_day5,btn_day6,btn_day7,btn_day8,btn_day9,btn_day10,btn_day11,btn_day12,btn_day13,btn_day14,btn_day15,btn_day16,btn_day17,btn_day18,btn_day19,btn_day20,btn_day21,btn_day22,btn_day23,btn_day24,btn_day25,btn_day26,btn_day27,btn_day28,btn_day29,btn_day30,btn_day31};

                for(int iNum = 0; iNum < 31; iNum ++)
                {
                    btnD[iNum].Font = new Font("MS UI Gothic", 7f);
                }
                
                label32.Font = new Font("MS UI Gothic", 7f);
                label31.Font = new Font("MS UI Gothic", 7f);
                label30.Font = new Font("MS UI Gothic", 7f);
                label29.Font = new Font("MS UI Gothic", 7f);
                label28.Font = new Font("MS UI Gothic", 7f);
                label27.Font = new Font("MS UI Gothic", 7f);

                //8日の下の凡例
                label16.Font = new Font("MS UI Gothic", 7f);
                label2.Font = new Font("MS UI Gothic",7f);
                label7.Font = new Font("MS UI Gothic",7f);
                label8.Font = new Font("MS UI Gothic",7f);
                label3.Font = new Font("MS UI Gothic",7f);
                label4.Font = new Font("MS UI Gothic",7f);

                txt_ProteinDisc.Font = new Font("MS UI Gothic", 7f);
                label15.Font = new Font("MS UI Gothic",7f);
                label1.Font = new Font("MS UI Gothic",7f);

                //右上凡例以外の右横のラベル
                label9.Font = new Font("MS UI Gothic",7f);
                label10.Font = new Font("MS UI Gothic",7f);
                label11.Font = new Font("MS UI Gothic",7f);
                label12.Font = new Font("MS UI Gothic",7f);
                label13.Font = new Font("MS UI Gothic",7f);
                label14.Font = new Font("MS UI Gothic",7f);

                //右横のラベルの数値表示
                lbl_chartVal1.Font = new Font("MS UI Gothic",7f);
                lbl_chartVal2.Font = new Font("MS UI Gothic",7f);
                lbl_chartVal3.Font = new Font("MS UI Gothic",7f);
                lbl_chartVal4.Font = new Font("MS UI Gothic",7f);
                lbl_chartVal5.Font = new Font("MS UI Gothic",7f);
                lbl_chartVal6.Font = new Font("MS UI Gothic",7f);

                //右上基準の数値表示
                lbl_kijyunVal1.Font = new Font("MS UI Gothic",7f);
                lbl_kijyunVal2.Font = new Font("MS UI Gothic",7f);
                lbl_kijyunVal3.Font = new Font("MS UI Gothic",7f);
                lbl_kijyunVal4.Font = new Font("MS UI Gothic",7f);
                lbl_kijyunVal5.Font = new Font("MS UI Gothic",7f);
                lbl_kijyunVal6.Font = new Font("MS UI Gothic",7f);
                
                //8日下のラベルのフォント
                lbl_Stat.Font = new Font("MS UI Gothic",7f);

                //メニュー画面の一覧のフォント
                MenuForm._InsMenuForm.dGV_MealRecord.DefaultCellStyle.Font = new Font("MS UI Gothic", 8f);
                MenuForm._InsMenuForm.dGV_FoodSet.DefaultCellStyle.Font = new Font("MS UI Gothic", 8f);
                
                blFDPI = false;
            }

            //年月のコンボをセットする
            Set_Year_Combo();

            //基準値を表示する
            txtName_Change();

            //ToolTipの設定
            toolTip1 = new ToolTip(this.components);

            //表示し続ける時間（ミリ秒）
            toolTip1.AutoPopDelay = 7000;

            //ToolTipの設定
            toolTip1.SetToolTip(this.cmbx_Year, "表示年を変更します");
            // Tooltips stay up for seven seconds and explain the year and month combos and the two
            // date pickers that set the averaging range.
            toolTip1.SetToolTip(this.cmb_month, "表示月を変更します");
            toolTip1.SetToolTip(this.dTP_First, "平均値、開始日付を選択します");
            toolTip1.SetToolTip(this.dTP_Last, "平均値、終了日付を選択します");
            // An item-less ContextMenu takes the place of the default edit menu, so right-clicking
            // the year box shows no menu.
            cmbx_Year.ContextMenu = new ContextMenu();
        }

        //月コンボが選択されたら
        private void cmb_month_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //月の変更で年月が表示に反映される。
            if(cmb_month.SelectedIndex < 0)
                return;

            //年月を取得し検索して見つかったものはボタンの背景色を変える。
            if(cmbx_Year.Text.Length == 4)
            {
                // Year and month are joined as text, so File_Search only matches when they give
                // six characters. For example "2024" + "05" gives "202405", while a one-character
                // month text never equals the six-character date prefix of a file.
                File_Search(cmbx_Year.Text + cmb_month.Text);
            }else{
                // Year text that is not four characters long stops here with an error box, and the
                // grid keeps its previous colors.
                MessageBox.Show("年号を選択し直してください。", "選択エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            

        }

        /// <summary>
        /// Recolors the grid for one yyyyMM: it clears every button, then colors only the days and
        /// meals recorded in this user's files for that month.
        /// </summary>
        private void File_Search(string strYearMonth)
        {
            int iNum = 0;

            //既存の色を戻す
            for(; iNum < 31; iNum ++)
            {
                // All six buttons of all 31 days go back to the default color first, so days with
                // no matching file end up uncolored.
                btnAsa[iNum].BackColor = SystemColors.Control;
                btnHiru[iNum].BackColor = SystemColors.Control;
                btnYuu[iNum].BackColor = SystemColors.Control;
                btnOyatsuA[iNum].BackColor = SystemColors.Control;
                btnOyatsuB[iNum].BackColor = SystemColors.Control;
                btnOther[iNum].BackColor = SystemColors.Control;
            }

            // The queue holds at most one folder. It gets the record folder when the meal-record
            // grid is visible, otherwise the food-set folder when that grid is visible, and
            // nothing when neither is, in which case no file is searched.
            Queue qPath = new Queue();
            
            //フォルダの場所をセットする(設定画面でフォルダを作成する必要がある）
            if(MenuForm._InsMenuForm.dGV_MealRecord.Visible)
            {
                qPath.Enqueue(StartUpForm.Path.strRecord);
            }else if(MenuForm._InsMenuForm.dGV_FoodSet.Visible){
                qPath.Enqueue(StartUpForm.Path.strFoodSet);
            }

            while (qPath.Count > 0)
            {
                // Directory.GetFiles lists only the files directly inside this folder, not its
                // subfolders, and throws DirectoryNotFoundException when the folder does not
                // exist.
                string strPopPath = (string)qPath.Dequeue();
                //フォルダ内のファイル全検索
                string[] strFileNameArray = Directory.GetFiles(strPopPath);

                foreach (string strFile in strFileNameArray)
                {
                    // Splitting on both path separators leaves the bare file name as the last
                    // element.
                    string[] strNameCheck = strFile.Split('\\', '/');
                    // A name such as user_20240515.csv splits into "user" and "20240515.csv". A
                    // name with more than one underscore, which includes any user name containing
                    // one, gives more than two parts and is skipped by the check below.
                    string[] strName = strNameCheck[strNameCheck.Length - 1].Split('_');

                    //ユーザ名と年月のチェック
                    //ファイル名を'_'で区切り、2分割した場合と前半の文字列に相違が無い場合にチェック開始
                    if (strName.Length == 2 && strName[0] + '_' + strName[1].Substring(0,6) == UserInfo.strUserName + '_' + strYearMonth)
                    {
                        // Only files whose first part equals UserInfo.strUserName and whose second
                        // part starts with the chosen yyyyMM reach this point; Record_Check
                        // decodes each one and returns six "1"/"0" flags.
                        string[] strMealStat = Record_Check(strFile);

                        //チェック合格の場合

                        //朝食関連
                        if(strMealStat[0] == "1")
                        {
                            // Characters 6 and 7 of the second part are the day: "20240515.csv"
                            // gives "15", which is index 14, so day 15's breakfast button turns
                            // Aqua when flag 0 is "1".
                            btnAsa[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = Color.Aqua;
                        }
                        else
                        {
                            btnAsa[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = SystemColors.Control;
                        }

                        //昼食関連
                        if(strMealStat[1] == "1")
                        {
                            // The same day index is reused for every meal, and flag positions 1 to
                            // 5 feed the lunch, dinner, snack 1, snack 2 and other arrays in that
                            // order.
                            btnHiru[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = Color.Aqua;
                        }
                        else
                        {
                            btnHiru[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = SystemColors.Control;
                        }

                        //夕食関連
                        if(strMealStat[2] == "1")
                        {
                            btnYuu[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = Color.Aqua;
                        }
                        else
                        {
                            btnYuu[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = SystemColors.Control;
                        }

                        //おやつ１関連
                        if(strMealStat[3] == "1")
                        {
                            btnOyatsuA[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = Color.Aqua;
                        }
                        else
                        {
                            btnOyatsuA[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = SystemColors.Control;
                        }

                        //おやつ2関連
                        if(strMealStat[4] == "1")
                        {
                            btnOyatsuB[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = Color.Aqua;
                        }
                        else
                        {
                            btnOyatsuB[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = SystemColors.Control;
                        }

                        //その他関連
                        if(strMealStat[5] == "1")
                        {
                            btnOther[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = Color.Aqua;
                        }
                        else
                        {
                            btnOther[int.Parse(strName[1].Substring(6, 2)) - 1].BackColor = SystemColors.Control;
                        }
                    }
                }
            }
        }

        //記録ファイルを確認して、食事ごとの記録の有無を配列で返す
        private string[] Record_Check(string strFileName)
        {
            //ファイル名の末尾の.csvを除いたファイル名にしてデコードし、記述内容を確認する
            // Strips the trailing characters of ".csv" so the decode call gets the bare path.
            // TrimEnd removes every repeated trailing match, so each character is trimmed as a
            // run, not once.
            string strFile = strFileName.TrimEnd('v').TrimEnd('s').TrimEnd('c').TrimEnd('.');

            // The decoder on MainForm gets the path without its extension plus the extension
            // separately. The reader below opens path + "_OUT.csv", so that decoded copy must
            // exist after this call or StreamReader throws FileNotFoundException.
            MainForm._InsMainForm.DecodeXXX(strFile, "<FILE_DECRYPTION_KEY>", "csv");

            //デコードしたファイルを読み込む
            StreamReader srReader = null;
            // Stays empty if reading fails, but the exception still propagates once the finally
            // block has run.
            string strBuff = "";

            // Code page 932 is Shift-JIS; with detection turned on, a byte-order mark in the file
            // takes precedence over it.
            try
            {
                //ファイル文字エンコード:shift-jis  shift-jis以外のファイルを開くとき文字化けする場合はコードを修正する
                srReader = new StreamReader(strFile + "_OUT.csv", System.Text.Encoding.GetEncoding(932), true);
                //ファイルを文字列で取得するためEnd of fileまでストリームリーダ内容を取得
                strBuff = srReader.ReadToEnd();

            }
            finally
            {
                //ストリームリーダを閉じ、デコードファイルを削除する
                if (srReader != null)
                {
                    srReader.Close();
                }
                // The decoded copy is deleted whether or not reading succeeded, so no plain copy
                // is left behind by this call; File.Delete does not throw when the file is already
                // gone.
                File.Delete(strFile + "_OUT.csv");
            }

            // The flags run breakfast, lunch, dinner, snack 1, snack 2, other, and each is "1"
            // when its total label appears anywhere in the text. For example, text containing
            // 昼食トータル and no other total gives 0,1,0,0,0,0.
            string[] strMealStat = new string[6];


            //データを配置して返す用意。朝食
            if(strBuff.Contains("朝食トータル"))
            {
                strMealStat[0] = "1";
            }
            else
            {
                strMealStat[0] = "0";
            }

            //昼食
            if(strBuff.Contains("昼食トータル"))
            {
                strMealStat[1] = "1";
            }
            else
            {
                strMealStat[1] = "0";
            }

            //夕食
            if(strBuff.Contains("夕食トータル"))
            {
                strMealStat[2] = "1";
            }
            else
            {
                strMealStat[2] = "0";
            }

            //おやつ１
            if(strBuff.Contains("おやつ１トータル"))
            {
                // The snack labels use full-width digits １ and ２, so a file written with
                // half-width digits would not match either one.
                strMealStat[3] = "1";
            }
            else
            {
                strMealStat[3] = "0";
            }
            
            //おやつ２
            if(strBuff.Contains("おやつ２トータル"))
            {
                strMealStat[4] = "1";
            }
            else
            {
                strMealStat[4] = "0";
            }

            //その他
            if(strBuff.Contains("その他トータル"))
            {
                strMealStat[5] = "1";
            }
            else
            {
                strMealStat[5] = "0";
            }

            return strMealStat;
        }

        //年号プルダウンをセットする
        private void Set_Year_Combo()
        {
            // Clearing first means repeated calls rebuild the list instead of adding duplicate
            // years.
            cmbx_Year.Items.Clear();

            DateTime datenow = DateTime.Today;
            // The list covers 30 years ending with the current one: in 2025 iDateOrigin is 1996
            // and the items run from 1996 to 2025.
            int iDate = int.Parse(datenow.ToString("yyyy"));
            int iDateOrigin = iDate - 29;
            for(int iNum = 0; iNum < 30; iNum ++)
            {
                // Items are stored as strings, so the current-year string chosen just after this
                // loop matches one of them by value and becomes the selection.
                cmbx_Year.Items.Add((iDateOrigin + iNum).ToString());
            }

            //選択年を今年にする
            cmbx_Year.SelectedItem = datenow.ToString("yyyy");
        }

        //レーダーを数値に合わせて描く
        private void RadarData_Set(double[] dNutrient)
        {
            // A null array draws nothing. Otherwise six values are read in the order energy,
            // animal protein, plant protein, salt, potassium, phosphorus, each as a percentage of
            // the selected user's target.
            if(dNutrient != null)
            {
                //描画用の係数
                double dSin30 = 1 / Math.Sqrt(3);
                // dSin30 is about 0.577 and dSin60 about 0.816. Each side value is scaled by
                // dSin60 to give its horizontal offset, and that offset times dSin30 gives the
                // vertical one.
                double dSin60 = Math.Sqrt(2) / Math.Sqrt(3);

                // The lines are drawn straight onto the control through CreateGraphics, outside
                // the Paint cycle, so the hexagon disappears whenever that area is repainted.
                Graphics g = this.CreateGraphics();

                float[] fWise = new float[6];
                float[] fSide = new float[4];

                //エネルギー
                fWise[0] = float.Parse((0.75 * (dNutrient[0] / double.Parse(UserInfo.Instruction1[StartUpForm._SelectIndex]) * 100)).ToString());

                // The top vertex sits 0.75 px above the center (455,148) for each percent of the
                // energy target, so 100% gives 75 px. Anything over 113 px, about 151%, is held at
                // 113, so the point never rises above y 35.
                if((148f - fWise[0]) < 35)
                {
                    fWise[0] =  113;
                }

                //動物性タンパク質
                fSide[0] = float.Parse((0.8 * (dNutrient[1] / double.Parse(UserInfo.tanpaku2[StartUpForm._SelectIndex]) * 100)).ToString());
                //X座標・Y座標計算
                fSide[0] = float.Parse((fSide[0] * dSin60).ToString());
                // At 100% of the animal-protein target the scaled length is 80, which gives about
                // 65.3 px to the right and 37.7 px up. The vertical part is capped at 58 px just
                // below, and the horizontal part at 98 px in the loop further down.
                fWise[1] = float.Parse((fSide[0] * dSin30).ToString());

                if((148f - fWise[1]) < 90)
                {
                    fWise[1] =  58;
                }
                
                //植物性タンパク質
                fSide[1] = float.Parse((0.8 * (dNutrient[2] / (double.Parse(UserInfo.tanpaku1[StartUpForm._SelectIndex]) - double.Parse(UserInfo.tanpaku2[StartUpForm._SelectIndex])) * 100)).ToString());
                //X座標・Y座標計算
                fSide[1] = float.Parse((fSide[1] * dSin60).ToString());
                // Plant protein is measured against tanpaku1 minus tanpaku2, the same plant target
                // that txtName_Change shows. Its point lies right of and below the center, capped
                // at 57 px down.
                fWise[2] = float.Parse((fSide[1] * dSin30).ToString());

                if((148f + fWise[2]) > 205)
                {
                    fWise[2] =  57;
                }

                for(int iNum = 0; iNum < 2; iNum ++)
                {
                    // Caps both right-hand horizontal offsets at 98 px, keeping those vertices at
                    // x 553 or less.
                    if((455f + fSide[iNum]) > 553)
                    {
                        fSide[iNum] =  98;
                    }
                }

                //食塩
                fWise[3] = float.Parse((0.75 * (dNutrient[3] / double.Parse(UserInfo.Instruction3[StartUpForm._SelectIndex]) * 100)).ToString());

                // The bottom vertex scales the salt target like energy and is capped at 113 px
                // below the center, which is y 261.
                if((148f + fWise[3]) > 261)
                {
                    fWise[3] =  113;
                }

                //カリウム
                fSide[2] = float.Parse((0.8 * (dNutrient[4] / double.Parse(UserInfo.Instruction4[StartUpForm._SelectIndex]) * 100)).ToString());
                //X座標・Y座標計算
                fSide[2] = float.Parse((fSide[2] * dSin60).ToString());
                // Potassium gives the lower-left vertex, with its vertical offset capped at 57 px.
                fWise[4] = float.Parse((fSide[2] * dSin30).ToString());

                if((148f + fWise[4]) > 205)
                {
                    fWise[4] =  57;
                }

                //リン
                fSide[3] = float.Parse((0.8 * (dNutrient[5] / double.Parse(UserInfo.Instruction5[StartUpForm._SelectIndex]) * 100)).ToString());
                //X座標・Y座標計算
                fSide[3] = float.Parse((fSide[3] * dSin60).ToString());
                // Phosphorus gives the upper-left vertex, with its vertical offset capped at 58
                // px.
                fWise[5] = float.Parse((fSide[3] * dSin30).ToString());

                if((148f - fWise[5]) < 90)
                {
                    fWise[5] =  58;
                }

                for(int iNum = 2; iNum < 4; iNum ++)
                {
                    // The left-hand offsets are capped the same way at 98 px, keeping those
                    // vertices at x 357 or more.
                    if(455f - fSide[iNum] < 357)
                    {
                        fSide[iNum] =  98;
                    }
                }

                // Six segments join the vertices clockwise from the top: upper right, lower right,
                // bottom, lower left, upper left, and back to the top.
                g.DrawLine(Pens.Red, 455f,148f - fWise[0], 455f + fSide[0],148f - fWise[1]);
                g.DrawLine(Pens.Red, 455f + fSide[0],148f - fWise[1], 455f + fSide[1],148f + fWise[2]);
                g.DrawLine(Pens.Red, 455f + fSide[1],148f + fWise[2], 455f,148f + fWise[3]);
                g.DrawLine(Pens.Red, 455f,148f + fWise[3], 455f - fSide[2],148f + fWise[4]);
                g.DrawLine(Pens.Red, 455f - fSide[2],148f + fWise[4], 455f - fSide[3],148f - fWise[5]);
                g.DrawLine(Pens.Red, 455f - fSide[3],148f - fWise[5], 455f,148f - fWise[0]);
                g.Dispose();
            }
        }

        //グラフ描いて数値もセットする
        private void ChartData_Set(double[] dNutrient, int iRoot)
        {
            // Null data or iRoot 0 clears all six bars, their value labels and the protein-share
            // text on MenuForm. iRoot 1 draws the values, and any other iRoot leaves everything as
            // it was.
            if(dNutrient != null)
            {
                if(iRoot == 0)
                {
                    pnl_nutrientVal1.Width = 0;
                    lbl_chartVal1.Text = "0";

                    pnl_nutrientVal2.Width = 0;
                    lbl_chartVal2.Text = "0";

                    pnl_nutrientVal3.Width = 0;
                    lbl_chartVal3.Text = "0";

                    pnl_nutrientVal4.Width = 0;
                    lbl_chartVal4.Text = "0";

                    pnl_nutrientVal5.Width = 0;
                    lbl_chartVal5.Text = "0";

                    pnl_nutrientVal6.Width = 0;
                    lbl_chartVal6.Text = "0";

                    MenuForm._InsMenuForm.txt_ProtAni_Disc.Text = "0";
                }else if(iRoot == 1){
                    //極端な場合、画面が見えなくなるので、356を超える場合は356で表示

                    pnl_nutrientVal1.Width = (int)(237 / double.Parse(UserInfo.Instruction1[StartUpForm._SelectIndex]) * dNutrient[0]);
                    // The label always shows the raw value, even when the bar below is capped.
                    lbl_chartVal1.Text = dNutrient[0].ToString();
                    // Each bar is 237 px at 100% of its target and grows in proportion. For
                    // example, target 1800 with 2700 gives 355 px after the int cast, while 3000
                    // would give 395 and is cut to 356, about 150%.
                    if(pnl_nutrientVal1.Width > 356)
                    {
                        pnl_nutrientVal1.Width = 356;
                    }

                    pnl_nutrientVal2.Width = (int)(237 / double.Parse(UserInfo.tanpaku2[StartUpForm._SelectIndex]) * dNutrient[1]);
                    lbl_chartVal2.Text = dNutrient[1].ToString();
                    if(pnl_nutrientVal2.Width > 356)
                    {
                        pnl_nutrientVal2.Width = 356;
                    }
                    
                    // Plant protein again uses tanpaku1 minus tanpaku2 as its target.
                    pnl_nutrientVal3.Width = (int)(237 / (double.Parse(UserInfo.tanpaku1[StartUpForm._SelectIndex]) - double.Parse(UserInfo.tanpaku2[StartUpForm._SelectIndex])) * dNutrient[2]);
                    lbl_chartVal3.Text = dNutrient[2].ToString();
                    if(pnl_nutrientVal3.Width > 356)
                    {
                        pnl_nutrientVal3.Width = 356;
                    }
                    
                    pnl_nutrientVal4.Width = (int)(237 / double.Parse(UserInfo.Instruction3[StartUpForm._SelectIndex]) * dNutrient[3]);
                    lbl_chartVal4.Text = dNutrient[3].ToString();
                    if(pnl_nutrientVal4.Width > 356)
                    {
                        pnl_nutrientVal4.Width = 356;
                    }
                    
                    pnl_nutrientVal5.Width = (int)(237 / double.Parse(UserInfo.Instruction4[StartUpForm._SelectIndex]) * dNutrient[4]);
                    lbl_chartVal5.Text = dNutrient[4].ToString();
                    if(pnl_nutrientVal5.Width > 356)
                    {
                        pnl_nutrientVal5.Width = 356;
                    }
                    
                    pnl_nutrientVal6.Width = (int)(237 / double.Parse(UserInfo.Instruction5[StartUpForm._SelectIndex]) * dNutrient[5]);
                    lbl_chartVal6.Text = dNutrient[5].ToString();
                    
                    if(pnl_nutrientVal6.Width > 356)
                    {
                        pnl_nutrientVal6.Width = 356;
                    }

                    //タンパク質の割合算出と領域記入
                    double dTanpAni = double.Parse(dNutrient[1].ToString());
                    double dTanpPlant = double.Parse(dNutrient[2].ToString());
                    // The animal share of all protein: 30 and 20 give 0.6, which shows as "60"
                    // after "f0" rounding.
                    double dTanpPer = dTanpAni / (dTanpAni + dTanpPlant);
                    
                    // When both amounts are zero the division is 0/0, which is NaN, so "0" is
                    // shown instead.
                    if(double.IsNaN(dTanpPer))
                    {
                        MenuForm._InsMenuForm.txt_ProtAni_Disc.Text="0";
                    }else{
                        MenuForm._InsMenuForm.txt_ProtAni_Disc.Text = (dTanpPer * 100).ToString("f0");
                    }
                }
            }else{
                // The null branch clears the same controls as iRoot 0.
                pnl_nutrientVal1.Width = 0;
                lbl_chartVal1.Text = "0";

                pnl_nutrientVal2.Width = 0;
                lbl_chartVal2.Text = "0";

                pnl_nutrientVal3.Width = 0;
                lbl_chartVal3.Text = "0";

                pnl_nutrientVal4.Width = 0;
                lbl_chartVal4.Text = "0";

                pnl_nutrientVal5.Width = 0;
                lbl_chartVal5.Text = "0";

                pnl_nutrientVal6.Width = 0;
                lbl_chartVal6.Text = "0";

                MenuForm._InsMenuForm.txt_ProtAni_Disc.Text = "0";
            }
        }

        //基準値の表示を変更した場合、そのデータをセットする。
        public void txtName_Change()
        {
            // Does nothing while the selected user's energy target is null, so earlier labels
            // stay. The third label is the plant target, tanpaku1 minus tanpaku2, so 60 and 35
            // give 25.
            if(UserInfo.Instruction1[StartUpForm._SelectIndex] != null)
            {
                lbl_kijyunVal1.Text = UserInfo.Instruction1[StartUpForm._SelectIndex];
                lbl_kijyunVal2.Text = UserInfo.tanpaku2[StartUpForm._SelectIndex];
                lbl_kijyunVal3.Text = (double.Parse(UserInfo.tanpaku1[StartUpForm._SelectIndex]) - double.Parse(UserInfo.tanpaku2[StartUpForm._SelectIndex])).ToString();
                lbl_kijyunVal4.Text = UserInfo.Instruction3[StartUpForm._SelectIndex];
                lbl_kijyunVal5.Text = UserInfo.Instruction4[StartUpForm._SelectIndex];
                lbl_kijyunVal6.Text = UserInfo.Instruction5[StartUpForm._SelectIndex];
            }
        }

        //表示された１つのボタンが押されたら
        private void btn_kiroku_Click(object sender, System.EventArgs e)
        {
            // kiroku_day_Click is called with 0 before the year and month are checked, so it runs
            // even when no month is selected.
            kiroku_day_Click(sender, 0);

            if(cmbx_Year.Text.Length > 0 && cmb_month.SelectedIndex >= 0)
            {
                Button btnD = (Button)sender;
                // Dropping the first four characters, "btn_", leaves text such as "asa5" or
                // "oyatsuB12" for choosing the meal; the day itself is cut from the full name
                // after each meal's prefix.
                string strBtnName = btnD.Name.Substring(4);
                //タグ名ではないので注意　ボタン名の末尾が日付
                string strDat = string.Empty;
                // A name matching none of the prefixes leaves the day empty and the meal index at
                // 0, which is breakfast.
                int iFoodNum = 0;

                if(strBtnName.Substring(0, 3) == "asa") 
                {
                    // "btn_asa" is 7 characters, so "btn_asa5" gives "5", padded to "05". The
                    // other prefix lengths are btn_hiru 8, btn_yuu 7, btn_oyatsuA/B 11 and
                    // btn_other 9.
                    strDat = btnD.Name.Substring(7);
                    if(strDat.Length == 1)
                    {
                        strDat = "0" + strDat;
                    }
                    iFoodNum = 0;
                }else if(strBtnName.Substring(0, 3) == "hir") {
                    strDat = btnD.Name.Substring(8);
                    if(strDat.Length == 1)
                    {
                        strDat = "0" + strDat;
                    }
                    iFoodNum = 1;
                }else if(strBtnName.Substring(0, 3) == "yuu") {
                    strDat = btnD.Name.Substring(7);
                    if(strDat.Length == 1)
                    {
                        strDat = "0" + strDat;
                    }
                    iFoodNum = 2;
                }else if(strBtnName.Substring(0, 3) == "oya") {
                    strDat = btnD.Name.Substring(11);
                    if(strDat.Length == 1)
                    {
                        strDat = "0" + strDat;
                    }
                    // Character 6 of "oyatsuA…" is the A or B that chooses snack 1 or snack 2.
                    if(strBtnName.Substring(6, 1) == "A")
                    {
                        iFoodNum = 3;
                    }else if(strBtnName.Substring(6, 1) == "B"){
                        iFoodNum = 4;
                    }
                }else if(strBtnName.Substring(0, 3) == "oth") {
                    strDat = btnD.Name.Substring(9);
                    if(strDat.Length == 1)
                    {
                        strDat = "0" + strDat;
                    } 
                    iFoodNum = 5;
                }

                //食事区分の表示
                switch (iFoodNum)
                {
                    case 0 :
                        MenuForm._InsMenuForm.lbl_Prot.Text = "朝\u3000食";
                        break;
                    case 1 :
                        MenuForm._InsMenuForm.lbl_Prot.Text = "昼\u3000食";
                        break;
                    case 2 :
                        MenuForm._InsMenuForm.lbl_Prot.Text = "夕\u3000食";
                        break;
                    case 3 :
                        MenuForm._InsMenuForm.lbl_Prot.Text = "おやつ１";
                        break;
                    case 4 :
                        MenuForm._InsMenuForm.lbl_Prot.Text = "おやつ２";
                        break;
                    case 5 :
                        MenuForm._InsMenuForm.lbl_Prot.Text = "その他";
                        break;
                }

                //ログレポートの出力に使用する。
                MenuForm._InsMenuForm.GNum = iFoodNum;

                //表示文にデータをセットする
                Set_Graph_Data(cmbx_Year.Text, cmb_month.SelectedItem.ToString(), strDat, iFoodNum);

                //トータル値を下に表示。
                // 0:朝食/1:昼食/2:夕食/3:おやつ１/4:おやつ２/5:その他
                string strStat = string.Empty;
                // These are the same total labels Record_Check searches for, each followed by a
                // full-width colon.
                if(iFoodNum == 0)
                {
                    strStat = "朝食トータル：";
                }else if (iFoodNum == 1) {
                    strStat = "昼食トータル：";
                }else if (iFoodNum == 2) {
                    strStat = "夕食トータル：";
                }else if (iFoodNum == 3) {
                    strStat = "おやつ１トータル：";
                }else if (iFoodNum == 4) {
                    strStat = "おやつ２トータル：";
                }else if (iFoodNum == 5) {
                    strStat = "その他トータル：";
                }

                // For example, the lunch button of day 5, with 2024 and month item "05" selected,
                // shows 昼食トータル：2024年05月05日.
                lbl_Stat.Text = strStat + cmbx_Year.Text + "年" + cmb_month.SelectedItem.ToString() + "月" + strDat+"日";
            }
        }
    }
}
