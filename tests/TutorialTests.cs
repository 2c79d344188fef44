/*
 * Drives the forced tutorial stages and the train and research advisors through a city loaded from
 * a JSON state string. TutorialFixture fills the QUEST and FINISHED tokens and runs two frames so
 * the state is applied. It then gives each test the current tutorial screen and TapSpot, which
 * clicks the lit spot and waits. Tests advance step by step and assert what the screen targets or
 * which panel is active after each tap. The order and count of taps therefore matter: each
 * assertion expects the state after exactly that many taps.
 */
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using Xunit;

/// <summary>
/// A city with a standing barracks (spot 1), a free Resource spot (2) and a free Residential spot
/// (3); the forced tutorial at the quest the test names.
/// </summary>
public abstract class TutorialFixture : GameFixture
{
    /// <summary>
    /// QUEST and FINISHED are plain text tokens swapped in by the constructor, so the quest id
    /// lands as a bare number and FINISHED as a bare true or false. Building 1 (placementType 2)
    /// fits placements 1 and 3, and building 2 (placementType 3) fits placement 2. Placement 1
    /// already holds building 1, leaving 2 and 3 free.
    /// </summary>
    private const string TutorialState = @"{
      'user': {'id': 1, 'name': 'Tester', 'currentCityId': 10, 'forceTutorialFinished': FINISHED, 'tutorialQuest': {'id': QUEST, 'status': 0},
        'cities': [{'id': 10, 'name': 'Home', 'type': 1, 'resources': [],
          'buildings': [{'key': 'b0', 'buildingId': 1, 'placementId': 1, 'level': 1}],
          'buildingsQueue': [], 'destroyQueue': [], 'defenceMarches': []}],
        'blacklist': [], 'boosts': [], 'marches': [], 'money': 100, 'items': []},
      'dictionary': {
        'buildings': [{'id': 1, 'type': 0, 'cityType': 2, 'placementType': 2, 'singleton': false, 'buildTime': 1},
                      {'id': 2, 'type': 1, 'cityType': 2, 'placementType': 3, 'singleton': false, 'buildTime': 1}],
        'placements': [{'id': 1, 'buildingId': 0, 'placementType': 2}, {'id': 2, 'buildingId': 0, 'placementType': 3},
                       {'id': 3, 'buildingId': 0, 'placementType': 2}],
        'units': [{'id': 1}, {'id': 2}], 'items': [], 'researches': [], 'commons': []}
    }";

    /// <summary>
    /// Example: base(5, false) yields 'tutorialQuest': {'id': 5, 'status': 0} and
    /// 'forceTutorialFinished': false.
    /// </summary>
    protected TutorialFixture(int questId, bool finished)
        : base(TutorialState.Replace("QUEST", questId.ToString()).Replace("FINISHED", finished ? "true" : "false"))
    {
        // Without these frames the tests' first assertions, which read the stage and screen at
        // once, would run before the loaded state has been applied.
        PlayerLoop.RunFrames(2);
    }

    /// <summary>
    /// Reads the manager's screen afresh on each access, so after a tap it gives the next step's
    /// screen, not one a test held earlier.
    /// </summary>
    protected static TutorialScreen Screen
    {
        get { return TutorialScreenManager.Current; }
    }

    // A tap on the lit spot, then the frames that the city's click animation and the server take.
    protected static void TapSpot()
    {
        ((SpotRectBorderScreen)Screen).SpotClick();
        PlayerLoop.RunFrames(15);
    }
}

public class BuildFarmTutorialTests : TutorialFixture
{
    /// <summary>
    /// Quest 1 with the tutorial unfinished puts the manager at the farm stage.
    /// </summary>
    public BuildFarmTutorialTests() : base(1, false) { }

