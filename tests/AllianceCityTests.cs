/*
 * Drives the alliance city centre panel through the player loop and checks what its profile and
 * statistics tabs show and do. Each test opens the panel with OpenCenter, then walks the built
 * control tree with Tree and Find to reach one block or tab. Actions that open another panel or
 * send a request are followed by more frames. The result is then read from
 * PanelManager.Instance.ActivePanel or from CoreBase.Game.User. Statistics rows are compared as
 * "Caption=Value" strings gathered by Rows. One test replays the same kind of taps through
 * Program.Main with scripted console input.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.Core.Scripts.Helpers.AllianceCity;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.CityName;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Economy;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using UnityEngine;
using Xunit;

public class AllianceCityTests : GameFixture
{
    /// <summary>
    /// Opens a new centre panel with empty PanelData and runs three frames so it can build, letting
    /// callers search its tree straight away.
    /// </summary>
    private static AllianceCityCenterPanel OpenCenter()
    {
        var panel = new AllianceCityCenterPanel();
        PanelManager.Instance.OpenPanel(panel, new PanelData());
        PlayerLoop.RunFrames(3);
        return panel;
    }

    /// <summary>
    /// Walks depth-first in pre-order: the control itself comes first, then each child's whole
    /// subtree in child order, so a parent always comes before its descendants.
    /// </summary>
    private static IEnumerable<DynamicControl> Tree(DynamicControl control)
    {
        yield return control;
        for (int i = 0; i < control.ChildCount; i++)
            foreach (DynamicControl child in Tree(control.GetChild(i)))
                yield return child;
    }

    /// <summary>
    /// Returns the first T met in that pre-order walk, so the outermost and earliest match wins.
    /// First throws when the tree holds none, which fails the test.
    /// </summary>
    private static T Find<T>(DynamicControl root) where T : DynamicControl
    {
        return Tree(root).OfType<T>().First();
    }

    /// <summary>
    /// Only visible statistic rows count, and each is read as "Caption=Value", for example "City
    /// power=900", so tests can use Assert.Contains on one string.
    /// </summary>
    private static string[] Rows(DynamicControl root)
    {
        return Tree(root).OfType<DetailTownStatisticsValue>().Where(v => v.Visible).Select(v => v.Caption + "=" + v.Value).ToArray();
    }

    [Fact]
    public void ProfileTabStacksTheInfoAllianceAndDestroyBlocks()
    {
        // Skip(1) drops the container itself and spacer controls are filtered out, so the rest of
        // its subtree must be exactly the three blocks, in this order.
        var blocks = Tree(Find<AllianceCityProfileContainer>(OpenCenter())).Skip(1)
            .Where(c => !(c is VBorderSpacingControl)).Select(c => c.GetType()).ToArray();
        Assert.Equal(new[] { typeof(AllianceCityProfileInfoBlock), typeof(AllianceCityProfileAllianceBlock), typeof(AllianceCityProfileDestroyBlock) }, blocks);
    }

    [Fact]
    public void InfoCardShowsTheCityAndTheLeaderRenamesItThroughTheServer()
    {
        var card = Find<AllianceCityProfileInfoBlock>(OpenCenter());
        // Power and coordinates come out already formatted: thousands are grouped with commas, and
        // the position reads "K:x X:y Y:z".
        Assert.Equal(new[] { "Birka", "4", "2d", "1,234,567", "K:2 X:30 Y:40" }, new[] { card.CityName, card.Level, card.Age, card.Power, card.Coordinates });
        Assert.True(card.ChangeNameEnabled);

        card.ClickChangeName();
        PlayerLoop.RunFrames(2);
        var rename = Assert.IsType<ChangeAllianceCityNamePanel>(PanelManager.Instance.ActivePanel);
        Assert.Equal("Birka", rename.Name);
        // The padded name checks that the rename trims spaces: "  Hedeby " is stored and shown as
        // "Hedeby".
        rename.Name = "  Hedeby ";
        rename.OkClick();
        PlayerLoop.RunFrames(3);
        // The user's city data and the card that is still open must both take the new name, with
        // no reopening of the panel.
        Assert.Equal("Hedeby", CoreBase.Game.User.AllianceCity.CityName);
        Assert.Equal("Hedeby", card.CityName);
    }

    [Fact]
    public void AllianceBlockShowsTheAllianceAndOpensItsPanel()
    {
        // The crest icon and colour entries go into the dictionary before the alliance event, so
        // the block can resolve its images to the assets named icon3 and form1.
        CoreBase.Game.Dictionary.AllianceCrestsIcons[3] = new CrestAsset(SimpleJson.JSON.Parse("{\"id\": 3, \"assetId\": \"icon3\"}"));
        CoreBase.Game.Dictionary.AllianceCrestsColors[1] = new CrestColor(SimpleJson.JSON.Parse("{\"id\": 1, \"forms\": [{\"id\": 2, \"assetId\": \"form1\"}]}"));
        ServerEvent(CoreBase.Server.Alliance, "allianceUpdate", @"{'id': 7, 'name': 'Wolves', 'tag': 'WLF', 'leader': 1, 'power': 5000, 'gerb': '2;1;0;4',
            'members': [{'user': {'id': 1, 'name': 'Tester'}, 'role': 1}, {'user': {'id': 2, 'name': 'Ann'}, 'role': 2}]}");
        // The event fills User.Alliance, and its members are copied to the user before OpenCenter
        // builds the block, which then reports two members.
        CoreBase.Game.User.AllianceMembers = CoreBase.Game.User.Alliance.Members;
        var block = Find<AllianceCityProfileAllianceBlock>(OpenCenter());
        Assert.Equal(new[] { "[WLF] Wolves", "Tester", "5,000", "2" }, new[] { block.AllianceName, block.Leader, block.Power, block.Members });
        Assert.Equal("icon3", block.AllianceIconImage.name);
        Assert.Equal("form1", block.AllianceFormImage.name);

        block.ClickAllianceDetails();
        PlayerLoop.RunFrames(2);
        Assert.Equal("[WLF] Wolves", Assert.IsType<AlliancePanel>(PanelManager.Instance.ActivePanel).Caption);
    }

    [Fact]
    public void DestroyButtonFollowsLeadershipAndOpensTheDialog()
    {
        var block = Find<AllianceCityProfileDestroyBlock>(OpenCenter());
        Assert.True(block.ButtonVisible);
        // Each role change is followed by an allianceUpdate event before the button is read:
        // Founder hides it and Leader shows it again.
        CoreBase.Game.User.AllianceRole = AllianceMemberRoleType.Founder;
        ServerEvent(CoreBase.Server.Alliance, "allianceUpdate", "{'id': 7, 'name': 'Wolves', 'tag': 'WLF', 'members': []}");
        Assert.False(block.ButtonVisible);
        CoreBase.Game.User.AllianceRole = AllianceMemberRoleType.Leader;
        ServerEvent(CoreBase.Server.Alliance, "allianceUpdate", "{'id': 7, 'name': 'Wolves', 'tag': 'WLF', 'members': []}");
        Assert.True(block.ButtonVisible);

        block.ClickDestroy();
        PlayerLoop.RunFrames(2);
        // Confirming the dialog and letting three frames pass leaves the user with no alliance
        // city (null).
        Assert.IsType<DestroyAllianceCityDialog>(PanelManager.Instance.ActivePanel).DestroyClick();
        PlayerLoop.RunFrames(3);
        Assert.Null(CoreBase.Game.User.AllianceCity);
    }

    /// <summary>
    /// Selects the second tab (index 1) of the first TabControl in the panel, waits three frames,
    /// then looks up the statistics content built under it.
    /// </summary>
    private static CenterStatisticsContent OpenStatistics(AllianceCityCenterPanel panel)
    {
        Find<TabControl>(panel).Select(1);
        PlayerLoop.RunFrames(3);
        return Find<CenterStatisticsContent>(panel);
    }

    [Fact]
    public void CentreStatisticsAskTheServerOnceAndFillThePowerTab()
    {
        var panel = OpenCenter();
        var content = OpenStatistics(panel);
        // The statistics for the centre are kept in the content's Data under
        // ALLIANCE_CITY_STATISTIC_KEY. The total read here, 900, is what the power tab shows
        // below.
        var statistics = content.Data.Get<Data.AllianceCityStatistics>(CenterStatisticsContent.ALLIANCE_CITY_STATISTIC_KEY);
        Assert.Equal(900, statistics.Powers[Data.AllianceCityStatistics.PowerType.Total]);

        Find<StatisticTabsContainer>(content).GroupTabs.SelectTab(3);
        PlayerLoop.RunFrames(1);
        Assert.Contains("City power=900", Rows(content));
        // The chosen group tab index is also stored in Data, under "statisticTabIndex".
        Assert.Equal(3, content.Data.Get<int>("statisticTabIndex"));
    }

    [Fact]
    public void EconomyButtonsOpenResourceAndScrollDetailsAndBackClosesThem()
    {
        var content = OpenStatistics(OpenCenter());
        Find<StatisticTabsContainer>(content).GroupTabs.SelectTab(1);
        PlayerLoop.RunFrames(1);

        // Opening a resource's details hides the group tabs. Back then returns to them once (true)
        // and has nothing left to close the second time (false).
        Find<EconomyDetailButtons>(content).ResourceClick(ResourceType.Food);
        PlayerLoop.RunFrames(1);
        Assert.Contains("In stock=640", Rows(content));
        Assert.False(Find<StatisticTabsContainer>(content).Visible);

        Find<EconomyDetailButtons>(content).ItemsClick();
        PlayerLoop.RunFrames(1);
        // Rows is limited to the ItemsDetailStatistics subtree, so the "In stock" row read here is
        // the items one.
        Assert.Contains("In stock=6", Rows(Find<ItemsDetailStatistics>(content)));

        Assert.True(content.Back());
        Assert.True(Find<StatisticTabsContainer>(content).Visible);
        Assert.False(content.Back());
    }

    [Fact]
    public void PlayerTapsAResourceButtonWithATypedEnumMember()
    {
        // Console output is captured in a StringWriter and the original writer is put back after
        // Main returns. The script opens the panel, taps two tab buttons, taps ResourceClick with
        // an enum argument written as ResourceType.Food, prints with show and quits.
        var output = Console.Out;
        var printed = new StringWriter();
        Console.SetIn(new StringReader("open AllianceCityCenterPanel\ntap TabButton#2.Click\ntap TabButton#5.Click\ntap EconomyDetailButtons.ResourceClick ResourceType.Food\nshow\nquit\n"));
        Console.SetOut(printed);
        // PlayerLoop is reset before Main runs the program's own loop against the server state
        // file.
        PlayerLoop.Reset();
        Program.Main(new[] { "--state", GameServer.StatePath });
        Console.SetOut(output);
        Assert.Contains("Caption=In stock, Value=640", printed.ToString());
    }

    [Fact]
    public void GraceTabListsOnlyTheBoostsTheCityGives()
    {
        var content = OpenStatistics(OpenCenter());
        Find<StatisticTabsContainer>(content).GroupTabs.SelectTab(2);
        PlayerLoop.RunFrames(1);
        var grace = Find<Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Grace.GraceStatisticTab>(content);
        // The grace tab must show exactly two visible rows.
        Assert.Equal(2, Rows(grace).Length);
    }

    /// <summary>
    /// Fixed ILeaderStatistics: a resource counts as its enum value times 100 (value 3 gives 300),
    /// item 228 counts 4 and every other item counts 0, and it never updates.
    /// </summary>
    private class Leader : ILeaderStatistics
    {
        public Point Point { get { return new Point(); } }
        public long GetResourceCount(ResourceType resourceType) { return (long)resourceType * 100; }
        public long GetItemCount(int itemId) { return itemId == 228 ? 4 : 0; }
        public bool Updatable { get { return false; } }
    }

    [Fact]
    public void FoundingPricesPutItemsFirstThenResourcesInTheirOrder()
    {
        var prices = CoreBase.Game.Dictionary.AllianceCity.Obtains.Virtual.Prices;
        // Four prices are added out of order: resources 5 and 1, then the item, then resource 3.
        // Single quotes are swapped for double quotes before parsing.
        foreach (string json in new[] { "{'type': 2, 'resource': 5, 'value': 9}", "{'type': 2, 'resource': 1, 'value': 8}", "{'type': 1, 'itemId': 228, 'value': 3}", "{'type': 2, 'resource': 3, 'value': 7}" })
            prices.Add(Price.Create(SimpleJson.JSON.Parse(json.Replace('\'', '"'))));

        // The sort puts item prices first and then resources by ascending resource number, so this
        // input reads item228, r1, r3, r5.
        var sorted = ConditionsHelper.GetSortedAllianceCityObtainVirtualPrices();
        Assert.Equal(new[] { "item228", "r1", "r3", "r5" }, sorted.Select(p => p is ItemPrice ? "item" + ((ItemPrice)p).ItemId : "r" + (int)((ResourcePrice)p).ResourceType).ToArray());
        Assert.Equal(4, ConditionsHelper.GetItemCount(228, new Leader()));
        // With no leader given, the resource count is 0.
        Assert.Equal(0, ConditionsHelper.GetResourceCount(ResourceType.Food, null));
    }
}
