/*
 * Builds a month calendar on the 37 buttons in BTN_CAL, and lets the user pick or delete a day's
 * data from it. Calender and the month buttons set the shared ToDay field and call
 * SetCalender_Day. That method writes day numbers into the buttons, updates lbl_Cal_Year, then
 * calls FileSearch. FileSearch colours days that have a user CSV file in the record or food-set
 * folder, depending on which grid is visible, and marks the real current day. A left click on a
 * day sends the date to DateSelect and MainForm, and a right click on a coloured day deletes that
 * day's file and recolours.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public partial class MenuForm : Form
    {
        //カレンダー作成
        private void Calender()
        {
            //変数初期化
            lbl_Cal_Year.Text = ToDay.ToString("yyyy") + "年" + ToDay.ToString("MM") + "月";
            // Both the label and txt_Date use "dd", so the day keeps its leading zero here.
            lbl_PickDate.Text = "今日：" + ToDay.ToString("yyyy") + "年" + ToDay.ToString("MM") + "月" + ToDay.ToString("dd") + "日";
            txt_Date.Text = ToDay.ToString("yyyy") + "年" + ToDay.ToString("MM") + "月" + ToDay.ToString("dd") + "日";

            //日にち・曜日表示
            SetCalender_Day();
        }

        //カレンダーに日にち・曜日をセットする
        private void SetCalender_Day()
        {
            //ボタン初期化(すべてtextを空白にし、visibleをtrueにする)
            for (int i = 0; i < 37; i++)
            {
                // All 37 slots are cleared and shown first, so a previous month's numbers and
                // hidden slots do not carry over.
                BTN_CAL[i].Text = "";
                BTN_CAL[i].Visible = true;
            }

            // Only the year, month and day of BaseDate are used below.
            DateTime BaseDate = DateTime.Parse(ToDay.ToString());      //現在時刻から、日付を変数にする
            int MonthDays = DateTime.DaysInMonth(BaseDate.Year, BaseDate.Month);      //月の日数確認

            // 既定では『日曜日』が 0
            DateTime d = BaseDate.AddDays(-(BaseDate.Day - 1));         //月初日を取得（現在日の-１）
            // DayOfWeek runs from Sunday = 0 to Saturday = 6, so this is the button index of day
            // 1. At most 6 + 31 = 37, which is why 37 buttons are enough.
            int Weekday = (int)d.DayOfWeek;  // 表示開始曜日     0 なら『日曜』
            int Day = 1;                              //日付変数 日付が変わるごとにインクリメント

            //日にち・曜日セット（カレンダーの表を作成する）
            //月初日がn曜日 -> 0 〜 n（日曜始まりなら1日が月に入る迄 空白）

            for (int i = Weekday; i < Weekday + MonthDays; i++)
            {
                // Example: a 30-day month starting on Tuesday (2) fills indices 2 to 31 with 1 to
                // 30.
                BTN_CAL[i].Text = Day.ToString();
                Day++;
            }

            //空白文字のボタンを見えなくする
            for (int i = 0; i < 37; i++)
            {
                // Leading slots before day 1 and trailing slots after the last day stay blank and
                // are hidden.
                if (BTN_CAL[i].Text == "") { BTN_CAL[i].Visible = false; }
            }

            //カレンダの年月表示のラベルを更新する
            lbl_Cal_Year.Text = ToDay.ToString("yyyy") + "年" + ToDay.ToString("MM") + "月";

            // This must come after the texts and label are set, because FileSearch matches days by
            // button text and checks today's month against lbl_Cal_Year.Text. The argument is the
            // six-digit year and month.
            FileSearch(ToDay.ToString("yyyy") + ToDay.ToString("MM"));     //データ検索
        }

        //カレンダーの年月送り方戻しボタン
        private void btn_Cal_ChangeClick(object sender, EventArgs e)
        {
            //クリックされたボタンのnameを取得する
            Button btn = (Button)sender;

            //押されたボタンが前の月に変更ボタンだったら
            if (btn.Name == btn_Cal_back.Name)
            {
                //今日の日-１ヶ月し、カレンダーに日付をセットする
                ToDay = ToDay.AddMonths(-1);
                // AddMonths clamps the day to the target month's length, and only ToDay's year and
                // month matter for the calendar.
                SetCalender_Day();
            }

            //押されたボタンが次の月に変更ボタンだったら
            else if (btn.Name == btn_Cal_next.Name)
            {
                //今日の日+１ヶ月し、カレンダーに日付をセットする
                ToDay = ToDay.AddMonths(1);
                SetCalender_Day();
            }
        }

        //データ検索
        private void FileSearch(string strYearMonth)
        {
            //カレンダーボタンを初期化
            for (int i = 0; i < 37; i++)
            {
                // Colours are reset first so highlights from the month shown before do not remain.
                BTN_CAL[i].BackColor = Color.SeaShell;           //色を初期化
                BTN_CAL[i].ForeColor = SystemColors.WindowText;  //色を初期化
            }

            //DGVがRecordだったら
            if(dGV_MealRecord.Visible == true)
            {
                //データ格納
                Queue<string> q = new Queue<string>();
                // Only the one folder is enqueued, and GetFiles lists only that folder, so the
                // loop runs once.
                q.Enqueue(StartUpForm.Path.strRecord);
                while (q.Count > 0)
                {
                    string p = q.Dequeue();
                    string[] files = Directory.GetFiles(p);

                    //ファイル検索
                    foreach (string f in files)
                    {
                        // The last piece after splitting on either separator is the bare file
                        // name.
                        string[] file = f.Split('\\', '/');
                        // A name counts only if it has exactly one underscore, as checked below.
                        // The part after it holds year and month in characters 0-5 and the day in
                        // 6-7.
                        string[] strArry = file[file.Length - 1].Split('_');  //「ユーザ名」_「年月日」.csv

                        //該当ユーザ名と年月であれば
                        if (strArry.Length == 2 && strArry[0] + '_' + strArry[1].Substring(0, 6) == UserInfo.strUserName + '_' + strYearMonth)
                        {
                            //変数初期化
                            string strDate = strArry[1].Substring(6, 2);
                            // For example, "07" becomes "7" to match the unpadded button text,
                            // while "10" stays the same.
                            if (strDate.StartsWith("0")) { strDate = strDate.Substring(1, 1); }        //１文字目に０が入っていたら、「0」を除いて日にちセット

                            //色付け処理（ｎ日のボタンを色づけ）
                            for (int i = 0; i < 37; i++)
                            {
                                // LightSalmon is the colour btn_Cal_MouseDown checks to recognise
                                // a day with a meal record.
                                if (BTN_CAL[i].Text == strDate) { BTN_CAL[i].BackColor = Color.LightSalmon; }
                            }
                        }
                    }
                }
            }

            //DGVがFoodSetだったら
            else if (dGV_FoodSet.Visible == true)
            {
                //データ格納
                Queue<string> q = new Queue<string>();
                // Same scan as the record branch, but on the food-set folder.
                q.Enqueue(StartUpForm.Path.strFoodSet);
                while (q.Count > 0)
                {
                    string p = q.Dequeue();
                    string[] files = Directory.GetFiles(p);

                    //ファイル検索
                    foreach (string f in files)
                    {
                        string[] file = f.Split('\\', '/');
                        string[] strArry = file[file.Length - 1].Split('_');  //「ユーザ名」_「年月日」.csv

                        //該当ユーザ名と年月であれば
                        if (strArry.Length == 2 && strArry[0] + '_' + strArry[1].Substring(0, 6) == UserInfo.strUserName + '_' + strYearMonth)
                        {
                            //変数初期化
                            string strDate = strArry[1].Substring(6, 2);
                            if (strDate.StartsWith("0")) { strDate = strDate.Substring(1, 1); }        //１文字目に０が入っていたら、「0」を除いて日にちセット

                            //色付け処理（ｎ日のボタンを色づけ）
                            for (int i = 0; i < 37; i++)
                            {
                                // LightGreen marks food-set days, and btn_Cal_MouseDown uses it to
                                // pick the food-set folder.
                                if (BTN_CAL[i].Text == strDate) { BTN_CAL[i].BackColor = Color.LightGreen; }
                            }
                        }
                    }
                }
            }
            //今日の日付をコントロールの色変更
            DateTime dt = System.DateTime.Today;
            // This uses the system date, not ToDay, so today is marked only while its real month
            // is the one displayed.
            if (lbl_Cal_Year.Text == dt.ToString("yyyy") + "年" + dt.ToString("MM") + "月")
            {
                string strDay = dt.ToString("dd");
                // The leading zero is stripped to match the button text, as above.
                if (strDay.StartsWith("0")) { strDay = strDay.Substring(1, 1); }

                for (int i = 0; i < 37; i++)
                {
                    if (BTN_CAL[i].Text == strDay)
                    {
                        // ForeColor is used so that today can also keep a data BackColor.
                        BTN_CAL[i].ForeColor = Color.OrangeRed;
                        // Only one button carries a given day number, so the search can stop here.
                        break;
                    }
                }
            }
        }

        //カレンダーの日付がクリックされたら
        private void btn_Cal_DayClick(object sender, EventArgs e)
        {
            //ループ回数に使用する変数初期化
            txt_Count.Text = "0";

            //sender格納
            Button btn = (Button)sender;

            // The year and month come from ToDay, which tracks the month currently displayed.
            string strYear = ToDay.ToString("yyyy");
            string strMonth = ToDay.ToString("MM");
            if (strMonth.Length == 1) { strMonth = "0" + strMonth; }
            string strDay = btn.Text;
            // The button text has one or two digits. It is padded so DateSelect receives an
            // eight-digit yyyyMMdd string, for example "5" becomes "05".
            if (strDay.Length == 1) { strDay = "0" + strDay; }

            // DateSelect runs before the panel is hidden and the date text is updated.
            DateSelect(strYear + strMonth + strDay);

            //変数初期化
            pnel_Calend.Visible = false;
            // The same padded parts give the displayed date in year-month-day form.
            txt_Date.Text = strYear + "年" + strMonth + "月" + strDay + "日";

            //ボタンの色を元に戻す
            btn_ShowCal.BackColor = SystemColors.Control;

            //日にちを反映させる
            if (dGV_MealRecord.Visible == true)
            {
                // The date goes to whichever MainForm field matches the visible grid. If neither
                // grid is visible, nothing is sent.
                MainForm._InsMainForm.txtDate_Rec = txt_Date.Text;
            }
            else if (dGV_FoodSet.Visible == true)
            {
                MainForm._InsMainForm.txtDate_Set = txt_Date.Text;
            }
        }

        //カレンダー削除プロセス
        private void btn_Cal_MouseDown(object sender, MouseEventArgs e)
        {
            //押されたボタンが右クリックだったら
            if (e.Button == MouseButtons.Right)
            {
                //ボタンにキャスト
                Button btn = (Button)sender;

                //食事記録の色のボタンだった場合
                if (btn.BackColor == Color.LightSalmon)
                {
                    //食事記録データが存在する場合の処理
                    if (MessageBox.Show(lbl_Cal_Year.Text + btn.Text + "日 の食事記録を削除します。\r\nよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //変数初期化
                        string strBtnText = btn.Text;
                        // The day is padded to two digits to rebuild the file name that FileSearch
                        // matched.
                        if (strBtnText.Length == 1 ) { strBtnText = "0" + strBtnText; }
                        // The folder string is joined straight to the user name with no separator
                        // added. The result is user_yyyyMMdd.csv.
                        string strPath = StartUpForm.Path.strRecord + UserInfo.strUserName + '_' + ToDay.ToString("yyyyMM") + strBtnText + ".csv";

                        //データ存在チェック
                        if (File.Exists(strPath))
                        {
                            //データ削除
                            File.Delete(strPath);
                            // Rescanning clears the deleted day's colour.
                            FileSearch(ToDay.ToString("yyyy") + ToDay.ToString("MM"));
                        }
                    }

                }
                //献立の色のボタンだった場合
                else if (btn.BackColor == Color.LightGreen)
                {
                    //献立データが存在する場合の処理
                    if (MessageBox.Show(lbl_Cal_Year.Text + btn.Text + "日 の献立データを削除します。\r\nよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //変数初期化
                        string strBtnText = btn.Text;
                        if (strBtnText.Length == 1) { strBtnText = "0" + strBtnText; }
                        // Same path rule as the record branch, built on the food-set folder.
                        string strPath = StartUpForm.Path.strFoodSet + UserInfo.strUserName + '_' + ToDay.ToString("yyyyMM") + strBtnText + ".csv";

                        //データ存在チェック
                        if (File.Exists(strPath))
                        {
                            //データ削除
                            File.Delete(strPath);
                            // Refreshes the food-set colours after the deletion.
                            FileSearch(ToDay.ToString("yyyy") + ToDay.ToString("MM"));
                        }
                    }
                }
            }
        }
    }
}