    [Fact]
    public void FarmStageBuildsOnTheResourceSpotAndMovesOnWhenTheFarmComes()
    {
        Assert.IsType<BuildFarmTutorialStage>(CoreBase.Game.TutorialManager.CurrentStage);
        Assert.Equal(Language.Tutorial_1.AmmunitionDepotConstruction[1].Value, TutorialScreenManager.DialogTutorialScreen.Text);
        // The opening dialog must be dismissed before the stage lights the free Resource spot 2.
        TutorialScreenManager.DialogTutorialScreen.ButtonClick();
        Assert.Equal(2, ((CellView)Screen.Target).PlacementId);
        TapSpot();
        Assert.Equal("Food", ((PlacementBuildingItem)Screen.Target).Type);
        TapSpot();
        // The third step uses the arrow variant; TapSpot still works on it because it casts to
        // SpotRectBorderScreen.
        Assert.IsType<SpotRectBorderForceArrowDirectionScreen>(Screen);
        TapSpot();

        // Single() also checks that the three taps queued exactly one building.
        var queued = CoreBase.Game.User.CurrentCity.BuildingsQueue.Values.Single();
        Assert.Equal(2, queued.PlacementId);
        Assert.Same(queued, ((BuildingPanel)PanelManager.Instance.ActivePanel).BuildingData);
        Assert.Equal(Language.Tutorial_1.AmmunitionDepotConstruction[2].Value, TutorialScreenManager.DialogTutorialScreen.Text);

        // The farm's buildTime is 1; 40 frames let it finish, after which the building panel
        // closes and the dialog moves to its next line.
        PlayerLoop.RunFrames(40);
        Assert.Contains(CoreBase.Game.User.CurrentCity.Buildings.Values, b => b.PlacementId == 2);
        Assert.Null(PanelManager.Instance.ActivePanel);
        Assert.Equal(Language.Tutorial_1.AmmunitionDepotConstruction[3].Value, TutorialScreenManager.DialogTutorialScreen.Text);
    }
}

public class BuildBarracksTutorialTests : TutorialFixture
{
    /// <summary>
    /// Quest 5 starts the barracks stage, which begins from the quest list rather than from a spot.
    /// </summary>
    public BuildBarracksTutorialTests() : base(5, false) { }

    [Fact]
    public void BarracksStageGoesFromTheQuestListToTheBuildAndFinishesTheTutorialWithTheReward()
    {
        // First tap opens the quest list, second lights the quest panel, third opens it and shows
        // the stage's dialog.
        TapSpot();
        Assert.IsType<QuestListPanel>(PanelManager.Instance.ActivePanel);
        TapSpot();
        Assert.IsType<QuestPanel>(Screen.Target);
        TapSpot();
        Assert.Equal(Language.Tutorial_1.ConstructConveyorBootCamp[1].Value, TutorialScreenManager.DialogTutorialScreen.Text);
        TutorialScreenManager.DialogTutorialScreen.ButtonClick();
        // Spot 3 is the free type-2 placement that building 1 fits.
        Assert.Equal(3, ((CellView)Screen.Target).PlacementId);
        // Three taps, as in the farm flow: spot, build item, confirm.
        TapSpot();
        TapSpot();
        TapSpot();
        Assert.Equal(3, CoreBase.Game.User.CurrentCity.BuildingsQueue.Values.Single().PlacementId);

        PlayerLoop.RunFrames(40);
        // Once the build completes, the stage targets the quest button by name; the next two taps
        // end the forced tutorial and clear the stage.
        Assert.Equal("QuestButton", Screen.Target);
        TapSpot();
        TapSpot();
        Assert.True(CoreBase.Game.TutorialManager.ForceTutorialFinished);
        Assert.Null(CoreBase.Game.TutorialManager.CurrentStage);
    }

    [Fact]
    public void WithTheQuestListOpenTheStagePointsStraightAtTheQuest()
    {
        PanelManager.Instance.OpenPanel(typeof(QuestListPanel));
        PlayerLoop.RunFrames(2);
        // With the quest list already open, the fresh stage skips opening it and targets the list
        // itself.
        new BuildBarracksTutorialStage().StartTaskSteps();
        Assert.IsType<QuestListPanel>(Screen.Target);
    }
}

public class TrainAdvisorTests : TutorialFixture
{
    /// <summary>
    /// FINISHED is true, so no forced stage runs alongside the advisor; the first assertion checks
    /// this.
    /// </summary>
    public TrainAdvisorTests() : base(1, true) { }

    [Fact]
    public void TrainAdvisorLeadsFromTheBarracksToTheTrainButtonAndStopsWhenTheUnitPanelCloses()
    {
        Assert.Null(CoreBase.Game.TutorialManager.CurrentStage);
        // Unit 2 is the second of the dictionary's two units, so its row is index 1 in the
        // barracks list below.
        var advisor = new TrainAdvisor { Unit = (UnitId)2 };
        advisor.Start();
        // Start picks the view of the barracks already standing on spot 1.
        var barracks = advisor.TargetView;
        Assert.Equal(1, barracks.Building.PlacementId);

        CoreBase.Game.CityManager.BuildingClicked(barracks);
        PlayerLoop.RunFrames(15);
        var tabs = PanelManager.Instance.ActivePanel.FindChild<TabControl>();
        // The advisor first lights the second tab (index 1); clicking it fills the unit list the
        // next target lives in.
        Assert.Same(tabs.GetTabButton(1).UIWidget, advisor.TargetWidget);

        tabs.GetTabButton(1).Click();
        var item = tabs.FindChild<BarrackUnitListContent>().FindChild<Scroll>().GetChilds<BarrackUnitListItem>()[1];
        Assert.Same(item.UIWidget, advisor.TargetWidget);

        item.Click();
        PlayerLoop.RunFrames(2);
        var unitPanel = (UnitPanel)PanelManager.Instance.ActivePanel;
        Assert.Same(unitPanel.FindChild<BarrackTrainBlock>().ImproveButtonGameObject, advisor.TargetWidget.gameObject);
        // On the train button the arrow is turned 180 degrees about z.
        Assert.Equal(new Vector3(0, 0, 180), advisor.ArrowDirection);

        PanelManager.Close(unitPanel);
        // Closing the unit panel ends the advisor and clears its target.
        PlayerLoop.RunFrames(30);
        Assert.False(advisor.IsActive);
        Assert.Null(advisor.TargetWidget);
    }

