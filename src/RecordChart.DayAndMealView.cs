/*
 * Lays out the calendar buttons of the meal chart, loads one day's file into per-meal tables and a
 * whole-day table, and shows the chosen meal in MenuForm's grid and as totals on the radar and
 * chart. Set_Graph_Data must fill GraphMor through GraphAll before Graph_Data reads them;
 * RecordChart_Reset sets them back to null, which sends the next Graph_Data call to the month
 * handler instead. dData keeps the last totals for repainting, and btnSelect is the button with
 * the red border.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public partial class RecordChart
    {
        /// <summary>
        /// おやつ１10～1、夕食31～1、昼食31～1、朝食31～11 のボタンを兄弟(InitializeOtherAndSnackButtons/InitializeChartControls)と同じ形で設定する。
        /// 配列の添字+1 が日付。
        /// </summary>
        private void InitializeMainMealButtons()
        {
            // iY holds each day's top edge, indexed by day minus one; iX, iTab and strMeal hold
            // one entry per column in btnCol order.
            int[] iY = { 48, 63, 77, 92, 107, 121, 136, 151, 165, 180, 195, 209, 224, 239, 253, 268, 283, 297, 312, 327, 341, 356, 371, 385, 400, 415, 429, 444, 459, 473, 488 };
            string[] strMeal = { "oyatsuA", "yuu", "hiru", "asa" };
            int[] iX = { 115, 87, 59, 31 };
            int[] iTab = { 798, 767, 736, 705 };
            Button[][] btnCol = {
                new Button[] { btn_oyatsuA1, btn_oyatsuA2, btn_oyatsuA3, btn_oyatsuA4, btn_oyatsuA5, btn_oyatsuA6, btn_oyatsuA7, btn_oyatsuA8, btn_oyatsuA9, btn_oyatsuA10 },
                new Button[] { btn_yuu1, btn_yuu2, btn_yuu3, btn_yuu4, btn_yuu5, btn_yuu6, btn_yuu7, btn_yuu8, btn_yuu9, btn_yuu10, btn_yuu11, btn_yuu12, btn_yuu13, btn_yuu14, btn_yuu15, btn_yuu16, btn_yuu17, btn_yuu18, btn_yuu19, btn_yuu20, btn_yuu21, btn_yuu22, btn_yuu23, btn_yuu24, btn_yuu25, btn_yuu26, btn_yuu27, btn_yuu28, btn_yuu29, btn_yuu30, btn_yuu31 },
                new Button[] { btn_hiru1, btn_hiru2, btn_hiru3, btn_hiru4, btn_hiru5, btn_hiru6, btn_hiru7, btn_hiru8, btn_hiru9, btn_hiru10, btn_hiru11, btn_hiru12, btn_hiru13, btn_hiru14, btn_hiru15, btn_hiru16, btn_hiru17, btn_hiru18, btn_hiru19, btn_hiru20, btn_hiru21, btn_hiru22, btn_hiru23, btn_hiru24, btn_hiru25, btn_hiru26, btn_hiru27, btn_hiru28, btn_hiru29, btn_hiru30, btn_hiru31 },
                new Button[] { null, null, null, null, null, null, null, null, null, null, btn_asa11, btn_asa12, btn_asa13, btn_asa14, btn_asa15, btn_asa16, btn_asa17, btn_asa18, btn_asa19, btn_asa20, btn_asa21, btn_asa22, btn_asa23, btn_asa24, btn_asa25, btn_asa26, btn_asa27, btn_asa28, btn_asa29, btn_asa30, btn_asa31 } };

            for (int iCol = 0; iCol < 4; iCol++)
            {
                // Days run from the highest down, so the asa column, whose days 1 to 10 are null,
                // stops at day 10 after setting days 11 to 31; btn_yuu5, for example, lands at
                // (87, 107) with TabIndex 772.
                for (int iDay = btnCol[iCol].Length; iDay > 0; iDay--)
                {
                    Button btn = btnCol[iCol][iDay - 1];
                    if (btn == null)
                        break;
                    btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    btn.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                    btn.Location = new System.Drawing.Point(iX[iCol], iY[iDay - 1]);
                    btn.Name = "btn_" + strMeal[iCol] + iDay;
                    btn.Size = new System.Drawing.Size(27, 16);
                    btn.TabIndex = iTab[iCol] + iDay;
                    btn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                    btn.UseVisualStyleBackColor = true;
                    btn.Click += new System.EventHandler(this.btn_kiroku_Click);
                }
            }
            this.btn_asa10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }

        //年コンボが選択されたら、月コンボと同じく年月で検索する
        private void cmbx_Year_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_month_SelectedIndexChanged(sender, e);
        }

        //年の入力は数字とBackSpaceのみ
        private void NumOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace arrives as '\b' and is let through for editing; every other non-digit is
            // dropped by setting Handled.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        //日付ボタンが押されたら、その日の全食事のトータルを表示する
        private void btn_day_Click(object sender, EventArgs e)
        {
            // The red mark moves to this button even when the date below fails to parse.
            kiroku_day_Click(sender, 1);

            DateTime dtDay;
            // The day is the button name from the eighth character on, padded to two digits, so 5
            // becomes 05; the exact yyyyMMdd parse needs a four-digit year and a two-digit month
            // text, and nothing else changes when no month is selected or the parse fails.
            if (cmb_month.SelectedIndex >= 0 && DateTime.TryParseExact(cmbx_Year.Text + cmb_month.Text + ((Button)sender).Name.Substring(7).PadLeft(2, '0'), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtDay))
            {
                //開始日と終了日を同じ日にすると、平均値の計算がその日のトータルになる
                blFShow = false;
                // blFShow is false while both pickers change and is restored before the explicit
                // dTP_Average_Select call.
                dTP_First.Value = dtDay;
                dTP_Last.Value = dtDay;
                blFShow = true;
                dTP_Average_Select(sender, e);
            }
        }

        //選択中のボタン(背景色は記録の有無を表すので枠の色で示す)
        Button btnSelect;

        //選択の印を前のボタンから押されたボタンへ移す。sender が null なら印を消すだけ
        private void kiroku_day_Click(object sender, int mode)
        {
            if (btnSelect != null)
            {
                // Color.Empty returns the previous button's border to its default.
                btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.Empty;
            }
            btnSelect = sender as Button;
            if (btnSelect != null)
            {
                btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            }
        }

        //その日のファイルを読み込み、食事区分ごとの表(GraphMor～GraphOth)と1日の表(GraphAll)に分けて表示する
        private void Set_Graph_Data(string yyyy, string MM, string dd, int meal)
        {
            // The folder follows whichever MenuForm grid is visible: the food-set folder when
            // dGV_FoodSet shows, otherwise the record folder; the name is user name, underscore,
            // then yyyyMMdd.
            string strFile = MenuForm._InsMenuForm.dGV_FoodSet.Visible ? StartUpForm.Path.strFoodSet : StartUpForm.Path.strRecord;
            string strFileName = strFile + UserInfo.strUserName + '_' + yyyy + MM + dd;
            string[] strMeal = { "朝食", "昼食", "夕食", "おやつ１", "おやつ２", "その他" };

            //MenuForm の食事区分の表と同じ52列
            DataTable[] dtGraph = new DataTable[7];
            // Tables 0 to 5 hold one meal each in strMeal order and table 6 the whole day; the
            // numeric columns are named 0 to 48 so lookups such as Sum([48]) find them.
            for (int i = 0; i < 7; i++)
            {
                dtGraph[i] = new DataTable();
                dtGraph[i].Columns.Add("");
                dtGraph[i].Columns.Add("");
                for (int j = 0; j < 49; j++)
                {
                    dtGraph[i].Columns.Add(j.ToString(), typeof(double));
                }
                dtGraph[i].Columns.Add("");
            }

            if (File.Exists(strFileName + ".csv"))
            {
                MainForm._InsMainForm.DecodeXXX(strFileName, "<FILE_DECRYPTION_KEY>", "csv");

                // The file parsed is the _OUT.csv beside the day file, read in code page 932, and
                // it is deleted once parsing ends.
                using (Microsoft.VisualBasic.FileIO.TextFieldParser tfpValue = new Microsoft.VisualBasic.FileIO.TextFieldParser(strFileName + "_OUT.csv", System.Text.Encoding.GetEncoding(932)))
                {
                    tfpValue.Delimiters = new string[] { "," };
                    while (tfpValue.EndOfData == false)
                    {
                        string[] strData = tfpValue.ReadFields();
                        int iMeal = Array.IndexOf(strMeal, strData[0]);

                        //トータル行以外の食事の行を、区分の表と1日の表に入れる
                        if (iMeal >= 0)
                        {
                            // Fields 1 to 52 fill the row, so a meal line needs at least 53
                            // fields; the same values are added as separate rows to the meal table
                            // and the day table.
                            object[] oRow = new object[52];
                            Array.Copy(strData, 1, oRow, 0, 52);
                            dtGraph[iMeal].Rows.Add(oRow);
                            dtGraph[6].Rows.Add(oRow);
                        }
                    }
                }

                File.Delete(strFileName + "_OUT.csv");
            }

            // Even with no file the empty tables are stored, so GraphAll is non-null and
            // Graph_Data shows zero totals instead of taking the month path.
            GraphMor = dtGraph[0];
            GraphLun = dtGraph[1];
            GraphDin = dtGraph[2];
            GraphSn01 = dtGraph[3];
            GraphSn02 = dtGraph[4];
            GraphOth = dtGraph[5];
            GraphAll = dtGraph[6];

            Graph_Data(meal);
        }

        //食事区分(0:朝食～5:その他)の一覧をメニュー画面に、トータルをグラフに表示する
        public void Graph_Data(int meal)
        {
            chart_Clear();

            //平均表示に入った直後(表が無い)は、開いたタブのファイルで記録の色を付け直す
            if (GraphAll == null)
            {
                cmb_month_SelectedIndexChanged(this, EventArgs.Empty);
                return;
            }

            // meal indexes only the six meal tables, so 0 to 5 are valid and the day table is not
            // reachable here.
            DataTable dtMeal = new DataTable[] { GraphMor, GraphLun, GraphDin, GraphSn01, GraphSn02, GraphOth }[meal];
            bool blFSet = MenuForm._InsMenuForm.dGV_FoodSet.Visible;
            DataGridView dgv = blFSet ? MenuForm._InsMenuForm.dGV_FoodSet : MenuForm._InsMenuForm.dGV_MealRecord;
            // The grid and view number follow the same visibility test as the file folder, so the
            // list is shown where its data came from.
            int iView = blFSet ? MainForm._InsMainForm.setViewN : MainForm._InsMainForm.recViewN;

            MenuForm._InsMenuForm.DGV_Set(dgv, dtMeal, iView);

            //エネルギー、動たんぱく質、植たんぱく質、食塩相当量、カリウム、リン
            string[] strCol = { "1", "5", "6", "48", "13", "16" };
            int[] iDec = { 1, 2, 2, 2, 1, 1 };
            double[] dSum = new double[6];
            for (int i = 0; i < 6; i++)
            {
                // Sum over an empty table returns DBNull, counted as 0; otherwise the sum is
                // rounded as decimal to iDec places with the midpoint mode in away, energy to one
                // decimal and salt to two.
                object oSum = dtMeal.Compute("Sum([" + strCol[i] + "])", "");
                dSum[i] = oSum == DBNull.Value ? 0 : (double)decimal.Round((decimal)(double)oSum, iDec[i], away);
            }

            RadarData_Set(dSum);
            // The totals are kept so the Paint handler can redraw them.
            this.dData = dSum;
            ChartData_Set(dSum, 1);
            CountRecords();
        }

        //平均表示から戻るとき。メニュー画面の一覧には触れず、読み込んだ日の表と選択の印を消す
        public void RecordChart_Reset()
        {
            // Nulling every table is what sends the next Graph_Data call to the month handler.
            GraphMor = GraphLun = GraphDin = GraphSn01 = GraphSn02 = GraphOth = GraphAll = null;
            lbl_Stat.Text = "";
            kiroku_day_Click(null, 0);
        }

        //レーダーの枠(指示量の100%)と軸を描き、表示中の値(dData)を描き直す
        private void RecordChart_Paint(object sender, PaintEventArgs e)
        {
            // Both hexagons share the centre (455, 148): ptAxis gives the axis ends and ptFrame
            // the frame corners, one point per axis, clockwise from the top.
            System.Drawing.PointF[] ptAxis = { new System.Drawing.PointF(455f, 35f), new System.Drawing.PointF(553f, 90f), new System.Drawing.PointF(553f, 205f), new System.Drawing.PointF(455f, 261f), new System.Drawing.PointF(357f, 205f), new System.Drawing.PointF(357f, 90f) };
            System.Drawing.PointF[] ptFrame = { new System.Drawing.PointF(455f, 73f), new System.Drawing.PointF(520f, 110f), new System.Drawing.PointF(520f, 186f), new System.Drawing.PointF(455f, 223f), new System.Drawing.PointF(390f, 186f), new System.Drawing.PointF(390f, 110f) };

            foreach (System.Drawing.PointF pt in ptAxis)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.Gray, 455f, 148f, pt.X, pt.Y);
            }
            e.Graphics.DrawPolygon(System.Drawing.Pens.Gray, ptFrame);

            // The values are redrawn on every paint, on top of the frame and axes drawn here.
            RadarData_Set(dData);
        }
    }
}
