/*
 * Checks start-up. An unregistered start shows registForm instead of the meal record, and a first
 * start installs the data files that MainForm reads. Registration is checked on screen and again
 * after the static UserInfo fields are cleared and reloaded by UserInfo_Load.
 */
using System.IO;
using Kanjinkaname;
using Xunit;

public class StartUpTests
{
    [Fact]
    public void RegistrationOpensMealRecordAndIsLoadedAtTheNextStart()
    {
        MainForm mf = TestApp.StartUnregistered();
        Assert.True(registForm._InsRegist.Visible);
        Assert.False(MenuForm._InsMenuForm.Visible);

        TestApp.Register("山田", "1800", "50", "30", "6", "2000", "800");

        Assert.False(registForm._InsRegist.Visible);
        Assert.True(MenuForm._InsMenuForm.Visible);
        Assert.Equal("かん腎かなめ : 山田", mf.Text);
        Assert.True(mf.btn_FoodRec.Enabled);

        // The static copies are cleared first, so the asserts below pass only if UserInfo_Load
        // reads the saved values back.
        UserInfo.strUserName = "";
        UserInfo.tanpaku2[StartUpForm._SelectIndex] = null;
        StartUpForm.UserInfo_Load();
        Assert.Equal("山田", UserInfo.strUserName);
        // 30 is the third value given to Register.
        Assert.Equal("30", UserInfo.tanpaku2[StartUpForm._SelectIndex]);
    }

    [Fact]
    public void FirstStartInstallsDataThatDecodesThroughMainForm()
    {
        MainForm mf = TestApp.Start();

        // Check_Data encrypted the plain food table and removed it; the table loaded from the encrypted file.
        Assert.False(File.Exists(StartUpForm.Path.strData + "NutrientData.csv"));
        Assert.True(File.Exists(StartUpForm.DataFile.NutrientDataPath));
        // 81 columns with 食品番号 first shows that the header row was read back intact.
        Assert.Equal(81, mf.dt.Columns.Count);
        Assert.Equal("食品番号", mf.dt.Columns[0].ColumnName);
        Assert.NotEmpty(mf.dt.Select("食品番号 = '01088'"));

        // Regist.xml and Recipe.csv are stored encrypted and read back by Read_XML and Recipe_DataTable_Set.
        Assert.NotEqual((byte)'<', File.ReadAllBytes(StartUpForm.DataFile.RegistPath)[0]);
        Assert.Equal(19, cmbListData.lst_NutrientB.Count);
        Assert.Equal(25, cmbListData.lst_NutrientA.Count);
        Assert.Equal("-65536", Kijyun_Color.Kijyun_Color_01);
        Assert.Equal(5, mf.RecipeData.Rows.Count);
        // Every dish's 分類 must be one of the names in lst_NutrientA, which ties the two stored
        // files together.
        foreach (System.Data.DataRow r in mf.RecipeData.Rows)
        {
            Assert.Contains(r["分類"].ToString(), cmbListData.lst_NutrientA.ToArray());
        }
    }
}
