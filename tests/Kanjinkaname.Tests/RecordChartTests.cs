/*
 * Saves two meal records through MenuForm and checks RecordChart, which the データ平均 switch opens.
 * SaveTwoDays leaves day 3 breakfast with 01088 and 10134, and day 5 dinner with 01088 only. The
 * average, the month marks and the single-meal views each therefore have a known answer built from
 * 168 and 133 kcal. Find searches the chart form's whole control tree by name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Kanjinkaname;
using Xunit;

public class RecordChartTests
{
    static Control Find(string name)
    {
        return RecordChart._InsRecordChart.Controls.Find(name, true)[0];
    }

    // 食事記録で朝食に 01088 と 10134 (3日)、夕食に 01088 (5日) を保存し、データ平均に切り替える
    static MenuForm SaveTwoDays()
    {
        TestApp.Start();
        MenuForm m = MenuForm._InsMenuForm;
        foreach (int day in new[] { 3, 5 })
        {
            m.btn_ShowCal.PerformClick();
            Array.Find((Button[])TestApp.Get(m, "BTN_CAL"), b => b.Text == day.ToString()).PerformClick();
            (day == 3 ? m.btn_menu1 : m.btn_menu3).PerformClick();
            m.recordSearch_Data(0, "01088");
            if (day == 3) { m.recordSearch_Data(0, "10134"); }
            ((Button)TestApp.Get(m, "btn_MenuSave")).PerformClick();
        }
        m.btn_Switch.PerformClick();
        return m;
    }

    static DateTime Day(int day)
    {
        // This works only for days that exist in the current month, and 3 and 5 always do.
        return new DateTime(DateTime.Today.Year, DateTime.Today.Month, day);
    }

    [Fact]
    public void AverageOverTwoSavedDays()
    {
        // The range 3 to 5 spans three days, but the expected average divides by 2, the number of
        // days with a saved record.
        MenuForm m = SaveTwoDays();
        // 終了日を先に後ろへ送り、開始日＞終了日の確認メッセージを出さない
        ((DateTimePicker)Find("dTP_Last")).Value = DateTime.Today.AddYears(1);
        ((DateTimePicker)Find("dTP_First")).Value = Day(3);
        ((DateTimePicker)Find("dTP_Last")).Value = Day(5);

        // (168 + 133 + 168) / 2
        Assert.Equal("234.5", Find("lbl_chartVal1").Text);
        Assert.Equal("平均値：" + Day(3).ToShortDateString() + "～" + Day(5).ToShortDateString(), Find("lbl_Stat").Text);
        Assert.Equal("平均値", m.lbl_Prot.Text);
    }

    [Fact]
    public void MonthMarksAndMealView()
    {
        MenuForm m = SaveTwoDays();
        ((ComboBox)Find("cmb_month")).SelectedIndex = DateTime.Today.Month - 1;
        // Aqua marks a slot with a saved record: breakfast on day 3 and dinner on day 5, but not
        // dinner on day 3.
        Assert.Equal(Color.Aqua, Find("btn_asa3").BackColor);
        Assert.Equal(Color.Aqua, Find("btn_yuu5").BackColor);
        Assert.NotEqual(Color.Aqua, Find("btn_yuu3").BackColor);

        ((Button)Find("btn_asa3")).PerformClick();
        // Clicking the mark loads that meal into the record grid, and the chart shows 168 + 133 =
        // 301.
        Assert.Equal("168.0", m.dGV_MealRecord[4, 0].Value);
        Assert.Equal("133.0", m.dGV_MealRecord[4, 1].Value);
        Assert.Equal("301", Find("lbl_chartVal1").Text);
        Assert.Equal("朝食トータル：" + Day(3).ToString("yyyy年MM月dd日"), Find("lbl_Stat").Text);

        // 献立作成から開くと、そのタブのファイルで印を付け直す
        m.btn_Switch.PerformClick();
        ((Button)TestApp.Get(MainForm._InsMainForm, "btn_MenuForm")).PerformClick();
        m.btn_Switch.PerformClick();
        // No menu file was saved, so once the chart is reopened from the menu tab no mark remains.
        Assert.NotEqual(Color.Aqua, Find("btn_asa3").BackColor);
    }

    [Fact]
    public void DayButtonShowsTheDay()
    {
        SaveTwoDays();
        ((ComboBox)Find("cmb_month")).SelectedIndex = DateTime.Today.Month - 1;
        ((Button)Find("btn_day3")).PerformClick();
        // Day 3 has only breakfast saved, so its day total equals that meal's 301.
        Assert.Equal("301", Find("lbl_chartVal1").Text);
    }
}
