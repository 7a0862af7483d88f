/*
 * Turns the six meal tables of a day record into nutrient totals for the form. recordAdd_Details
 * sums each of the 49 numbered columns per meal and for the whole day, then calls recordDGV_Exam.
 * That method totals 15 columns of the given grid, then calls Rec_Ani_Mount_Add, which derives the
 * animal-protein percentages before the row check and record count run. The later steps read the
 * per-meal sums and day totals that recordAdd_Details leaves in the form's fields, so the chain
 * must start there. Empty values and the markers "Tr", "(0)", "-" and "(Tr)" count as nothing in
 * every sum. A view-group click handler stores which of five nutrient groups the visible grid
 * uses, shows or hides the radar chart and reloads that grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;

namespace Kanjinkaname
{
    public partial class MenuForm
    {
        /// <summary>
        /// Sums all 49 nutrient columns across the six meal tables, rounds each total, shows the
        /// group picked by viewN in the day-total boxes and feeds the radar chart. It then calls
        /// recordDGV_Exam, so the grid totals and the protein share are always refreshed
        /// afterwards.
        /// </summary>
        private void recordAdd_Details(DataTable[] T, DataGridView dgv, int viewN, int menuNum)
        {
            // T must hold at least six tables, in the order breakfast, lunch, dinner, snack 1,
            // snack 2 and other. Each table needs columns named "0" to "48", because the Compute
            // expressions below refer to the columns by those names.
            DataTable rMorData = T[0], rLunData = T[1], rDinData = T[2], rSna01Data = T[3], rSna02Data = T[4], rOthData = T[5];
            //朝食
            rMorResult = new Object[49];
            // Six identical passes, one per meal, each replace a field with a fresh 49-slot array.
            // These fields outlive the call: Rec_Ani_Mount_Add reads them again to get the chosen
            // meal's protein values.
            for (int i = 0; i < 49; i++)
            {
                // Compute returns DBNull when a table has no rows, and DBNull's ToString is the
                // empty string. The total loop below skips that empty string, so an empty meal
                // adds zero to every column.
                rMorResult[i] = rMorData.Compute("Sum([" + i + "])", null);
            }

            //昼食
            rLunResult = new Object[49];
            for (int i = 0; i < 49; i++)
            {
                rLunResult[i] = rLunData.Compute("Sum([" + i + "])", null);
            }

            //夕食
            rDinResult = new Object[49];
            for (int i = 0; i < 49; i++)
            {
                rDinResult[i] = rDinData.Compute("Sum([" + i + "])", null);
            }

            //間食１
            rSn1Result = new Object[49];
            for (int i = 0; i < 49; i++)
            {
                rSn1Result[i] = rSna01Data.Compute("Sum([" + i + "])", null);
            }

            //間食２
            rSn2Result = new Object[49];
            for (int i = 0; i < 49; i++)
            {
                rSn2Result[i] = rSna02Data.Compute("Sum([" + i + "])", null);
            }

            //その他
            rOthResult = new Object[49];
            for (int i = 0; i < 49; i++)
            {
                rOthResult[i] = rOthData.Compute("Sum([" + i + "])", null);
            }

            // The 15 day-total boxes are gathered in display order and blanked first. Any box that
            // a view group does not fill therefore stays empty.
            TextBox[] txt_DTot = new TextBox[] { txt_DTot_01, txt_DTot_02, txt_DTot_03, txt_DTot_04, txt_DTot_05, txt_DTot_06, txt_DTot_07, txt_DTot_08, txt_DTot_09, txt_DTot_10, txt_DTot_11, txt_DTot_12, txt_DTot_13, txt_DTot_14, txt_DTot_15 };
            for (int i = 0; i < 15; i++)
            {
                txt_DTot[i].Text = "";
            }

            // Splitting a string of colons gives an array of empty strings, one more than the
            // number of colons. The array must reach index 48, because each of the 49 day sums is
            // stored in it as text.
            rTotResult = ":::::::::::::::::::::::::::::::::::::::::::::::::".Split(':');


            // The order here must match T in Rec_Ani_Mount_Add, where menuNum picks one
            // meal by the same index.
            Object[][] ReMResult = new Object[][] { rMorResult, rLunResult, rDinResult, rSn1Result, rSn2Result, rOthResult };
            // Adds the six meal sums column by column. Example for one column: breakfast 12.5,
            // lunch "Tr", dinner 20 and three empty meals give 12.5 + 20 = 32.5, stored as "32.5".
            for (int i = 0; i < 49; i++)
            {
                Double wrecValue = 0;
                for (int f = 0; f < 6; f++)
                {
                    // Each meal's value is compared as text, so a marker is only skipped when it
                    // matches exactly. Any other text goes to Double.Parse.
                    if (ReMResult[f][i].ToString() != "Tr" && ReMResult[f][i].ToString() != "(0)" && ReMResult[f][i].ToString() != "-" && ReMResult[f][i].ToString() != "" && ReMResult[f][i].ToString() != "(Tr)")
                    {
                        // Double.Parse reads the text with the current culture. Text that is not a
                        // number makes it throw, and the whole refresh stops here.
                        wrecValue = wrecValue + Double.Parse(ReMResult[f][i].ToString());
                    }

                    // The running total is written after every meal, so the value left after the
                    // sixth pass is the full day sum for this column.
                    rTotResult[i] = wrecValue.ToString();
                }
            }

            // The totals are rounded and shown only when at least one meal table has rows.
            // Otherwise every day sum is "0", and the else branch leaves the boxes blank and gives
            // the radar zeros.
            if (rMorData.Rows.Count > 0 || rLunData.Rows.Count > 0 || rDinData.Rows.Count > 0 || rSna01Data.Rows.Count > 0 || rSna02Data.Rows.Count > 0 || rOthData.Rows.Count > 0)
            {
                // Each column has its own decimal count, from 1 to 3, and the display formats
                // below use the same counts. The Double text is parsed into decimal, so 12.345 is
                // held exactly and rounds away from zero to 12.35. These rounded strings also feed
                // the radar chart (columns 1, 5, 6, 48, 13 and 16) and the whole-day protein share
                // in Rec_Ani_Mount_Add.
                rTotResult[0] = Math.Round(decimal.Parse(rTotResult[0].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[1] = Math.Round(decimal.Parse(rTotResult[1].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[2] = Math.Round(decimal.Parse(rTotResult[2].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[3] = Math.Round(decimal.Parse(rTotResult[3].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[4] = Math.Round(decimal.Parse(rTotResult[4].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[5] = Math.Round(decimal.Parse(rTotResult[5].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[6] = Math.Round(decimal.Parse(rTotResult[6].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[7] = Math.Round(decimal.Parse(rTotResult[7].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[8] = Math.Round(decimal.Parse(rTotResult[8].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[9] = Math.Round(decimal.Parse(rTotResult[9].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[10] = Math.Round(decimal.Parse(rTotResult[10].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[11] = Math.Round(decimal.Parse(rTotResult[11].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[12] = Math.Round(decimal.Parse(rTotResult[12].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[13] = Math.Round(decimal.Parse(rTotResult[13].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[14] = Math.Round(decimal.Parse(rTotResult[14].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[15] = Math.Round(decimal.Parse(rTotResult[15].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[16] = Math.Round(decimal.Parse(rTotResult[16].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[17] = Math.Round(decimal.Parse(rTotResult[17].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[18] = Math.Round(decimal.Parse(rTotResult[18].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[19] = Math.Round(decimal.Parse(rTotResult[19].ToString()), 3, MidpointRounding.AwayFromZero).ToString();
                rTotResult[20] = Math.Round(decimal.Parse(rTotResult[20].ToString()), 3, MidpointRounding.AwayFromZero).ToString();
                rTotResult[21] = Math.Round(decimal.Parse(rTotResult[21].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[22] = Math.Round(decimal.Parse(rTotResult[22].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[23] = Math.Round(decimal.Parse(rTotResult[23].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[24] = Math.Round(decimal.Parse(rTotResult[24].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[25] = Math.Round(decimal.Parse(rTotResult[25].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[26] = Math.Round(decimal.Parse(rTotResult[26].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[27] = Math.Round(decimal.Parse(rTotResult[27].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[28] = Math.Round(decimal.Parse(rTotResult[28].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[29] = Math.Round(decimal.Parse(rTotResult[29].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[30] = Math.Round(decimal.Parse(rTotResult[30].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[31] = Math.Round(decimal.Parse(rTotResult[31].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[32] = Math.Round(decimal.Parse(rTotResult[32].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[33] = Math.Round(decimal.Parse(rTotResult[33].ToString()), 3, MidpointRounding.AwayFromZero).ToString();
                rTotResult[34] = Math.Round(decimal.Parse(rTotResult[34].ToString()), 3, MidpointRounding.AwayFromZero).ToString();
                rTotResult[35] = Math.Round(decimal.Parse(rTotResult[35].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[36] = Math.Round(decimal.Parse(rTotResult[36].ToString()), 3, MidpointRounding.AwayFromZero).ToString();
                rTotResult[37] = Math.Round(decimal.Parse(rTotResult[37].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[38] = Math.Round(decimal.Parse(rTotResult[38].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[39] = Math.Round(decimal.Parse(rTotResult[39].ToString()), 3, MidpointRounding.AwayFromZero).ToString();
                rTotResult[40] = Math.Round(decimal.Parse(rTotResult[40].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[41] = Math.Round(decimal.Parse(rTotResult[41].ToString()), 3, MidpointRounding.AwayFromZero).ToString();
                rTotResult[42] = Math.Round(decimal.Parse(rTotResult[42].ToString()), 3, MidpointRounding.AwayFromZero).ToString();
                rTotResult[43] = Math.Round(decimal.Parse(rTotResult[43].ToString()), 3, MidpointRounding.AwayFromZero).ToString();
                rTotResult[44] = Math.Round(decimal.Parse(rTotResult[44].ToString()), 1, MidpointRounding.AwayFromZero).ToString();
                rTotResult[45] = Math.Round(decimal.Parse(rTotResult[45].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[46] = Math.Round(decimal.Parse(rTotResult[46].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[47] = Math.Round(decimal.Parse(rTotResult[47].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                rTotResult[48] = Math.Round(decimal.Parse(rTotResult[48].ToString()), 2, MidpointRounding.AwayFromZero).ToString();

                // Each viewN value maps the 15 boxes to one nutrient group. Group 0 takes its
                // items from scattered columns (0, 1, 4–7, 13, 16, 48), and groups 1 to 4 take
                // columns 0–14, 15–28, 29–42 and 43–48 after column 0. The format digits match the
                // rounding above. Values outside 0 to 4 leave the boxes blank, since they were
                // cleared first.
                if (viewN == 0)
                {
                    // Each box parses the rounded text back into a Double and formats it with a
                    // fixed decimal count. For example, 32.5 in a two-digit column shows as
                    // "32.50".
                    txt_DTot[0].Text = Double.Parse(rTotResult[0].ToString()).ToString("f2");
                    txt_DTot[1].Text = Double.Parse(rTotResult[1].ToString()).ToString("f1");
                    txt_DTot[2].Text = Double.Parse(rTotResult[4].ToString()).ToString("f2");
                    txt_DTot[3].Text = Double.Parse(rTotResult[5].ToString()).ToString("f2");
                    txt_DTot[4].Text = Double.Parse(rTotResult[6].ToString()).ToString("f2");
                    txt_DTot[5].Text = Double.Parse(rTotResult[7].ToString()).ToString("f2");
                    txt_DTot[6].Text = Double.Parse(rTotResult[13].ToString()).ToString("f1");
                    txt_DTot[7].Text = Double.Parse(rTotResult[16].ToString()).ToString("f1");
                    txt_DTot[8].Text = Double.Parse(rTotResult[48].ToString()).ToString("f2");
                    txt_DTot[9].Text = "";
                    txt_DTot[10].Text = "";
                    txt_DTot[11].Text = "";
                    txt_DTot[12].Text = "";
                    txt_DTot[13].Text = "";
                    txt_DTot[14].Text = "";

                }     if (viewN == 1) {
                    // The viewN tests are separate ifs, not an else-if chain. Each tests a
                    // different value, so at most one group writes the boxes.
                    txt_DTot[0].Text = Double.Parse(rTotResult[0].ToString()).ToString( "f2");
                    txt_DTot[1].Text =Double.Parse(rTotResult[1].ToString()).ToString( "f1");
                    txt_DTot[2].Text =Double.Parse(rTotResult[2].ToString()).ToString( "f1");
                    txt_DTot[3].Text =Double.Parse(rTotResult[3].ToString()).ToString( "f2");
                    txt_DTot[4].Text = Double.Parse( rTotResult[4].ToString()).ToString( "f2");
                    txt_DTot[5].Text =Double.Parse(rTotResult[5].ToString()).ToString( "f2");
                    txt_DTot[6].Text =Double.Parse(rTotResult[6].ToString()).ToString( "f2");
                    txt_DTot[7].Text =Double.Parse(rTotResult[7].ToString()).ToString( "f2");
                    txt_DTot[8].Text = Double.Parse( rTotResult[8].ToString()).ToString( "f2");
                    txt_DTot[9].Text =Double.Parse(rTotResult[9].ToString()).ToString( "f2");
                    txt_DTot[10].Text =Double.Parse(rTotResult[10].ToString()).ToString( "f2");
                    txt_DTot[11].Text = Double.Parse( rTotResult[11].ToString()).ToString( "f2");
                    txt_DTot[12].Text = Double.Parse( rTotResult[12].ToString()).ToString( "f1");
                    txt_DTot[13].Text =Double.Parse(rTotResult[13].ToString()).ToString( "f1");
                    txt_DTot[14].Text =Double.Parse(rTotResult[14].ToString()).ToString( "f1");                 }     if (viewN == 2) {
                    txt_DTot[0].Text = Double.Parse(rTotResult[0].ToString()).ToString("f2");
                    txt_DTot[1].Text = Double.Parse(rTotResult[15].ToString()).ToString("f1");
                    txt_DTot[2].Text = Double.Parse(rTotResult[16].ToString()).ToString("f1");
                    txt_DTot[3].Text = Double.Parse(rTotResult[17].ToString()).ToString("f2");
                    txt_DTot[4].Text = Double.Parse(rTotResult[18].ToString()).ToString("f2");
                    txt_DTot[5].Text = Double.Parse(rTotResult[19].ToString()).ToString("f3");
                    txt_DTot[6].Text =  Double.Parse(rTotResult[20].ToString()).ToString("f3");
                    txt_DTot[7].Text = Double.Parse(rTotResult[21].ToString()).ToString("f1");
                    txt_DTot[8].Text = Double.Parse(rTotResult[22].ToString()).ToString("f1");
                    txt_DTot[9].Text =  Double.Parse(rTotResult[23].ToString()).ToString("f1");
                    txt_DTot[10].Text = Double.Parse(rTotResult[24].ToString()).ToString("f1");
                    txt_DTot[11].Text = Double.Parse(rTotResult[25].ToString()).ToString("f1");
                    txt_DTot[12].Text = Double.Parse(rTotResult[26].ToString()).ToString("f1");
                    txt_DTot[13].Text = Double.Parse(rTotResult[27].ToString()).ToString("f2");
                    txt_DTot[14].Text = Double.Parse(rTotResult[28].ToString()).ToString("f2");

                }     if (viewN == 3) {
                    txt_DTot[0].Text = Double.Parse(rTotResult[0].ToString()).ToString("f2");
                    txt_DTot[1].Text = Double.Parse(rTotResult[29].ToString()).ToString("f2");
                    txt_DTot[2].Text = Double.Parse(rTotResult[30].ToString()).ToString("f2");
                    txt_DTot[3].Text = Double.Parse(rTotResult[31].ToString()).ToString("f2");
                    txt_DTot[4].Text = Double.Parse(rTotResult[32].ToString()).ToString("f1");
                    txt_DTot[5].Text = Double.Parse(rTotResult[33].ToString()).ToString("f3");
                    txt_DTot[6].Text = Double.Parse(rTotResult[34].ToString()).ToString("f3");
                    txt_DTot[7].Text = Double.Parse(rTotResult[35].ToString()).ToString("f2");
                    txt_DTot[8].Text = Double.Parse(rTotResult[36].ToString()).ToString("f3");
                    txt_DTot[9].Text = Double.Parse(rTotResult[37].ToString()).ToString("f2");
                    txt_DTot[10].Text = Double.Parse(rTotResult[38].ToString()).ToString("f1");
                    txt_DTot[11].Text = Double.Parse(rTotResult[39].ToString()).ToString("f3");
                    txt_DTot[12].Text = Double.Parse(rTotResult[40].ToString()).ToString("f1");
                    txt_DTot[13].Text = Double.Parse(rTotResult[41].ToString()).ToString("f3");
                    txt_DTot[14].Text = Double.Parse(rTotResult[42].ToString()).ToString("f3");

                }     if (viewN == 4) {
                    txt_DTot[0].Text = Double.Parse(rTotResult[0].ToString()).ToString("f2");
                    txt_DTot[1].Text = Double.Parse(rTotResult[43].ToString()).ToString("f3");
                    txt_DTot[2].Text = Double.Parse(rTotResult[44].ToString()).ToString("f1");
                    txt_DTot[3].Text = Double.Parse(rTotResult[45].ToString()).ToString("f2");
                    txt_DTot[4].Text = Double.Parse(rTotResult[46].ToString()).ToString("f2");
                    txt_DTot[5].Text = Double.Parse(rTotResult[47].ToString()).ToString("f2");
                    txt_DTot[6].Text = Double.Parse(rTotResult[48].ToString()).ToString("f2");
                    txt_DTot[7].Text = "";
                    txt_DTot[8].Text = "";
                    txt_DTot[9].Text = "";
                    txt_DTot[10].Text = "";
                    txt_DTot[11].Text = "";
                    txt_DTot[12].Text = "";
                    txt_DTot[13].Text = "";
                    txt_DTot[14].Text = "";

                }

                //放射線グラフ作成
                radar._Insradar.ChartData_Make(rTotResult[1].ToString(), rTotResult[5].ToString(), rTotResult[6].ToString(), rTotResult[48].ToString(), rTotResult[13].ToString(), rTotResult[16].ToString());

            }     else  {
                // Every box is already blank from the clearing at the start, so this branch mainly
                // differs in giving the radar six "0" strings, which leaves the chart with no
                // values.
                for (int i = 0; i < 14; i++) {
                    txt_DTot[i].Text = "";

                }

                //放射線グラフ作成
                radar._Insradar.ChartData_Make("0", "0", "0", "0", "0", "0");

            }
            // The call comes last, after the per-meal and day-total fields are filled, because
            // this chain ends in Rec_Ani_Mount_Add, which reads those fields.
            recordDGV_Exam(T, dgv, viewN, menuNum);

        }
        /// <summary>
        /// Totals grid columns 3 to 17 over all grid rows into 15 values. It shows them in the
        /// txt_Tot boxes with the decimal counts of the chosen view group, then passes on to
        /// Rec_Ani_Mount_Add. The tables in T are only checked for rows, and that check decides
        /// whether the boxes get numbers at all.
        /// </summary>
        private void recordDGV_Exam(DataTable[] T, DataGridView dgv, int viewN, int menuNum)
        {
            DataTable rMorData = T[0], rLunData = T[1], rDinData = T[2], rSna01Data = T[3], rSna02Data = T[4], rOthData = T[5];
            //復桁数調整用
            Object[] gridTot = "::::::::::::::".Split(':');

            // Box i always takes grid column i + 3, whatever viewN is; the view group only changes
            // the decimals and which boxes stay blank. gridTot must reach index 14.
            for (int i = 0; i < 15; i++)
            {
                Double wrecValue = 0;
                // Every grid row is visited. Null and empty cells are skipped, so a row without
                // values adds nothing.
                int recRow_Cou = dgv.Rows.Count;
                for (int f = 0; f < recRow_Cou; f++)
                {
                    // Null and empty cells, "Tr", "(0)", "-" and "(Tr)" are skipped, as in the day
                    // totals. The string casts mean each cell value has to be a string or null.
                    if ((String)dgv.Rows[f].Cells[i + 3].Value != "" && dgv.Rows[f].Cells[i + 3].Value != null && (String)dgv.Rows[f].Cells[i + 3].Value != "Tr" && (String)dgv.Rows[f].Cells[i + 3].Value != "(0)" && (String)dgv.Rows[f].Cells[i + 3].Value != "-" && (String)dgv.Rows[f].Cells[i + 3].Value != "(Tr)")
                    {
                        // Grid sums are not rounded here, and the fixed-digit formats below round
                        // only the shown text. For example, 1.2 + 2.57 = 3.77 in an f1 box shows
                        // "3.8".
                        wrecValue = wrecValue + Double.Parse(dgv.Rows[f].Cells[i + 3].Value.ToString());
                    }

                }
                gridTot[i] = wrecValue.ToString();
            }

            // All 15 boxes are blanked first, so groups 0 and 4, which fill fewer boxes, leave the
            // rest empty. A viewN outside 0 to 4 leaves every box empty.
            TextBox[] txt_Tot = new TextBox[] { txt_Tot_01, txt_Tot_02, txt_Tot_03, txt_Tot_04, txt_Tot_05, txt_Tot_06, txt_Tot_07, txt_Tot_08, txt_Tot_09, txt_Tot_10, txt_Tot_11, txt_Tot_12, txt_Tot_13, txt_Tot_14, txt_Tot_15 };
            for (int i = 0; i < 15; i++)
            {
                txt_Tot[i].Text = "";
            }

            // The copy is used only for the group tests below.
            int recV_Num = viewN;
            // The gate tests the meal tables, not the grid. Grid totals therefore appear only when
            // some meal in T has at least one row, however many rows the grid holds.
            if (rMorData.Rows.Count > 0 || rLunData.Rows.Count > 0 || rDinData.Rows.Count > 0 || rSna01Data.Rows.Count > 0 || rSna02Data.Rows.Count > 0 || rOthData.Rows.Count > 0  )
            {
                // For each group, every box uses the same decimal count as the matching day-total
                // box, so the two rows of totals line up.
                if (recV_Num==0)
                {
                    txt_Tot[0].Text = Double.Parse(gridTot[0].ToString()).ToString( "f2");
                    txt_Tot[1].Text =Double.Parse(gridTot[1].ToString()).ToString( "f1");
                    txt_Tot[2].Text = Double.Parse( gridTot[2].ToString()).ToString( "f2");
                    txt_Tot[3].Text =Double.Parse(gridTot[3].ToString()).ToString( "f2");
                    txt_Tot[4].Text =Double.Parse(gridTot[4].ToString()).ToString( "f2");
                    txt_Tot[5].Text =Double.Parse(gridTot[5].ToString()).ToString( "f2");
                    txt_Tot[6].Text =Double.Parse(gridTot[6].ToString()).ToString( "f1");
                    txt_Tot[7].Text =Double.Parse(gridTot[7].ToString()).ToString( "f1");
                    txt_Tot[8].Text =Double.Parse(gridTot[8].ToString()).ToString( "f2");
                    txt_Tot[9].Text = ""  ;
                    txt_Tot[10].Text = ""  ;
                    txt_Tot[11].Text = ""  ;
                    txt_Tot[12].Text = ""  ;
                    txt_Tot[13].Text = ""  ;
                    txt_Tot[14].Text = ""  ;

                }     if (recV_Num == 1) {
                    txt_Tot[0].Text = Double.Parse(gridTot[0].ToString()).ToString( "f2");
                    txt_Tot[1].Text =Double.Parse(gridTot[1].ToString()).ToString( "f1");
                    txt_Tot[2].Text =Double.Parse(gridTot[2].ToString()).ToString( "f1");
                    txt_Tot[3].Text =Double.Parse(gridTot[3].ToString()).ToString( "f2");
                    txt_Tot[4].Text = Double.Parse( gridTot[4].ToString()).ToString( "f2");
                    txt_Tot[5].Text =Double.Parse(gridTot[5].ToString()).ToString( "f2");
                    txt_Tot[6].Text =Double.Parse(gridTot[6].ToString()).ToString( "f2");
                    txt_Tot[7].Text =Double.Parse(gridTot[7].ToString()).ToString( "f2");
                    txt_Tot[8].Text = Double.Parse( gridTot[8].ToString()).ToString( "f2");
                    txt_Tot[9].Text =Double.Parse(gridTot[9].ToString()).ToString( "f2");
                    txt_Tot[10].Text =Double.Parse(gridTot[10].ToString()).ToString( "f2");
                    txt_Tot[11].Text = Double.Parse( gridTot[11].ToString()).ToString( "f2");
                    txt_Tot[12].Text = Double.Parse( gridTot[12].ToString()).ToString( "f1");
                    txt_Tot[13].Text =Double.Parse(gridTot[13].ToString()).ToString( "f1");
                    txt_Tot[14].Text =Double.Parse(gridTot[14].ToString()).ToString( "f1");                 }
                    if (recV_Num == 2) {
                    txt_Tot[0].Text = Double.Parse(gridTot[0].ToString()).ToString("f2");
                    txt_Tot[1].Text = Double.Parse(gridTot[1].ToString()).ToString("f1");
                    txt_Tot[2].Text = Double.Parse(gridTot[2].ToString()).ToString("f1");
                    txt_Tot[3].Text = Double.Parse(gridTot[3].ToString()).ToString("f2");
                    txt_Tot[4].Text =  Double.Parse(gridTot[4].ToString()).ToString("f2");
                    txt_Tot[5].Text =  Double.Parse(gridTot[5].ToString()).ToString("f3");
                    txt_Tot[6].Text =  Double.Parse(gridTot[6].ToString()).ToString("f3");
                    txt_Tot[7].Text =  Double.Parse(gridTot[7].ToString()).ToString("f1");
                    txt_Tot[8].Text = Double.Parse(gridTot[8].ToString()).ToString("f1");
                    txt_Tot[9].Text = Double.Parse(gridTot[9].ToString()).ToString("f1");
                    txt_Tot[10].Text = Double.Parse(gridTot[10].ToString()).ToString("f1");
                    txt_Tot[11].Text = Double.Parse(gridTot[11].ToString()).ToString("f1");
                    txt_Tot[12].Text =Double.Parse( gridTot[12].ToString()).ToString("f1");
                    txt_Tot[13].Text = Double.Parse(gridTot[13].ToString()).ToString("f2");
                    txt_Tot[14].Text =Double.Parse(gridTot[14].ToString()).ToString("f2");

                }     if (recV_Num == 3) {
                    txt_Tot[0].Text = Double.Parse(gridTot[0].ToString()).ToString("f2");
                    txt_Tot[1].Text =Double.Parse( gridTot[1].ToString()).ToString("f2");
                    txt_Tot[2].Text =Double.Parse( gridTot[2].ToString()).ToString("f2");
                    txt_Tot[3].Text = Double.Parse(gridTot[3].ToString()).ToString("f2");
                    txt_Tot[4].Text =Double.Parse(gridTot[4].ToString()).ToString("f1");
                    txt_Tot[5].Text =Double.Parse( gridTot[5].ToString()).ToString("f3");
                    txt_Tot[6].Text =Double.Parse(gridTot[6].ToString()).ToString("f3");
                    txt_Tot[7].Text =Double.Parse(gridTot[7].ToString()).ToString("f2");
                    txt_Tot[8].Text = Double.Parse(gridTot[8].ToString()).ToString("f3");
                    txt_Tot[9].Text =Double.Parse( gridTot[9].ToString()).ToString("f2");
                    txt_Tot[10].Text =Double.Parse( gridTot[10].ToString()).ToString("f1");
                    txt_Tot[11].Text = Double.Parse(gridTot[11].ToString()).ToString("f3");
                    txt_Tot[12].Text = Double.Parse(gridTot[12].ToString()).ToString("f1");
                    txt_Tot[13].Text =Double.Parse(gridTot[13].ToString()).ToString("f3");
                    txt_Tot[14].Text = Double.Parse(gridTot[14].ToString()).ToString("f3");

                }     if (recV_Num == 4) {
                    txt_Tot[0].Text = Double.Parse(gridTot[0].ToString()).ToString("f2");
                    txt_Tot[1].Text = Double.Parse(gridTot[1].ToString()).ToString("f3");
                    txt_Tot[2].Text =Double.Parse(gridTot[2].ToString()).ToString("f1");
                    txt_Tot[3].Text =Double.Parse( gridTot[3].ToString()).ToString("f2");
                    txt_Tot[4].Text =Double.Parse( gridTot[4].ToString()).ToString("f2");
                    txt_Tot[5].Text =Double.Parse( gridTot[5].ToString()).ToString("f2");
                    txt_Tot[6].Text =Double.Parse(gridTot[6].ToString()).ToString("f2");
                    txt_Tot[7].Text = ""  ;
                    txt_Tot[8].Text = ""  ;
                    txt_Tot[9].Text = ""  ;
                    txt_Tot[10].Text = ""  ;
                    txt_Tot[11].Text = ""  ;
                    txt_Tot[12].Text = ""  ;
                    txt_Tot[13].Text = ""  ;
                    txt_Tot[14].Text = ""  ;
                }
            }     else  {
                // Every box was already blanked before the gate, so this loop changes nothing that
                // is visible.
                for (int i = 0; i < 14; i++) {
                    txt_Tot[i].Text = "";

                }

            }
            // menuNum is passed on so that the protein share is worked out for the meal the caller
            // picked.
            Rec_Ani_Mount_Add(T, menuNum);

        }
        /// <summary>
        /// Shows the animal share of protein as a whole percent, first for the meal picked by
        /// menuNum and then for the whole day. Columns 4 and 5 hold total and animal protein.
        /// Afterwards it runs the grid row check and the daily record count.
        /// </summary>
        private void Rec_Ani_Mount_Add(DataTable[] T, int menuNum)
        {
            DataTable rMorData = T[0], rLunData = T[1], rDinData = T[2], rSna01Data = T[3], rSna02Data = T[4], rOthData = T[5];
            // menuNum must be 0 to 5, indexing breakfast, lunch, dinner, snack 1, snack 2 and
            // other, or the array access throws.
            int f = menuNum;

            // The per-meal share is worked out only when the chosen meal's table has rows; an
            // empty meal shows "0".
            if (T[f].Rows.Count > 0)
            {
                Object[][] ReMResult =
                    new Object[][] {
                        rMorResult, rLunResult, rDinResult,
                        rSn1Result, rSn2Result, rOthResult
                    };

                // These are the unrounded per-meal sums that recordAdd_Details stored. That method
                // must therefore have run first with the same T, and the sums must be numeric text
                // for Parse.
                Double t_Ani = Double.Parse(ReMResult[f][4].ToString());                     //たんぱく質
                Double d_Ani = Double.Parse(ReMResult[f][5].ToString());                     //動物性たんぱく質
                // When both values are zero there is no protein at all, so "0" is shown instead of
                // dividing zero by zero.
                if (t_Ani == 0 && d_Ani == 0)
                {
                    txt_ProtAni_Disc.Text = "0";
                }
                else
                {
                    // Example: a total of 60 with 27 animal gives 100 × 27 / 60 = 45, shown as
                    // "45" with no decimals.
                    txt_ProtAni_Disc.Text = (100 * (d_Ani / t_Ani)).ToString( "f0");
                }



            }     else  {
                // With no rows in the chosen meal, the share is set straight to "0" and the stored
                // sums are not read.
                txt_ProtAni_Disc.Text = "0";

            }


            // The day share uses the rounded day totals instead, so both inputs have at most two
            // decimals.
            if (rMorData.Rows.Count > 0 || rLunData.Rows.Count > 0 || rDinData.Rows.Count > 0 || rSna01Data.Rows.Count > 0 || rSna02Data.Rows.Count > 0 || rOthData.Rows.Count > 0)
            {
                // Example: rounded day totals "70.25" and "31.6" give 100 × 31.6 / 70.25 ≈ 44.98,
                // shown as "45".
                Double t_Ani = Double.Parse(rTotResult[4].ToString());                     //たんぱく質
                Double d_Ani = Double.Parse(rTotResult[5].ToString());                     //動物性たんぱく質

                if (t_Ani == 0 && d_Ani == 0)
                {
                    txt_ProtAni_All.Text = "0";
                }
                else
                {
                    txt_ProtAni_All.Text = (100 * (d_Ani / t_Ani)).ToString( "f0");
                }

            }     else  {
                // With no rows in any meal, the day share is "0", which matches the blank total
                // boxes.
                txt_ProtAni_All.Text = "0";

            }
            // These two calls run on every refresh, after all totals and both shares are written.
            Check_DGV_Row();
            CountDailyRecord();

        }
        /// <summary>
        /// Handles all five view-group buttons and tells them apart by the sender's Name; buttons 1
        /// to 5 select groups 0 to 4. The index is stored on MainForm._InsMainForm, in the field
        /// for the visible grid. The grids are checked in the order meal record, food set, food
        /// make, so at most one field changes per click.
        /// </summary>
        private void btn_viewSelect_Click(Object sender, EventArgs e)
        {
            // All five buttons go back to the system colour before the clicked one is coloured, so
            // only the clicked button stays green.
            btn_viewSelect1.BackColor = System.Drawing.SystemColors.Control;
            btn_viewSelect2.BackColor = System.Drawing.SystemColors.Control;
            btn_viewSelect3.BackColor = System.Drawing.SystemColors.Control;
            btn_viewSelect4.BackColor = System.Drawing.SystemColors.Control;
            btn_viewSelect5.BackColor = System.Drawing.SystemColors.Control;

            // The cast throws if this handler is wired to anything other than a Button.
            Button btn = (Button)sender;
            btn.BackColor = System.Drawing.Color.LightGreen;

            NutrientImage_Change(sender);

            // At most one of these Name checks matches. A sender that is none of the five buttons
            // stores no index, but it is still highlighted and still triggers the reload below.
            if (btn.Name == btn_viewSelect1.Name)
            {
                if (dGV_MealRecord.Visible == true)
                {

                    MainForm._InsMainForm.recViewN = 0;}
                else if (dGV_FoodSet.Visible == true)
                {
                    MainForm._InsMainForm.setViewN = 0;}
                else if (dGV_FoodMake.Visible == true)
                {
                    MainForm._InsMainForm.makViewN = 0;
                }
            }     if (btn.Name == btn_viewSelect2.Name) {
                if (dGV_MealRecord.Visible == true) {

                    MainForm._InsMainForm.recViewN = 1; }
                else if (dGV_FoodSet.Visible == true) {
                    MainForm._InsMainForm.setViewN = 1; }
                else if (dGV_FoodMake.Visible == true) {
                    MainForm._InsMainForm.makViewN = 1;
                }
            }     if (btn.Name == btn_viewSelect3.Name) {
                if (dGV_MealRecord.Visible == true) {

                    MainForm._InsMainForm.recViewN = 2; }
                else if (dGV_FoodSet.Visible == true) {
                    MainForm._InsMainForm.setViewN = 2; }
                else if (dGV_FoodMake.Visible == true) {
                    MainForm._InsMainForm.makViewN = 2;
                }
            }     if (btn.Name == btn_viewSelect4.Name) {
                if (dGV_MealRecord.Visible == true) {

                    MainForm._InsMainForm.recViewN = 3; }
                else if (dGV_FoodSet.Visible == true) {
                    MainForm._InsMainForm.setViewN = 3; }
                else if (dGV_FoodMake.Visible == true) {
                    MainForm._InsMainForm.makViewN = 3;
                }
            }     if (btn.Name == btn_viewSelect5.Name) {
                if (dGV_MealRecord.Visible == true) {

                    MainForm._InsMainForm.recViewN = 4; }
                else if (dGV_FoodSet.Visible == true) {
                    MainForm._InsMainForm.setViewN = 4; }
                else if (dGV_FoodMake.Visible == true)  {
                    MainForm._InsMainForm.makViewN = 4;
                }
            }
            // The radar is shown only for group 0 while the food set or meal record grid is
            // visible, and it is hidden for the food make grid or any other group. When no grid is
            // visible, a group 0 click leaves the radar's visibility as it was.
            if (btn.Name == btn_viewSelect1.Name)
            {
                if (dGV_FoodSet.Visible == true || dGV_MealRecord.Visible == true)
                {
                    radar._Insradar.Visible = true ;}
                else if (dGV_FoodMake.Visible == true)  {
                    radar._Insradar.Visible = false;
                }
            }     else  {
                radar._Insradar.Visible = false;
            }
            // The reload checks the grids in a different order from the index storage above: food
            // set first, then food make, then meal record. The set and record reloads take the
            // menu number stored on MainForm._InsMainForm for that grid.
            if (dGV_FoodSet.Visible)
            {
                Set_FoodMake_Data(MainForm._InsMainForm.setMenuNum);

            }     else if (dGV_FoodMake.Visible)  {
                Set_DGV();

            }     else if (dGV_MealRecord.Visible)  {
                recordSet_FoodMake_Data(MainForm._InsMainForm.recMenuNum);
            }


        }
    }
}
