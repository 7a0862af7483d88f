/*
 * Puts rows straight into MenuForm's slot tables and checks the lines PrintReportForm lays out
 * from them after CountDailyRecord. Add fills the fixed column layout the report reads. Row picks
 * a report line by its first two cells and returns every cell as text. The record tab's report
 * reads rMorData and rDinData, while the menu tab's report reads MorData.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Kanjinkaname;
using Xunit;

public class PrintReportFormTests
{
    // A food row in the slot tables' layout: grid row, name, grams and the main values.
    static void Add(DataTable t, string row, string name, double g, double kcal, double prot, double ani, double k, double p, double salt)
    {
        DataRow r = t.NewRow();
        r[0] = row; r[1] = name; r[51] = "0" + row + name.Length;
        // Columns 2 to 50 all start at 0.0, and the named ones are overwritten next, so any
        // nutrient that is not given adds nothing to the sums.
        for (int i = 0; i < 49; i++) { r[i + 2] = 0.0; }
        // Column "6" is set to protein minus animal protein.
        r["0"] = g; r["1"] = kcal; r["4"] = prot; r["5"] = ani; r["6"] = prot - ani; r["13"] = k; r["16"] = p; r["48"] = salt;
        t.Rows.Add(r);
    }

    static string[] Row(DataGridView dgv, string menu, string name)
    {
        DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == menu && (string)r.Cells[1].Value == name);
        return row.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray();
    }

    [Fact]
    public void RecordReportTotalsTwoSlotsAgainstPrescription()
    {
        MainForm main = TestApp.Start();
        main.btn_FoodRec.PerformClick();
        MenuForm mf = MenuForm._InsMenuForm;
        Add(mf.rMorData, "1", "食パン", 60, 158.4, 5.6, 0, 58, 50, 0.8);
        Add(mf.rMorData, "0", "牛乳", 200, 134, 6.6, 6.6, 300, 186, 0.2);
        Add(mf.rDinData, "0", "鶏卵", 50, 75.5, 6.15, 6.15, 65, 90, 0.15);

        // As btn_Print_Click opens the report.
        mf.CountDailyRecord();
        PrintReportForm pf = (PrintReportForm)TestApp.Get(main, "pForm");
        pf.Show();
        DataGridView dgv = pf.dGV_Report;
        pf.Hide();

        // Rows in grid-row order, each slot with its subtotal.
        Assert.Equal("牛乳", dgv.Rows[0].Cells[1].Value);
        // Breakfast sums: 60 + 200 = 260 g, 158.4 + 134 = 292.4, 5.6 + 6.6 = 12.20, animal 0 + 6.6
        // = 6.60, 58 + 300 = 358, 50 + 186 = 236, 0.8 + 0.2 = 1.00.
        Assert.Equal(new[] { "朝食", "小計", "260.00", "292.4", "12.20", "6.60", "5.60", "0.00", "358.0", "236.0", "1.00" }, Row(dgv, "朝食", "小計"));
        Assert.Equal(new[] { "", "合計", "310.00", "367.9", "18.35", "12.75", "5.60", "0.00", "423.0", "326.0", "1.15" }, Row(dgv, "", "合計"));
        // The 20 in this row equals 50 − 30, the two protein figures beside it.
        Assert.Equal(new[] { "", "指示量", "", "1800", "50", "30", "20", "", "2000", "800", "6" }, Row(dgv, "", "指示量"));
    }

    [Fact]
    public void MenuTabReportReadsTheMenuTablesNotTheRecord()
    {
        MainForm main = TestApp.Start();
        MenuForm mf = MenuForm._InsMenuForm;
        Add(mf.rMorData, "0", "牛乳", 200, 134, 6.6, 6.6, 300, 186, 0.2);
        ((Button)main.Controls.Find("btn_MenuForm", true)[0]).PerformClick();
        Add(mf.MorData, "0", "食パン", 60, 158.4, 5.6, 0, 58, 50, 0.8);

        mf.CountDailyRecord();
        PrintReportForm pf = (PrintReportForm)TestApp.Get(main, "pForm");
        pf.Show();
        pf.Hide();

        Assert.Equal("食パン", pf.dGV_Report.Rows[0].Cells[1].Value);
        // 158.4 is the menu's bread alone. Had the record's milk been counted, the total would be
        // 292.4.
        Assert.Equal("158.4", Row(pf.dGV_Report, "", "合計")[3]);
    }
}
