using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public partial class RecordChart
    {
        /// <summary>
        /// おやつ１10～1、夕食31～1、昼食31～1、朝食31～11 のボタンを兄弟(Part2/Part4)と同じ形で設定する。
        /// 配列の添字+1 が日付。
        /// </summary>
        private void InitializeComponentPart3()
        {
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
        private void cmbx_Year_SelectedIndexChanged(object sender, EventArgs e) { }
        private void NumOnly_KeyPress(object sender, KeyPressEventArgs e) { }
        private void btn_day_Click(object sender, EventArgs e) { }
        private void kiroku_day_Click(object sender, int mode) { }
        private void Set_Graph_Data(string yyyy, string MM, string dd, int meal) { }
        public void Graph_Data(int meal) { }
        public void RecordChart_Reset() { }
        private void RecordChart_Paint(object sender, PaintEventArgs e) { }
    }
}
