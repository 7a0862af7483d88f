/*
 * Drives MenuForm through its public members and button clicks to check the meal-record and menu
 * tabs end to end. Each test picks a calendar day, enters foods by number or dishes by name,
 * saves, then reads back the per-day CSV file, the calendar colour, the slot DataTables and the
 * grids after switching days. Private controls are reached through TestApp.Get by name. The
 * expected totals and percentages follow from the per-100 g figures shown in the grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Kanjinkaname;
using Xunit;

public class MenuFormTests
{
    /// <summary>
    /// Matches the calendar button by its caption. Array.Find gives null when no button shows that
    /// day, and the caller then fails on the click.
    /// </summary>
    static Button Day(MenuForm m, int day)
    {
        return Array.Find((Button[])TestApp.Get(m, "BTN_CAL"), b => b.Text == day.ToString());
    }

    // カレンダーを開いて日をクリックする（DateSelectが読み込む）
    static void Day_Click(MenuForm m, int day)
    {
        m.btn_ShowCal.PerformClick();
        Day(m, day).PerformClick();
    }

    // 分量の列に入力する
    static void Amount(DataGridView dgv, int row, string text)
    {
        // The amount is typed through BeginEdit, the editing control and EndEdit rather than by
        // setting Value, so the grid's end-of-edit handling checks the text and recalculates
        // column 4.
        dgv.CurrentCell = dgv[3, row];
        dgv.BeginEdit(true);
        dgv.EditingControl.Text = text;
        dgv.EndEdit();
    }

    static string Text(MenuForm m, string name)
    {
        return ((TextBox)TestApp.Get(m, name)).Text;
    }

    [Fact]
    public void MealRecordAddSaveReload()
    {
        TestApp.Start();
        MenuForm m = MenuForm._InsMenuForm;
        Day_Click(m, 5);
        Assert.Equal(DateTime.Today.ToString("yyyy年MM月") + "05日", m.txt_Date.Text);

        m.recordSearch_Data(0, "10134");
        m.recordSearch_Data(0, "01088");
        // A non-numeric amount is not taken, so row 1 keeps its 100.00 g.
        Amount(m.dGV_MealRecord, 1, "abc");
        Assert.Equal("100.00", m.dGV_MealRecord[3, 1].Value);
        Amount(m.dGV_MealRecord, 1, "150");
        // Row 1 holds 01088 at 168 kcal per 100 g, the 168.0 seen in RecordChartTests, so 150 g
        // gives 1.5 × 168 = 252.0.
        Assert.Equal("252.0", m.dGV_MealRecord[4, 1].Value);
        // Moving to row 2 first puts the dish after the two foods, which is why it reads back as
        // Column1 '2'.
        m.dGV_MealRecord.CurrentCell = m.dGV_MealRecord[0, 2];
        m.recordFood_Make("肉じゃが", "12001");
        // btn_menu3 selects the dinner slot, so 02017 goes into rDinData and the breakfast table
        // keeps three rows.
        m.btn_menu3.PerformClick();
        m.recordSearch_Data(0, "02017");
        ((Button)TestApp.Get(m, "btn_MenuSave")).PerformClick();

        Assert.True(File.Exists(StartUpForm.Path.strRecord + "山田_" + DateTime.Today.ToString("yyyyMM") + "05.csv"));
        Assert.Equal(Color.LightSalmon, Day(m, 5).BackColor);

        // An unsaved day empties the slot tables, and returning to day 5 reloads them from the
        // saved file.
        Day_Click(m, 6);
        Assert.Equal(0, m.rMorData.Rows.Count);
        Day_Click(m, 5);
        Assert.Equal(3, m.rMorData.Rows.Count);
        Assert.Equal(1, m.rDinData.Rows.Count);
        Assert.Equal("【肉じゃが】", m.rMorData.Select("Column1 = '2'")[0][1]);
        Assert.Equal(280.0, m.rMorData.Select("Column1 = '2'")[0]["1"]);
        Assert.Equal(252.0, m.rMorData.Select("Column1 = '1'")[0]["1"]);
        // Showing breakfast again refills the grid from rMorData, and the 150 g amount still gives
        // 252.0.
        m.btn_menu1.PerformClick();
        Assert.Equal("252.0", m.dGV_MealRecord[4, 1].Value);
    }

    [Fact]
    public void MenuAddSaveReload()
    {
        MainForm mf = TestApp.Start();
        MenuForm m = MenuForm._InsMenuForm;
        ((Button)TestApp.Get(mf, "btn_MenuForm")).PerformClick();
        Day_Click(m, 7);
        m.Food_Make_Nut(0, "12004");
        m.Food_Make("豆腐のみそ汁", "10001");
        ((Button)TestApp.Get(m, "btn_MenuSave")).PerformClick();

        Assert.True(File.Exists(StartUpForm.Path.strFoodSet + "山田_" + DateTime.Today.ToString("yyyyMM") + "07.csv"));
        Assert.Equal(Color.LightGreen, Day(m, 7).BackColor);

        Day_Click(m, 8);
        Assert.Equal(0, m.MorData.Rows.Count);
        Day_Click(m, 7);
        Assert.Equal(2, m.MorData.Rows.Count);
        Assert.Equal("鶏卵 全卵 生", m.dGV_FoodSet[0, 0].Value);
        Assert.Equal("【豆腐のみそ汁】", m.dGV_FoodSet[0, 1].Value);
    }

    [Fact]
    public void SlotTotalsAndAnimalProteinRatio()
    {
        TestApp.Start();
        MenuForm m = MenuForm._InsMenuForm;
        m.btn_menu3.PerformClick();
        m.recordSearch_Data(0, "01088");
        m.btn_menu1.PerformClick();
        m.recordSearch_Data(0, "10134");
        m.recordFood_Make("肉じゃが", "12001");

        Assert.Equal("100.00", Text(m, "txt_Tot_01"));
        // Breakfast is 133 for 10134 plus 280 for the dish, which gives 413.0. The day adds 168
        // for 01088 at dinner, which gives 581.0.
        Assert.Equal("413.0", Text(m, "txt_Tot_02"));
        Assert.Equal("33.30", Text(m, "txt_Tot_03"));
        Assert.Equal("581.0", m.txt_DTot_02.Text);
        // 動物性 22.3 / たんぱく質 (22.3 + 11.0)、１日は米の 2.5 も入る
        Assert.Equal("67", m.txt_ProtAni_Disc.Text);
        // The day figure is 22.3 / (33.3 + 2.5) ≈ 0.62, shown as 62.
        Assert.Equal("62", Text(m, "txt_ProtAni_All"));
    }

    [Fact]
    public void DishRegistrationRoundTripThroughRecipeMaster()
    {
        MainForm mf = TestApp.Start();
        MenuForm m = MenuForm._InsMenuForm;
        ((Button)TestApp.Get(mf, "btn_FoodData")).PerformClick();
        // データ平均 and back to 栄養素表示 leave 料理参照 usable on 料理作成
        Button sw = (Button)TestApp.Get(m, "btn_Switch");
        sw.PerformClick();
        sw.PerformClick();
        Assert.Equal("データ平均", sw.Text);
        Assert.True(m.btn_Refer.Enabled);
        DataGridView g = m.dGV_FoodMake;
        // Row 0 holds the dish name, with the dish totals in column 4. Foods go in from row 1 on.
        g.CurrentCell = g[0, 0];
        g.BeginEdit(true);
        g.EditingControl.Text = "鮭ごはん";
        g.EndEdit();
        g.CurrentCell = g[0, 1];
        m.Search_Data(0, "10134");
        m.Search_Data(0, "01088");
        Amount(g, 2, "150");
        // 133 for 10134 at 100 g plus 252 for 01088 at 150 g gives 385.0.
        Assert.Equal("385.0", g[4, 0].Value);
        m.cmbx_Detail.SelectedItem = "01_朝食";
        ((Button)TestApp.Get(m, "btn_MenuSave")).PerformClick();

        // RecordData is reloaded from disk, so the asserts below pass only if the dish was written
        // to the recipe master.
        mf.Recipe_DataTable_Set();
        DataRow[] rows = mf.RecipeData.Select("料理名 = '鮭ごはん'");
        Assert.Single(rows);
        Assert.Equal("01002", rows[0]["料理番号"]);
        Assert.Equal("01_朝食", rows[0]["分類"]);
        Assert.Equal("385.0", rows[0]["エネルギー"]);
        Assert.Equal("26.05", rows[0]["たんぱく質"]);
        Assert.Equal(2, mf.RecipeSum[1]);
    }

    // 料理作成のコピーと貼り付け: a copy that takes in the dish-name row is refused and leaves the last copy
    // as it was, so 貼り付け replaces only as many rows as that copy holds.
    [Fact]
    public void RecipeRefusedCopyKeepsTheLastCopyForPaste()
    {
        MainForm mf = TestApp.Start();
        MenuForm m = MenuForm._InsMenuForm;
        ((Button)TestApp.Get(mf, "btn_FoodData")).PerformClick();
        ToolStripItemCollection menu = ((ContextMenuStrip)TestApp.Get(m, "cMS1")).Items;
        DataGridView g = m.dGV_FoodMake;
        g.CurrentCell = g[0, 1];
        m.Search_Data(0, "10134");
        m.Search_Data(0, "01088");
        m.Search_Data(0, "12004");
        // Kept to show that the paste leaves row 3 untouched.
        object third = g[0, 3].Value;

        g.CurrentCell = g[0, 1];
        menu[0].PerformClick();
        g.CurrentCell = g[0, 0];
        // Row 0 is current and row 1 is added to the selection, so the copy takes in the dish-name
        // row and must raise a message.
        g[0, 1].Selected = true;
        Assert.True(TestApp.ClosesMessage(menu[0].PerformClick));
        g.CurrentCell = g[0, 2];
        menu[1].PerformClick();

        // Row 2 now holds row 1's name without the leading '・' that row 1 shows.
        Assert.Equal(((string)g[0, 1].Value).TrimStart('・'), g[0, 2].Value);
        Assert.Equal(third, g[0, 3].Value);
    }
}
