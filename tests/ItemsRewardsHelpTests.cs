using UnityEngine;
using Xunit;

/// <summary>
/// Items, boosts, crafting, the daily bonus, titles and help, as the program opens them.
/// </summary>
public class ItemsRewardsHelpTests : GameFixture
{
    [Fact]
    public void TitleSelectionListsTheTitlesToAssign()
    {
        var panel = (CaptionPanel)PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<DignitySelectPanel>());
        PlayerLoop.RunFrames(5);
        Assert.Equal("Assign a title", panel.Caption);
        var list = panel.FindChild<DignityListContent>();
        Assert.StartsWith("Konung's Hand\nMarshal", list.Titles);
        Assert.EndsWith("Exile", list.Titles);
    }

    [Fact]
    public void HelpPanelShowsItsTextInTheGamespaceBackground()
    {
        var data = new PanelData();
        data.Set("caption", "Help");
        data.Set("text", "How it works");
        var panel = PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<global::HelpPanel>(), data);
        PlayerLoop.RunFrames(5);
        Assert.IsType<Gamespace.HelpPanel>(panel);
        var block = panel.FindChild<Gamespace.AboutGamePanelContent>().FindChild<Gamespace.HelpBlock>();
        Assert.Equal("How it works", block.Text);
        Assert.True(block.IsFlexibleHeight);
    }
}
