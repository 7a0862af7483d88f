/*
 * Drives FoodList through MainForm. Open starts the app with TestApp, clicks the food list button
 * and takes the static instance. Listed scans the nutrient grid's first column for a food number.
 * The tests check group filtering and detail lookup, and that a food added to the original-food
 * group is still found after the data is reloaded.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Kanjinkaname;
using Xunit;

public class FoodListTests
{
    static FoodList Open()
    {
        MainForm mf = TestApp.Start();
        ((Button)mf.Controls.Find("btn_FoodList", true)[0]).PerformClick();
        return FoodList._InsFoodList;
    }

    static DataGridViewRow Listed(FoodList f, string no)
    {
        foreach (DataGridViewRow r in f.nutrientList2.dgv_Nutrient.Rows)
        {
            // Every first cell must hold a value; null means no row matched.
            if (r.Cells[0].Value.ToString() == no) { return r; }
        }
        return null;
    }

    [Fact]
    public void GroupShowsItsFoodsAndSearchDataShowsTheValues()
    {
        FoodList f = Open();
        // Selecting a group puts its two-digit code in txt_search_01 and lists only that group's
        // foods.
        f.nutrientList2.lst_Nutrient.SelectedIndex = 16;                    // 17_調味料及び香辛料類
        Assert.Equal("17", f.txt_search_01.Text);
        Assert.NotNull(Listed(f, "17012"));
        Assert.Null(Listed(f, "01088"));

        f.Search_Data(0, "17012");
        DataRow dr = MainForm._InsMainForm.dt.Select("食品番号 = '17012'")[0];
        // The five-digit number is split into the group code and the last three digits.
        Assert.Equal("012", f.txt_search_02.Text);
        Assert.Equal(dr["食品名"].ToString(), f.txt_Convert.Text);
        Assert.Equal("エネルギー(kcal)", f.dgv_FoodData.Rows[0].Cells[0].Value);
        Assert.Equal(dr[80].ToString(), f.dgv_FoodData.Rows[47].Cells[1].Value);
    }

    [Fact]
    public void OwnFoodIsAddedAndFoundAfterReload()
    {
        FoodList f = Open();
        int count = MainForm._InsMainForm.dt.Rows.Count;
        f.rbt_NutAdd.Checked = true;
        f.nutrientList2.lst_Nutrient.SelectedIndex = 0;
        // A standard group keeps the add button disabled.
        Assert.False(f.btn_Convert.Enabled);                                // standard groups are not added to
        f.nutrientList2.lst_Nutrient.SelectedIndex = 18;                    // 19_オリジナル食品
        f.txt_search_02.Text = "001";
        f.txt_Convert.Text = "自家製ふりかけ";
        f.dgv_FoodData.Rows[0].Cells[1].Value = "320";
        f.dgv_FoodData.Rows[47].Cells[1].Value = "8.5";
        f.btn_Convert.PerformClick();
        // After the add, no NutrientData.csv is left in the data folder.
        Assert.False(File.Exists(StartUpForm.Path.strEncDec + "\\Data\\NutrientData.csv"));

        // Check_Data reloads the data table, as a restart would.
        MainForm._InsMainForm.Check_Data();                                 // as the next start reads it
        f.nutrientList2.lst_Nutrient.SelectedIndex = 0;
        // Switching to another group and back refills the list from the reloaded table.
        f.nutrientList2.lst_Nutrient.SelectedIndex = 18;
        Assert.NotNull(Listed(f, "19001"));
        // Exactly one row is added, with no duplicate.
        Assert.Equal(count + 1, MainForm._InsMainForm.dt.Rows.Count);
        f.Search_Data(0, "19001");
        Assert.Equal("自家製ふりかけ", f.txt_Convert.Text);
        Assert.Equal("320", f.dgv_FoodData.Rows[0].Cells[1].Value);
        Assert.Equal("8.5", f.dgv_FoodData.Rows[47].Cells[1].Value);
    }
}
