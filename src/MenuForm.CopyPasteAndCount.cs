/*
 * Copies and pastes whole rows of the DataTables behind three grids, opens the OilAbsForm dialog
 * for one chosen cell, and counts distinct day labels. The grid to act on is whichever of
 * dGV_MealRecord, dGV_FoodSet and dGV_FoodMake is visible, checked in that order. The table set
 * and slot come from MainForm._InsMainForm (recMenuNum, setMenuNum, SelectedState). Copy fills the
 * shared copyDT with the rows whose column 0 matches the selected grid rows, tagging each with an
 * offset, and sets copyNum. Paste then removes up to copyNum rows at the chosen start row and
 * appends the copied rows renumbered from there, so a copy must run before a paste. The day
 * counters join column 51 of the rows, split it on underscores and count the distinct labels into
 * txt_Count and, in CountDailyRecord, strCount.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;
using System.Linq;
using Microsoft.VisualBasic.Devices;
using System.Data.SqlTypes;
using System.Data.Sql;
using System.Collections;

namespace Kanjinkaname
{
    public partial class MenuForm : System.Windows.Forms.Form
    {
        // ----------------------------
        // 行コピー
        // ----------------------------
        private void DGV_Row_Copy()
        {
            // The first visible grid decides the source, and if none is visible nothing happens.
            // In each branch the copy starts only when the current cell is in column 0.
            if (dGV_MealRecord.Visible == true)
            {
                // 履歴の場合
                if (dGV_MealRecord.CurrentCell.ColumnIndex == 0)
                {
                    try
                    {
                        // テーブルの共通化
                        DataTable[] data = new DataTable[] { rMorData, rLunData, rDinData, rSna01Data, rSna02Data, rOthData };
                        // TypeNum picks one of the six tables; a value outside 0 to 5 throws and
                        // lands in the catch below, which clears the copy.
                        int TypeNum = MainForm._InsMainForm.recMenuNum; // タイプ番号
                        int TypeRowCount = data[TypeNum].Rows.Count; // 登録されている行数

                        // copyNum is the number of existing rows the paste will later remove, so
                        // it is set from the selection size before copyDT is built.
                        int copyCount = dGV_MealRecord.SelectedCells.Count;
                        copyNum = copyCount;

                        // 選択されているセルの行を取得し配列に格納
                        int[] copyCellValue = new int[copyCount];
                        for (int i = 0; i < copyCount; i++)
                        {
                            // These are grid row indices, in the order DataGridView lists
                            // SelectedCells; that order fixes the offsets given to the copied rows
                            // below.
                            copyCellValue[i] = dGV_MealRecord.SelectedCells[i].RowIndex; // データ行カウント
                        }

                        // コピー先の行次第
                        copyDT = new DataTable();
                        // copyDT always gets 52 columns in the source row layout: position 0 takes
                        // the paste offset, 1 the name, 2 to 50 are typed double and 51 is text.
                        // The paste reads positions 0 to 51 back by index.
                        copyDT.Columns.Add("");
                        copyDT.Columns.Add("");
                        // Text put into these double columns is converted when the row is added,
                        // so a source value that does not parse as a number makes Rows.Add throw
                        // and the catch drops the whole copy.
                        for (int cN = 0; cN < 49; cN++)
                        {
                            copyDT.Columns.Add(cN.ToString(), typeof(double));
                        }
                        copyDT.Columns.Add("");

                        for (int j = 0; j < copyCount; j++)
                        {
                            // Each selected grid row is found by the index stored in column 0 of
                            // the table, not by table position, because pasted rows are appended
                            // at the end of the table and its order no longer follows the grid. A
                            // column 0 value that is not an integer makes int.Parse throw.
                            for (int i = 0; i < TypeRowCount; i++)
                            {
                                // 行数が一致したらAddという処理を行(インデックスで条件を指定しないと行がずれる)
                                if (int.Parse(data[TypeNum].Rows[i][0].ToString()) == copyCellValue[j])
                                {
                                    // The offset counts down with j: with three selected cells, j
                                    // = 0, 1, 2 give offsets 3, 2, 1, and the paste places each
                                    // row at start row + offset - 1.
                                    string cpstr = (copyCount - j).ToString() + ',';
                                    string name = data[TypeNum].Rows[i][1].ToString();
                                    // TrimStart drops every leading ・, so ・・A is stored as A.
                                    if (name.StartsWith("・"))
                                        cpstr += name.TrimStart('・') + ',';
                                    else
                                        cpstr += name + ',';
                                    // Columns 2 to 50 each end with a comma and column 51 closes
                                    // the line without one, so Split yields exactly 52 fields, one
                                    // per copyDT column, as long as no value contains a comma.
                                    for (int cN = 2; cN < 51; cN++)
                                    {
                                        cpstr += data[TypeNum].Rows[i][cN].ToString() + ',';
                                    }
                                    cpstr += data[TypeNum].Rows[i][51].ToString();
                                    string[] cells = cpstr.Split(',');
                                    copyDT.Rows.Add(cells);
                                }
                            }
                        }
                    }
                    catch
                    {
                        // 途中で失敗したコピーは残さない（貼り付けで行が消えないように）
                        copyDT = null;
                        copyNum = 0;
                        MessageBox.Show("コピーできませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Copy works only from the name column, column 0; any other current column
                    // just shows this message.
                    MessageBox.Show("名称を選択してください。", "選択エラー",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (dGV_FoodSet.Visible == true)
            {
                // 治療食の場合
                if (dGV_FoodSet.CurrentCell.ColumnIndex == 0)
                {
                    try
                    {
                        // テーブルの共通化
                        DataTable[] data = new DataTable[] { MorData, LunData, DinData, Sna01Data, Sna02Data, OthData };
                        // Same steps as the dGV_MealRecord branch, but over the second set of six
                        // tables with setMenuNum as the slot.
                        int TypeNum = MainForm._InsMainForm.setMenuNum; // タイプ番号
                        int TypeRowCount = data[TypeNum].Rows.Count; // 登録されている行数

                        int copyCount = dGV_FoodSet.SelectedCells.Count;
                        copyNum = copyCount;

                        // 選択されているセルの行を取得し配列に格納
                        int[] copyCellValue = new int[copyCount];
                        for (int i = 0; i < copyCount; i++)
                        {
                            copyCellValue[i] = dGV_FoodSet.SelectedCells[i].RowIndex; // データ行カウント
                        }

                        // コピー先の行次第
                        copyDT = new DataTable();
                        copyDT.Columns.Add("");
                        copyDT.Columns.Add("");
                        for (int cN = 0; cN < 49; cN++)
                        {
                            copyDT.Columns.Add(cN.ToString(), typeof(double));
                        }
                        copyDT.Columns.Add("");

                        for (int j = 0; j < copyCount; j++)
                        {
                            for (int i = 0; i < TypeRowCount; i++)
                            {
                                // 行数が一致したらAddという処理を行(インデックスで条件を指定しないと行がずれる)
                                if (int.Parse(data[TypeNum].Rows[i][0].ToString()) == copyCellValue[j])
                                {
                                    string cpstr = (copyCount - j).ToString() + ',';
                                    string name = data[TypeNum].Rows[i][1].ToString();
                                    if (name.StartsWith("・"))
                                        cpstr += name.TrimStart('・') + ',';
                                    else
                                        cpstr += name + ',';
                                    for (int cN = 2; cN < 51; cN++)
                                    {
                                        cpstr += data[TypeNum].Rows[i][cN].ToString() + ',';
                                    }
                                    cpstr += data[TypeNum].Rows[i][51].ToString();
                                    string[] cells = cpstr.Split(',');
                                    copyDT.Rows.Add(cells);
                                }
                            }
                        }
                    }
                    catch
                    {
                        // 途中で失敗したコピーは残さない（貼り付けで行が消えないように）
                        copyDT = null;
                        copyNum = 0;
                        MessageBox.Show("コピーできませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("名称を選択してください。", "選択エラー",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (dGV_FoodMake.Visible == true)
            {
                // 料理の場合
                if (dGV_FoodMake.CurrentCell.ColumnIndex == 0)
                {
                    try
                    {
                        // テーブルの共通化
                        int TypeRowCount = MakeData.Rows.Count; // 登録されている行数

                        // Only MakeData backs this grid, so there is no slot lookup, and copyNum
                        // is not touched until the selection passes the row 0 check below.
                        int copyCount = dGV_FoodMake.SelectedCells.Count;

                        // 選択されているセルの行を取得し配列に格納
                        int[] copyCellValue = new int[copyCount];
                        for (int i = 0; i < copyCount; i++)
                        {
                            copyCellValue[i] = dGV_FoodMake.SelectedCells[i].RowIndex; // データ行カウント
                        }

                        bool canCopy = true; // エラー回避判定用
                        for (int j = 0; j < copyCount; j++)
                        {
                            // Grid row 0 of the recipe holds the dish name. If any selected cell
                            // is on that row, the whole copy is refused and copyDT and copyNum keep
                            // their previous contents.
                            if (copyCellValue[j] == 0)
                            {
                                canCopy = false;
                                break;
                            }
                        }

                        if (canCopy == true)
                        {
                            copyNum = copyCount;
                            // コピー先の行次第
                            copyDT = new DataTable();
                            copyDT.Columns.Add("");
                            copyDT.Columns.Add("");
                            for (int cN = 0; cN < 49; cN++)
                            {
                                copyDT.Columns.Add(cN.ToString(), typeof(double));
                            }
                            copyDT.Columns.Add("");

                            for (int j = 0; j < copyCount; j++)
                            {
                                for (int i = 0; i < TypeRowCount; i++)
                                {
                                    // 行数が一致したらAddという処理を行(インデックスで条件を指定しないと行がずれる)
                                    if (int.Parse(MakeData.Rows[i][0].ToString()) == copyCellValue[j])
                                    {
                                        // Same offsets and 52-field layout as the other two
                                        // branches, so the one copyDT can be pasted into any of
                                        // the three grids.
                                        string cpstr = (copyCount - j).ToString() + ',';
                                        string name = MakeData.Rows[i][1].ToString();
                                        if (name.StartsWith("・"))
                                            cpstr += name.TrimStart('・') + ',';
                                        else
                                            cpstr += name + ',';
                                        for (int cN = 2; cN < 51; cN++)
                                        {
                                            cpstr += MakeData.Rows[i][cN].ToString() + ',';
                                        }
                                        cpstr += MakeData.Rows[i][51].ToString();
                                        string[] cells = cpstr.Split(',');
                                        copyDT.Rows.Add(cells);
                                    }
                                }
                            }
                        }
                        else if (canCopy == false)
                        {
                            // 料理名が含まれている行はコピーしない
                            MessageBox.Show("料理名が含まれている行はコピーできません。", "選択エラー",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch
                    {
                        // 途中で失敗したコピーは残さない（貼り付けで行が消えないように）
                        copyDT = null;
                        copyNum = 0;
                        MessageBox.Show("コピーできませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("名称を選択してください。", "選択エラー",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The menu item and Ctrl+C in ProcessCmdKey both land in DGV_Row_Copy.
        /// </summary>
        private void Row_Copy_Click(object sender, EventArgs e)
        {
            DGV_Row_Copy();
        }

        // ----------------------------
        // 行貼り付け
        // ----------------------------
        private void DGV_Row_Paste()
        {
            // While pnel_Menu is visible the paste does nothing and shows no message.
            if (pnel_Menu.Visible == false)
            {
                if (dGV_MealRecord.Visible == true)
                {
                    // 履歴の場合
                    if (dGV_MealRecord.CurrentCell.ColumnIndex == 0)
                    {
                        // Exactly one selected cell is required; its row is the first row to
                        // overwrite.
                        if (dGV_MealRecord.SelectedCells.Count == 1)
                        {
                            // Any exception ends the paste silently, keeping whatever deletes and
                            // adds already ran. After a failed copy, copyNum is 0 and copyDT is
                            // null, so no row is deleted and the first read of copyDT throws into
                            // this catch, leaving the table as it was.
                            try
                            {
                                // テーブルの共通化
                                DataTable[] data = new DataTable[] { rMorData, rLunData, rDinData, rSna01Data, rSna02Data, rOthData };
                                int TypeNum = MainForm._InsMainForm.recMenuNum; // タイプ番号

                                // The start row is the grid index of the current row.
                                int pst_CellRowIndex = dGV_MealRecord.CurrentRow.Index; // 貼り付け開始行取得

                                // This overwrites rather than inserts: for i from 0 to copyNum -
                                // 1, the row whose column 0 reads start + i is removed. With start
                                // 5 and copyNum 3, rows 5, 6 and 7 go, and the rows added below
                                // take those same numbers.
                                for (int i = 0; i < copyNum; i++)
                                {
                                    foreach (DataRow row1 in data[TypeNum].Rows)
                                    {
                                        // Column 0 is cast straight to string and compared as
                                        // text, so it must hold strings such as 7; a value of
                                        // another type throws into the catch.
                                        if ((string)row1[data[TypeNum].Columns[0]] == (pst_CellRowIndex + i).ToString())
                                        {
                                            // Only the first row with that number is removed for
                                            // each offset, and leaving the foreach right after
                                            // Delete means the enumeration does not go on over a
                                            // collection that may have just changed.
                                            row1.Delete();
                                            break;
                                        }
                                    }
                                }

                                for (int j = 0; j < copyDT.Rows.Count; j++)
                                {
                                    // New number = offset + start - 1: offsets 3, 2, 1 pasted at
                                    // start 5 become 7, 6 and 5.
                                    int num = int.Parse(copyDT.Rows[j][0].ToString()) + pst_CellRowIndex - 1;
                                    string pst = num.ToString() + ',';
                                    // Columns 1 to 50 and then 51 are rejoined behind the new
                                    // number, again giving 52 fields; the name goes in as copyDT
                                    // holds it, without the ・ removed at copy time.
                                    for (int cN = 1; cN < 51; cN++)
                                    {
                                        pst += copyDT.Rows[j][cN].ToString() + ',';
                                    }
                                    pst += copyDT.Rows[j][51].ToString();
                                    string[] cells = pst.Split(',');
                                    // Added rows go to the end of the table; their place in the
                                    // grid comes only from the number in column 0.
                                    data[TypeNum].Rows.Add(cells);
                                }
                                // Runs after both the delete and add loops, and only when neither
                                // threw.
                                recordSet_FoodMake_Data(TypeNum);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            MessageBox.Show("貼り付けの開始行を選択してください。", "選択エラー",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("名称を選択してください。", "選択エラー",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (dGV_FoodSet.Visible == true)
                {
                    // 治療食の場合
                    if (dGV_FoodSet.CurrentCell.ColumnIndex == 0)
                    {
                        // Same paste steps as above, on the second table set with setMenuNum as
                        // the slot.
                        if (dGV_FoodSet.SelectedCells.Count == 1)
                        {
                            try
                            {
                                // テーブルの共通化
                                DataTable[] data = new DataTable[] { MorData, LunData, DinData, Sna01Data, Sna02Data, OthData };
                                int TypeNum = MainForm._InsMainForm.setMenuNum; // タイプ番号

                                int pst_CellRowIndex = dGV_FoodSet.CurrentRow.Index; // 貼り付け開始行取得

                                for (int i = 0; i < copyNum; i++)
                                {
                                    foreach (DataRow row1 in data[TypeNum].Rows)
                                    {
                                        if ((string)row1[data[TypeNum].Columns[0]] == (pst_CellRowIndex + i).ToString())
                                        {
                                            row1.Delete();
                                            break;
                                        }
                                    }
                                }

                                for (int j = 0; j < copyDT.Rows.Count; j++)
                                {
                                    int num = int.Parse(copyDT.Rows[j][0].ToString()) + pst_CellRowIndex - 1;
                                    string pst = num.ToString() + ',';
                                    for (int cN = 1; cN < 51; cN++)
                                    {
                                        pst += copyDT.Rows[j][cN].ToString() + ',';
                                    }
                                    pst += copyDT.Rows[j][51].ToString();
                                    string[] cells = pst.Split(',');
                                    data[TypeNum].Rows.Add(cells);
                                }
                                Set_FoodMake_Data(TypeNum);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            MessageBox.Show("貼り付けの開始行を選択してください。", "選択エラー",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("名称を選択してください。", "選択エラー",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (dGV_FoodMake.Visible == true)
                {
                    // 料理の場合
                    if (dGV_FoodMake.CurrentCell.ColumnIndex == 0)
                    {
                        if (dGV_FoodMake.SelectedCells.Count == 1)
                        {
                            // Grid row 0 of the dish grid is refused as a paste start, matching
                            // the copy branch, which refuses any selection that touches row 0.
                            if (dGV_FoodMake.CurrentCell.RowIndex == 0)
                            {
                                MessageBox.Show("１行目に貼り付けすることはできません。\r\n２行目以降を選択してください。", "選択エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                try
                                {
                                    int pst_CellRowIndex = dGV_FoodMake.CurrentRow.Index; // 貼り付け開始行取得

                                    // Deletes and adds work on MakeData alone with the same
                                    // numbering as the other grids.
                                    for (int i = 0; i < copyNum; i++)
                                    {
                                        foreach (DataRow row1 in MakeData.Rows)
                                        {
                                            if ((string)row1[MakeData.Columns[0]] == (pst_CellRowIndex + i).ToString())
                                            {
                                                row1.Delete();
                                                break;
                                            }
                                        }
                                    }

                                    for (int j = 0; j < copyDT.Rows.Count; j++)
                                    {
                                        int num = int.Parse(copyDT.Rows[j][0].ToString()) + pst_CellRowIndex - 1;
                                        string pst = num.ToString() + ',';
                                        for (int cN = 1; cN < 51; cN++)
                                        {
                                            pst += copyDT.Rows[j][cN].ToString() + ',';
                                        }
                                        pst += copyDT.Rows[j][51].ToString();
                                        string[] cells = pst.Split(',');
                                        MakeData.Rows.Add(cells);
                                    }
                                    // Set_DGV runs only when no step above threw.
                                    Set_DGV();
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("貼り付けの開始行を選択してください。", "選択エラー",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("名称を選択してください。", "選択エラー",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        // 行貼り付け
        private void Row_Paste_Click(object sender, EventArgs e)
        {
            DGV_Row_Paste();
        }

        // ctrlとcによる行のコピー、ctrlとvによる行の貼り付け
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 行貼り付けとコピーのみ
            if (dGV_MealRecord.Visible == true || dGV_FoodSet.Visible == true || dGV_FoodMake.Visible == true)
            {
                // コピー
                if (keyData == (Keys.Control | Keys.C))
                {
                    // keyData is compared as a whole, so Ctrl+Shift+C or Ctrl+Alt+V does not match
                    // and passes on to base processing.
                    DGV_Row_Copy();
                    return true;
                }

                // 貼り付け
                if (keyData == (Keys.Control | Keys.V))
                {
                    // The key is consumed even when DGV_Row_Paste does nothing, for example while
                    // pnel_Menu is visible.
                    DGV_Row_Paste();
                    return true;
                }
            }
            // The row copy and paste consume their key, so it never reaches the grid as the letter
            // c or v (after a message box, the Ctrl key is up again and the letter would replace
            // the current cell). Any other key goes on to base processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }         

        // ----------------------------
        // 可食量情報を起動
        // ----------------------------
        private void OilSelect_Click(object sender, EventArgs e)
        {
            string ItNum = null; // 食品なんばー
            string ItUnit = null; // 単位
            // One grid is checked, chosen in the same visible order as copy and paste; when none
            // is visible, no check runs and the dialog opens at once.
            if(dGV_MealRecord.Visible == true)
            {
                // Only a cell in column 3 is accepted as the start point.
                if(dGV_MealRecord.CurrentCell.ColumnIndex == 3) // 分量か単位の時
                {
                    if (dGV_MealRecord.SelectedCells.Count == 1)
                    {
                        // A null value passes the first test, since null differs from "", so the
                        // second test is what rejects it; an empty or null cell returns with no
                        // message, unlike the other refusals.
                        if ((string)dGV_MealRecord.CurrentCell.Value != "" && dGV_MealRecord.CurrentCell.Value != null)
                        {
                            ItNum = dGV_MealRecord.CurrentRow.Cells[0].Value.ToString();
                            ItUnit = dGV_MealRecord.CurrentRow.Cells[3].Value.ToString();
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("項目を１つだけ選択してください。", "選択エラー",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("可食量を選択してください。", "選択エラー",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if(dGV_FoodSet.Visible == true)
            {
                if(dGV_FoodSet.CurrentCell.ColumnIndex == 3)
                {
                    if (dGV_FoodSet.SelectedCells.Count == 1)
                    {
                        if ((string)dGV_FoodSet.CurrentCell.Value != "" && dGV_FoodSet.CurrentCell.Value != null)
                        {
                            ItNum = dGV_FoodSet.CurrentRow.Cells[0].Value.ToString();
                            ItUnit = dGV_FoodSet.CurrentRow.Cells[3].Value.ToString();
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("項目を１つだけ選択してください。", "選択エラー",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("可食量を選択してください。", "選択エラー",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if(dGV_FoodMake.Visible == true)
            {
                if(dGV_FoodMake.CurrentCell.ColumnIndex == 3)
                {
                    if (dGV_FoodMake.SelectedCells.Count == 1)
                    {
                        if ((string)dGV_FoodMake.CurrentCell.Value != "" && dGV_FoodMake.CurrentCell.Value != null)
                        {
                            ItNum = dGV_FoodMake.CurrentRow.Cells[0].Value.ToString();
                            ItUnit = dGV_FoodMake.CurrentRow.Cells[3].Value.ToString();
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("項目を１つだけ選択してください。", "選択エラー",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("可食量を選択してください。", "選択エラー",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // ShowDialog blocks until the dialog closes; the form shown is the static instance
            // OilAbsForm._InsOilAbsForm.
            OilAbsForm._InsOilAbsForm.ShowDialog();
        }

        // ----------------------------
        // 日数カウント
        // ----------------------------
        private void CountRecord()
        {
            // The array holds six nulls until SelectedState picks a table set; for REC and SET,
            // TypeNum picks the current slot, so only that one slot is counted here.
            DataTable[] data = new DataTable[6];
            int TypeNum = 0;
            if(MainForm._InsMainForm.SelectedState == "REC")
            {
                data = new DataTable[] { rMorData, rLunData, rDinData, rSna01Data, rSna02Data, rOthData };
                TypeNum = MainForm._InsMainForm.recMenuNum; 
            }       
            else if(MainForm._InsMainForm.SelectedState == "SET")
            {
                data = new DataTable[] { MorData, LunData, DinData, Sna01Data, Sna02Data, OthData };
                TypeNum = MainForm._InsMainForm.setMenuNum; 
            }                
            else if (MainForm._InsMainForm.SelectedState == "MAKE")
            {
                // For MAKE the array holds MakeData alone and index 0 picks it.
                data = new DataTable[] { MakeData };
                TypeNum = 0;
            }

            // 現在登録されている個数
            int cou = data[TypeNum].Rows.Count;
            // dayAllStr collects column 51 of each counted row, joined by underscores.
            string dayAllStr = string.Empty;
            // データの書き込み
            if(cou > 0)
            { 
                for (int j = 0; j < cou; j++)
                {
                    // Rows whose column 51 is empty or exactly HHH are left out of the count.
                    string day = data[TypeNum].Rows[j][51].ToString();
                    if(day != "HHH" && day != "")
                        dayAllStr += day + '_';
                }

                // A column 51 value can itself hold several labels joined by underscores, since
                // the joined text is split again. Example: values 1, 2_3 and 1 give 1_2_3_1_, then
                // 1_2_3_1, then labels 1, 2, 3, 1; RemoveEmptyEntries drops empty pieces such as
                // those from a value ending in an underscore.
                string[] days = dayAllStr.TrimEnd('_').Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);

                ArrayList distinctDays = new ArrayList();
                for (int i = 0; i < days.Length; i++)
                {
                    // Only the first occurrence of each label is kept, so distinctDays.Count is the
                    // number of distinct days.
                    if (!distinctDays.Contains(days[i]))
                    {
                        distinctDays.Add(days[i]);
                    }
                }
                // The example above shows 3. If every row was skipped, days is empty and 0 is
                // shown.
                txt_Count.Text = distinctDays.Count.ToString();
            }
            else
            {
                txt_Count.Text = "0";
            }
        }

        // マークや栄養素データを計上し終わった後に使う
        public void CountDailyRecord()
        {
            // Unlike CountRecord, this counts distinct days across all six slots for meal records
            // and diet plans, and stores the result in strCount for use elsewhere. The tab comes
            // from SelectedState, because MainForm calls in while this form is hidden.
            if (MainForm._InsMainForm.SelectedState == "REC" || MainForm._InsMainForm.SelectedState == "SET")
            {
                // 食事摂取用カウント
                DataTable[] data = new DataTable[6];

                if (MainForm._InsMainForm.SelectedState == "REC")
                {
                    data = new DataTable[] { rMorData, rLunData, rDinData, rSna01Data, rSna02Data, rOthData };
                }
                else if (MainForm._InsMainForm.SelectedState == "SET")
                {
                    data = new DataTable[] { MorData, LunData, DinData, Sna01Data, Sna02Data, OthData };
                }

                // DataState turns true once any slot has rows, even if all their labels are
                // skipped; then the label list is empty and the count comes out 0 either way.
                bool DataState = false; 
                string dayAllStr = string.Empty;
                // All six slots share one dayAllStr, so a label found in two slots, say slot 1 and
                // slot 2 both holding 2, counts once.
                for (int i = 0; i < 6; i++)
                {                    
                    // 現在登録されている個数
                    int cou = data[i].Rows.Count;

                    // データの書き込み
                    if (cou > 0)
                    {
                        for (int j = 0; j < cou; j++)
                        {
                            string day = data[i].Rows[j][51].ToString();
                            if(day != "HHH" && day != "")
                                dayAllStr += day + '_';                            
                        }
                        DataState = true;
                    }
                }

                if (DataState == true)
                {
                    string[] days = dayAllStr.TrimEnd('_').Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);

                    ArrayList distinctDays = new ArrayList();
                    for (int i = 0; i < days.Length; i++)
                    {
                        if (!distinctDays.Contains(days[i]))
                        {
                            distinctDays.Add(days[i]);
                        }
                    }
                    strCount = distinctDays.Count.ToString(); //外部で使う用
                    txt_Count.Text = strCount;
                }
                else
                {
                    strCount = "0";
                    txt_Count.Text = "0";
                }
            }
            else if (MainForm._InsMainForm.SelectedState == "MAKE")
            {
                // For MAKE only strCount is updated; txt_Count keeps its earlier text.
                string dayAllStr = string.Empty;
                int cou = MakeData.Rows.Count;
                bool DataState = false;
                if (cou > 0)
                {
                    for (int j = 0; j < cou; j++)
                    {
                        string day = MakeData.Rows[j][51].ToString();
                        if (day != "HHH" && day != "")
                            dayAllStr += day + '_';
                    }
                    // DataState is set whenever MakeData has rows, so a table holding only skipped
                    // labels still reaches the counting step and gives 0.
                    DataState = true;
                }
                if (DataState == true)
                {
                    string[] days = dayAllStr.TrimEnd('_').Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);

                    ArrayList distinctDays = new ArrayList();
                    for (int i = 0; i < days.Length; i++)
                    {
                        if (!distinctDays.Contains(days[i]))
                        {
                            distinctDays.Add(days[i]);
                        }
                    }
                    strCount = distinctDays.Count.ToString(); //外部で使う用
                }
                else
                {
                    strCount = "0";
                }
            }
        }
    }
}
