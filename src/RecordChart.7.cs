using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public partial class RecordChart
    {
        private void InitializeComponentPart3() { }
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
