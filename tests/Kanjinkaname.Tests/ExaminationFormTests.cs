/*
 * Drives the checkup screen. Enter registers one checkup per call, and the year comes from
 * cmbx_Year. The test then clears the shared static records and the reference value, so a new
 * ExaminationForm must reload them in date order. Finally it clicks a date button on the shared
 * chart to reopen a checkup.
 */
using System;
using System.Windows.Forms;
using Kanjinkaname;
using Xunit;

public class ExaminationFormTests
{
    static void Enter(ExaminationForm ex, string MM, string dd, string r1, string cre)
    {
        ex.cmb_month.SelectedItem = MM;
        ex.cmb_day.SelectedItem = dd;
        ex.txt_BloodPressureR1.Text = r1;
        ex.txt_CreatinineR.Text = cre;
        ex.btn_Regist.PerformClick();
    }

    // 検診記録: checkups entered on the screen are saved to "SokuteiRecord 0.xml" in date order, with the
    // reference values, and the next start loads them back; a date button under the chart opens its checkup.
    [Fact]
    public void CheckupsSavedLoadedBackAndOpenedFromTheChart()
    {
        MainForm mf = TestApp.Start();
        ((Button)TestApp.Get(mf, "btn_ExamRec")).PerformClick();
        ExaminationForm ex = ExaminationForm._InsExam;
        ex.txt_kijyun3.Text = "1.2";
        Enter(ex, "06", "20", "150", "2.4");
        // January is entered second but must reload at index 0, so order follows the date, not the
        // entry order.
        Enter(ex, "01", "10", "142", "2.1");
        string yyyy = ex.cmbx_Year.SelectedItem.ToString();

        // With these statics nulled, the asserts below pass only if the new form reads them back
        // from file.
        SokuteiRecord.SokuteiBi[0, 0] = SokuteiRecord.SokuteiBi[0, 1] = SokuteiRecord.CreatinineR[0, 1] = Kijyunchi.Creatinine = null;
        ExaminationForm next = new ExaminationForm();
        Assert.Equal(yyyy + "0110", SokuteiRecord.SokuteiBi[0, 0]);
        Assert.Equal(yyyy + "0620", SokuteiRecord.SokuteiBi[0, 1]);
        Assert.Null(SokuteiRecord.SokuteiBi[0, 2]);
        Assert.Equal("2.4", SokuteiRecord.CreatinineR[0, 1]);
        Assert.Equal("1.2", Kijyunchi.Creatinine);
        Assert.Equal("1.2", next.txt_kijyun3.Text);

        // Pointing the shared instance back at ex makes the chart's button fill ex, not next.
        ExaminationForm._InsExam = ex;
        ex.Refresh();
        // Processes queued window messages so the refreshed chart labels exist before btn_day2 is
        // read.
        Application.DoEvents();
        Assert.Equal("06月20日", kirokuChart._KirokuChart.btn_day2.Text);
        kirokuChart._KirokuChart.btn_day2.PerformClick();
        Assert.Equal("150", ex.txt_BloodPressureR1.Text);
        Assert.Equal("06", ex.cmb_month.SelectedItem);
    }
}
