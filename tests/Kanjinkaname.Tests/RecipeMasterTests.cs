using System.Windows.Forms;
using Kanjinkaname;
using Xunit;

public class RecipeMasterTests
{
    // 管理者モード: a name typed with a comma, then a move to the grid's last line, and 保存:
    // no blank dish is added, and Recipe_DataTable_Set still reads every dish.
    [Fact]
    public void MaintenanceSaveAddsNoBlankDishAndKeepsCommaNameReadable()
    {
        MainForm mf = TestApp.Start();
        int n = mf.RecipeData.Rows.Count;
        MaintenanceForm f = new MaintenanceForm();
        f.Show();
        DataGridView g = f.dgv_Recipe;
        g.CurrentCell = g[1, n - 1];
        g.BeginEdit(true);
        g.EditingControl.Text = "鮭,ごはん";
        g.EndEdit();
        g.CurrentCell = g[1, g.Rows.Count - 1];
        f.btn_save.PerformClick();

        mf.Recipe_DataTable_Set();
        Assert.Equal(n, mf.RecipeData.Rows.Count);
        Assert.Equal("鮭、ごはん", mf.RecipeData.Rows[n - 1]["料理名"]);
    }
}
