/*
 * Tests of the clan store screens, run against a game state written to a temporary file. The
 * constructor builds that state's JSON, points GameServer at it, adds Core and runs frames before
 * any test body. Each test opens a panel through PanelManager and lets frames pass. It then walks
 * the panel's child controls to read rows and labels, and hands server messages straight to the
 * alliance plugin to see how open screens react. Dispose empties the pool of catalogue rows before
 * the base fixture unhooks its log handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SimpleJson;
using UnityEngine;
using Xunit;

/// <summary>
/// The clan store's screens on a state of their own: a clan with 75 purchases in its history, a
/// catalogue of three items in two groups, one of them stocked.
/// </summary>
public class ClanStoreTests : PlayerLoopFixture, IDisposable
{
    /// <summary>
    /// Single quotes stand for double quotes and HISTORY for the generated purchases; the
    /// constructor swaps both before writing. Items 1 to 3 are in the alliance catalogue and item 4
    /// is not. The user stocks item 1 with count 3 and item 3 with count 0.
    /// </summary>
    private const string State = @"{
      'user': {'id': 1, 'name': 'Tester', 'currentCityId': 10, 'valourPoints': 120, 'loyaltyPoints': 40,
        'alliance': {'id': 7, 'name': 'Wolves', 'tag': 'WLF', 'members': [], 'marketHistoryCount': 75, 'marketHistory': [HISTORY]},
        'cities': [{'id': 10, 'name': 'Home', 'type': 1, 'x': 5, 'y': 6, 'kingdomId': 2, 'skinId': 0, 'resources': [],
          'buildings': [], 'buildingsQueue': [], 'destroyQueue': [], 'defenceMarches': []}],
        'blacklist': [], 'boosts': [], 'marches': [], 'allianceMarketItems': [{'id': 1, 'count': 3}, {'id': 3, 'count': 0}]},
      'dictionary': {'buildings': [], 'placements': [],
        'items': [{'id': 1, 'group': 1, 'sortId': 2, 'allianceCatalog': true, 'icon': 'items/1'}, {'id': 2, 'group': 2, 'sortId': 5, 'allianceCatalog': true},
                  {'id': 3, 'group': 1, 'sortId': 1, 'allianceCatalog': true}, {'id': 4, 'group': 1, 'sortId': 0}]},
      'chat': []
    }";

    /// <summary>
    /// For i = 74 the date is 10 + 74 / 60 = 11 hours and 74 % 60 = 14 minutes, so 11:14:00; the
    /// action alternates 0, 1 with i.
    /// </summary>
    public ClanStoreTests()
    {
        // Purchase i was made i minutes after 10:00, by player i.
        string history = string.Join(",", Enumerable.Range(0, 75).Select(i =>
            "{'action': " + (i % 2) + ", 'itemId': 1, 'count': 1, 'price': 10, 'date': '2024-03-05 " + (10 + i / 60) + ":" + (i % 60).ToString("00") + ":00', 'user': {'id': 2, 'name': 'P" + i + "'}}"));
        // This runs after the base constructor, so it replaces the sample state path with this
        // file.
        GameServer.StatePath = Path.GetTempFileName();
        File.WriteAllText(GameServer.StatePath, State.Replace("HISTORY", history).Replace('\'', '"'));
        // Core is added before any frame runs, and three frames pass before a test starts.
        new GameObject("Core").AddComponent<Core>();
        PlayerLoop.RunFrames(3);
    }

    // The catalogue pools its rows when it closes, and nothing takes them back.
    public new void Dispose()
    {
        // Each call takes one row out of the pool, and the empty body repeats until the pool gives
        // null.
        while (InjectionSystem.PoolManager.Instance.GetControl<AllianceMarketItem>() != null)
        {
        }
        // Because the class lists IDisposable again, the interface maps to this new method, so the
        // base Dispose runs only through this call.
        base.Dispose();
    }

    private static DynamicPanel Open(Type type)
    {
        // OpenPanel returns the panel at once, and the tests read its controls only after the 20
        // frames that follow.
        var panel = PanelManager.Instance.OpenPanel(type);
        PlayerLoop.RunFrames(20);
        return panel;
    }

    /// <summary>
    /// Depth-first walk, parent before children, so the list keeps child order. A T whose Instance
    /// is null is left out, but its children are still searched.
    /// </summary>
    private static List<T> All<T>(DynamicControl control) where T : DynamicControl
    {
        var found = new List<T>();
        for (int i = 0; i < control.ChildCount; i++)
        {
            DynamicControl child = control.GetChild(i);
            if (child is T && child.Instance != null)
                found.Add((T)child);
            found.AddRange(All<T>(child));
        }
        return found;
    }

    private static void ServerEvent(BasePlugin plugin, string name, string data)
    {
        // Wraps data as {"event": name, "data": ...} and passes it to the plugin as a server
        // message; data uses single quotes like State.
        plugin.Receive(JSON.Parse("{\"event\": \"" + name + "\", \"data\": " + data.Replace('\'', '"') + "}"));
    }

    [Fact]
    public void MenuOpensTheChosenSectionAndLeavingTheClanClosesEveryPanel()
    {
        var menu = Open(typeof(AllianceMarketMainMenuPanel));
        var blocks = All<AllianceMarketMenuBlockControl>(menu);
        // The blocks come in order store, catalogue, history, so blocks[1] opens the catalogue.
        Assert.Equal(new[] { Language.ClanStore_Dialog.Store, Language.ClanStore_Dialog.ItemCatalogue, Language.ClanStore_Dialog.ClanPurchaseHistory }, blocks.Select(b => b.Title));
        blocks[1].Select();
        PlayerLoop.RunFrames(20);
        Assert.IsType<AllianceCatalogPanel>(PanelManager.Instance.ActivePanel);
        // Leaving the clan must close the catalogue and also destroy the menu beneath it.
        ServerEvent(CoreBase.Server.Alliance, "allianceRemoved", "{}");
        Assert.Null(PanelManager.Instance.ActivePanel);
        Assert.Null(menu.Instance);
    }

    [Fact]
    public void CatalogueListsTheClanItemsByGroupUnderHeadings()
    {
        var catalogue = Open(typeof(AllianceCatalogPanel));
        var list = All<ListBox>(catalogue).Single();
        var rows = All<DynamicControl>(list).Where(c => c.Visible && (c is AllianceMarketSeparatorBlock || c is AllianceMarketItem))
            .Select(c => c is AllianceMarketItem ? "item " + ((AllianceMarketItem)c).Item.Id : ((AllianceMarketSeparatorBlock)c).Title);
        // Group 2 with item 2 comes first. In group 1, item 3 (sortId 1) precedes item 1 (sortId
        // 2), and item 4, without allianceCatalog, is absent.
        Assert.Equal(new[] { Language.Items_Store_Dialog.Tab_Resource, "item 2", Language.Items_Store_Dialog.Tab_Treasure, "item 3", "item 1" }, rows);
        var last = All<AllianceMarketItem>(list).Last();
        // Item 1 is the last row: it shows no count in the catalogue, and its icon appears only
        // once the list scrolls to its end.
        Assert.Equal("", last.Count);
        Assert.Null(last.IconTexture);
        list.ScrollToPosition(list.MaxOffset);
        Assert.Equal("items/1", last.IconTexture.name);
        Assert.False(All<AllianceMarketEmptyBlock>(list).Single().Visible);
        // 40 is the user's loyaltyPoints from State.
        Assert.Equal(Language.ClanStore_Dialog.YouHave + " 40 " + Language.Common.PointsOfLoyalty, All<AllianceMarketTopBarBlock>(catalogue).Single().PointsLabel);
    }

    [Fact]
    public void StoreListsStockedItemsAndSendsAnEmptyStoreToTheCatalogue()
    {
        var store = Open(typeof(AllianceMarketPanel));
        var row = All<AllianceMarketItem>(store).Single();
        Assert.Equal(1, row.Item.Id);
        // Item 3 has count 0, so item 1 is the only row.
        Assert.Equal(Language.ClanStore_Dialog.InTheStore + " 3", row.Count);
        ServerEvent(CoreBase.Server.Alliance, "allianceItems", "{'list': [{'id': 1, 'count': 2}]}");
        Assert.Equal(Language.ClanStore_Dialog.InTheStore + " 2", row.Count);
        // Item 3 is restocked from zero in the same message as a count change of the shown item 1.
        ServerEvent(CoreBase.Server.Alliance, "allianceItems", "{'list': [{'id': 1, 'count': 2}, {'id': 3, 'count': 1}]}");
        // Item 3 is placed ahead of item 1, as in the catalogue order.
        Assert.Equal(new[] { 3, 1 }, All<AllianceMarketItem>(store).Select(r => r.Item.Id));
        ServerEvent(CoreBase.Server.Alliance, "allianceItems", "{'list': [{'id': 1, 'count': 0}, {'id': 3, 'count': 0}]}");
        // Zero counts remove both rows from the open store.
        Assert.Empty(All<AllianceMarketItem>(store));

        // Reopened with nothing stocked, the store shows the empty block, and its Order button
        // replaces the store with the catalogue.
        PanelManager.Back();
        store = Open(typeof(AllianceMarketPanel));
        var empty = All<AllianceMarketEmptyBlock>(store).Single();
        Assert.True(empty.Visible);
        Assert.Equal(Language.ClanStore_Dialog.AtTheMomentThereAreNoAvailableItemsButYouCanProcureThemFromTheItemCatalogue, empty.Text);
        empty.Order();
        PlayerLoop.RunFrames(20);
        Assert.IsType<AllianceCatalogPanel>(PanelManager.Instance.ActivePanel);
        Assert.Null(store.Instance);
    }

    [Fact]
    public void HistoryPagesBackFromTheNewestPurchase()
    {
        var history = Open(typeof(AllianceMarketHistoryPanel));
        var rows = All<AllianceMarketHistoryItem>(history);
        // The first page holds 70 of the 75 purchases, newest first: P74 at 11:14 down to P5.
        Assert.Equal(70, rows.Count);
        Assert.Equal("P74", rows[0].UserNameLabel);
        Assert.Equal("05/03/2024\n11:14:00", rows[0].DateLabel);
        Assert.Equal("P5", rows[69].UserNameLabel);
        // Row 0 is purchase 74, with action 0; row 1 is purchase 73, with action 1.
        Assert.Equal("arrow_yellow_right", rows[0].ArrowImage);
        Assert.Equal("doblest", rows[1].PointsIcon);

        var loadMore = All<MailLoadMore>(history).Single();
        // The second click comes before any frame runs, yet the rows reach only 75, the full
        // history.
        loadMore.Click();
        loadMore.Click();
        PlayerLoop.RunFrames(5);
        rows = All<AllianceMarketHistoryItem>(history);
        Assert.Equal(75, rows.Count);
        Assert.Equal(new[] { "P4", "P3", "P2", "P1", "P0" }, rows.Skip(70).Select(r => r.UserNameLabel));
        // Once all 75 rows are shown, the load-more control is gone.
        Assert.Empty(All<MailLoadMore>(history));
    }

    [Fact]
    public void EmptyHistoryAsksForNoPageAndSaysSo()
    {
        // With the count set to zero before opening, the panel shows the NoBlock text, no rows and
        // no load-more control.
        CoreBase.Game.User.AllianceMarketHistoryCount = 0;
        var history = Open(typeof(AllianceMarketHistoryPanel));
        Assert.Equal(Language.ClanStore_Dialog.YetWasntMadeAnyPurchase, All<NoBlock>(history).Single().Text);
        Assert.Empty(All<AllianceMarketHistoryItem>(history));
        Assert.Empty(All<MailLoadMore>(history));
    }
}
