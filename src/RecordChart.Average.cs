/*
 * Works out average nutrient values over a date range and keeps the chart and the grids on
 * MenuForm in step with them. dTP_Average_Select goes through each day in the picker range and
 * reads that user's CSV file for the day. The folder comes from whichever grid on MenuForm is
 * visible. It sums six columns from the meal-total rows, divides by the number of days that had a
 * file, and passes the rounded averages to the radar and chart setters. chart_Clear zeroes the
 * same displays, and the blFShow and blFPicker flags decide when the handler runs and warns.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections;

namespace Kanjinkaname
{
    public partial class RecordChart : UserControl
    {
        /// <summary>
        /// Text of one character is never checked. Longer text is cleared only when it holds no
        /// digit at all, so text such as "a1" is kept.
        /// </summary>
        private void cmbx_Year_TextChanged(object sender, EventArgs e)
        {
            if (this.cmbx_Year.Text.Length > 1)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(this.cmbx_Year.Text, @"\d"))
                {
                    this.cmbx_Year.Text = "";
                    this.cmbx_Year.Focus();
                    return;
                }
            }
        }

        private void CountRecords()
        {
            // GraphAll is indexed by row and then column, and column 51 holds the key counted
            // here.
            int intRow = this.GraphAll.Rows.Count;
            string strChk = string.Empty;

            if (intRow > 0)
            {
                // Keys are joined with '_' and split again later, so a key that contains '_'
                // counts as several parts. For example, keys "A", "B_C" and "A" give "A_B_C_A",
                // which yields 3 distinct values.
                for (int i = 0; i < intRow; i++)
	            {
                    string strKey = this.GraphAll.Rows[i][51].ToString();
                    
                    if (strKey != "HHH" && strKey != "")
                    {
                        strChk += strKey + "_";
                    }
	            }

                strChk = strChk.TrimEnd('_');

                string[] strSp = strChk.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);

                ArrayList arChk = new ArrayList();

                for (int i = 0; i < strSp.Length; i++)
                {
                    // ArrayList.Contains keeps only the first copy of each part, so txt_Count
                    // shows the number of distinct keys.
                    if (arChk.Contains(strSp[i]) == false)
                    {
                        arChk.Add(strSp[i]);
                    }
                }

                MenuForm._InsMenuForm.txt_Count.Text = arChk.Count.ToString();
            }
            else
            {
                MenuForm._InsMenuForm.txt_Count.Text = "0";
            }
        }

        private void dTP_Average_Select(object sender, EventArgs e)
        {
            // RecordChart_VisibleChanged clears blFShow while it resets the pickers, so this
            // handler does nothing during that reset.
            if (this.blFShow == false)
            {
                return;
            }

            DateTime dtFirst = this.dTP_First.Value;
            // The extra second and the Days truncation set the loop length. For example, first 1
            // Jan 10:00 and last 3 Jan 10:00 give 2 days plus one second, so Days is 2 and the
            // loop covers 3 dates counting back from the last.
            DateTime dtLast = this.dTP_Last.Value.AddSeconds(1.0);

            if (dtFirst.CompareTo(dtLast) > 0)
            {
                // The warning appears only when the previous selection was valid. Later invalid
                // selections stay silent until a valid range sets blFPicker again.
                if (this.blFPicker == true)
                {
                    System.Windows.Forms.MessageBox.Show("日付を確認してください。", "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    chart_Clear();
                }

                this.blFPicker = false;
            }
            else
            {
                this.blFPicker = true;

                chart_Clear();

                int intDays = (dtLast - dtFirst).Days;
                int intCount = 0;

                // Slots 0 to 5 total columns 4, 8, 9, 51, 16 and 19 of every meal-total row across
                // all days read.
                double[] dDiv = new double[6];

                for (int i = 0; i < intDays + 1; i++)
                {
                    string strFile = string.Empty;

                    // The record folder wins when both grids are visible. When neither is visible,
                    // strFile stays empty and the path starts with the user name.
                    if (MenuForm._InsMenuForm.dGV_MealRecord.Visible == true)
                    {
                        strFile = StartUpForm.Path.strRecord;
                    }
                    else if (MenuForm._InsMenuForm.dGV_FoodSet.Visible == true)
                    {
                        strFile = StartUpForm.Path.strFoodSet;
                    }

                    string strPath = strFile + UserInfo.strUserName + '_' + dtLast.AddDays(-i).ToString("yyyyMMdd") + ".csv";

                    if (File.Exists(strPath))
                    {
                        // intCount counts only days that have a file, so averages are per recorded
                        // day. Over a 3-day range with 2 files and a column total of 3000, the
                        // average is 1500.
                        intCount++;

                        string strFileName = strFile + UserInfo.strUserName + '_' + dtLast.AddDays(-i).ToString("yyyyMMdd");

                        MainForm._InsMainForm.DecodeXXX(strFileName, "<FILE_DECRYPTION_KEY>", "csv");

                        // The _OUT.csv file named after strFileName must exist after DecodeXXX
                        // returns, because it is read as Shift-JIS (code page 932).
                        using (StreamReader sR = new StreamReader(strFileName + "_OUT.csv", System.Text.Encoding.GetEncoding(932)))
                        {
                            while (sR.Peek() != -1)
                            {
                                string[] strData = sR.ReadLine().Split(',');

                                // The only rows summed are the totals for breakfast, lunch,
                                // dinner, snack 1, snack 2 and other. Every other row is skipped.
                                if (strData[0] == "朝食トータル" ||
                                    strData[0] == "昼食トータル" ||
                                    strData[0] == "夕食トータル" ||
                                    strData[0] == "おやつ１トータル" ||
                                    strData[0] == "おやつ２トータル" ||
                                    strData[0] == "その他トータル")
                                {
                                    // A missing column-51 value is filled in only when column 15
                                    // is nonzero. It is sodium * 2.54 / 1000, rounded to 2 places.
                                    // For example, sodium 1500 gives 3.81.
                                    if (strData[15] != "0.0")
	                                {
                                        // The three zero spellings are each treated as a missing
                                        // value.
                                        if (strData[51] == "0" || strData[51] == "0.0" || strData[51] == "0.00")
                                        {
                                            double dSodium = double.Parse(strData[15]);
                                            double dSalt = dSodium * 2.54 / 1000;

                                            strData[51] = decimal.Round(decimal.Parse(dSalt.ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                                        }
	                                }

                                    dDiv[0] += double.Parse(strData[4]);
                                    dDiv[1] += double.Parse(strData[8]);
                                    dDiv[2] += double.Parse(strData[9]);
                                    dDiv[3] += double.Parse(strData[51]);
                                    dDiv[4] += double.Parse(strData[16]);
                                    dDiv[5] += double.Parse(strData[19]);
                                }
                            }
                        }

                        // This runs after the using block has closed the reader, so the temporary
                        // file is deleted only after it has been fully read.
                        File.Delete(strFileName + "_OUT.csv");
                    }
                }

                if (intCount > 0)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        dDiv[i] = dDiv[i] / intCount;
                    }

                    // Each average goes through decimal so it rounds half away from zero. Slots 0,
                    // 4 and 5 keep one decimal place and slots 1 to 3 keep two. For example, 3.815
                    // becomes 3.82.
                    dDiv[0] = double.Parse(decimal.Round(decimal.Parse(dDiv[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString());
                    dDiv[1] = double.Parse(decimal.Round(decimal.Parse(dDiv[1].ToString()), 2, MidpointRounding.AwayFromZero).ToString());
                    dDiv[2] = double.Parse(decimal.Round(decimal.Parse(dDiv[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString());
                    dDiv[3] = double.Parse(decimal.Round(decimal.Parse(dDiv[3].ToString()), 2, MidpointRounding.AwayFromZero).ToString());
                    dDiv[4] = double.Parse(decimal.Round(decimal.Parse(dDiv[4].ToString()), 1, MidpointRounding.AwayFromZero).ToString());
                    dDiv[5] = double.Parse(decimal.Round(decimal.Parse(dDiv[5].ToString()), 1, MidpointRounding.AwayFromZero).ToString());

                    RadarData_Set(dDiv);
                    // dData keeps its own copy of the six averages, apart from the array passed to
                    // the setters.
                    this.dData = new double[]{ dDiv[0], dDiv[1], dDiv[2], dDiv[3], dDiv[4], dDiv[5] };
                    ChartData_Set(dDiv, 1);

                    lbl_Stat.Text = "平均値：" + this.dTP_First.Value.ToShortDateString() + "～" + this.dTP_Last.Value.ToShortDateString();
                    MenuForm._InsMenuForm.lbl_Prot.Text = "平均値";
                }
                else
                {
                    // With no files in the range, every display gets zeros, and txt_ProtAni_Disc
                    // is reset as well.
                    dDiv = new double[6];
                    RadarData_Set(dDiv);
                    this.dData = new double[6];
                    ChartData_Set(dDiv, 0);

                    lbl_Stat.Text = "平均値：データ無し。";
                    MenuForm._InsMenuForm.txt_ProtAni_Disc.Text = "0";
                    MenuForm._InsMenuForm.lbl_Prot.Text = "平均値";
                }
            }
        }

        private void chart_Clear()
        {
            double[] dDiv = new double[6];
            RadarData_Set(dDiv);
            
            this.dData = new double[6];
            this.Invalidate();
            ChartData_Set(dDiv, 0);
            MenuForm._InsMenuForm.txt_Count.Text = "0";

            // The food-set grid is checked first. Whichever grid is visible is emptied by removing
            // row 0 once per existing row, then refilled with 20 blank rows.
            if (MenuForm._InsMenuForm.dGV_FoodSet.Visible)
            {
                int intCount = MenuForm._InsMenuForm.dGV_FoodSet.Rows.Count;

                for (int i = 0; i < intCount; i++)
                {
                    MenuForm._InsMenuForm.dGV_FoodSet.Rows.RemoveAt(0);
                }

                for (int i = 0; i < 20; i++)
                {
                    MenuForm._InsMenuForm.dGV_FoodSet.Rows.Add();
                }
            }
            else if (MenuForm._InsMenuForm.dGV_MealRecord.Visible)
            {
                int intCount = MenuForm._InsMenuForm.dGV_MealRecord.Rows.Count;

                for (int i = 0; i < intCount; i++)
                {
                    MenuForm._InsMenuForm.dGV_MealRecord.Rows.RemoveAt(0);
                }

                for (int i = 0; i < 20; i++)
                {
                    MenuForm._InsMenuForm.dGV_MealRecord.Rows.Add();
                }
            }
            
            this.lbl_Stat.Text = "";
        }

        private void RecordChart_VisibleChanged(object sender, EventArgs e)
        {
            // blFShow stays false while both pickers are set to now, so any selection event they
            // raise returns early. It is set back to true after.
            this.blFShow = false;

            if (this.Visible == true)
            {
                DateTime dtNow = DateTime.Now;

                dTP_First.Value = dtNow;
                dTP_Last.Value = dtNow;
            }

            this.blFShow = true;
        }
    }
}
