/*
 * Loads the saved file for one date into whichever of two grid tabs is showing, and turns each
 * dish line into a rounded nutrient record. DateSelect empties the tab's text boxes and grid,
 * rebuilds six 52-column meal-slot tables held in MenuForm fields, and builds a path from the
 * tab's leading path, the user name and the date. When the .csv exists,
 * MainForm._InsMainForm.DecodeXXX must produce the _OUT.csv copy before TextFieldParser reads it.
 * Each line's label picks a table, and dish lines are matched against MainForm._InsMainForm.dt,
 * scaled by their weight and rounded. One table, chosen by setMenuNum or recMenuNum, then sizes
 * the grid, a summary method is called with that index, and the copy is deleted once the parser is
 * disposed.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Kanjinkaname
{
    /// <summary>
    /// 献立管理画面の機能を記述したプログラム郡
    /// </summary>
    public partial class MenuForm : Form
    {
        /// <summary>
        /// 献立
        /// </summary>
        private void DateSelect(String strYearMonthDay)
        {
            // Clears the tab that is showing and rebuilds its six meal-slot tables. If the file
            // for strYearMonthDay exists, the tables are filled from a readable copy of that file
            // and the grid is sized. If not, the grid is reset and the chart gets zeros. Which tab
            // is handled depends only on which grid is visible.
            int i, RowCount;

            // The two tabs are told apart only by which grid is visible. The menu tab owns MorData
            // to OthData and the record tab owns the r-prefixed tables, and each call replaces
            // them with new, empty tables.
            if (this.dGV_FoodSet.Visible == true)//区画H/献立選択タブ
            {
                //①dGV_FoodSetの始動
                ////①-1非表示画像の初期化
                this.pictureBox1.Image = null;
                ////-----

                i = 0;
                // TXT_SETrec must hold at least 30 boxes. All of them are blanked so nothing from
                // the previously shown date stays on screen.
                while (i < 30)
                {
                    // Blanking covers indices 0 to 29 only. A TXT_SETrec with fewer than 30
                    // entries throws here, before any grid row is removed or any table is rebuilt,
                    // so the tab is left only partly reset.
                    TXT_SETrec[i].Text = "";
                    // i serves every loop in this method. Each later for statement sets it back to
                    // 0, so the 30 it holds after this loop is never carried forward.
                    i++;
                }

                ////①-2dGVのクリア
                RowCount = this.dGV_FoodSet.Rows.Count;
                // RowCount is read once before the loop, because each RemoveAt(0) shrinks Rows.
                // Testing Rows.Count in the loop condition while i grows would stop after about
                // half the rows. This relies on every row being removable; the grid's uncommitted
                // new-row placeholder is not.
                for (i = 0; i < RowCount; i++)
                {
                    // Always removes the current first row, so the positions of the remaining rows
                    // never matter.
                    this.dGV_FoodSet.Rows.RemoveAt(0);
                }
                ////-----

                this.txt_ProtAni_Disc.Text = "";
                // Both protein boxes are emptied whichever tab is showing, and nothing later in
                // this method writes to them directly.
                this.txt_ProtAni_All.Text = "";

                ////①-3datatableの初期化
                MorData = new DataTable();
                // An empty name makes DataColumnCollection assign a default name (Column1, Column2
                // and so on), so adding "" several times does not clash. These two string columns
                // receive slot fields 0 and 1.
                MorData.Columns.Add("");
                // String columns accept any text. That is why a heading line whose field 1 starts
                // with 【 can be stored in this second column without conversion.
                MorData.Columns.Add("");

                // Assigning a new table drops every row of the previous date at once. Anything
                // that still holds the old LunData object keeps seeing the old rows, because the
                // old object is not changed.
                LunData = new DataTable();
                // Rows.Add fills cells by position, so the order in which columns are added here
                // fixes which record cell lands in which column. The names play no part in it.
                LunData.Columns.Add("");
                LunData.Columns.Add("");

                // DinData gets the same layout as the other tables. All six must match, because
                // the record-building code below produces the same 52 cells for every slot.
                DinData = new DataTable();
                DinData.Columns.Add("");
                DinData.Columns.Add("");

                // Each snack label has its own table, so rows from the first snack never mix with
                // rows from the second.
                Sna01Data = new DataTable();
                Sna01Data.Columns.Add("");
                Sna01Data.Columns.Add("");

                Sna02Data = new DataTable();
                Sna02Data.Columns.Add("");
                Sna02Data.Columns.Add("");

                // OthData is rebuilt even when the file has no lines for it. It therefore always
                // exists, with zero or more rows, when the slot index later selects it.
                OthData = new DataTable();
                OthData.Columns.Add("");
                OthData.Columns.Add("");

                // Columns "0" to "48" are typed double and receive slot fields 2 to 50. Field 2 is
                // the portion weight and fields 3 to 50 are the 48 values. Text put into these
                // columns is converted to double when the row is added.
                for (i = 0; i < 49; i++)
                {
                    // Column "0" holds the portion weight, and slot value k sits under the name (k
                    // + 1).ToString(). Slot 0 is therefore column "1" and slot 47 is column "48".
                    MorData.Columns.Add(i.ToString(), typeof(double));
                    LunData.Columns.Add(i.ToString(), typeof(double));
                    DinData.Columns.Add(i.ToString(), typeof(double));
                    Sna01Data.Columns.Add(i.ToString(), typeof(double));
                    Sna02Data.Columns.Add(i.ToString(), typeof(double));
                    // After this loop each table has 51 columns, the two string columns and 49
                    // double columns, in the same order in all six tables.
                    OthData.Columns.Add(i.ToString(), typeof(double));
                }
                // A third unnamed string column receives field 51, the food number. Each table now
                // has 52 columns, the same as the 52 cells every row is built from.
                MorData.Columns.Add("");
                // As a string column, the last column stores the food number exactly as written,
                // leading zeros included, with no numeric conversion.
                LunData.Columns.Add("");
                DinData.Columns.Add("");
                Sna01Data.Columns.Add("");
                Sna02Data.Columns.Add("");
                OthData.Columns.Add("");
                ////①-3終わり-----
            }
            else if (this.dGV_MealRecord.Visible == true)//区画H/過去献立確認タブ
            {
                //①dGV_MealRecordの始動
                ////①-1非表示画像の初期化
                this.pictureBox1.Image = null;
                ////-----

                i = 0;
                // Same reset as for the menu tab, applied to the record tab's boxes, grid and
                // r-prefixed tables. TXT_SETrec still needs at least 30 entries.
                while (i < 30)
                {
                    // The record tab blanks the same TXT_SETrec boxes as the menu tab, so
                    // selecting a date here also clears whatever the other tab put in them.
                    TXT_SETrec[i].Text = "";
                    i++;
                }

                ////①-2dGVのクリア
                RowCount = this.dGV_MealRecord.Rows.Count;
                // Read once for the same reason as in the menu tab: each RemoveAt(0) shrinks
                // Rows.Count.
                for (i = 0; i < RowCount; i++)
                {
                    // With 7 rows, RowCount is 7 and the loop removes row 0 seven times. The grid
                    // is then empty before rows are added again further down.
                    this.dGV_MealRecord.Rows.RemoveAt(0);
                }
                ////-----

                this.txt_ProtAni_Disc.Text = "";
                // The protein boxes are shared by both tabs and are emptied here just as in the
                // menu branch.
                this.txt_ProtAni_All.Text = "";

                ////①-3datatableの初期化
                rMorData = new DataTable();
                // rMorData is a new table, so a record date loaded earlier leaves no rows behind
                // in it.
                rMorData.Columns.Add("");
                rMorData.Columns.Add("");

                rLunData = new DataTable();
                rLunData.Columns.Add("");
                rLunData.Columns.Add("");

                rDinData = new DataTable();
                rDinData.Columns.Add("");
                rDinData.Columns.Add("");

                // Only the r-prefixed tables are replaced in this branch. MorData to OthData keep
                // the rows of whatever date the menu tab last loaded.
                rSna01Data = new DataTable();
                rSna01Data.Columns.Add("");
                rSna01Data.Columns.Add("");

                rSna02Data = new DataTable();
                rSna02Data.Columns.Add("");
                rSna02Data.Columns.Add("");

                // rOthData is the sixth record table. Its position in the later dtArray, index 5,
                // is how recMenuNum picks it.
                rOthData = new DataTable();
                rOthData.Columns.Add("");
                rOthData.Columns.Add("");

                // Same layout as the menu tab: two string columns, 49 double columns named "0" to
                // "48", then one string column. That makes 52 columns, matching the 52 cells per
                // row.
                for (i = 0; i < 49; i++)
                {
                    // The names "0" to "48" repeat in all six tables without conflict, because
                    // each DataTable has its own column collection.
                    rMorData.Columns.Add(i.ToString(), typeof(double));
                    rLunData.Columns.Add(i.ToString(), typeof(double));
                    rDinData.Columns.Add(i.ToString(), typeof(double));
                    rSna01Data.Columns.Add(i.ToString(), typeof(double));
                    rSna02Data.Columns.Add(i.ToString(), typeof(double));
                    rOthData.Columns.Add(i.ToString(), typeof(double));
                }
                // The last column receives field 51. The column count has to stay in step with the
                // 52-cell records built below.
                rMorData.Columns.Add("");
                // The string type of this last column keeps the food number as text in every
                // record table, so it is never converted to a number.
                rLunData.Columns.Add("");
                rDinData.Columns.Add("");
                rSna01Data.Columns.Add("");
                rSna02Data.Columns.Add("");
                rOthData.Columns.Add("");
                ////①-3終わり-----
            }
            //①/dGV_MealRecordの終わり-----

            //②ファイルパス作成
            String strPath = string.Empty;
            // Only one grid is expected to be visible. If neither is, strPath stays empty, the
            // existence check looks for a bare ".csv", and no table was rebuilt above.
            if (this.dGV_MealRecord.Visible == true)//区画H/過去献立確認タブ
            {
                // strPath carries no extension. ".csv" is appended for the saved file and
                // "_OUT.csv" for the readable copy that is parsed and then deleted. The user name
                // goes into the file name unchanged.
                strPath = StartUpForm.Path.strRecord + UserInfo.strUserName + "_" + strYearMonthDay;
            }
            else if (this.dGV_FoodSet.Visible == true)//区画H/献立選択タブ
            {
                // Both tabs build the name from the user name, an underscore and strYearMonthDay,
                // and only the leading path differs. The same date can therefore have a saved menu
                // and a saved record side by side.
                strPath = StartUpForm.Path.strFoodSet + UserInfo.strUserName + "_" + strYearMonthDay;
            }

            //-----
            if (System.IO.File.Exists(strPath + ".csv"))
            {
                //③暗号化・復号化によるファイル確認
                MainForm._InsMainForm.DecodeXXX(strPath, "<FILE_DECRYPTION_KEY>", "csv");
                //-----

                //④データ追加

                //Microsoft.VisualBasic.FileIO.TextFieldParserオブジェクト作成
                Microsoft.VisualBasic.FileIO.TextFieldParser tfpValue =
                    new Microsoft.VisualBasic.FileIO.TextFieldParser(strPath + "_OUT.csv", System.Text.Encoding.GetEncoding(932));
                // Fields are split on commas. The parser reads strPath + "_OUT.csv" in code page
                // 932 (Shift_JIS), so the decode call above must have written that file, in that
                // encoding, before this point. Blank lines are skipped by the parser.
                tfpValue.Delimiters = new string[] { "," };
                // Rows from the file go into MorData to OthData, the tables rebuilt in the
                // menu-tab branch at the top.
                if (this.dGV_FoodSet.Visible == true)//区画H/献立選択タブ
                {
                    //④-1dgv_FoodSetの始動
                    MenuForm.FoodSetRowMax rowMax = new MenuForm.FoodSetRowMax();
                    //TextFieldParserオブジェクトから、一行ずつ読み込む
                    while (tfpValue.EndOfData == false)
                    {
                        //１行読取り
                        string[] strFields = tfpValue.ReadFields();
                        // One empty slot per field. Splitting on ':' must yield at least 52
                        // entries, because the loop below writes indices 0 to 51. Lines whose
                        // first field matches none of the six labels fall through every branch and
                        // are ignored.
                        string strData = ":::::::::::::::::::::::::::::::::::::::::::::::::::";
                        //strFields[0]には1列目が入る
                        //strFields[1]には2列目が入る
                        if (strFields[0] == "朝食")
                        {
                            //1行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // Field 0 of the line is the slot label, so slot field i is line field
                            // i + 1. A breakfast line with fewer than 53 fields throws here.
                            for (i = 0; i < 52; i++)
                            {
                                // Line fields after index 52 are never copied. A line longer than
                                // 53 fields loads normally and its extra fields are dropped.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            String valCheck = strValue[1].ToString();
                            // A field 1 starting with 【 marks a heading line. Such lines are
                            // stored exactly as read, with no lookup, scaling or rounding (see the
                            // else branch). Every other line is treated as a dish.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // decGram was parsed above with decimal.Parse, so a blank or
                                // non-numeric weight throws before any lookup. foodFound stays
                                // false when no row of MainForm dt has this food number in column
                                // 0. Such a dish is dropped and never reaches MorData.
                                bool foodFound = false;
                                // Each dish line starts a fresh scan from the first row of dt, so
                                // the loading cost grows with both the number of dish lines and
                                // the size of dt.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    // The match is an exact, case-sensitive string comparison, so
                                    // a food number must be written the same way in the file and
                                    // in dt; "01001" and "1001" do not match. The cast requires
                                    // column 0 to hold a string in every row scanned before the
                                    // match.
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        // Stops at the first match, because this scan only answers
                                        // whether the food number exists.
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // The second pass appends columns 33 to 80 of every row whose
                                // column 0 matches. If a food number appears twice in dt, the text
                                // holds 96 or more values. Only the first 48 are read below, and
                                // those come from the first matching row.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // This is the same exact comparison as in the first scan,
                                        // so every row that set foodFound to true is matched again
                                        // here.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            // Column 33 + i is read for i from 0 to 47, so dt
                                            // needs at least 81 columns (indices 0 to 80), or the
                                            // column indexer throws.
                                            for (i = 0; i < 48; i++)
                                            {
                                                // Every cell is followed by ':'. A DBNull cell
                                                // prints as an empty string, so a missing value
                                                // leaves two separators side by side.
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // Reached only when at least one of the 48 cells had text.
                                        // A food whose nutrient cells are all empty is dropped,
                                        // like an unknown food number.
                                        string[] strValues = new string[48];
                                        string[] strResults;
                                        // TrimEnd strips every trailing ':'. When the last cell
                                        // has text, that is only the final separator, and Split
                                        // then gives one entry per cell.
                                        strNumbers = strNumbers.TrimEnd(':');
                                        // Split keeps empty entries, so an empty cell in the
                                        // middle still takes its own index and slot k stays at
                                        // index k of strResults.
                                        strResults = strNumbers.Split(':');
                                        // Blanks and the markers "(Tr)", "Tr" and "-" count as
                                        // zero so that decimal.Parse below accepts them. Any other
                                        // non-numeric text still throws.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                // Only these four exact texts are replaced. A marker
                                                // with extra spaces or a different case, such as
                                                // "tr", reaches decimal.Parse unchanged.
                                                strResults[i] = "0";
                                            }
                                        }

                                        // A zero portion weight would make 100 / decGram divide by
                                        // zero, so every value becomes zero instead. Each cell is
                                        // still parsed, so bad text throws here too. The product
                                        // keeps the source's decimals: 12.34 * 0 prints as 0.00.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // Multiplying by zero keeps the cell's own scale, so
                                                // "1.5" becomes "0.0" and "2.25" becomes "0.00". For
                                                // slot 46, only "0" and "0.00" later cause the
                                                // replacement by slots 44 plus 45, so a source with
                                                // two decimals or none triggers it and one with one
                                                // decimal does not.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // Scales the table values by decGram / 100, so they
                                            // are treated as amounts per 100 g. For decGram = 150,
                                            // decNum is 0.6666…67 and a per-100 g value of 12.0
                                            // comes out as 17.999… here. The rounding below turns
                                            // that into 18.0. A negative weight flips the sign of
                                            // every value.
                                            decimal decNum = 100 / decGram;
                                            // decNum is computed once per dish, before the loop,
                                            // so all 48 values share one divisor and one rounding
                                            // of 100 / decGram.
                                            for (i = 0; i < 48; i++)
                                            {
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                // The scaled value is stored back as text and parsed
                                                // again below. decimal keeps all its digits through
                                                // ToString, so nothing is lost between the two
                                                // steps.
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Halves round away from zero, not to even: 2.45 to one
                                        // place gives 2.5, where the default would give 2.4. Each
                                        // slot has its own number of places (1, 2 or 3). Round
                                        // never adds digits, so a zero can come out as "0", "0.0"
                                        // or "0.00", depending on how many decimals it arrived
                                        // with.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place. A scaled 123.456 is stored as
                                        // 123.5, and a scaled 8.95 as 9.0, because the halfway
                                        // digit goes up.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        // Slot 2 keeps two places, so a scaled 3.14159 is stored
                                        // as 3.14. A value that already has fewer places, such as
                                        // 3.1, stays 3.1, because rounding never pads.
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Slot 3 is source slots 4 and 5 added and then rounded
                                        // once, while slots 4 and 5 are each rounded on their own.
                                        // With 1.235 and 1.235 this slot gets 2.47, but the next
                                        // two slots show 1.24 and 1.24. The parts shown can
                                        // therefore exceed the total by one last digit.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        // Slot 4 is rounded on its own from the same source text
                                        // that fed slot 3 above. Both lines read strResults[4]
                                        // after scaling, so both use the scaled value.
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        // Slot 6 is built like slot 3, from source slots 7 and 8
                                        // added before rounding. With 0.125 and 0.125 it shows
                                        // 0.25, while the two parts show 0.13 each.
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        // Slot 7 keeps two places: 0.335 becomes 0.34. The same
                                        // source value entered slot 6 above without rounding
                                        // first.
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 is kept to one place, and the fallback for slot
                                        // 47 below compares this very text with "0.0". Changing
                                        // its precision therefore changes when that fallback runs.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places. A scaled 0.0125 is stored as
                                        // 0.013, and 0.00049 becomes 0.000, which still prints
                                        // with three zeros.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        // Slot 26 keeps two places. A scaled 2.675 becomes 2.68,
                                        // because decimal holds 2.675 exactly and the midpoint
                                        // goes away from zero.
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        // Slot 32 is one of the slots with three places, so 1.0005
                                        // is stored as 1.001.
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        // Slot 37 keeps one place, so a scaled 0.04 is stored as
                                        // 0.0 and appears as zero in the record.
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        // Slot 42 keeps three places: 2.2225 becomes 2.223 rather
                                        // than 2.222.
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        // Slot 46 is set here first, and the check just below may
                                        // overwrite it. The record therefore holds either this
                                        // rounded value or the sum of slots 44 and 45.
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Slot 46 is replaced by the sum of the already rounded
                                        // slots 44 and 45, e.g. 1.20 + 0.35 = 1.55. This happens
                                        // only when the scaled source text reads exactly "0" or
                                        // "0.00". A zero written as "0.0" or "0.000" keeps its own
                                        // rounded value. This line must stay after the lines that
                                        // set slots 44 and 45, because it reads their text.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 is rounded to two places before the zero test
                                        // below, so a small scaled value such as 0.004 becomes
                                        // 0.00 and counts as zero.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // Slot 47 has been rounded to two places, so "0",
                                            // "0.0" and "0.00" are the only forms its zero can
                                            // take. The fallback is skipped only when sodium (slot
                                            // 11) reads "0.0". A sodium zero written as "0" still
                                            // runs the fallback and gives 0.
                                            if (strValues[11] != "0.0")
                                            {
                                                // double.Parse reads text that decimal.ToString has
                                                // just written in the same culture, so the decimal
                                                // separator matches.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // This fallback is based on the rounded sodium value:
                                                // sodium × 2.54 / 1000. Sodium carries one decimal, so 2.0
                                                // is the smallest sodium that gives 0.01 (0.00508). Sodium
                                                // of 1.9 or less still gives 0.00, and sodium 3.5 gives
                                                // 0.00889, stored as 0.01.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                // The double reaches decimal through its text form.
                                                // For sodium with one decimal place that text stays in
                                                // plain notation, which decimal.Parse accepts.
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // The record is field 0, field 1, the weight in "f2"
                                            // form (150 → 150.00), the 48 values, and the food
                                            // number: 52 cells in all.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // None of the joined texts may contain ':'. An extra
                                        // separator gives more than 52 cells, and Rows.Add rejects
                                        // an array longer than the table's column count. The table
                                        // converts cells 2 to 50 to double.
                                        MorData.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Heading lines go in raw with all 52 fields. Because of the
                                // column types, their fields 2 to 50 must still convert to double.
                                MorData.Rows.Add(strValue);
                            }
                        }
                        else if (strFields[0] == "昼食")
                        {
                            //2行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // The lunch label is field 0, so slot field i comes from line field i
                            // + 1. A lunch line needs at least 53 fields.
                            for (i = 0; i < 52; i++)
                            {
                                // A lunch line shorter than 53 fields makes this copy throw. The
                                // exception leaves DateSelect, and rows already added stay in the
                                // tables.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            String valCheck = strValue[1].ToString();
                            // Lunch heading lines (field 1 starts with 【) skip lookup and scaling
                            // and go into LunData as read.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // A lunch dish whose field 51 is not found in column 0 of MainForm
                                // dt is dropped and never reaches LunData.
                                bool foodFound = false;
                                // dt is reached through the MainForm._InsMainForm instance for
                                // every row, so that instance and its dt must be set before any
                                // date is selected.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    // A scanned cell holding something other than a string, such
                                    // as DBNull, makes the cast throw. Rows after the first match
                                    // are never cast in this loop.
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // With a duplicated food number this collects every match, but
                                // only the first 48 values, those of the first matching row, are
                                // used.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // Unlike the first loop, this one has no break, so it
                                        // visits every row of dt even after the match has been
                                        // found.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // With two matching rows this line runs 96 times, so
                                                // strNumbers can no longer equal the 48-separator
                                                // literal, even when the first row's cells are all
                                                // empty. In that case the dish is kept with zero
                                                // values.
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // Reached only if some of dt columns 33 to 80 held text
                                        // for this food; otherwise the dish is dropped.
                                        string[] strValues = new string[48];
                                        string[] strResults;
                                        strNumbers = strNumbers.TrimEnd(':');
                                        // The loops below overwrite entries of strResults in
                                        // place, so after scaling the array no longer holds the
                                        // text read from dt.
                                        strResults = strNumbers.Split(':');
                                        // Blanks, "(Tr)", "Tr" and "-" become zero. Other
                                        // non-numeric text makes decimal.Parse throw below.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                // A blank cell therefore enters the arithmetic as
                                                // the integer 0, with no decimals.
                                                strResults[i] = "0";
                                            }
                                        }

                                        // Zero grams sets every value to zero instead of dividing
                                        // by zero. Cells are still parsed, so bad text still
                                        // throws.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // Decimal multiplication by zero cannot overflow, so
                                                // this branch fails only when decimal.Parse fails on
                                                // a cell.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // Scales per-100 g values to decGram. For 80 g, decNum
                                            // is 1.25 and a value of 30 becomes 24.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // For 50 g, decNum is exactly 2. A per-100 g value
                                                // of 7.3 becomes 3.65 here and 3.7 once rounded to
                                                // one place.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Rounds away from zero at 1, 2 or 3 places per slot.
                                        // 0.125 to two places gives 0.13, where rounding to even
                                        // would give 0.12.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place. A scaled 99.95 becomes 100.0, so
                                        // the stored text can gain a digit in front.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Slots 3 and 6 are source slots 4 + 5 and 7 + 8, rounded
                                        // after adding. They can differ by one last digit from the
                                        // rounded parts shown next to them.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        // Slot 4 keeps two places. A scaled 0.0049 becomes 0.00,
                                        // which the double column stores as zero.
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place, and the "0.0" test further down
                                        // reads this text. A scaled 0.04 here is stored as 0.0, so
                                        // the slot 47 fallback is skipped.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        // Slot 16 keeps two places: 1.005 becomes 1.01.
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places: a scaled 0.0015 becomes
                                        // 0.002.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        // Slot 21 keeps one place, so values under 0.05 are stored
                                        // as zero; 0.049 becomes 0.0.
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        // Slot 30 keeps two places: a scaled 12.3456 becomes
                                        // 12.35.
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        // Slot 33 keeps three places. 0.12345 becomes 0.123,
                                        // because the remainder 0.00045 is below the halfway point
                                        // 0.0005.
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        // Slot 37 keeps one place: 5.55 becomes 5.6.
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        // Slot 42 keeps three places. A scaled 0.0005 becomes
                                        // 0.001, the smallest non-zero value this slot can show.
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        // Slot 45 is rounded before it can be used in the sum for
                                        // slot 46, so that sum adds two figures that are already
                                        // rounded.
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Triggers only when scaled source slot 46 reads "0" or
                                        // "0.00", and must come after slots 44 and 45 are set.
                                        // Example: 0.40 + 1.15 = 1.55.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 is rounded to two places, and only the three
                                        // zero texts tested next start the fallback from slot 11.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // Skipped only when sodium reads "0.0". A sodium zero
                                            // written as "0" still runs the fallback and gives 0.
                                            if (strValues[11] != "0.0")
                                            {
                                                // The product is computed in double, and only the
                                                // text that ToString prints reaches decimal, so the
                                                // two-place rounding works on those printed digits.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium × 2.54 / 1000: sodium 5.0 gives 0.0127, stored as
                                                // 0.01.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                // The fallback result replaces slot 47 outright, so
                                                // the record holds this derived figure instead of
                                                // the zero from dt.
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // Code, name, weight, 48 values and food number give
                                            // 52 cells, matching LunData's 52 columns.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // A ':' inside any joined text would add cells, and
                                        // Rows.Add throws on an array longer than the column
                                        // count.
                                        LunData.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Raw heading line. Fields 2 to 50 must convert to double for
                                // LunData's typed columns.
                                LunData.Rows.Add(strValue);
                            }
                        }
                        else if (strFields[0] == "夕食")
                        {
                            //3行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // The dinner label is field 0, so slot field i comes from line field i
                            // + 1. Fewer than 53 fields throws here.
                            for (i = 0; i < 52; i++)
                            {
                                // Line field 1 becomes cell 0 of the record. The sizing step later
                                // parses that cell as an integer when dinner is the selected slot.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            ///文字列が【という文字があればはじく
                            String valCheck = strValue[1].ToString();
                            // Dinner heading lines go into DinData unchanged; only dish lines are
                            // looked up, scaled and rounded.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // An exact string match on column 0 of MainForm dt. Without a
                                // match the dinner dish is dropped.
                                bool foodFound = false;
                                // With n dinner lines and m rows in dt, these scans cost up to 2 ×
                                // n × m comparisons, because a dish that is found is matched a
                                // second time below.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    // String == compares ordinally, so full-width and half-width
                                    // digits count as different food numbers.
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // Every matching row is appended. With a duplicated food number,
                                // only the first row's 48 values are read below.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // The match is found again rather than remembered from the
                                        // first scan, so dt is walked twice for every dinner dish
                                        // it contains.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            // Columns are read in index order, so the position of
                                            // a value in dt fixes its slot: column 33 + k always
                                            // becomes slot k.
                                            for (i = 0; i < 48; i++)
                                            {
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // Reached only when not all 48 cells were empty; an
                                        // all-empty food leaves no row in DinData.
                                        string[] strValues = new string[48];
                                        string[] strResults;

                                        strNumbers = strNumbers.TrimEnd(':');
                                        // For a single matching row whose last cell has text,
                                        // strResults has exactly the 48 entries that the loops
                                        // below index.
                                        strResults = strNumbers.Split(':');
                                        // Missing cells and trace or dash markers are read as zero
                                        // so the parsing below does not fail on them.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                strResults[i] = "0";
                                            }
                                        }

                                        // A zero weight would divide by zero below, so every value
                                        // is multiplied by zero instead. Parsing still rejects bad
                                        // text.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // decGram == 0 compares values, so weights written
                                                // 0, 0.0 or 0.00 all take this branch.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // For 200 g, decNum is 0.5, so a per-100 g value of
                                            // 4.2 becomes 8.4.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // A negative weight gives a negative decNum, so
                                                // every scaled value changes sign. Rounding away
                                                // from zero then turns -2.45 into -2.5 at one place.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Halves go away from zero: 2.45 to one place gives 2.5,
                                        // not 2.4. The precision differs per slot.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place. A scaled -0.05 becomes -0.1,
                                        // because away-from-zero rounding applies below zero too.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Slot 3 rounds the sum, not the rounded parts. 2.345 and
                                        // 1.005 give 3.35 here, while the parts show 2.35 and
                                        // 1.01.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        // Slot 7 is rounded on its own here, and the same source
                                        // value was also added, unrounded, into slot 6 above.
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place: a scaled 4.44 is stored as 4.4.
                                        // Any text here other than "0.0" lets the slot 47 fallback
                                        // run when slot 47 is zero.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        // Slot 13 keeps one place. 12.349 becomes 12.3, because
                                        // the remainder 0.049 is below the halfway point 0.05.
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        // Slot 17 keeps two places. 9.995 becomes 10.00, gaining a
                                        // digit in front.
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places. 0.0004 becomes 0.000, so
                                        // this slot can store a zero with three decimals.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        // Slot 22 keeps one place: 0.95 becomes 1.0.
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        // Slot 27 keeps two places: 0.005 becomes 0.01.
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        // Slot 32 keeps three places, but 7.0 is left as 7.0,
                                        // because rounding to three places adds no zeros.
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        // Slot 36 keeps two places: 3.456 becomes 3.46.
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        // Slot 40 keeps three places: 0.1235 becomes 0.124.
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        // Slot 44 is rounded to two places before it can be added
                                        // into slot 46, so 0.125 enters that sum as 0.13.
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        // Slot 45 also enters any slot 46 sum as its rounded text,
                                        // so 0.004 contributes 0.00.
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Slot 46 becomes slot 44 + slot 45 when its scaled source
                                        // reads "0" or "0.00", e.g. 2.10 + 0.05 = 2.15. Other zero
                                        // spellings keep their own value.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 keeps two places. A scaled 0.005 becomes 0.01,
                                        // which is not treated as zero, so the fallback does not
                                        // run.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // Reached only when slot 47 rounded to zero. A sodium
                                            // text of "0.0" leaves slot 47 at zero.
                                            if (strValues[11] != "0.0")
                                            {
                                                // Both outcomes of the zero test leave slot 47 with
                                                // at most two decimals, because the fallback result
                                                // is also rounded to two places.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium 10.0 gives 0.0254, which rounds to 0.03.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // Each value is followed by ':', and the food number
                                            // closes the record at cell 51.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // Cells 2 to 50 land in double columns, and the table
                                        // converts the text. No joined text may contain ':'.
                                        DinData.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Dinner heading lines keep every file field unchanged, including
                                // the numeric range 2 to 50.
                                DinData.Rows.Add(strValue);
                            }
                        }
                        else if (strFields[0] == "おやつ１")
                        {
                            //4行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // Slot field i is line field i + 1 for the first snack. At least 53
                            // fields are needed.
                            for (i = 0; i < 52; i++)
                            {
                                // First-snack lines copy fields 1 to 52 like the other labels do.
                                // The label itself is never stored in the record.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            String valCheck = strValue[1].ToString();
                            // A field 1 starting with 【 goes into Sna01Data unchanged; other lines
                            // are dishes.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // Only column 0 of MainForm dt is compared. Without a match the
                                // snack line is dropped.
                                bool foodFound = false;
                                // This scan only sets foodFound. The values come from the second
                                // scan below.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    // The comparison is case-sensitive, so a food number
                                    // containing letters must use the same case in the file and in
                                    // dt.
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // Collects columns 33 to 80 of every matching row. If the food
                                // number is duplicated, the first matching row supplies the
                                // values.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // The rows matched here are the ones the first scan could
                                        // find, because both compare column 0 with field 51 in the
                                        // same way.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            // The loop appends 48 cells per matching row, each
                                            // followed by ':', so one row yields exactly 48
                                            // separators.
                                            for (i = 0; i < 48; i++)
                                            {
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // Skipped entirely when all 48 cells were empty, so such a
                                        // food adds no row.
                                        string[] strValues = new string[48];
                                        string[] strResults;

                                        strNumbers = strNumbers.TrimEnd(':');
                                        // The first 48 entries of strResults come from the first
                                        // matching row in dt order.
                                        strResults = strNumbers.Split(':');
                                        // Trace markers, dashes and blanks are set to "0". Any
                                        // other text that is not a number still throws on parsing.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                strResults[i] = "0";
                                            }
                                        }

                                        // With zero grams all values become zero. The product
                                        // keeps the source's decimals, so 1.5 * 0 prints as 0.0.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // The zero branch still walks all 48 cells, so
                                                // strResults ends up holding 48 zero texts, each
                                                // with the scale of its source cell.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // For 250 g, decNum is 0.4. A value of 1.5 becomes
                                            // 3.75 and, rounded to one place, 3.8.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // For 25 g, decNum is exactly 4. A value of 0.35
                                                // becomes 0.0875 and later 0.09 at two places.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Away-from-zero rounding: 0.0625 to three places gives
                                        // 0.063, where rounding to even would give 0.062.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place: 0.05 becomes 0.1 rather than
                                        // 0.0.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        // Slot 2 keeps two places. A scaled 0.004 is stored as
                                        // 0.00, which the record keeps as a zero.
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Slots 3 and 6 round the sum of two source slots once.
                                        // With 0.005 and 0.005 this gives 0.01, while each part
                                        // shows 0.01.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        // Slot 4 keeps two places. Its unrounded value already
                                        // went into slot 3, so rounding here does not change slot
                                        // 3.
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place: 2.05 becomes 2.1. Because that
                                        // is not "0.0", a zero slot 47 would then use the
                                        // fallback.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        // Slot 15 keeps one place: 14.95 becomes 15.0.
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places, but 1.2 is stored as 1.2,
                                        // keeping only the decimals it already had. In the double
                                        // column, "1.2" and "1.200" are the same value.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        // Slot 19 keeps three places: 0.0045 becomes 0.005.
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        // Slot 26 keeps two places: 0.125 becomes 0.13.
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        // Slot 32 keeps three places: 0.0005 becomes 0.001.
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        // Slot 35 keeps three places: 2.3335 becomes 2.334.
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        // Slot 38 keeps three places. 0.0999 becomes 0.100,
                                        // printed with three decimals.
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        // Slot 43 keeps one place: 6.65 becomes 6.7.
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        // Slot 46 takes its own rounded value first. The check
                                        // below can only replace it, never combine with it.
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Reads the rounded text of slots 44 and 45, so it has to
                                        // stay below them. Example: 0.55 + 0.30 = 0.85.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 keeps two places. 0.0049 becomes 0.00 and counts
                                        // as zero in the test below.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // A sodium zero written as "0" passes this test but the
                                            // formula then gives 0.
                                            if (strValues[11] != "0.0")
                                            {
                                                // The fallback parses the already rounded slot 11. A
                                                // scaled 1.96 therefore enters as 2.0 and gives
                                                // 0.00508, which rounds to 0.01.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium 8.0 gives 0.02032, stored as 0.02.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // The record has 52 cells: two text fields, the
                                            // weight, 48 values, and the food number.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // Rows.Add throws if a ':' in any joined text pushed the
                                        // record past 52 cells.
                                        Sna01Data.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Heading line stored raw in Sna01Data. Fields 2 to 50 must be
                                // numbers, because those columns are double.
                                Sna01Data.Rows.Add(strValue);
                            }
                        }
                        else if (strFields[0] == "おやつ２")
                        {
                            //5行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // Slot field i is line field i + 1 for the second snack. A shorter
                            // line throws on the copy.
                            for (i = 0; i < 52; i++)
                            {
                                // The copy fills strValue from line field 1 onward, so record cell
                                // k always holds line field k + 1.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            String valCheck = strValue[1].ToString();
                            // A second-snack heading line goes into Sna02Data without lookup or
                            // scaling.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // If the food number is not present in column 0 of MainForm dt,
                                // the second-snack dish is dropped.
                                bool foodFound = false;
                                // Second-snack dishes go through the same two scans as the other
                                // slots. This first scan stops at the first match.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    // The food number comes from line field 52, the last one
                                    // copied, so a line that is one field short already fails in
                                    // the copy loop.
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // If the same food number sits in several rows, all are appended,
                                // but only the first row's values are used.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // Column 0 is cast again here and the loop does not stop
                                        // early, so every row of dt, not just those before the
                                        // match, must hold a string in column 0.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            // i is reused as the column offset here, running 0 to
                                            // 47 once per matching row.
                                            for (i = 0; i < 48; i++)
                                            {
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // An all-empty set of 48 cells never gets here, so such a
                                        // food is left out.
                                        string[] strValues = new string[48];
                                        string[] strResults;

                                        strNumbers = strNumbers.TrimEnd(':');
                                        // After Split, strResults[k] holds the text of dt column
                                        // 33 + k for the first matching row.
                                        strResults = strNumbers.Split(':');
                                        // Blank, "(Tr)", "Tr" and "-" turn into zero before the
                                        // arithmetic.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                strResults[i] = "0";
                                            }
                                        }

                                        // Zero grams: values are zeroed rather than divided. The
                                        // parse still throws on non-numeric text.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // A slot 46 source written "3" gives "0" here. That
                                                // is one of the two texts that later replace slot 46
                                                // with the sum of slots 44 and 45.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // For 30 g, decNum is 3.333…, and a value of 45
                                            // becomes 13.5 after rounding.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // For 500 g, decNum is 0.2, and a value of 1.1
                                                // becomes 5.5.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Each slot keeps its own decimals. Rounding is away from
                                        // zero: 1.65 to one place gives 1.7, not 1.6.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place: 37.25 becomes 37.3.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        // Slot 2 keeps two places: 0.995 becomes 1.00.
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Slot 3 is rounded after adding source slots 4 and 5.
                                        // With 0.245 and 0.245 it shows 0.49, while each part
                                        // shows 0.25.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        // Slot 6 adds source slots 7 and 8 before rounding. 0.114
                                        // and 0.114 give 0.228, stored as 0.23, while each part
                                        // below shows 0.11.
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place: 0.15 becomes 0.2.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        // Slot 14 keeps one place: 120.45 becomes 120.5.
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places: 0.0105 becomes 0.011.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        // Slot 22 keeps one place: 3.05 becomes 3.1.
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        // Slot 26 keeps two places: 45.675 becomes 45.68.
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        // Slot 30 keeps two places: 0.015 becomes 0.02.
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        // Slot 33 keeps three places: 0.0035 becomes 0.004.
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        // Slot 37 keeps one place: 9.95 becomes 10.0.
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        // Slot 41 keeps three places: 0.0006 becomes 0.001.
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        // Slot 45 keeps two places, and this rounded text is what
                                        // the slot 46 sum below reads.
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // The sum of rounded slots 44 and 45 replaces slot 46 only
                                        // for the texts "0" and "0.00". Example: 1.00 + 0.25 =
                                        // 1.25.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 is rounded to two places here and then tested as
                                        // text, so its zero must be spelled "0", "0.0" or "0.00"
                                        // to be caught.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // A sodium text other than "0.0" runs the fallback, and
                                            // a zero written "0" yields 0.
                                            if (strValues[11] != "0.0")
                                            {
                                                // A slot 11 of 100.0 gives 0.254 through the
                                                // formula, stored as 0.25.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium 6.0 gives 0.01524, stored as 0.02.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // The values are joined with ':', so none of them, nor
                                            // field 0, field 1 or the food number, may contain
                                            // ':'.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // The 52 cells fill Sna02Data's columns in order. Cells 2
                                        // to 50 are converted to double.
                                        Sna02Data.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Raw heading line. Its fields 2 to 50 must convert to double.
                                Sna02Data.Rows.Add(strValue);
                            }
                        }
                        else if (strFields[0] == "その他")
                        {
                            //6行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // The label at field 0 is skipped, so the "other" line needs at least
                            // 53 fields.
                            for (i = 0; i < 52; i++)
                            {
                                // The "other" label is handled exactly like the five before it.
                                // Only the table that receives the rows differs.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            String valCheck = strValue[1].ToString();
                            // Heading lines for "other" go into OthData unchanged.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // The food number must match column 0 of MainForm dt exactly, or
                                // the line is dropped.
                                bool foodFound = false;
                                // A dish appears in OthData only when this scan finds it and at
                                // least one of its 48 dt cells holds text.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // Duplicated food numbers append extra values, but the first
                                // matching row wins.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // This second scan finds the same rows as the first and
                                        // collects 48 cells from each of them.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // Reached only if at least one of the 48 cells held text.
                                        string[] strValues = new string[48];
                                        string[] strResults;

                                        strNumbers = strNumbers.TrimEnd(':');
                                        // strResults is split from the whole collected text, so
                                        // when every last cell has text its length is 48 times the
                                        // number of matching rows.
                                        strResults = strNumbers.Split(':');
                                        // Markers and blanks become "0" so that the decimal.Parse
                                        // calls below succeed.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                strResults[i] = "0";
                                            }
                                        }

                                        // Avoids dividing by zero when the weight is 0. Every
                                        // value becomes zero.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // With a zero weight, decGram is still written into
                                                // the record later, as 0.00.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // For 120 g, decNum is 0.8333…, and a value of 10
                                            // becomes 12.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // For 10 g, decNum is exactly 10. A value of 1.25
                                                // becomes 0.125 and later 0.13 at two places.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Rounding away from zero: 4.05 to one place gives 4.1,
                                        // not 4.0.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place. 4.44 becomes 4.4, because the
                                        // remainder 0.04 is below the halfway point.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        // Slot 2 keeps two places: 2.675 becomes 2.68.
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Slots 3 and 6 are rounded after adding two source slots,
                                        // so their last digit can disagree with the sum of the
                                        // rounded parts beside them.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        // Slot 4 keeps two places: 10.105 becomes 10.11.
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place: 0.95 becomes 1.0. The test
                                        // below then sees "1.0", so the fallback can run.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        // Slot 15 keeps one place: 250.25 becomes 250.3.
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places: 0.1005 becomes 0.101.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        // Slot 21 keeps one place: 0.45 becomes 0.5.
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        // Slot 26 keeps two places: 0.0051 becomes 0.01.
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        // Slot 31 keeps one place: 60.05 becomes 60.1.
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        // Slot 32 keeps three places: 0.00049 becomes 0.000.
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        // Slot 38 keeps three places. 0.0995 sits exactly at the
                                        // midpoint and becomes 0.100.
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        // Slot 42 keeps three places: 12.3456 becomes 12.346.
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        // Slot 45 keeps two places: 0.555 becomes 0.56.
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Must follow slots 44 and 45. It fires only when scaled
                                        // source 46 reads "0" or "0.00". Example: 0.70 + 0.60 =
                                        // 1.30.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 is the last value taken from dt. The fallback
                                        // below is the only step that can still change it.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // Sodium "0.0" keeps slot 47 at zero. Sodium "0" runs the
                                            // formula and still gives zero.
                                            if (strValues[11] != "0.0")
                                            {
                                                // A slot 11 of 40.0 gives 0.1016 through the
                                                // formula, stored as 0.10.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium 12.0 gives 0.03048, stored as 0.03.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // Fifty-two cells: field 0, field 1, weight in "f2",
                                            // 48 values, food number.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // A ':' in any text would give more than 52 cells, and
                                        // Rows.Add throws on that.
                                        OthData.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Raw heading line. Fields 2 to 50 feed double columns.
                                OthData.Rows.Add(strValue);
                            }
                        }

                    }

                    // Index 0 to 5 follows this array: breakfast, lunch, dinner, first snack,
                    // second snack, other. A setMenuNum outside 0 to 5 throws.
                    DataTable[] dtArray = { MorData, LunData, DinData, Sna01Data, Sna02Data, OthData };
                    // slotRowCount counts every row of the chosen table, heading rows included.
                    int slotRowCount;
                    // setMenuNum is read on the MainForm instance, so the slot used here is the
                    // one selected there, not one chosen in this method.
                    slotRowCount = dtArray[MainForm._InsMainForm.setMenuNum].Rows.Count;
                    // An empty slot gives a zero-length array, and the loop below then does
                    // nothing.
                    int[] rowNumbers = new int[slotRowCount];
                    // j runs over rows in the order they were added, which follows the order of
                    // the lines in the file.
                    for (int j = 0; j < slotRowCount; j++)
                    {
                        // Field 0 of every row in the chosen slot, heading lines included, must be
                        // an integer string, or int.Parse throws. Only the slot at setMenuNum is
                        // read here; the other five are filled but not checked.
                        rowNumbers[j] = int.Parse(dtArray[MainForm._InsMainForm.setMenuNum].Rows[j][0].ToString());
                    }

                    // maxValue is reset before each element of rowNumbers is passed to rowMax.Take. An empty
                    // slot leaves rowNumbers empty and maxValue at 0.
                    rowMax.maxValue = 0;
                    // Array.ForEach calls rowMax.Take once per element, in array order. Duplicate
                    // values in cell 0 are each passed separately.
                    Array.ForEach(rowNumbers, rowMax.Take);
                    // The grid always gets at least 20 blank rows. When maxValue is above 20 it
                    // gets maxValue + 2, so 25 gives 27 rows.
                    if (rowMax.maxValue <= 20)
                    {
                        // A maxValue of exactly 20 gets 20 rows here, while 21 goes to the other
                        // branch and gets 23, so the row count jumps by three at the boundary.
                        for (i = 0; i < 20; i++)
                        {
                            // Rows.Add with no arguments appends one row with empty cells.
                            this.dGV_FoodSet.Rows.Add();
                        }
                    }
                    else
                    {
                        // Nothing in this loop assigns maxValue, so its bound stays fixed while
                        // rows are added.
                        for (i = 0; i < rowMax.maxValue + 2; i++)
                        {
                            // These rows are added before Set_FoodMake_Data is called with the
                            // same setMenuNum that sized them.
                            this.dGV_FoodSet.Rows.Add();
                        }
                    }

                    //dataGridView1に集計した文字列を貼る
                    ////栄養合計データ
                    Set_FoodMake_Data(MainForm._InsMainForm.setMenuNum);
                    ////-----

                    tfpValue.Dispose();
                    // The parser is disposed first because it still holds _OUT.csv open, and
                    // Windows will not delete a file while another handle has it open. Only the
                    // readable copy is deleted here; the saved .csv stays.
                    File.Delete(strPath + "_OUT.csv");
                }
                else if (this.dGV_MealRecord.Visible == true)//区画H/過去献立確認タブ
                {
                    //④-2dgv_MealRecordの始動
                    MenuForm.MealRecordRowMax rowMax = new MenuForm.MealRecordRowMax();
                    //TextFieldParserオブジェクトから、一行ずつ読み込む
                    while (tfpValue.EndOfData == false)
                    {
                        //１行読取り
                        string[] strFields = tfpValue.ReadFields();
                        // One empty slot per field. The split must give at least 52 entries for
                        // indices 0 to 51, and lines with an unknown label are ignored.
                        string strData = ":::::::::::::::::::::::::::::::::::::::::::::::::::";
                        //strFields[0]には1列目が入る
                        //strFields[1]には2列目が入る
                        if (strFields[0] == "朝食")
                        {
                            //1行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // Record-tab breakfast: slot field i is line field i + 1, so the line
                            // needs at least 53 fields.
                            for (i = 0; i < 52; i++)
                            {
                                // The record branch reads the same line layout as the menu branch.
                                // Only the target tables and the index used later differ.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            String valCheck = strValue[1].ToString();
                            // Heading lines go into rMorData unchanged. Only dish lines are looked
                            // up, scaled and rounded.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // A dish whose food number is missing from column 0 of MainForm dt
                                // is dropped and never reaches rMorData.
                                bool foodFound = false;
                                // The record branch uses the same dt as the menu branch, so both
                                // tabs scale against the same food values.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    // The comparison is ordinal and exact, so a food number that
                                    // differs only in letter case or leading zeros is not found.
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // If the food number repeats in dt, values from every match are
                                // appended, but only the first 48 are used.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // The second scan runs only when foodFound is true, so an
                                        // unknown food number costs one pass over dt instead of
                                        // two.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // ToString on each cell follows the cell's own type,
                                                // so a numeric cell arrives as its text in the
                                                // current culture.
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // A food whose 48 cells are all empty stops before this
                                        // point and adds no row.
                                        string[] strValues = new string[48];
                                        string[] strResults;

                                        strNumbers = strNumbers.TrimEnd(':');
                                        // Extra entries from a duplicated food number sit at index
                                        // 48 and above, and the loops below never read them.
                                        strResults = strNumbers.Split(':');
                                        // Blanks, trace markers and dashes are read as zero, so
                                        // parsing only fails on other text.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                strResults[i] = "0";
                                            }
                                        }

                                        // Zero grams zeroes every value instead of dividing by
                                        // zero.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // A source cell of "0.000" stays "0.000" here. For
                                                // slot 46 that spelling matches neither "0" nor
                                                // "0.00", so slot 46 keeps its own rounded value.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // For 75 g, decNum is 1.333…, and a value of 8 becomes
                                            // 6.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // For 1 g, decNum is 100. A value of 0.5 becomes
                                                // 0.005, which is 0.01 at two places or 0.005 at
                                                // three.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Rounding is away from zero at the slot's own precision:
                                        // 0.0045 to three places gives 0.005, not 0.004.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place: 0.25 becomes 0.3.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        // Slot 2 keeps two places: 18.005 becomes 18.01.
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Slots 3 and 6 are sums rounded once. With 1.235 and
                                        // 1.235 slot 3 shows 2.47, while the parts show 1.24 each.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        // Slot 4 keeps two places: 0.335 becomes 0.34.
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place. A scaled 0.049 is stored as
                                        // 0.0, which stops a zero slot 47 from using the fallback.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        // Slot 16 keeps two places: 24.995 becomes 25.00.
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places: 0.9995 becomes 1.000.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        // Slot 22 keeps one place: 150.05 becomes 150.1.
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        // Slot 26 keeps two places: 0.345 becomes 0.35.
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        // Slot 32 keeps three places: 0.0015 becomes 0.002.
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        // Slot 35 keeps three places: 0.4445 becomes 0.445.
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        // Slot 39 keeps only one place: 0.15 becomes 0.2.
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        // Slot 42 keeps three places: 35.0005 becomes 35.001.
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        // Slot 45 keeps two places: 1.115 becomes 1.12.
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Applies only to the texts "0" and "0.00", and reads
                                        // slots 44 and 45, so it must follow them. Example: 0.15 +
                                        // 0.20 = 0.35.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 is set from dt. A scaled 0.0051 gives 0.01 here,
                                        // so the dt value is kept.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // Sodium "0.0" skips the fallback. A sodium zero written
                                            // "0" runs it and gives 0.
                                            if (strValues[11] != "0.0")
                                            {
                                                // A slot 11 of 30.0 gives 0.0762 through the
                                                // formula, stored as 0.08.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium 4.0 gives 0.01016, stored as 0.01.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // 52 cells in order: field 0, field 1, weight, 48
                                            // values, food number.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // No joined text may contain ':', or rMorData.Rows.Add
                                        // receives too many cells and throws.
                                        rMorData.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Heading line stored raw. Fields 2 to 50 must convert to double.
                                rMorData.Rows.Add(strValue);
                            }
                        }
                        else if (strFields[0] == "昼食")
                        {
                            //2行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // The lunch line's field 0 is its label, so at least 53 fields are
                            // needed.
                            for (i = 0; i < 52; i++)
                            {
                                // Record lunch lines copy line fields 1 to 52 into slots 0 to 51,
                                // and the label never enters rLunData.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            String valCheck = strValue[1].ToString();
                            // Lunch heading lines go into rLunData unchanged.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // Without an exact match in column 0 of MainForm dt, the lunch
                                // dish is dropped.
                                bool foodFound = false;
                                // An unknown food number is skipped without any message. Nothing
                                // in this method reports the dropped line.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // Duplicated food numbers append extra values, but the first
                                // match's 48 are used.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            // For each matching row the loop appends exactly 48
                                            // cells, one per dt column from 33 to 80.
                                            for (i = 0; i < 48; i++)
                                            {
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // Reached only when the food has at least one non-empty
                                        // nutrient cell.
                                        string[] strValues = new string[48];
                                        string[] strResults;

                                        strNumbers = strNumbers.TrimEnd(':');
                                        // Splitting on ':' keeps the slots in place only if no dt
                                        // cell text contains ':' itself. A cell that did would
                                        // shift every later slot by one.
                                        strResults = strNumbers.Split(':');
                                        // "(Tr)", "Tr", "-" and blanks become zero before parsing.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                strResults[i] = "0";
                                            }
                                        }

                                        // A zero weight gives all-zero values rather than a
                                        // division by zero.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // The zero branch leaves every entry as a zero text.
                                                // The rounding below then keeps each at no more
                                                // decimals than its slot allows.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // For 60 g, decNum is 1.666…, and a value of 5 becomes
                                            // 3.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // For 20 g, decNum is 5, and a value of 2.6 becomes
                                                // 0.52.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Away from zero: 0.165 to two places gives 0.17, where
                                        // rounding to even gives 0.16.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place: 199.95 becomes 200.0.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        // Slot 2 keeps two places: 0.045 becomes 0.05.
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // The sums in slots 3 and 6 are rounded once, so they may
                                        // differ in the last digit from their rounded parts.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        // Slot 6 adds source slots 7 and 8 first. 2.004 and 2.004
                                        // give 4.008, stored as 4.01, while each part below shows
                                        // 2.00.
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place: 1.25 becomes 1.3. Only the text
                                        // "0.0" here blocks the slot 47 fallback.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        // Slot 15 keeps one place: 0.35 becomes 0.4.
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places: 3.1415 becomes 3.142.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        // Slot 23 keeps one place: 7.75 becomes 7.8.
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        // Slot 28 keeps two places: 0.665 becomes 0.67.
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        // Slot 32 keeps three places: 0.2225 becomes 0.223.
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        // Slot 38 keeps three places: 0.0125 becomes 0.013.
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        // Slot 42 keeps three places: 48.9995 becomes 49.000.
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        // Slot 44 keeps two places: 0.375 becomes 0.38, and that
                                        // rounded text is what a slot 46 sum would add.
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Fires for "0" or "0.00" only, using the rounded slots 44
                                        // and 45. Example: 3.00 + 0.10 = 3.10.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 keeps two places. 0.015 becomes 0.02, which is
                                        // not zero, so slot 11 is not consulted.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // Slot 47 was zero. Sodium "0.0" leaves it zero, and sodium
                                            // "0" gives zero through the formula.
                                            if (strValues[11] != "0.0")
                                            {
                                                // A slot 11 of 50.0 gives 0.127 through the formula,
                                                // stored as 0.13.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium 15.0 gives 0.0381, stored as 0.04.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // Joined with ':', and the food number closes the
                                            // record as cell 51.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // A ':' in any joined text would give rLunData.Rows.Add
                                        // more than 52 cells, and it throws.
                                        rLunData.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Raw heading line. Its fields 2 to 50 must be numbers.
                                rLunData.Rows.Add(strValue);
                            }
                        }
                        else if (strFields[0] == "夕食")
                        {
                            //3行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // The dinner line needs at least 53 fields, because the label occupies
                            // field 0.
                            for (i = 0; i < 52; i++)
                            {
                                // Cell 0 of each stored row comes from line field 1 and must parse
                                // as an integer if recMenuNum later selects dinner.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            ///文字列が【という文字があればはじく
                            String valCheck = strValue[1].ToString();
                            // Dinner heading lines skip everything below and go into rDinData as
                            // read.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // The food number must appear in column 0 of MainForm dt, or the
                                // dish is dropped.
                                bool foodFound = false;
                                // A dinner dish missing from dt leaves no trace in rDinData, so
                                // the record can show fewer dishes than the file lists.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    // This is exact string equality, so "1001" in the file and
                                    // "1001 " with a trailing space in dt are different food
                                    // numbers.
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // All matching rows are appended. With duplicates, the first
                                // matching row supplies the values.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // The dish is found again by the same test. The first scan
                                        // only decided whether to enter this block.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // Every cell text is followed by ':', including the
                                                // last column's, and the TrimEnd call below removes
                                                // those trailing separators.
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // A food with every nutrient cell empty adds no row.
                                        string[] strValues = new string[48];
                                        string[] strResults;

                                        strNumbers = strNumbers.TrimEnd(':');
                                        // strResults now has one entry per collected cell, and the
                                        // loops below touch only indices 0 to 47.
                                        strResults = strNumbers.Split(':');
                                        // Trace and dash markers and blanks count as zero. Other
                                        // non-numbers throw below.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                strResults[i] = "0";
                                            }
                                        }

                                        // Zero grams: every value is zeroed and nothing is
                                        // divided.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // The product is zero for any parseable text, but
                                                // its decimals follow the source: "7" gives "0" and
                                                // "7.25" gives "0.00".
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // For 300 g, decNum is 0.333…, and a value of 0.7
                                            // becomes 2.1.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // For 5 g, decNum is 20, and a value of 12 becomes
                                                // 0.6.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Away from zero: 7.25 to one place gives 7.3, not 7.2.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place: 0.95 becomes 1.0.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        // Slot 2 keeps two places: 5.555 becomes 5.56.
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Slots 3 and 6 hold rounded sums of two source slots, so
                                        // they can miss the sum of the shown parts by one digit.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        // Slot 4 keeps two places: 0.005 becomes 0.01.
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place: 6.35 becomes 6.4.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        // Slot 15 keeps one place: 88.85 becomes 88.9.
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        // Slot 19 keeps three places: 0.0125 becomes 0.013.
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        // Slot 23 keeps one place: 0.25 becomes 0.3.
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        // Slot 28 keeps two places: 1.235 becomes 1.24.
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        // Slot 33 keeps three places: 0.9995 becomes 1.000.
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        // Slot 38 keeps three places: 0.0625 becomes 0.063.
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        // Slot 42 keeps three places: 0.0015 becomes 0.002.
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        // Slot 45 keeps two places. 0.125 becomes 0.13, the value
                                        // any slot 46 sum below would use.
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Reads the rounded text of slots 44 and 45 and only
                                        // triggers on "0" or "0.00". Example: 0.90 + 0.45 = 1.35.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 keeps two places. 0.0049 becomes 0.00 and so
                                        // enters the zero test.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // Sodium reading "0.0" keeps slot 47 at zero; sodium "0"
                                            // computes zero.
                                            if (strValues[11] != "0.0")
                                            {
                                                // A slot 11 of 2.5 gives 0.00635 through the
                                                // formula, stored as 0.01.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium 20.0 gives 0.0508, stored as 0.05.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // Each value is followed by ':', giving 52 cells once
                                            // the food number is added.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // A ':' in any text shifts the cells, and Rows.Add throws
                                        // on more than 52.
                                        rDinData.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Heading line added raw to rDinData. Fields 2 to 50 must convert
                                // to double.
                                rDinData.Rows.Add(strValue);
                            }
                        }
                        else if (strFields[0] == "おやつ１")
                        {
                            //4行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // The first-snack line copies fields 1 to 52, so it needs at least 53.
                            for (i = 0; i < 52; i++)
                            {
                                // Line fields beyond 52 are ignored, and line field 52 becomes the
                                // food number in slot 51.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            String valCheck = strValue[1].ToString();
                            // Heading lines (field 1 starts with 【) go into rSna01Data as read.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // Food numbers missing from column 0 of MainForm dt drop the snack
                                // line.
                                bool foodFound = false;
                                // Only dishes found here that carry some nutrient text reach
                                // rSna01Data. Heading lines always do.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // Only the first matching row's 48 values are used, even when
                                // several rows match.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // This scan can match more rows than the first one
                                        // reported, because the first stops at its first match.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // An all-empty set of cells for the food skips it
                                        // entirely.
                                        string[] strValues = new string[48];
                                        string[] strResults;

                                        strNumbers = strNumbers.TrimEnd(':');
                                        // Split gives strResults in the order the cells were
                                        // appended, slot 0 first and slot 47 forty-eighth.
                                        strResults = strNumbers.Split(':');
                                        // Blank and marker cells become "0" before decimal.Parse.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                strResults[i] = "0";
                                            }
                                        }

                                        // Zero weight: values are multiplied by zero, so no
                                        // division by zero occurs.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // With a zero weight, a source "0.5" gives "0.0".
                                                // That stays "0.0" when rounded to one or two
                                                // places, because rounding does not pad.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // For 40 g, decNum is 2.5, and a value of 0.85 becomes
                                            // 0.34.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // For 400 g, decNum is 0.25, and a value of 0.3
                                                // becomes 1.2.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Away-from-zero rounding: 0.085 to two places gives 0.09,
                                        // not 0.08.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place: 15.05 becomes 15.1.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        // Slot 2 keeps two places: 7.125 becomes 7.13.
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Rounded sums in slots 3 and 6 may disagree in the last
                                        // digit with their rounded parts.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        // Slot 4 keeps two places: 3.3333 becomes 3.33.
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place. 0.05 becomes 0.1, so even a
                                        // trace amount here lets a zero slot 47 use the fallback.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        // Slot 15 keeps one place: 1.05 becomes 1.1.
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places: 0.5555 becomes 0.556.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        // Slot 22 keeps one place: 22.25 becomes 22.3.
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        // Slot 27 keeps two places: 0.675 becomes 0.68.
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        // Slot 32 keeps three places: 0.0105 becomes 0.011.
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        // Slot 37 keeps one place: 0.65 becomes 0.7.
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        // Slot 41 keeps three places: 0.0025 becomes 0.003.
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        // Slot 45 keeps two places: 2.345 becomes 2.35.
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Must stay after slots 44 and 45 are set. It fires on "0"
                                        // or "0.00" only. Example: 0.25 + 0.25 = 0.50.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 keeps two places. 0.125 becomes 0.13 and is
                                        // kept, because it is not a zero text.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // Sodium "0.0" skips the formula. A sodium zero written "0"
                                            // yields zero anyway.
                                            if (strValues[11] != "0.0")
                                            {
                                                // A slot 11 of 0.1 gives 0.000254 through the
                                                // formula, stored as 0.00, so the fallback can still
                                                // leave a zero.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium 3.0 gives 0.00762, stored as 0.01.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // Builds the 52 cells for rSna01Data: two fields,
                                            // weight, 48 values, food number.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // Throws if any joined text contains ':' and the record
                                        // grows past 52 cells.
                                        rSna01Data.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Raw heading line. Fields 2 to 50 must be convertible to double.
                                rSna01Data.Rows.Add(strValue);
                            }
                        }
                        else if (strFields[0] == "おやつ２")
                        {
                            //5行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // The second-snack line must have at least 53 fields for the copy
                            // below.
                            for (i = 0; i < 52; i++)
                            {
                                // As in every label branch, line field 3 becomes the weight in
                                // slot 2 and must parse as a decimal on dish lines.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            String valCheck = strValue[1].ToString();
                            // Heading lines are added to rSna02Data exactly as read.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // No exact match in column 0 of MainForm dt means the line is
                                // dropped.
                                bool foodFound = false;
                                // This scan answers only whether the food number exists. A dish
                                // that exists but has no nutrient text is still dropped later.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // Duplicated food numbers append more values, but the first 48 are
                                // used.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // The dish is matched again with the same exact
                                        // comparison. Rows with another food number contribute
                                        // nothing.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // Reached only if the food has some nutrient text in dt.
                                        string[] strValues = new string[48];
                                        string[] strResults;

                                        // TrimEnd removes every trailing ':', so the text no
                                        // longer ends with a separator when it is split.
                                        strNumbers = strNumbers.TrimEnd(':');
                                        strResults = strNumbers.Split(':');
                                        // Blanks and trace or dash markers become zero so parsing
                                        // does not fail on them.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                strResults[i] = "0";
                                            }
                                        }

                                        // Zero grams zeroes every value instead of dividing.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // With a zero weight every slot, slot 47 included,
                                                // becomes a zero text. The slot 47 fallback may then
                                                // run from slot 11, which is also zero.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // For 90 g, decNum is 1.111…, and a value of 3.0
                                            // becomes 2.7.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // For 1000 g, decNum is 0.1, and a value of 0.45
                                                // becomes 4.5.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Halves round away from zero: 10.65 to one place gives
                                        // 10.7, not 10.6.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place: 3.35 becomes 3.4.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        // Slot 2 keeps two places: 10.005 becomes 10.01.
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Slots 3 and 6 round the sum of two source slots once, so
                                        // the parts shown may not add up exactly.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        // Slot 6 adds source slots 7 and 8 before rounding. 1.004
                                        // and 1.004 give 2.01, while each part below shows 1.00.
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place: 45.55 becomes 45.6.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        // Slot 15 keeps one place: 2.95 becomes 3.0.
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places: 0.0095 becomes 0.010.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        // Slot 22 keeps one place: 0.85 becomes 0.9.
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        // Slot 27 keeps two places: 5.005 becomes 5.01.
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        // Slot 32 keeps three places: 0.0035 becomes 0.004.
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        // Slot 37 keeps one place: 12.35 becomes 12.4.
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        // Slot 41 keeps three places: 1.2345 becomes 1.235.
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        // Slot 45 keeps two places: 0.995 becomes 1.00.
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Triggers on "0" or "0.00" and uses the rounded slots 44
                                        // and 45 above. Example: 1.10 + 0.90 = 2.00.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 keeps two places. A tiny scaled value that
                                        // rounds to 0.00 sends control into the zero test below.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // Sodium "0.0" leaves slot 47 at zero; sodium "0" goes
                                            // through the formula and gives zero.
                                            if (strValues[11] != "0.0")
                                            {
                                                // A slot 11 of 1.9 gives 0.004826 through the
                                                // formula, stored as 0.00.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium 25.0 gives 0.0635, stored as 0.06.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // The food number follows the 48 values, making cell
                                            // 51.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // rSna02Data.Rows.Add throws if a ':' in any text produced
                                        // more than 52 cells.
                                        rSna02Data.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Raw heading line. Its fields 2 to 50 must be numeric.
                                rSna02Data.Rows.Add(strValue);
                            }
                        }
                        else if (strFields[0] == "その他")
                        {
                            //6行目（3行単位で1つの献立）
                            string[] strValue = strData.ToString().Split(':');
                            // The "other" line needs at least 53 fields, because field 0 is the
                            // label.
                            for (i = 0; i < 52; i++)
                            {
                                // Lines whose label matches none of the six branches reach the end
                                // of this chain and add nothing.
                                strValue[i] = strFields[i + 1].ToString();
                            }

                            //食事データのみを取得
                            String valCheck = strValue[1].ToString();
                            // Heading lines for "other" go into rOthData unchanged.
                            if (valCheck.StartsWith("【") == false)
                            {
                                //四捨五入
                                ///総量
                                decimal decGram = decimal.Parse(strValue[2].ToString());

                                // A food number absent from column 0 of MainForm dt drops the
                                // line.
                                bool foodFound = false;
                                // When the food number is absent, no row is added and no exception
                                // is raised, so the line is simply not shown.
                                foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                {
                                    if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                    {
                                        foodFound = true;
                                        break;
                                    }
                                }
                                //④-2重複チェック

                                string strNumbers = string.Empty;
                                // When the food number repeats, only the first matching row's
                                // values count.
                                if (foodFound)
                                {
                                    //④-3四捨五入したい列を計算してデータを格納する。
                                    foreach (DataRow item in MainForm._InsMainForm.dt.Rows)
                                    {
                                        // Only rows with the same food number add text to
                                        // strNumbers.
                                        if ((String)item[MainForm._InsMainForm.dt.Columns[0]] == strValue[51].ToString())
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                strNumbers = strNumbers + item[MainForm._InsMainForm.dt.Columns[i + 33]].ToString() + ":";
                                            }
                                        }
                                    }
                                    ////------

                                    if (strNumbers != "::::::::::::::::::::::::::::::::::::::::::::::::")
                                    {
                                        // An all-empty food adds no row to rOthData.
                                        string[] strValues = new string[48];
                                        string[] strResults;

                                        strNumbers = strNumbers.TrimEnd(':');
                                        strResults = strNumbers.Split(':');
                                        // Trace markers, dashes and blanks are read as zero.
                                        for (i = 0; i < 48; i++)
                                        {
                                            ///ダウンロードデータのみ文字化け対策
                                            if (strResults[i].ToString() == ""
                                                || strResults[i].ToString() == "(Tr)"
                                                || strResults[i].ToString() == "-"
                                                || strResults[i].ToString() == "Tr")
                                            {
                                                strResults[i] = "0";
                                            }
                                        }

                                        // A zero weight would divide by zero, so every value is
                                        // zeroed instead.
                                        if (decGram == 0)
                                        {
                                            for (i = 0; i < 48; i++)
                                            {
                                                // The zero product keeps the source decimals, so
                                                // "12.5" gives "0.0".
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) * 0;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // For 110 g, decNum is 0.909…, and a value of 2
                                            // becomes 2.2.
                                            decimal decNum = 100 / decGram;
                                            for (i = 0; i < 48; i++)
                                            {
                                                // For 150 g, decNum is 0.666…67. A value of 3
                                                // becomes a value just under 4.5, which rounds to
                                                // 4.5 at one place.
                                                decimal decCal = decimal.Parse(strResults[i].ToString()) / decNum;
                                                strResults[i] = decCal.ToString();
                                            }
                                        }

                                        // Away-from-zero rounding at each slot's precision: 0.245
                                        // to two places gives 0.25, not 0.24.
                                        strValues[0] = Math.Round(decimal.Parse(strResults[0].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//水分
                                        // Slot 1 keeps one place: 0.45 becomes 0.5.
                                        strValues[1] = Math.Round(decimal.Parse(strResults[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//エネルギーkcal
                                        // Slot 2 keeps two places: 6.125 becomes 6.13.
                                        strValues[2] = Math.Round(decimal.Parse(strResults[2].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//タンパク質(原fromleftの原n数)
                                        // Slots 3 and 6 are rounded sums, so their last digit can
                                        // differ from the sum of the rounded parts.
                                        strValues[3] = Math.Round((decimal.Parse(strResults[4].ToString()) + decimal.Parse(strResults[5].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//脂質
                                        // Slot 4 keeps two places: 0.015 becomes 0.02.
                                        strValues[4] = Math.Round(decimal.Parse(strResults[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質脂肪酸
                                        strValues[5] = Math.Round(decimal.Parse(strResults[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//脂質コレステロール
                                        strValues[6] = Math.Round((decimal.Parse(strResults[7].ToString()) + decimal.Parse(strResults[8].ToString())), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物
                                        strValues[7] = Math.Round(decimal.Parse(strResults[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物差し引き法
                                        strValues[8] = Math.Round(decimal.Parse(strResults[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//炭水化物計算法
                                        strValues[9] = Math.Round(decimal.Parse(strResults[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//有機酸
                                        strValues[10] = Math.Round(decimal.Parse(strResults[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//アルコール
                                        // Slot 11 keeps one place: 9.95 becomes 10.0.
                                        strValues[11] = Math.Round(decimal.Parse(strResults[11].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//灰分
                                        strValues[12] = Math.Round(decimal.Parse(strResults[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//食塩相当量g
                                        strValues[13] = Math.Round(decimal.Parse(strResults[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナトリウム
                                        strValues[14] = Math.Round(decimal.Parse(strResults[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カリウム
                                        // Slot 15 keeps one place: 0.55 becomes 0.6.
                                        strValues[15] = Math.Round(decimal.Parse(strResults[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//カルシウム
                                        strValues[16] = Math.Round(decimal.Parse(strResults[16].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//マグネシウム
                                        strValues[17] = Math.Round(decimal.Parse(strResults[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//リン
                                        // Slot 18 keeps three places: 0.3335 becomes 0.334.
                                        strValues[18] = Math.Round(decimal.Parse(strResults[18].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//鉄
                                        strValues[19] = Math.Round(decimal.Parse(strResults[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//亜鉛
                                        strValues[20] = Math.Round(decimal.Parse(strResults[20].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//銅
                                        strValues[21] = Math.Round(decimal.Parse(strResults[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//マンガン
                                        // Slot 22 keeps one place: 5.45 becomes 5.5.
                                        strValues[22] = Math.Round(decimal.Parse(strResults[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ヨウ素
                                        strValues[23] = Math.Round(decimal.Parse(strResults[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//セレン
                                        strValues[24] = Math.Round(decimal.Parse(strResults[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//クロム
                                        strValues[25] = Math.Round(decimal.Parse(strResults[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//モリブデン
                                        strValues[26] = Math.Round(decimal.Parse(strResults[26].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//レチノール
                                        // Slot 27 keeps two places: 0.455 becomes 0.46.
                                        strValues[27] = Math.Round(decimal.Parse(strResults[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ベータ
                                        strValues[28] = Math.Round(decimal.Parse(strResults[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//αカロテン
                                        strValues[29] = Math.Round(decimal.Parse(strResults[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βカロテン
                                        strValues[30] = Math.Round(decimal.Parse(strResults[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βクリプトキサンチン
                                        strValues[31] = Math.Round(decimal.Parse(strResults[31].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//β当量
                                        // Slot 32 keeps three places: 2.0005 becomes 2.001.
                                        strValues[32] = Math.Round(decimal.Parse(strResults[32].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンD
                                        strValues[33] = Math.Round(decimal.Parse(strResults[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//αトコフェロール
                                        strValues[34] = Math.Round(decimal.Parse(strResults[34].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//βトコフェロール
                                        strValues[35] = Math.Round(decimal.Parse(strResults[35].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//γトコフェロール
                                        strValues[36] = Math.Round(decimal.Parse(strResults[36].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//σトコフェロール
                                        // Slot 37 keeps one place: 1.45 becomes 1.5.
                                        strValues[37] = Math.Round(decimal.Parse(strResults[37].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンK
                                        strValues[38] = Math.Round(decimal.Parse(strResults[38].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB1
                                        strValues[39] = Math.Round(decimal.Parse(strResults[39].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ビタミンB2
                                        strValues[40] = Math.Round(decimal.Parse(strResults[40].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB6
                                        // Slot 41 keeps three places: 0.1115 becomes 0.112.
                                        strValues[41] = Math.Round(decimal.Parse(strResults[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンB12
                                        strValues[42] = Math.Round(decimal.Parse(strResults[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();//ビタミンC
                                        strValues[43] = Math.Round(decimal.Parse(strResults[43].ToString()), 1, MidpointRounding.AwayFromZero).ToString();//ナイアシン
                                        strValues[44] = Math.Round(decimal.Parse(strResults[44].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//ナイアシン当量
                                        // Slot 45 keeps two places: 0.085 becomes 0.09.
                                        strValues[45] = Math.Round(decimal.Parse(strResults[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維
                                        strValues[46] = Math.Round(decimal.Parse(strResults[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//酢酸
                                        // Only "0" or "0.00" triggers this, and it must follow
                                        // slots 44 and 45. Example: 0.05 + 0.05 = 0.10.
                                        if ((strResults[46] == "0" || strResults[46] == "0.00"))
                                        {
                                            strValues[46] = Math.Round(decimal.Parse(strValues[44].ToString()) + decimal.Parse(strValues[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//食物繊維計算法
                                        }
                                        // Slot 47 keeps two places. 0.0099 becomes 0.01, so the
                                        // fallback is skipped.
                                        strValues[47] = Math.Round(decimal.Parse(strResults[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();//可食部100gあたりの重さ[g]
                                        //④-3終わり-----
                                        if ((strValues[47] == "0.0" || strValues[47] == "0" || strValues[47] == "0.00"))
                                        {
                                            // Skipped for sodium "0.0". Sodium written "0" runs the
                                            // formula and gives zero.
                                            if (strValues[11] != "0.0")
                                            {
                                                // A slot 11 of 60.0 gives 0.1524 through the
                                                // formula, stored as 0.15.
                                                double Param_ナトリウム = double.Parse(strValues[11].ToString());
                                                // Sodium 1.0 gives 0.00254, which still rounds to 0.00.
                                                double Result_食塩相当量 = (Param_ナトリウム * 2.54) / 1000;
                                                strValues[47] = Math.Round(decimal.Parse(Result_食塩相当量.ToString()), 2, MidpointRounding.AwayFromZero).ToString();//100gあたりの可食部
                                            }
                                        }

                                        //分割確認
                                        string strRow;
                                        ////食品番号
                                        strRow = strValue[0].ToString() + ":" + strValue[1].ToString() + ":"
                                                 + decGram.ToString("f2") + ":";
                                        ////数値計算データ
                                        for (i = 0; i < 48; i++)
                                        {
                                            // The record ends with the food number, for 52 cells
                                            // in all.
                                            strRow = strRow + strValues[i].ToString() + ":";
                                        }
                                        ////食品番号
                                        strRow = strRow + strValue[51].ToString();
                                        ////-----
                                        String[] rec = strRow.Split(':');
                                        // No joined text may contain ':', or rOthData.Rows.Add
                                        // gets too many cells and throws.
                                        rOthData.Rows.Add(rec);
                                    }
                                }
                            }
                            else
                            {
                                // Raw heading line for rOthData. Fields 2 to 50 must convert to
                                // double.
                                rOthData.Rows.Add(strValue);
                            }
                        }

                    }

                    // Same order as the menu-tab array. recMenuNum must lie between 0 and 5.
                    DataTable[] dtArray = { rMorData, rLunData, rDinData, rSna01Data, rSna02Data, rOthData };
                    // The record table chosen here can differ from the menu table chosen in the
                    // other branch, because recMenuNum and setMenuNum are separate values.
                    int slotRowCount;
                    // recMenuNum is read from the MainForm instance, just as setMenuNum is in the
                    // menu branch.
                    slotRowCount = dtArray[MainForm._InsMainForm.recMenuNum].Rows.Count;
                    // A slot with no rows gives an empty array and leaves maxValue at 0, so the
                    // grid gets 20 rows.
                    int[] rowNumbers = new int[slotRowCount];
                    // Rows are read in the order they were added, which is the file's line order.
                    for (int j = 0; j < slotRowCount; j++)
                    {
                        // Field 0 of every row in the chosen record slot, headings included, must
                        // parse as an integer.
                        rowNumbers[j] = int.Parse(dtArray[MainForm._InsMainForm.recMenuNum].Rows[j][0].ToString());
                    }

                    // maxValue is reset before each element of rowNumbers is passed to rowMax.Take. An empty
                    // slot leaves it at 0.
                    rowMax.maxValue = 0;
                    // rowMax is a MealRecordRowMax rather than the menu branch's FoodSetRowMax,
                    // but it is used the same way here.
                    Array.ForEach(rowNumbers, rowMax.Take);
                    // At least 20 blank rows; above 20, maxValue + 2 rows, so 30 gives 32.
                    if (rowMax.maxValue <= 20)
                    {
                        // Twenty rows are added when maxValue is 20 or less, including when the
                        // file had no rows for this slot.
                        for (i = 0; i < 20; i++)
                        {
                            // Each call appends one empty row to the grid that was emptied at the
                            // start of this method.
                            this.dGV_MealRecord.Rows.Add();
                        }
                    }
                    else
                    {
                        // With maxValue 45 this adds 47 rows.
                        for (i = 0; i < rowMax.maxValue + 2; i++)
                        {
                            // These rows exist before recordSet_FoodMake_Data is called with the
                            // same recMenuNum that sized them.
                            this.dGV_MealRecord.Rows.Add();
                        }
                    }

                    //dataGridView1に集計した文字列を貼る
                    ////栄養合計データ
                    recordSet_FoodMake_Data(MainForm._InsMainForm.recMenuNum);
                    ////-----

                    tfpValue.Dispose();
                    // Dispose must come first, because the parser still holds _OUT.csv open and
                    // the delete would fail.
                    File.Delete(strPath + "_OUT.csv");
                }
            }
            else
            {
                //初期化
                if (this.dGV_FoodSet.Visible == true)//区画H/献立選択タブ
                {
                    // With no file for this date the grid is reset by FoodSet_DGV. The six tables
                    // stay as rebuilt above, with no rows.
                    FoodSet_DGV();
                }
                else if (this.dGV_MealRecord.Visible == true)//区画H/過去献立確認タブ
                {
                    // Same for the record tab: its r-prefixed tables remain empty.
                    MealRecord_DGV();
                }

                // Only the missing-file path sends the chart six "0" values. This also runs when
                // neither grid is visible.
                radar._Insradar.ChartData_Make("0", "0", "0", "0", "0", "0");
            }
        }
    }
    //-----
}
