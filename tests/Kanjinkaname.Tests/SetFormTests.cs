using System.Windows.Forms;
using Xunit;
using Kanjinkaname;

public class SetFormTests
{
    // 設定変更: a colour typed in and saved is written to Regist.xml and read back by Read_XML,
    // with the Nut/Meal/Mount lists kept as they were.
    [Fact]
    public void SaveWritesColoursThatReadXmlReadsBack()
    {
        MainForm main = TestApp.Start();
        string k1 = Kijyun_Color.Kijyun_Color_01;
        int nNut = cmbListData.lst_NutrientB.Count, nMeal = cmbListData.lst_NutrientA.Count, nUnit = cmbListData.lst_Unit.Count;
        ((Button)main.Controls.Find("btn_Set", true)[0]).PerformClick();
        SetForm.sfInstance.txtArray[2].Text = "-16711936";
        SetForm.sfInstance.btn_Save.PerformClick();

        Kijyun_Color.Kijyun_Color_03 = null;
        main.Read_XML();
        Assert.Equal("-16711936", Kijyun_Color.Kijyun_Color_03);
        Assert.Equal(k1, SetForm.sfInstance.txtArray[0].Text);
        Assert.Equal(new[] { nNut, nMeal, nUnit }, new[] { cmbListData.lst_NutrientB.Count, cmbListData.lst_NutrientA.Count, cmbListData.lst_Unit.Count });
        Assert.Equal(nMeal, MenuForm._InsMenuForm.cmbx_MealAdd_Detail.Items.Count);
    }
}
