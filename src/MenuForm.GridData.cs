/*
 * Builds, edits, shows and saves the per-meal food tables behind three grids: the meal record, the
 * menu plan and the dish being made. Food_Row turns a food into a 52-field row, scaling the
 * master's per-100 g values to the amount. Dish_Row turns a recipe into a row the same way.
 * Row_Put keeps at most one table row per grid row number. Every change goes back through
 * Slot_Show, or Set_DGV for dish making, which writes the table into the grid with DGV_Set and
 * refreshes the totals. The active table comes from MainForm's SelectedState and its
 * recMenuNum/setMenuNum indices, which Slot_Show also updates.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public partial class MenuForm : Form
    {
        /// <summary>
        /// Taken once when the form is created, so it does not move past midnight while the form
        /// stays open. The save handler uses its year and month to refresh the file search.
        /// </summary>
        public DateTime ToDay = DateTime.Today;
        /// <summary>
        /// Holds the dish being made. Row "0" is the dish-name header with food number "HHH", and
        /// later rows are its ingredients, in the same 52-field layout as the slot tables.
        /// </summary>
        public DataTable MakeData;
        public bool foodDataMake;
        DataTable copyDT;
        int copyNum;
        public string strCount = string.Empty;
        public string[] rTotResult;
        Object[] rMorResult;
        Object[] rLunResult;
        Object[] rDinResult;
        Object[] rSn1Result;
        Object[] rSn2Result;
        Object[] rOthResult;

        /// <summary>
        /// 列"0"～"48"の小数桁数（DateSelect・recordAdd_Detailsの四捨五入と同じ）
        /// </summary>
        const string Digits = "2112222222221111122331111112222213323213133312222";

        /// <summary>
        /// 表示番号ごとにグリッド列3～17へ出す列（"0"は分量g）
        /// </summary>
        static readonly int[][] ViewCols = new int[][] {
            new int[] { 0, 1, 4, 5, 6, 7, 13, 16, 48 },
            new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 },
            new int[] { 0, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28 },
            new int[] { 0, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42 },
            new int[] { 0, 43, 44, 45, 46, 47, 48 } };

        /// <summary>
        /// Indexed like the tables from Slot_Tables and the BtnMenu buttons. The save handler
        /// writes this name as the first CSV field of each line of the slot and builds the total
        /// label from it.
        /// </summary>
        static readonly string[] MealName = { "朝食", "昼食", "夕食", "おやつ１", "おやつ２", "その他" };

        /// <summary>
        /// 最大値を求める
        /// </summary>
        class FoodSetRowMax
        {
            /// <summary>
            /// Starts at 0, so Take only ever raises it, and negative inputs leave it at 0.
            /// </summary>
            public int maxValue;
            public void Take(int n) { if (n > maxValue) maxValue = n; }
        }
        class MealRecordRowMax
        {
            public int maxValue;
            public void Take(int n) { if (n > maxValue) maxValue = n; }
        }

        //タブごとの６つの区分テーブル　true：食事記録　false：献立作成
        private DataTable[] Slot_Tables(bool rec)
        {
            // Builds a new array on each call, in the order morning, lunch, dinner, snack 1, snack
            // 2, other, so recMenuNum or setMenuNum indexes it directly. The tables inside are the
            // shared instances.
            if (rec)
            {
                return new DataTable[] { rMorData, rLunData, rDinData, rSna01Data, rSna02Data, rOthData };
            }
            return new DataTable[] { MorData, LunData, DinData, Sna01Data, Sna02Data, OthData };
        }

        /// <summary>
        /// 食品１行を作る（DateSelectと同じ計算：分量×100gあたりの値÷100、四捨五入、Tr・-・空白は0）
        /// 食品番号がない、または48項目がすべて空白ならnull
        /// </summary>
        private string[] Food_Row(string strRow, string strName, decimal decGram, string strNo)
        {
            // Scans the food master for the first row whose column 0 equals the food number. The
            // cast needs that column to hold strings.
            foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
            {
                if ((String)item[0] != strNo)
                {
                    continue;
                }
                string[] strResults = new string[48];
                bool blData = false;
                for (int i = 0; i < 48; i++)
                {
                    // Master columns 33 to 80 hold the 48 per-100 g values. Any non-blank field
                    // sets blData, so a food whose only values are "Tr" or "-" still counts as
                    // having data.
                    strResults[i] = item[i + 33].ToString();
                    if (strResults[i] != "") { blData = true; }
                    if (strResults[i] == "" || strResults[i] == "(Tr)" || strResults[i] == "-" || strResults[i] == "Tr")
                    {
                        strResults[i] = "0";
                    }
                    // A zero amount gives zeros without dividing, because 100 / 0 would throw.
                    if (decGram == 0)
                    {
                        strResults[i] = (decimal.Parse(strResults[i]) * 0).ToString();
                    }
                    else
                    {
                        // Dividing by 100 / grams scales a per-100 g value to the amount: 250 at
                        // 50 g gives 250 / 2 = 125. Any other non-numeric master text makes
                        // decimal.Parse throw.
                        strResults[i] = (decimal.Parse(strResults[i]) / (100 / decGram)).ToString();
                    }
                }
                // Every caller treats a null result by leaving its table unchanged.
                if (!blData)
                {
                    return null;
                }

                string[] strValues = new string[48];
                for (int i = 0; i < 48; i++)
                {
                    decimal decVal = decimal.Parse(strResults[i]);
                    //たんぱく質＝動物性＋植物性、脂質＝動物性＋植物性
                    if (i == 3 || i == 6)
                    {
                        // Indexes 3 and 6 are replaced by the sum of the two values after them,
                        // e.g. 4.1 + 2.3 = 6.4. The scaled master value at that index is ignored.
                        decVal = decimal.Parse(strResults[i + 1]) + decimal.Parse(strResults[i + 2]);
                    }
                    // strValues[i] ends up in rec[i + 3], which is table column i + 1, so it uses
                    // Digits[i + 1]. Subtracting '0' turns the digit character into the number of
                    // decimals.
                    strValues[i] = Math.Round(decVal, Digits[i + 1] - '0', MidpointRounding.AwayFromZero).ToString();
                }
                //食物繊維総量
                if (strResults[46] == "0" || strResults[46] == "0.00")
                {
                    strValues[46] = Math.Round(decimal.Parse(strValues[44]) + decimal.Parse(strValues[45]), 2, MidpointRounding.AwayFromZero).ToString();
                }
                //食塩相当量（ナトリウムから）
                if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00") && strValues[11] != "0.0")
                {
                    // Multiplies the rounded value at index 11 by 2.54 and divides by 1000: 400
                    // gives 1.016, which rounds to 1.02.
                    double Result_食塩相当量 = (double.Parse(strValues[11]) * 2.54) / 1000;
                    strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                }

                // Row layout shared by all tables here: row number, name, amount with two
                // decimals, 48 nutrient values, then the food number.
                string[] rec = new string[52];
                rec[0] = strRow;
                // A null name takes the master's food name. The edit handler passes the existing
                // name, so a prefix such as "・" survives recomputation.
                rec[1] = strName ?? item["食品名"].ToString();
                rec[2] = decGram.ToString("f2");
                strValues.CopyTo(rec, 3);
                rec[51] = strNo;
                return rec;
            }
            return null;
        }

        /// <summary>
        /// 料理１行「【料理名】」：レシピマスタのエネルギー・たんぱく質・脂質・K・P・食塩を列1,4,7,13,16,48に
        /// </summary>
        private string[] Dish_Row(string strRow, string strName, string strNo)
        {
            string[] rec = new string[52];
            rec[0] = strRow;
            rec[1] = "【" + strName + "】";
            // Every nutrient starts at "0", so columns without a recipe value still parse and sum.
            for (int i = 2; i < 51; i++)
            {
                rec[i] = "0";
            }
            rec[51] = strNo;
            string[] strCol = { "エネルギー", "たんぱく質", "脂質", "カリウム", "リン", "食塩相当量" };
            int[] iCol = { 1, 4, 7, 13, 16, 48 };
            // Only the first recipe with the matching number is used. With no match, or a value
            // that fails TryParse, the column stays "0".
            foreach (DataRow item in MainForm._InsMainForm.RecipeData.Rows)
            {
                if (item["料理番号"].ToString() == strNo)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        decimal decVal;
                        if (decimal.TryParse(item[strCol[i]].ToString(), out decVal))
                        {
                            // iCol holds display column numbers, and +2 converts them to the row
                            // index: energy lands in rec[3] and salt in rec[50].
                            rec[iCol[i] + 2] = decVal.ToString();
                        }
                    }
                    break;
                }
            }
            return rec;
        }

        //テーブルの同じ行番号の行を置き換える
        private void Row_Put(DataTable table, string[] rec)
        {
            // Removes the first row with the same row number and then appends the new one. Table
            // order therefore follows edit time, not row number.
            foreach (DataRow row in table.Rows)
            {
                if ((string)row[0] == rec[0])
                {
                    table.Rows.Remove(row);
                    break;
                }
            }
            table.Rows.Add(rec);
        }

        //現在の区分の現在行に食品（料理）を追加する
        private void Slot_Add(bool rec, string strName, string strNo, bool blDish)
        {
            DataGridView dgv = rec ? dGV_MealRecord : dGV_FoodSet;
            int num = rec ? MainForm._InsMainForm.recMenuNum : MainForm._InsMainForm.setMenuNum;
            // With no current cell the item goes to row 0. Foods are always added at 100 g, and
            // the amount is edited afterwards.
            int iRow = dgv.CurrentCell == null ? 0 : dgv.CurrentCell.RowIndex;
            string[] cells = blDish ? Dish_Row(iRow.ToString(), strName, strNo) : Food_Row(iRow.ToString(), null, 100, strNo);
            if (cells != null)
            {
                Row_Put(Slot_Tables(rec)[num], cells);
            }
            // Runs before moving the cursor, so DGV_Rows has already grown the grid to the highest
            // row number plus 2 and row iRow + 1 normally exists.
            Slot_Show(rec, num);
            if (iRow + 1 < dgv.Rows.Count)
            {
                // Moving the current cell down lets consecutive picks from the list fill
                // successive rows.
                dgv.CurrentCell = dgv.Rows[iRow + 1].Cells[0];
            }
        }

        /// <summary>
        /// The first two target the menu-plan tables and the last two the meal-record tables. The
        /// name-taking wrappers add a dish row; the others add a food row.
        /// </summary>
        public void Food_Make(string name, string no) { Slot_Add(false, name, no, true); }
        public void Food_Make_Nut(int mode, string no) { Slot_Add(false, null, no, false); }
        public void recordFood_Make(string name, string no) { Slot_Add(true, name, no, true); }
        public void recordSearch_Data(int mode, string no) { Slot_Add(true, null, no, false); }

        /// <summary>
        /// グリッド行数を「最大行番号＋２（最低20行）」まで増やす
        /// </summary>
        private void DGV_Rows(DataGridView dgv, DataTable table)
        {
            // Each row number must parse as an integer. Highest row 25 gives 27 grid rows; rows
            // only up to 10 give 20. Rows are only added, never removed.
            int maxValue = 0;
            foreach (DataRow row in table.Rows)
            {
                maxValue = Math.Max(maxValue, int.Parse(row[0].ToString()));
            }
            while (dgv.Rows.Count < Math.Max(20, maxValue + 2))
            {
                dgv.Rows.Add();
            }
        }

        /// <summary>
        /// テーブルをグリッドに書く（行＝列0の行番号、列0＝名称、列3～17＝表示番号の列）
        /// </summary>
        internal void DGV_Set(DataGridView dgv, DataTable table, int viewN)
        {
            DGV_Rows(dgv, table);
            foreach (DataGridViewRow gRow in dgv.Rows)
            {
                // Clears cells 0 to 17 of every row, so the grid needs at least 18 columns. Cells
                // 1 and 2 are cleared but never filled here.
                for (int i = 0; i < 18; i++)
                {
                    gRow.Cells[i].Value = null;
                }
            }
            foreach (DataRow row in table.Rows)
            {
                // The table row number picks the grid row, which is why DGV_Rows runs first.
                DataGridViewRow gRow = dgv.Rows[int.Parse(row[0].ToString())];
                gRow.Cells[0].Value = row[1].ToString();
                for (int i = 0; i < ViewCols[viewN].Length; i++)
                {
                    int col = ViewCols[viewN][i];
                    // View column c is at table index c + 2 (the amount, column 0, is at index 2).
                    // The cast needs doubles there, and "f" + Digits[c] builds a format such as
                    // "f1".
                    gRow.Cells[i + 3].Value = ((double)row[col + 2]).ToString("f" + Digits[col]);
                }
            }
        }

        /// <summary>
        /// 区分numを表示し、合計・動物性たんぱく比・レーダー・品目数を更新する
        /// </summary>
        private void Slot_Show(bool rec, int num)
        {
            MainForm mf = MainForm._InsMainForm;
            DataTable[] tables = Slot_Tables(rec);
            DataGridView dgv = rec ? dGV_MealRecord : dGV_FoodSet;
            int viewN = rec ? mf.recViewN : mf.setViewN;
            // Writing the index back to MainForm makes this slot the one that later adds, edits,
            // clears and saves act on.
            if (rec) { mf.recMenuNum = num; } else { mf.setMenuNum = num; }
            ShowNumber = num;

            // Resets every button first, so the two highlights below are the only ones left on.
            BG_Color_Change();
            BtnMenu[num].BackColor = Color.LightGreen;
            BtnView[viewN].BackColor = Color.LightGreen;
            NutrientImage_Change(BtnView[viewN]);
            lbl_menuSum.Text = BtnMenu[num].Text;
            lbl_Prot.Text = BtnMenu[num].Text;

            DGV_Set(dgv, tables[num], viewN);
            // Totals are computed from all six tables, so this must follow DGV_Set after every
            // change.
            recordAdd_Details(tables, dgv, viewN, num);
        }

        public void Set_FoodMake_Data(int num) { Slot_Show(false, num); }
        public void recordSet_FoodMake_Data(int num) { Slot_Show(true, num); }

        //表示中のタブのグリッドに空き行を残す
        void Check_DGV_Row()
        {
            if (MainForm._InsMainForm.SelectedState == "REC")
            {
                DGV_Rows(dGV_MealRecord, Slot_Tables(true)[MainForm._InsMainForm.recMenuNum]);
            }
            else if (MainForm._InsMainForm.SelectedState == "SET")
            {
                DGV_Rows(dGV_FoodSet, Slot_Tables(false)[MainForm._InsMainForm.setMenuNum]);
            }
        }

        //データのない日：空のグリッドと合計
        void FoodSet_DGV() { Set_FoodMake_Data(MainForm._InsMainForm.setMenuNum); }
        void MealRecord_DGV() { recordSet_FoodMake_Data(MainForm._InsMainForm.recMenuNum); }

        //分量(g)の入力：行の栄養素を計算し直す。数字でなければ元に戻す
        private void DGV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // One handler serves all three grids. For the dish grid, rec is false and num goes
            // unused because MakeData is chosen instead.
            bool rec = (sender == dGV_MealRecord);
            int num = rec ? MainForm._InsMainForm.recMenuNum : MainForm._InsMainForm.setMenuNum;
            DataTable table = (sender == dGV_FoodMake) ? MakeData : Slot_Tables(rec)[num];
            decimal decGram;
            //料理作成の１行目は料理名
            if (sender == dGV_FoodMake && e.ColumnIndex == 0 && e.RowIndex == 0)
            {
                // Editing the dish grid's first cell rebuilds header row "0" from the typed name
                // with the brackets stripped. Food number "HHH" marks it as the header that
                // Recipe_Regist looks for.
                Row_Put(MakeData, Dish_Row("0", Convert.ToString(dGV_FoodMake[0, 0].Value).Trim('【', '】'), "HHH"));
            }
            foreach (DataRow row in table.Rows)
            {
                // Recomputes only food rows, since names starting with "【" are dishes, and only
                // when the amount in cell 3 parses. Otherwise the table is unchanged, and the
                // refresh below writes the old amount back into the cell.
                if ((string)row[0] == e.RowIndex.ToString() && !row[1].ToString().StartsWith("【")
                    && decimal.TryParse(Convert.ToString(((DataGridView)sender)[3, e.RowIndex].Value), out decGram))
                {
                    // Keeps the row's name and food number and rescales from the master to the new
                    // amount.
                    string[] cells = Food_Row(row[0].ToString(), row[1].ToString(), decGram, row[51].ToString());
                    if (cells != null) { Row_Put(table, cells); }
                    break;
                }
            }
            if (sender == dGV_FoodMake) { Set_DGV(); } else { Slot_Show(rec, num); }
        }

        //名称のダブルクリックで食品・料理の選択フォームを開く
        private void DGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row 0 of the dish grid holds the dish name, so double-clicking it edits the name
            // instead of opening the list.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0 && !(sender == dGV_FoodMake && e.RowIndex == 0))
            {
                btn_Refer_Click(sender, e);
            }
        }

        //料理参照：食品の選択フォームを開く
        private void btn_Refer_Click(object sender, EventArgs e)
        {
            if (ListForm._InsListForm == null)
            {
                new ListForm();
            }
            // Shows the list with MainForm as owner only when it is hidden; Activate then brings
            // an open list to the front.
            if (!ListForm._InsListForm.Visible)
            {
                ListForm._InsListForm.Show(MainForm._InsMainForm);
            }
            ListForm._InsListForm.Activate();
        }

        //カレンダーの表示・非表示
        private void btn_ShowCal_Click(object sender, EventArgs e)
        {
            pnel_Calend.Visible = !pnel_Calend.Visible;
            if (pnel_Calend.Visible)
            {
                //表示中のタブのファイルで色付けし直す
                SetCalender_Day();
                pnel_Calend.BringToFront();
            }
            btn_ShowCal.BackColor = pnel_Calend.Visible ? Color.LightGreen : SystemColors.Control;
        }

        //現在の区分を空にする
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            bool rec = (MainForm._InsMainForm.SelectedState == "REC");
            if (rec || MainForm._InsMainForm.SelectedState == "SET")
            {
                int num = rec ? MainForm._InsMainForm.recMenuNum : MainForm._InsMainForm.setMenuNum;
                // Empties only the current slot; the other five are kept.
                Slot_Tables(rec)[num].Rows.Clear();
                Slot_Show(rec, num);
            }
            else if (MainForm._InsMainForm.SelectedState == "MAKE")
            {
                MakeData.Rows.Clear();
                // Resetting the dish number stops later picture changes from overwriting the last
                // registered dish's image.
                strMakeNo = "";
                pictureBox1.Image = null;
                Set_DGV();
            }
        }

        /// <summary>
        /// 表示日の６区分を「ユーザ名_yyyyMMdd.csv」に書いて暗号化する（DateSelectが読む形式）
        /// </summary>
        private void btn_MenuSave_Click(object sender, EventArgs e)
        {
            bool rec = (MainForm._InsMainForm.SelectedState == "REC");
            if (MainForm._InsMainForm.SelectedState == "MAKE")
            {
                Recipe_Regist();
                return;
            }
            if (!rec && MainForm._InsMainForm.SelectedState != "SET")
            {
                return;
            }
            DateTime dtDate;
            // The date comes from the text box, not ToDay, and must match the year年month月day日
            // pattern exactly.
            if (!DateTime.TryParseExact(txt_Date.Text, "yyyy年MM月dd日", null, System.Globalization.DateTimeStyles.None, out dtDate))
            {
                MessageBox.Show("カレンダーから日付を選択してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The path has no extension: ".csv" is added on write, and the encoder gets the bare
            // path plus "csv".
            string strPath = (rec ? StartUpForm.Path.strRecord : StartUpForm.Path.strFoodSet) + UserInfo.strUserName + "_" + dtDate.ToString("yyyyMMdd");
            DataTable[] tables = Slot_Tables(rec);

            bool blData = false;
            StringBuilder sb = new StringBuilder();
            for (int s = 0; s < 6; s++)
            {
                if (tables[s].Rows.Count == 0)
                {
                    continue;
                }
                blData = true;
                // 53 fields, to line up with detail lines (meal name plus 52 row fields): "" under
                // the row number, the label under the name, sums under columns "0" to "48", and
                // "HHH" under the food number.
                string[] strTot = new string[53];
                strTot[0] = MealName[s] + "トータル";
                strTot[1] = "";
                strTot[2] = strTot[0];
                for (int i = 0; i < 49; i++)
                {
                    // Sums the slot's column named i and rounds it to that column's decimals. The
                    // empty-slot check above keeps Compute from summing no rows.
                    strTot[i + 3] = Math.Round(decimal.Parse(tables[s].Compute("Sum([" + i + "])", null).ToString()), Digits[i] - '0', MidpointRounding.AwayFromZero).ToString();
                }
                strTot[52] = "HHH";
                DataRow[] rows = tables[s].Select();
                // Sorts by numeric row number because Row_Put appends replaced rows at the end; a
                // string sort would put "10" before "2".
                Array.Sort(rows, (a, b) => int.Parse(a[0].ToString()).CompareTo(int.Parse(b[0].ToString())));
                foreach (DataRow row in rows)
                {
                    sb.Append(MealName[s]);
                    for (int i = 0; i < 52; i++)
                    {
                        string strField = row[i].ToString();
                        // A field containing a comma or quote is wrapped in quotes with inner
                        // quotes doubled: a"b becomes "a""b".
                        if (strField.Contains(",") || strField.Contains("\""))
                        {
                            strField = "\"" + strField.Replace("\"", "\"\"") + "\"";
                        }
                        sb.Append(",").Append(strField);
                    }
                    sb.Append("\r\n");
                }
                sb.Append(string.Join(",", strTot)).Append("\r\n");
            }

            // When all six slots are empty, nothing is written, and an earlier file for that date
            // is deleted.
            if (blData)
            {
                // Writes in code page 932, then passes the bare path to MainForm.EncodeXXX.
                File.WriteAllText(strPath + ".csv", sb.ToString(), Encoding.GetEncoding(932));
                MainForm._InsMainForm.EncodeXXX(strPath, "<FILE_DECRYPTION_KEY>", "csv");
            }
            else if (File.Exists(strPath + ".csv"))
            {
                File.Delete(strPath + ".csv");
            }
            // Refreshes for the current month of ToDay, not the month of the saved date.
            FileSearch(ToDay.ToString("yyyy") + ToDay.ToString("MM"));
        }

        /// <summary>
        /// 作成中の料理を料理作成グリッドに書き、１行目に料理名と合計を出す
        /// </summary>
        public void Set_DGV()
        {
            int viewN = MainForm._InsMainForm.makViewN;
            BG_Color_Change();
            BtnView[viewN].BackColor = Color.LightGreen;
            NutrientImage_Change(BtnView[viewN]);
            DGV_Set(dGV_FoodMake, MakeData, viewN);
            // Row 0 is then overwritten with sums over all MakeData rows, header row included, so
            // the dish-name row shows the dish total.
            if (MakeData.Rows.Count > 0)
            {
                for (int i = 0; i < ViewCols[viewN].Length; i++)
                {
                    int col = ViewCols[viewN][i];
                    dGV_FoodMake[i + 3, 0].Value = Math.Round(decimal.Parse(MakeData.Compute("Sum([" + col + "])", null).ToString()), Digits[col] - '0', MidpointRounding.AwayFromZero).ToString("f" + Digits[col]);
                }
            }
            CountDailyRecord();
        }

        //料理作成：現在行（２行目以降）に食品を追加する
        public void Search_Data(int mode, string no)
        {
            // Row 0 is reserved for the dish name, so ingredients start at row 1 even when the
            // cursor is on row 0.
            int iRow = dGV_FoodMake.CurrentCell == null ? 1 : Math.Max(1, dGV_FoodMake.CurrentCell.RowIndex);
            string[] cells = Food_Row(iRow.ToString(), null, 100, no);
            if (cells != null)
            {
                // The "・" prefix marks ingredient lines and is kept when the amount is edited
                // later.
                cells[1] = "・" + cells[1];
                Row_Put(MakeData, cells);
            }
            Set_DGV();
            if (iRow + 1 < dGV_FoodMake.Rows.Count)
            {
                dGV_FoodMake.CurrentCell = dGV_FoodMake.Rows[iRow + 1].Cells[0];
            }
        }

        //登録した料理の料理番号（画像ファイル名）
        string strMakeNo = "";

        /// <summary>
        /// 料理の登録：レシピマスタに行を足し、暗号化したRecipe.csvに保存して件数を取り直す
        /// </summary>
        private void Recipe_Regist()
        {
            MainForm mf = MainForm._InsMainForm;
            string strName = "";
            int iFood = 0;
            foreach (DataRow row in MakeData.Rows)
            {
                // The last row numbered "HHH" supplies the name; every other row counts as an
                // ingredient.
                if (row[51].ToString() == "HHH") { strName = row[1].ToString().Trim('【', '】'); } else { iFood++; }
            }
            if (strName == "" || iFood == 0)
            {
                MessageBox.Show("１行目に料理名を入力し、食品を追加してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cmbx_Detail.SelectedIndex < 0)
            {
                MessageBox.Show("分類を選択してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //料理番号：分類の番号＋連番３桁
            string strDetail = cmbx_Detail.Text;
            // The part of the category text before the first '_' becomes the number prefix.
            // Without a '_', the whole text is used.
            string strHead = strDetail.Split('_')[0];
            int iNo = 0;
            foreach (DataRow row in mf.RecipeData.Rows)
            {
                string strNo = row["料理番号"].ToString();
                int iNum;
                // Takes the highest numeric suffix among numbers with that prefix: with A001 and
                // A007 present, the new number is A008. "d3" pads to three digits but allows more
                // past 999.
                if (strNo.StartsWith(strHead) && int.TryParse(strNo.Substring(strHead.Length), out iNum)) { iNo = Math.Max(iNo, iNum); }
            }
            strMakeNo = strHead + (iNo + 1).ToString("d3");

            // Fields 4 to 9 are filled below with dish totals. Each registration appends a new row
            // under a new number, even for the same name.
            string[] strRow = { strMakeNo, strName, strDetail, strName, "", "", "", "", "", "" };
            int[] iCol = { 1, 4, 7, 13, 16, 48 };
            for (int i = 0; i < 6; i++)
            {
                // Sums columns 1, 4, 7, 13, 16 and 48 of MakeData, the same columns Dish_Row reads
                // back from the recipe master.
                strRow[i + 4] = Math.Round(decimal.Parse(MakeData.Compute("Sum([" + iCol[i] + "])", null).ToString()), Digits[iCol[i]] - '0', MidpointRounding.AwayFromZero).ToString("f" + Digits[iCol[i]]);
            }
            mf.RecipeData.Rows.Add(strRow);
            mf.Recipe_Save();
            // strMakeNo stays set after registration, so later picture picks and deletions act on
            // this dish's image file.
            if (pictureBox1.Image != null)
            {
                using (FileStream fs = File.Create(StartUpForm.Path.strRecipe + strMakeNo + ".jpg"))
                {
                    pictureBox1.Image.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }
        }

        //作成中の料理の画像（strRecipeの「料理番号.jpg」）を表示する
        public void Picture_Select()
        {
            pictureBox1.Image = null;
            if (strMakeNo != "" && File.Exists(StartUpForm.Path.strRecipe + strMakeNo + ".jpg"))
            {
                using (FileStream fs = File.OpenRead(StartUpForm.Path.strRecipe + strMakeNo + ".jpg"))
                {
                    using (Image img = Image.FromStream(fs))
                    {
                        // Copying into a new Bitmap lets the stream close, because an image from
                        // Image.FromStream needs its stream open for its whole lifetime.
                        pictureBox1.Image = new Bitmap(img);
                    }
                }
            }
        }

        //画像をクリックして選ぶ（登録済みの料理ならすぐ保存）
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "画像ファイル|*.jpg;*.jpeg;*.png;*.bmp";
            // Outside dish-making mode, the dialog is never shown.
            if (MainForm._InsMainForm.SelectedState == "MAKE" && dlg.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = File.OpenRead(dlg.FileName))
                {
                    using (Image img = Image.FromStream(fs))
                    {
                        pictureBox1.Image = new Bitmap(img);
                    }
                }
                // An unregistered dish keeps the picture only in memory until Recipe_Regist saves
                // it. A registered dish gets it re-encoded as JPEG at once, whatever the source
                // format.
                if (strMakeNo != "")
                {
                    using (FileStream fs = File.Create(StartUpForm.Path.strRecipe + strMakeNo + ".jpg"))
                    {
                        pictureBox1.Image.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
            }
        }

        //画像削除
        private void btn_img_delete_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = null;
            // Only a registered dish has an image file to delete; otherwise just the display is
            // cleared.
            if (strMakeNo != "" && File.Exists(StartUpForm.Path.strRecipe + strMakeNo + ".jpg"))
            {
                File.Delete(StartUpForm.Path.strRecipe + strMakeNo + ".jpg");
            }
        }

        //画面切替時：区分・栄養素ボタンの色を戻す
        public void BG_Color_Change()
        {
            // Six slot buttons and five view buttons, matching MealName and ViewCols.
            for (int i = 0; i < 6; i++)
            {
                BtnMenu[i].BackColor = SystemColors.Control;
            }
            for (int i = 0; i < 5; i++)
            {
                BtnView[i].BackColor = SystemColors.Control;
            }
        }

        //レシピメモの表示
        public void MemoVisible(bool flg)
        {
            pnel_RecipeMemo.Visible = flg;
        }
    }
}
