using System.Data;
using System.Linq;
using Kanjinkaname;
using Xunit;

public class DialogTests
{
    static DataView Shown(AllRecipeForm f) { return (DataView)f.dgv_AllRecip.DataSource; }
    static object Only(AllRecipeForm f) { return Assert.Single(Shown(f).Cast<DataRowView>())["料理番号"]; }

    // 全レシピ: a part of the name or the start of the 検索コード finds the dish; an empty search lists every dish.
    [Fact]
    public void AllRecipeSearchFindsByNameOrCodeAndEmptyListsAll()
    {
        MainForm mf = TestApp.Start();
        AllRecipeForm f = AllRecipeForm._InsAllRecipeForm;
        f.txt_search.Text = "みそ汁";
        Assert.Equal("10001", Only(f));
        f.txt_search.Text = "にく";
        Assert.Equal("12001", Only(f));
        f.txt_search.Text = "";
        Assert.Equal(mf.RecipeData.Rows.Count, Shown(f).Count);
    }

    // A quote or a LIKE wildcard in the search text is matched as a character, not as filter syntax.
    [Fact]
    public void AllRecipeSearchTakesQuoteAndWildcardLiterally()
    {
        MainForm mf = TestApp.Start();
        mf.RecipeData.Rows.Add("06001", "100%ジュース", "06_その他", "じゅーす", "50", "0", "0", "200", "10", "0");
        mf.RecipeData.Rows.Add("06002", "母's カレー", "06_その他", "かれー", "600", "20", "20", "500", "200", "3");
        AllRecipeForm f = AllRecipeForm._InsAllRecipeForm;
        f.txt_search.Text = "%";
        Assert.Equal("06001", Only(f));
        f.txt_search.Text = "'";
        Assert.Equal("06002", Only(f));
    }

    // 管理者モード: a dish renamed in the grid and saved is in the encrypted Recipe.csv the next start reads,
    // and moving to the grid's last line adds no blank dish.
    [Fact]
    public void MaintenanceSaveWritesRenamedDishToRecipeCsv()
    {
        MainForm mf = TestApp.Start();
        int n = mf.RecipeData.Rows.Count;
        MaintenanceForm f = new MaintenanceForm();
        f.Show();
        f.dgv_Recipe.Rows[1].Cells[1].Value = "鮭の塩焼き";
        f.dgv_Recipe.CurrentCell = f.dgv_Recipe[1, f.dgv_Recipe.Rows.Count - 1];
        mf.RecipeSum = null;
        f.btn_save.PerformClick();
        Assert.Equal(1, mf.RecipeSum[2]);
        mf.Recipe_DataTable_Set();
        Assert.Equal(n, mf.RecipeData.Rows.Count);
        Assert.Equal("鮭の塩焼き", mf.RecipeData.Rows[1]["料理名"]);
    }
}
