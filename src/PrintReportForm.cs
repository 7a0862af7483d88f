/*
 * Builds a nutrition report from MenuForm's tables each time the form is shown, then prints it
 * page by page. Report_Make picks the tables by MainForm.PrintNum, adds one row per food, a
 * subtotal per section, a day total and an instruction row, all formatted through Row_Add.
 * Printing resets printRow, and pd_PrintPage then draws the heading and as many grid rows as fit
 * on each page with Row_Draw, resuming from printRow on the next page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Kanjinkaname
{
    /// <summary>
    /// 印刷用提出フォーム（献立・料理・食事記録の報告書）
    /// </summary>
    public class PrintReportForm : Form
    {
        #region デザイナー

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.lbl_Count = new System.Windows.Forms.Label();
            this.dGV_Report = new System.Windows.Forms.DataGridView();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Report)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.Location = new System.Drawing.Point(12, 12);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(150, 24);
            this.lbl_Title.TabIndex = 0;
            // 
            // lbl_Name
            // 
            this.lbl_Name.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Name.Location = new System.Drawing.Point(170, 15);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(250, 20);
            this.lbl_Name.TabIndex = 1;
            // 
            // lbl_Date
            // 
            this.lbl_Date.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Date.Location = new System.Drawing.Point(430, 15);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(320, 20);
            this.lbl_Date.TabIndex = 2;
            // 
            // lbl_Count
            // 
            this.lbl_Count.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Count.Location = new System.Drawing.Point(760, 15);
            this.lbl_Count.Name = "lbl_Count";
            this.lbl_Count.Size = new System.Drawing.Size(160, 20);
            this.lbl_Count.TabIndex = 3;
            // 
            // dGV_Report
            // 
            this.dGV_Report.AllowUserToAddRows = false;
            this.dGV_Report.AllowUserToDeleteRows = false;
            this.dGV_Report.AllowUserToResizeRows = false;
            this.dGV_Report.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dGV_Report.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGV_Report.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dGV_Report.ColumnHeadersHeight = 36;
            this.dGV_Report.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dGV_Report.Location = new System.Drawing.Point(12, 45);
            this.dGV_Report.Name = "dGV_Report";
            this.dGV_Report.ReadOnly = true;
            this.dGV_Report.RowHeadersVisible = false;
            this.dGV_Report.Size = new System.Drawing.Size(916, 520);
            this.dGV_Report.TabIndex = 4;
            this.dGV_Report.Columns.Add("clm_Menu", "区分");
            this.dGV_Report.Columns.Add("clm_Name", "食品名・料理名");
            this.dGV_Report.Columns.Add("clm_0", "重量\n(g)");
            this.dGV_Report.Columns.Add("clm_1", "エネルギー\n(kcal)");
            this.dGV_Report.Columns.Add("clm_4", "たんぱく質\n(g)");
            this.dGV_Report.Columns.Add("clm_5", "動たんぱく質\n(g)");
            this.dGV_Report.Columns.Add("clm_6", "植たんぱく質\n(g)");
            this.dGV_Report.Columns.Add("clm_7", "脂質\n(g)");
            this.dGV_Report.Columns.Add("clm_13", "カリウム\n(mg)");
            this.dGV_Report.Columns.Add("clm_16", "リン\n(mg)");
            this.dGV_Report.Columns.Add("clm_48", "食塩相当量\n(g)");
            this.dGV_Report.Columns[0].Width = 70;
            this.dGV_Report.Columns[1].Width = 172;
            for (int i = 2; i < 11; i++)
            {
                this.dGV_Report.Columns[i].Width = 72;
                this.dGV_Report.Columns[i].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            }
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(736, 575);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(92, 36);
            this.btn_Print.TabIndex = 5;
            this.btn_Print.Text = "印刷";
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(836, 575);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(92, 36);
            this.btn_Close.TabIndex = 6;
            this.btn_Close.Text = "閉じる";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            // 
            // PrintReportForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(940, 620);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.lbl_Date);
            this.Controls.Add(this.lbl_Count);
            this.Controls.Add(this.dGV_Report);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintReportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "印刷用提出";
            this.VisibleChanged += new System.EventHandler(this.PrintReportForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Report)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region CreateForm

        public PrintReportForm()
        {
            InitializeComponent();
        }
        #endregion

        #region コントロールの定義
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.Label lbl_Count;
        /// <summary>
        /// 報告書の表（区分、食品名・料理名、重量と主要栄養素）
        /// </summary>
        public System.Windows.Forms.DataGridView dGV_Report;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.Button btn_Close;
        private System.Drawing.Printing.PrintDocument printDocument1;
        #endregion

        // 報告書の列：スロット表の列名（主要表示と同じ並び）と小数桁
        private readonly string[] ColName = { "0", "1", "4", "5", "6", "7", "13", "16", "48" };
        /// <summary>
        /// Decimal places for each entry of ColName, by index: weight, the three proteins, fat and
        /// salt get two; energy, potassium and phosphorus get one.
        /// </summary>
        private readonly int[] ColDigit = { 2, 1, 2, 2, 2, 2, 1, 1, 2 };
        // 次に印刷する行
        private int printRow = 0;

        #region フォームビジブル変更イベント
        /// <summary>
        /// 表示のたびに報告書を作り直します
        /// </summary>
        private void PrintReportForm_VisibleChanged(object sender, EventArgs e)
        {
            // Only the change to visible rebuilds the report; hiding also raises VisibleChanged
            // and is ignored.
            if (this.Visible == true)
            {
                Report_Make();
            }
        }

        /// <summary>
        /// 印刷区別(MainForm.PrintNum)の表から報告書を作ります 0:献立作成 2:料理作成 3:食事記録
        /// </summary>
        private void Report_Make()
        {
            MenuForm mf = MenuForm._InsMenuForm;
            // The meal record tables and title are the default; the branches below replace them
            // for PrintNum 0 and 2, and any other value keeps the record.
            DataTable[] data = new DataTable[] { mf.rMorData, mf.rLunData, mf.rDinData, mf.rSna01Data, mf.rSna02Data, mf.rOthData };
            string[] label = new string[] { "朝食", "昼食", "夕食", "おやつ１", "おやつ２", "その他" };
            lbl_Title.Text = "食事記録";
            lbl_Date.Text = "日付：" + mf.txt_Date.Text;
            if (MainForm._InsMainForm.PrintNum == 0)
            {
                data = new DataTable[] { mf.MorData, mf.LunData, mf.DinData, mf.Sna01Data, mf.Sna02Data, mf.OthData };
                lbl_Title.Text = "献立";
            }
            else if (MainForm._InsMainForm.PrintNum == 2)
            {
                data = new DataTable[] { mf.MakeData };
                label = new string[] { "料理" };
                lbl_Title.Text = "料理";
                // The recipe name is the first cell of the first dGV_FoodMake row, or blank when
                // that grid has no rows.
                lbl_Date.Text = "料理名：" + (mf.dGV_FoodMake.Rows.Count > 0 ? mf.dGV_FoodMake.Rows[0].Cells[0].Value : "");
            }
            lbl_Name.Text = "氏名：" + UserInfo.strUserName;
            lbl_Count.Text = "品目数：" + mf.strCount;

            // The grid is cleared first because the report is rebuilt on every show, so earlier
            // rows would otherwise pile up.
            dGV_Report.Rows.Clear();
            double[] dayTotal = new double[9];
            for (int s = 0; s < data.Length; s++)
            {
                // An empty section adds neither food rows nor a subtotal, but the day total is
                // always added, as zeros when every section is empty.
                if (data[s].Rows.Count == 0)
                {
                    continue;
                }
                double[] menuTotal = new double[9];
                // 画面と同じ行順（列0の行番号順）
                foreach (DataRow dr in data[s].Rows.Cast<DataRow>().OrderBy(r => int.Parse(r[0].ToString())))
                {
                    // 料理名の行（HHH）は見出しに出す
                    if (dr[51].ToString() == "HHH")
                    {
                        continue;
                    }
                    double[] val = new double[9];
                    for (int i = 0; i < 9; i++)
                    {
                        // A null nutrient counts as 0 in the row and in both totals; other values
                        // are read as double.
                        val[i] = (dr[ColName[i]] == DBNull.Value) ? 0 : (double)dr[ColName[i]];
                        menuTotal[i] += val[i];
                        dayTotal[i] += val[i];
                    }
                    Row_Add(label[s], dr[1].ToString(), val);
                }
                // The subtotal carries the same section label, so it reads 朝食 and 小計 in its first
                // two cells.
                Row_Add(label[s], "小計", menuTotal);
            }
            Row_Add("", "合計", dayTotal);

            // 指示量（個人マスタの値）植たんぱく質は たんぱく質－動たんぱく質
            int idx = StartUpForm._SelectIndex;
            // Cells follow the grid columns: weight and fat stay blank, energy takes Instruction1,
            // protein tanpaku1, animal protein tanpaku2, plant protein their difference (60 and 25
            // give 35), potassium Instruction4, phosphorus Instruction5 and salt Instruction3.
            dGV_Report.Rows.Add("", "指示量", "", UserInfo.Instruction1[idx], UserInfo.tanpaku1[idx], UserInfo.tanpaku2[idx],
                (double.Parse(UserInfo.tanpaku1[idx]) - double.Parse(UserInfo.tanpaku2[idx])).ToString(), "",
                UserInfo.Instruction4[idx], UserInfo.Instruction5[idx], UserInfo.Instruction3[idx]);
        }

        /// <summary>
        /// 一行を画面と同じ桁で追加します
        /// </summary>
        private void Row_Add(string menu, string name, double[] val)
        {
            object[] cells = new object[11];
            cells[0] = menu;
            cells[1] = name;
            for (int i = 0; i < 9; i++)
            {
                // Rounding is done on decimal with ties away from zero, so 12.345 at two digits
                // gives 12.35, and the fixed format pads 3 to 3.00.
                cells[i + 2] = Math.Round((decimal)val[i], ColDigit[i], MidpointRounding.AwayFromZero).ToString("f" + ColDigit[i]);
            }
            dGV_Report.Rows.Add(cells);
        }
        #endregion

        #region 印刷設定・実行イベント

        /// <summary>
        /// 印刷 ダイアログを表示し、報告書を印刷します
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            PrintDialog MyPrintDialog = new PrintDialog();
            MyPrintDialog.UseEXDialog = true;
            MyPrintDialog.Document = printDocument1;

            // 印刷ダイアログを開く
            if (MyPrintDialog.ShowDialog() == DialogResult.OK)
            {
                // printRow carries over between PrintPage calls, so it must return to 0 before
                // each job or the new print would start where the last one stopped.
                printRow = 0;
                printDocument1.Print(); // 印刷
            }
        }

        /// <summary>
        /// 見出しと表を印刷します（入りきらない行は次のページへ）
        /// 横向きの表を2倍の解像度の画像に描き、縦の用紙に回して印刷します
        /// （Monoの印刷では文字を直接描くと位置がずれ、横向き設定は2ページ目から効かないため）
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The canvas is the margin area turned sideways at double resolution;
            // ScaleTransform(2, 2) lets everything below be drawn in page units.
            Bitmap image = new Bitmap(e.MarginBounds.Height * 2, e.MarginBounds.Width * 2);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.ScaleTransform(2, 2);
                float h = dGV_Report.Font.GetHeight(g) + 6;
                g.DrawString(lbl_Title.Text + "　　" + lbl_Name.Text + "　　" + lbl_Date.Text + "　　" + lbl_Count.Text, lbl_Name.Font, Brushes.Black, 0, 0);

                // 列幅は画面の比率で用紙の幅に合わせる
                float rate = (float)(e.MarginBounds.Height - 1) / dGV_Report.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width);
                // rate stretches the on-screen column widths to the landscape width: widths
                // summing to 890 with a margin height of 1000 give 999/890, about 1.12. The header
                // row is drawn at y = 2h with double height so the two-line header texts fit.
                Row_Draw(g, -1, 0, h * 2, h * 2, rate);
                float y = h * 4;
                // Rows are added until the next one would pass the landscape page height, which is
                // the margin width.
                while (printRow < dGV_Report.Rows.Count && y + h <= e.MarginBounds.Width)
                {
                    Row_Draw(g, printRow, 0, y, h, rate);
                    printRow++;
                    y += h;
                }
            }
            // A quarter turn fits the landscape image to the portrait margin box it is drawn into.
            image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            e.Graphics.DrawImage(image, e.MarginBounds);
            image.Dispose();
            // Another page is requested while rows remain; it repeats the heading and header row
            // and resumes at printRow.
            e.HasMorePages = printRow < dGV_Report.Rows.Count;
        }

        /// <summary>
        /// 表の一行（-1は列見出し）を罫線付きで描きます
        /// </summary>
        private void Row_Draw(Graphics g, int row, float x, float y, float h, float rate)
        {
            for (int i = 0; i < dGV_Report.Columns.Count; i++)
            {
                RectangleF rc = new RectangleF(x, y, dGV_Report.Columns[i].Width * rate, h);
                string text = (row < 0) ? dGV_Report.Columns[i].HeaderText : dGV_Report.Rows[row].Cells[i].FormattedValue.ToString();
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                // Name columns and all header cells align left and numbers right; only data rows
                // are held to one line, so header texts with a line break wrap inside their taller
                // cell.
                sf.Alignment = (i < 2 || row < 0) ? StringAlignment.Near : StringAlignment.Far;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                if (row >= 0)
                {
                    sf.FormatFlags = StringFormatFlags.NoWrap;
                }
                g.DrawRectangle(Pens.Gray, rc.X, rc.Y, rc.Width, rc.Height);
                g.DrawString(text, dGV_Report.Font, Brushes.Black, rc, sf);
                // x advances by each scaled width, so the cells sit edge to edge.
                x += rc.Width;
            }
        }
        #endregion

        /// <summary>
        /// 閉じる
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