    [Fact]
    public void TrainAdvisorStopsWhenTheBarracksListHasNoRowForItsUnit()
    {
        // Unit 3 is not in the dictionary, so the list has no row for it and the advisor stops as
        // soon as the tab opens.
        var advisor = new TrainAdvisor { Unit = (UnitId)3 };
        advisor.Start();
        CoreBase.Game.CityManager.BuildingClicked(advisor.TargetView);
        PlayerLoop.RunFrames(15);
        PanelManager.Instance.ActivePanel.FindChild<TabControl>().GetTabButton(1).Click();
        Assert.False(advisor.IsActive);
    }

    [Fact]
    public void TrainAdvisorStopsWhenAnotherBuildingsPanelOpens()
    {
        var advisor = new TrainAdvisor { Unit = (UnitId)1 };
        advisor.Start();
        // Opening placement 2 of city 10 brings up another building's panel, which ends the
        // advisor.
        PanelManager.OpenPlacementPanel(10, 2);
        PlayerLoop.RunFrames(2);
        Assert.False(advisor.IsActive);
    }
}

public class ResearchAdvisorTests : GameFixture
{
    // The fixture's city with an academy (building 3) on spot 3; its research in the economy class.
    public ResearchAdvisorTests()
        : base(State.Replace("{'id': 3, 'type': 0", "{'id': 3, 'type': 2")
            .Replace("'buildings': [{'key': 'b0'", "'buildings': [{'key': 'a1', 'buildingId': 3, 'placementId': 3, 'level': 1}, {'key': 'b0'")
            .Replace("'researches': [{'type': 1,", "'researches': [{'type': 1, 'class': 1,"))
    {
        PlayerLoop.RunFrames(2);
    }

    [Fact]
    public void ResearchAdvisorLeadsFromTheAcademyToTheImproveButtonAndStopsWhenTheResearchStarts()
    {
        var advisor = new ResearchAdvisor { Research = CoreBase.Game.Dictionary.Research[(ResearchType)1] };
        advisor.Start();
        PlayerLoop.RunFrames(2);
        // The target is the added academy with key a1, not the barracks b0.
        Assert.Equal("a1", advisor.TargetView.Building.Key);

        CoreBase.Game.CityManager.BuildingClicked(advisor.TargetView);
        PlayerLoop.RunFrames(15);
        var tabs = PanelManager.Instance.ActivePanel.FindChild<BuildingContent>().FindChild<TabControl>();
        Assert.Same(tabs.GetTabButton(1).UIWidget, advisor.TargetWidget);

        tabs.GetTabButton(1).Click();
        var research = tabs.FindChild<ResearchContent>();
        // Single() holds because the constructor put the research in class 1, the only class
        // listed.
        var item = research.FindChild<ResearchClassListContent>().FindChild<Scroll>().GetChilds<ResearchClassListItem>().Single();
        Assert.Same(item.UIWidget, advisor.TargetWidget);

        item.OnClick();
        PlayerLoop.RunFrames(5);
        // After a class is chosen, the target becomes the tree widget bound to research type 1.
        Assert.Equal((ResearchType)1, advisor.TargetWidget.GetComponent<ResearchContextBinding>().ResearchType);

        research.FindChild<Gamespace.ResearchTreeContent>().FindChild<ResearchTreeItem<ResearchType>>().Click((ResearchType)1);
        PlayerLoop.RunFrames(5);
        var improve = research.FindChild<Gamespace.ResearchItemContent>().FindChild<Scroll>().FindChild<ResearchImproveBlock>();
        Assert.Same(improve.ImproveButtonGameObject, advisor.TargetWidget.gameObject);

        improve.ImproveClick();
        PlayerLoop.RunFrames(5);
        // Starting the research ends the advisor.
        Assert.False(advisor.IsActive);
    }
}
