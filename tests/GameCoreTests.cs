/*
 * Drives the signed-in game through its server plugins and the Unity frame loop, and checks what
 * the player would see. Each fact inherits GameFixture's sign-in on the shared State. It then
 * either feeds a server event straight into a plugin, or calls a server command and runs frames so
 * the reply comes back through the managers. The dictionary, city 10 and its resources in State
 * supply every expected number below. SignInQueueTests reuses the same flow on a State edited to
 * start with work already queued.
 */
using System.Linq;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using Xunit;

public class GameCoreTests : GameFixture
{
    [Fact]
    public void CoreSignsInFromTheStateFileAndStartsTheGame()
    {
        Assert.True(Started);
        Assert.Equal("Tester", CoreBase.Game.User.Name);
        Assert.Equal("Home", CoreBase.Game.User.CurrentCity.Name);
        Assert.Equal(3, CoreBase.Game.Dictionary.Buildings.Count);
        Assert.Contains("Signed in as Tester", Logs);
        // State's chat holds only Ann's 'hi' in room 0, so Single would throw if sign-in added a
        // second global message.
        Assert.Equal("hi", CoreBase.Game.ChatManager.GetMessages(ChatRoomType.Global).Single().Text);
    }

    [Fact]
    public void ChatRenamesSendersAndClearsTheAllianceRoomWhenTheAllianceGoes()
    {
        var chat = CoreBase.Game.ChatManager;
        // Sign-in leaves only a global message from Ann, so this room-1 message from the same user
        // is the lone alliance message checked below.
        ServerEvent(CoreBase.Server.Chat, "message", "{'userId': 2, 'userName': 'Ann', 'roomType': 1, 'text': 'a'}");
        // The rename is keyed by userId, so it has to reach Ann's messages in both rooms.
        ServerEvent(CoreBase.Server.Chat, "userName", "{'userId': 2, 'name': 'Anna', 'hasPhantom': true}");
        Assert.Equal("Anna", chat.GetMessages(ChatRoomType.Global).Single().UserName);
        Assert.True(chat.GetMessages(ChatRoomType.Alliance).Single().HasPhantom);
        bool updated = false;
        // Subscribed only now, so nothing earlier can set the flag.
        chat.UpdateAllianceMessages += () => updated = true;
        // Removing the alliance must raise UpdateAllianceMessages, drop the user's alliance and
        // clear the alliance room, while the global room keeps its message.
        ServerEvent(CoreBase.Server.Alliance, "allianceRemoved", "{}");
        Assert.True(updated);
        Assert.Null(CoreBase.Game.User.Alliance);
        Assert.Empty(chat.GetMessages(ChatRoomType.Alliance));
        Assert.Single(chat.GetMessages(ChatRoomType.Global));
    }

    [Fact]
    public void BuildingGoesThroughTheQueueIntoTheCity()
    {
        var city = CoreBase.Game.User.CurrentCity;
        string queued = null;
        CoreBase.Game.BuildingManager.QueueChanged += (type, cityId, keys) => queued = type + " " + keys.Single();
        // The reply only arrives once frames run; the server names the queue entry q1 and the
        // finished building b1.
        CoreBase.Server.Building.Build(10, 2, 2);
        PlayerLoop.RunFrames(2);
        Assert.Equal("Add q1", queued);
        Assert.Equal(2, city.BuildingsQueue["q1"].PlacementId);
        // With no BuildingTask boost, one queued building already takes the only task slot.
        Assert.False(CoreBase.Game.BuildingManager.CheckBuildingTask(10));
        // Enough frames for building 2's buildTime of 1 to run out, so the entry leaves the queue
        // and the building appears under its own key.
        PlayerLoop.RunFrames(35);
        Assert.Equal("Remove q1", queued);
        Assert.Empty(city.BuildingsQueue);
        Assert.Equal(2, city.Buildings["b1"].BuildingId);
        Assert.True(CoreBase.Game.BuildingManager.CheckBuildingTask(10));
    }

    [Fact]
    public void CheckBuildingTaskAllowsASecondTaskWithTheBoost()
    {
        // Closes whatever sign-in left open, so the panel checked at the end can only be the one
        // the refusal opens.
        PanelManager.CloseAll(true);
        CoreBase.Game.User.Boosts[BoostType.BuildingTask] = new Data.BoostData(SimpleJson.JSON.Parse("{\"type\": 0, \"remaining\": 100}"));
        ServerEvent(CoreBase.Server.Building, "buildQueue", "{'type': 'Add', 'cityId': 10, 'list': [{'queueKey': 'q7', 'buildingId': 2, 'placementId': 2, 'remaining': 50}]}");
        // With the boost, one queued entry still leaves room; a second makes CheckBuildingTask say
        // no and open an alert.
        Assert.True(CoreBase.Game.BuildingManager.CheckBuildingTask(10));
        ServerEvent(CoreBase.Server.Building, "buildQueue", "{'type': 'Add', 'cityId': 10, 'list': [{'queueKey': 'q8', 'buildingId': 2, 'placementId': 3, 'remaining': 50}]}");
        Assert.False(CoreBase.Game.BuildingManager.CheckBuildingTask(10));
        Assert.IsType<AlertDialog>(PanelManager.Instance.ActivePanel);
    }

    [Fact]
    public void BuildButtonOpensTheBusyDialogWhileTheQueueHoldsABuilding()
    {
        CoreBase.Server.Building.Build(10, 2, 2);
        // Twelve frames let the panel finish opening before its item is clicked.
        PanelManager.OpenPlacementPanel(10, 3);
        PlayerLoop.RunFrames(12);
        PanelManager.Instance.ActivePanel.FindChild<PlacementBuildingItem>().BuildClick();
        Assert.IsType<AlertDialog>(PanelManager.Instance.ActivePanel);
        PlayerLoop.RunFrames(2);
        // The refused click sends nothing, so the first building stays the only entry.
        Assert.Single(CoreBase.Game.User.CurrentCity.BuildingsQueue);
    }

