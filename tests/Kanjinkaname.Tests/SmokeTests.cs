using Xunit;
using Kanjinkaname;

public class SmokeTests
{
    [Fact]
    public void MainFormConstructs()
    {
        var f = new MainForm();
        Assert.NotNull(MenuForm._InsMenuForm);
    }
}
