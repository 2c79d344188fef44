/*
 * Checks the items panels, boost rows, the crafting material picker, the daily login bonus, title
 * assignment and help, as the program opens them after sign-in. ItemsState parses GameFixture's
 * State as JSON and replaces parts of user and dictionary, so sign-in starts with these items,
 * boosts, materials and a day-1 login bonus waiting. Rows and Row read the visible rows of a
 * panel's ListBox, and OpenInventoryBonusTab brings up the inventory tab that most facts work on.
 * Each item use runs a few frames so the server reply reaches user data before counts are checked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using Xunit;

/// <summary>
/// Items, boosts, crafting, the daily bonus, titles and help, as the program opens them.
/// </summary>
public class ItemsRewardsHelpTests : GameFixture
{
    public ItemsRewardsHelpTests() : base(ItemsState())
    {
    }

    // The fixture's state with grouped items, a city skin item, materials, a MinorArmyBooster and
    // the login bonus of day 1 waiting.
    private static string ItemsState()
    {
        // The output passes through the fixture's quote swap again, so no value added here may
        // contain an apostrophe.
        var state = JsonNode.Parse(State.Replace('\'', '"'));
        var user = state["user"];
        user["items"] = JsonNode.Parse("[{\"id\": 1, \"count\": 3}, {\"id\": 3, \"count\": 1}, {\"id\": 4, \"count\": 2}, {\"id\": 5, \"count\": 1}, {\"id\": 6, \"count\": 1}, {\"id\": 7, \"count\": 1}]");
        // Changed from State's 1 to 3; with this role, item 5 is refused as leader-only below.
        user["allianceRole"] = 3;
        user["vip"] = JsonNode.Parse("{\"status\": 1}");
        // Having 10 of its 20 remaining puts the active boost row near half way.
        user["boosts"] = JsonNode.Parse("[{\"type\": 134, \"value\": 5, \"remaining\": 10, \"total\": 20}]");
        // Material 1 is held as 4 of class 1 and 1 of class 2, and the picker below counts against
        // these.
        user["materials"] = JsonNode.Parse("[{\"id\": 1, \"classes\": [{\"class\": 1, \"count\": 4}, {\"class\": 2, \"count\": 1}]}]");
        // Day 1 selects the second loginAwards entry: 7 of resource 1 and 2 of item 2.
        user["dailyLoginBonus"] = 1;
        var dictionary = state["dictionary"];
        dictionary["items"] = JsonNode.Parse(@"[
            {""id"": 1, ""type"": 17, ""group"": 4, ""value"": 60, ""sortId"": 1, ""icon"": ""items/1""},
            {""id"": 2, ""type"": 9, ""group"": 4, ""value"": 5, ""sortId"": 2},
            {""id"": 3, ""type"": 2, ""group"": 4, ""value"": 1, ""sortId"": 3},
            {""id"": 4, ""type"": 14, ""group"": 4, ""value"": 1, ""sortId"": 4},
            {""id"": 5, ""type"": 10, ""group"": 4, ""value"": 1, ""sortId"": 5},
            {""id"": 6, ""type"": 7, ""group"": 4, ""value"": 1, ""sortId"": 6},
            {""id"": 7, ""type"": 1, ""group"": 3, ""value"": 2, ""sortId"": 7, ""boostType"": 55, ""boostValue"": 10, ""time"": 2}]");
        dictionary["boostTypes"] = JsonNode.Parse("[{\"type\": 134, \"icon\": \"boosts/army\"}]");
        dictionary["materials"] = JsonNode.Parse("[{\"id\": 1, \"icon\": \"materials/iron\"}]");
        dictionary["loginAwards"] = JsonNode.Parse(@"[
            {""day"": 0, ""awards"": [{""type"": 2, ""resource"": 1, ""value"": 5}, {""type"": 1, ""itemId"": 1, ""value"": 1}]},
            {""day"": 1, ""awards"": [{""type"": 2, ""resource"": 1, ""value"": 7}, {""type"": 1, ""itemId"": 2, ""value"": 2}]}]");
        return state.ToJsonString();
    }

    private static List<T> Rows<T>(DynamicPanel panel) where T : DynamicControl
    {
        // Hidden rows are left out.
        return panel.FindChild<ListBox>().GetChilds<T>().Where(r => r.Visible).ToList();
    }

    private static T Row<T>(DynamicPanel panel, int itemId) where T : BaseItem
    {
        // First throws if no visible row holds that item.
        return Rows<T>(panel).First(r => r.Item != null && r.Item.Id == itemId);
    }

    private static DynamicPanel OpenInventoryBonusTab()
    {
        var panel = PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<ItemsPanel>());
        // Three frames let the panel open before switching to the inventory and its tab 3.
        PlayerLoop.RunFrames(3);
        ((ItemsPanel)panel).InventoryClick();
        panel.FindChild<GroupTabs>().SelectTab(3);
        PlayerLoop.RunFrames(3);
        return panel;
    }

    [Fact]
    public void InventoryUsesAHeldItemAndOpensTheRenamePanel()
    {
        var panel = OpenInventoryBonusTab();
        // Tab 3 lists the held group-4 items in sortId order; item 2 is in group 4 but not held,
        // and item 7 is in group 3.
        Assert.Equal(new[] { 1, 3, 4, 5, 6 }, Rows<InventoryItem>(panel).Select(r => r.Item.Id));
        Assert.Equal("x3", Row<InventoryItem>(panel, 1).Count);

        // Using one of three leaves x2 once the reply arrives.
        Row<InventoryItem>(panel, 1).UseButtonClick();
        PlayerLoop.RunFrames(3);
        Assert.Equal("x2", Row<InventoryItem>(panel, 1).Count);

        // Item 3 opens ChangePlayerNamePanel instead of being spent, so its count stays 1.
        Row<InventoryItem>(panel, 3).UseButtonClick();
        PlayerLoop.RunFrames(3);
        Assert.IsType<ChangePlayerNamePanel>(PanelManager.Instance.ActivePanel);
        Assert.Equal(1, CoreBase.Game.User.Items[3].Count);
    }

    [Fact]
    public void RowsInViewShowTheIconOfTheirItem()
    {
        var panel = OpenInventoryBonusTab();
        var row = Row<InventoryItem>(panel, 1);
        Assert.Equal("items/1", row.IconTexture.name);
        panel.FindChild<GroupTabs>().SelectTab(2);
        PlayerLoop.RunFrames(3);
        // Tab 2 reuses the same row object for item 7, which has no icon, so the texture is
        // cleared; tab 1 has no held items.
        Assert.Same(row, Row<InventoryItem>(panel, 7));
        Assert.Null(row.IconTexture);
        panel.FindChild<GroupTabs>().SelectTab(1);
        PlayerLoop.RunFrames(3);
        Assert.Empty(Rows<InventoryItem>(panel));
    }

    [Fact]
    public void LeaderVipAndResetItemsAskBeforeAnythingIsSpent()
    {
        var panel = OpenInventoryBonusTab();

        // Refused at once with a plain alert, which Back closes.
        Row<InventoryItem>(panel, 5).UseButtonClick();
        PlayerLoop.RunFrames(3);
        var alert = Assert.IsType<AlertDialog>(PanelManager.Instance.ActivePanel);
        Assert.Equal("Only the clan leader may use this item.", alert.Text);
        PanelManager.Back();

        Row<InventoryItem>(panel, 4).UseButtonClick();
        PlayerLoop.RunFrames(3);
        alert = Assert.IsType<AlertDialog>(PanelManager.Instance.ActivePanel);
        // Item 4 asks first: the count stays 2 until Ok, and the reply then leaves 1.
        Assert.True(alert.HasCancel);
        Assert.Equal(2, CoreBase.Game.User.Items[4].Count);
        alert.OkClick();
        PlayerLoop.RunFrames(3);
        Assert.Equal(1, CoreBase.Game.User.Items[4].Count);

        Row<InventoryItem>(panel, 6).UseButtonClick();
        PlayerLoop.RunFrames(3);
        ((AlertDialog)PanelManager.Instance.ActivePanel).OkClick();
        PlayerLoop.RunFrames(3);
        // Item 6 also asks; after Ok, 6 equals the hero's 1 free point plus the skill levels 2 and
        // 3 in State. Item 6 is gone and the items panel is back on top.
        Assert.Equal(6, CoreBase.Game.User.CurrentCity.Hero.SkillPoints);
        Assert.False(CoreBase.Game.User.Items.ContainsKey(6));
        Assert.Same(panel, PanelManager.Instance.ActivePanel);
    }

    [Fact]
    public void ShopRowOfAnItemNotHeldSendsNothing()
    {
        var panel = PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<ItemsPanel>());
        // Without the inventory switch, tab 3 holds ShopItem rows, including item 2, which the
        // user lacks.
        panel.FindChild<GroupTabs>().SelectTab(3);
        PlayerLoop.RunFrames(3);
        Row<ShopItem>(panel, 2).UseButtonClick();
        PlayerLoop.RunFrames(3);
        Assert.IsType<AlertDialog>(PanelManager.Instance.ActivePanel);
        Assert.False(CoreBase.Game.User.Items.ContainsKey(2));
        // Only an alert opens: no item is added and the Item plugin is not waiting for a reply.
        Assert.False(CoreBase.Server.Item.IsWaitCommand);
    }

    [Fact]
    public void CitySkinShopUsesTheSkinAndShowsItsBoostOnTop()
    {
        var panel = PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<CityBoostShopPanel>());
        PlayerLoop.RunFrames(3);
        var scroll = panel.FindChild<CachedScroll<BuyableBoostItem, DictionaryInfo.Item>>();
        // No skin is active yet, so the scroll has no active-skin row.
        Assert.Null(scroll.FindChild<ActiveSkinBoostItem>());

        // Using item 7 sets skin 2 and puts an active row at index 0 ahead of the buyable ones;
        // the single held item is spent, leaving x0.
        scroll.FindChild<BuyableBoostItem>().UseButtonClick();
        PlayerLoop.RunFrames(5);
        var city = CoreBase.Game.User.CurrentCity;
        Assert.Equal(2, city.SkinId);
        Assert.Equal(7, city.BoostSkin.BoostItemId);
        var active = Assert.IsType<ActiveSkinBoostItem>(scroll.GetChild(0));
        Assert.Equal("Construction speed +10%", active.Description);
        Assert.Equal("x0", scroll.FindChild<BuyableBoostItem>().Count);

        // Within 60 more frames the skin boost ends and BoostSkin is cleared.
        PlayerLoop.RunFrames(60);
        Assert.Null(city.BoostSkin);
    }

    [Fact]
    public void ActiveBoostRowCountsDownAndGoesWithTheBoost()
    {
        // Built directly and added to whatever panel sign-in left on top.
        var row = new ActiveBoostItem(BoostType.MinorArmyBooster);
        PanelManager.Instance.ActivePanel.AddChild(row);
        PlayerLoop.RunFrames(2);
        Assert.True(row.IsInfo);
        Assert.Equal("[u]More about item bonuses[-]", row.MoreAbout);
        double start = row.TimeSeconds;
        // The boost in ItemsState has 10 of its 20 left.
        Assert.InRange(row.Progress, 0.45, 0.55);

        PlayerLoop.RunFrames(45);
        Assert.True(row.TimeSeconds < start);

        // Removing the boost from user data, with no server event, is enough for the row to remove
        // itself within 45 frames.
        CoreBase.Game.User.Boosts.Remove(BoostType.MinorArmyBooster);
        PlayerLoop.RunFrames(45);
        Assert.False(row.IsCreated);
    }

    [Fact]
    public void MaterialPickerLeavesWhatOtherSlotsTookAndWritesThePick()
    {
        var selected = new Dictionary<MaterialSlot, ICraftSelected>
        {
            { MaterialSlot.One, new CraftSelectedMaterial(1, MaterialClassType.Usual) },
            { MaterialSlot.Two, new CraftSelectedMaterial(1, MaterialClassType.Simple) }
        };
        var dialog = new SelectMaterialDialog(MaterialSlot.Two, selected);
        PanelManager.Instance.ActivePanel.AddChild(dialog);
        // Slot Two's own Simple pick is not subtracted, so all 4 show. The single piece of the
        // other class is taken by slot One, leaving x0 and the button disabled.
        Assert.Equal("x4", dialog.SimpleCount);
        Assert.False(dialog.UsualEnabled);
        Assert.Equal("x0", dialog.UsualCount);

        // Clicks on the disabled class and on a class with nothing held leave slot Two's pick
        // unchanged.
        dialog.UsualClick();
        dialog.MagicClick();
        Assert.Equal(MaterialClassType.Simple, selected[MaterialSlot.Two].ClassType);

        var other = new SelectMaterialDialog(MaterialSlot.One, selected);
        PanelManager.Instance.ActivePanel.AddChild(other);
        // For slot One, slot Two's Simple pick takes one of the 4, leaving x3; picking Simple then
        // replaces slot One's entry.
        Assert.Equal("x3", other.SimpleCount);
        other.SimpleClick();
        Assert.Equal(MaterialClassType.Simple, selected[MaterialSlot.One].ClassType);
    }

    [Fact]
    public void LoginBonusOpensAtSignInAndGivesTheDaysAwardsOnce()
    {
        // dailyLoginBonus 1 makes this panel the one on top right after sign-in.
        var panel = Assert.IsType<DailyLoginBonusPanel>(PanelManager.Instance.ActivePanel);
        var block = panel.FindChild<DailyLoginBonusBlock>();
        Assert.Equal("Reward for 1 days in the game", block.DaysCountTitle);
        // The +7 and the item-2 bonus come from the day-1 awards in ItemsState.
        Assert.Equal("+7", block.FirstBonusCount);
        Assert.Equal("Inventory slots", block.SecondBonusName);

        // Claiming adds 2 of item 2, sets DailyLoginBonusID to -1 and closes the panel.
        block.Click();
        PlayerLoop.RunFrames(5);
        Assert.Equal(2, CoreBase.Game.User.Items[2].Count);
        Assert.Equal(-1, CoreBase.Game.DailyBonusManager.DailyLoginBonusID);
        Assert.Null(PanelManager.Instance.ActivePanel);

        // Asking again through both the manager and the server gives nothing more.
        CoreBase.Game.DailyBonusManager.GetDailyLoginBonus();
        CoreBase.Server.User.GetDailyLoginBonus();
        PlayerLoop.RunFrames(3);
        Assert.Equal(2, CoreBase.Game.User.Items[2].Count);
    }
    [Fact]
    public void TitleSelectionListsTheTitlesToAssign()
    {
        var panel = (CaptionPanel)PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<DignitySelectPanel>());
        PlayerLoop.RunFrames(5);
        Assert.Equal("Assign a title", panel.Caption);
        var list = panel.FindChild<DignityListContent>();
        // Titles is one newline-separated string, starting with Konung's Hand and ending with
        // Exile.
        Assert.StartsWith("Konung's Hand\nMarshal", list.Titles);
        Assert.EndsWith("Exile", list.Titles);
    }

    [Fact]
    public void HelpPanelShowsItsTextInTheGamespaceBackground()
    {
        var data = new PanelData();
        data.Set("caption", "Help");
        data.Set("text", "How it works");
        // Opening the global HelpPanel type resolves to the Gamespace one, which puts the text
        // into a flexible-height HelpBlock.
        var panel = PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<global::HelpPanel>(), data);
        PlayerLoop.RunFrames(5);
        Assert.IsType<Gamespace.HelpPanel>(panel);
        var block = panel.FindChild<Gamespace.AboutGamePanelContent>().FindChild<Gamespace.HelpBlock>();
        Assert.Equal("How it works", block.Text);
        Assert.True(block.IsFlexibleHeight);
    }
}