    [Fact]
    public void ABuildingBuiltThisSessionGetsAViewThatOpensItsPanelUntilItIsRemoved()
    {
        CoreBase.Server.Building.Build(10, 2, 2);
        PlayerLoop.RunFrames(40);
        // Only views on active objects are searched; b1 is the key the finished building got in
        // the flow above.
        var view = CityView_v2.Instance.GetComponentsInChildren<BuildingView>(false).Single(v => v.Building.Key == "b1");
        CoreBase.Game.CityManager.BuildingClicked(view);
        PlayerLoop.RunFrames(12);
        Assert.Same(view.Building, ((BuildingPanel)PanelManager.Instance.ActivePanel).BuildingData);
        // A Remove entry needs only the key.
        ServerEvent(CoreBase.Server.Building, "buildings", "{'type': 'Remove', 'cityId': 10, 'list': [{'key': 'b1'}]}");
        Assert.DoesNotContain(CityView_v2.Instance.GetComponentsInChildren<BuildingView>(false), v => v.Building.Key == "b1");
    }

    [Fact]
    public void CityAppliesServerChangesAndTicksResourcesUpToCapacity()
    {
        var city = CoreBase.Game.User.CurrentCity;
        int changed = 0;
        // Both cityName and cityPosition report the city id through CityChanged.
        CoreBase.Game.CityManager.CityChanged += id => changed = id;
        ServerEvent(CoreBase.Server.City, "cityName", "{'cityId': 10, 'name': 'Fort'}");
        ServerEvent(CoreBase.Server.City, "cityPosition", "{'cityId': 10, 'x': 40, 'y': 41, 'kingdomId': 3}");
        Assert.Equal(10, changed);
        Assert.Equal("Fort", city.Name);
        Assert.Equal(41, city.Point.Y);
        // Resource 1 starts at 90 with gain 5 and capacity 100, giving 95. Resource 2 starts at 10
        // with gain -20 and stops at 0 rather than -10.
        CoreBase.Game.CityManager.UpdateResourceTime(1);
        Assert.Equal(95, city.Resources[(ResourceType)1].Value);
        Assert.Equal(0, city.Resources[(ResourceType)2].Value);
        // A further call reaches the capacity of 100 and does not pass it.
        CoreBase.Game.CityManager.UpdateResourceTime(2);
        Assert.Equal(100, city.Resources[(ResourceType)1].Value);
    }

    [Fact]
    public void CityOffersOnlyTheBuildingsThatFitASpot()
    {
        var city = CoreBase.Game.CityManager;
        // Placement 2 is empty and of placementType 3, which only building 2 has. Placement 1
        // already holds singleton building 1 as b0, and placement 99 is not in the dictionary, so
        // both give nothing.
        Assert.Equal(new[] { 2 }, city.GetAvailableBuildings(10, 2).Select(b => b.Id));
        Assert.Empty(city.GetAvailableBuildings(10, 1));
        Assert.Empty(city.GetAvailableBuildings(10, 99));
        Assert.True(city.CheckCityMove(10));
        // Any march whose cityId is 10 blocks moving that city.
        CoreBase.Game.User.Marches.Add(new Data.MarchData(SimpleJson.JSON.Parse("{\"cityId\": 10}")));
        Assert.False(city.CheckCityMove(10));
    }

    [Fact]
    public void TappingASpotOpensItsPlacementPanel()
    {
        var cell = CityView_v2.Instance.GetComponentsInChildren<CellView>(false).First(c => c.PlacementId == 2);
        CoreBase.Game.CityManager.PlacementClicked(cell);
        // Right after the tap, the cell animates and the panel is still opening; after twelve
        // frames both are done.
        Assert.True(cell.IsClickAnimating);
        Assert.True(PanelManager.Instance.IsPanelOpening);
        PlayerLoop.RunFrames(12);
        var panel = Assert.IsType<PlacementPanel>(PanelManager.Instance.ActivePanel);
        Assert.Equal(2, panel.PlacementId);
        Assert.False(cell.IsClickAnimating);
    }
}

public class SignInQueueTests : GameFixture
{
    /// <summary>
    /// Replace needs the exact text of State; if either fragment stops matching, the state is left
    /// unchanged and the queues start empty. Building b5 and research type 1 both have 1 remaining.
    /// </summary>
    public SignInQueueTests() : base(State.Replace("'buildingsQueue': []", "'buildingsQueue': [{'key': 'b5', 'queueKey': 's1', 'buildingId': 2, 'placementId': 2, 'level': 1, 'remaining': 1}]")
        .Replace("'boosts': []", "'boosts': [], 'researchQueue': [{'queueKey': 's2', 'type': 1, 'level': 1, 'remaining': 1}]"))
    {
    }

    [Fact]
    public void QueuesHeldInTheStateFileFinishAfterTheirRemainingTime()
    {
        var city = CoreBase.Game.User.CurrentCity;
        Assert.Single(city.BuildingsQueue);
        // The same frame count that finishes a freshly queued building also finishes these, and
        // research 1 reaches level 1.
        PlayerLoop.RunFrames(35);
        Assert.Empty(city.BuildingsQueue);
        Assert.Equal(2, city.Buildings["b5"].BuildingId);
        Assert.Equal(1, DataHelper.GetUserResearchLevel((ResearchType)1));
    }
}
