/*
 * Tests research in three parts: a scroll control that follows another scroll view, the rule that
 * lists unmet upgrade prices, and the academy and stronghold research screens driven through
 * panels. The screen tests add a research, an academy building and, for the stronghold, two
 * alliance researches to the game dictionary. They then open panels through PanelManager and run
 * PlayerLoop frames before each check. Shown walks the active panel's visible controls, so each
 * assertion sees only what is displayed. Level, queue and exploration changes come in through
 * ServerEvent calls, and PanelManager.Back is expected to return to the previous page each time.
 */
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using Xunit;

public class ResearchScrollTests : PlayerLoopFixture
{
    [Fact]
    public void ResearchScrollControlMovesTheTargetViewWithTheOrigin()
    {
        // Origin and Target are plain scroll views, and two frames run before the origin moves so
        // the control starts from these positions.
        var control = new GameObject("Tree").AddComponent<ResearchScrollControl>();
        control.Origin = new GameObject("Origin").AddComponent<UIScrollView>();
        control.Target = new GameObject("Target").AddComponent<UIScrollView>();
        control.Target.transform.localPosition = new Vector3(0, 10, 0);
        PlayerLoop.RunFrames(2);

        control.Origin.transform.localPosition = new Vector3(5, -40, 0);
        PlayerLoop.RunFrames(1);

        // Target moves by the origin's change: (0,10) + (5,-40) = (5,-30).
        Assert.Equal(new Vector3(5, -30, 0), control.Target.transform.localPosition);
    }
}

public class ResearchRuleTests : GameFixture
{
    [Fact]
    public void UpgradeProblemsListOnlyThePricesTheCityAndItemsDoNotCover()
    {
        // Level 1 of research 1 costs 50 of resource 1 and one of item 1. The fixture city covers
        // both, so the list is empty, while level 2 does not exist and gives null.
        Assert.Empty(DataHelper.GetUpgradeProblems((ResearchType)1, 1).Prices);
        Assert.Null(DataHelper.GetUpgradeProblems((ResearchType)1, 2));

        // At 49, one short of 50, only the resource price is listed, because the item price is
        // still covered.
        CoreBase.Game.User.CurrentCity.Resources[(ResourceType)1].Value = 49;
        var problem = Assert.Single(DataHelper.GetUpgradeProblems((ResearchType)1, 1).Prices);
        Assert.Equal((ResourceType)1, Assert.IsType<DictionaryInfo.ResourcePrice>(problem).ResourceType);
    }
}

public class ResearchScreenTests : GameFixture
{
    private readonly Data.BuildingData _academy;

    /// <summary>
    /// The replace appends an alliance research of type 1 with one level after the closing brackets
    /// of the fixture's research list. string.Replace leaves the state unchanged if that sequence
    /// is absent.
    /// </summary>
    public ResearchScreenTests() : base(State.Replace("}]}}}]}]", "}]}}}]}, {'allianceType': 1, 'class': 1, 'levels': [{'obtains': {'virtual': {}}}]}]"))
    {
        // The fixture's research, as the academy's economy tree shows it, and a standing academy.
        CoreBase.Game.Dictionary.Research[(ResearchType)1] = new DictionaryInfo.Research(Json(@"{'type': 1, 'class': 1, 'levels': [
            {'level': 1, 'value': 5, 'xp': 10, 'power': 20, 'time': 2, 'money': 40,
             'obtains': {'virtual': {'prices': [{'type': 2, 'resource': 1, 'value': 50}, {'type': 1, 'itemId': 1, 'value': 1}]}}}]}"));
        // A singleton academy at placement 3 is put into the current city under key a1, so
        // OpenAcademy can open its panel.
        CoreBase.Game.Dictionary.Buildings[9] = new DictionaryInfo.Building(Json("{'id': 9, 'type': 2, 'cityType': 2, 'placementType': 2, 'singleton': true}"));
        _academy = new Data.BuildingData(Json("{'key': 'a1', 'buildingId': 9, 'placementId': 3, 'level': 1}"));
        CoreBase.Game.User.CurrentCity.Buildings["a1"] = _academy;
    }

    private static SimpleJson.JSONNode Json(string text)
    {
        return SimpleJson.JSON.Parse(text.Replace('\'', '"'));
    }

    /// <summary>
    /// Five frames let the panel build before the research tab, index 1, is clicked.
    /// </summary>
    private void OpenAcademy()
    {
        PanelManager.OpenBuildingPanel(_academy);
        PlayerLoop.RunFrames(5);
        PanelManager.Instance.ActivePanel.FindChild<BuildingContent>().FindChild<TabControl>().GetTabButton(1).Click();
    }

    /// <summary>
    /// Walks the tree depth-first over visible controls that have an instance. An invisible or not
    /// yet created control is skipped together with its whole subtree, so controls on hidden pages
    /// never match.
    /// </summary>
    private static List<T> Shown<T>(DynamicControl root = null) where T : DynamicControl
    {
        root = root ?? PanelManager.Instance.ActivePanel;
        var found = new List<T>();
        for (int i = 0; i < root.ChildCount; i++)
        {
            DynamicControl child = root.GetChild(i);
            if (child.Instance == null || !child.Visible)
                continue;
            if (child is T)
                found.Add((T)child);
            found.AddRange(Shown<T>(child));
        }
        return found;
    }

    /// <summary>
    /// Opens the class list, then the economy tree, then research 1, with five frames after each
    /// click so the next page appears.
    /// </summary>
    private void OpenResearchPage()
    {
        OpenAcademy();
        Shown<ResearchClassListItem>().Single().OnClick();
        PlayerLoop.RunFrames(5);
        Shown<ResearchTreeItem<ResearchType>>().Single().Click((ResearchType)1);
        PlayerLoop.RunFrames(5);
    }

    [Fact]
    public void AcademyStepsFromTheClassListToTheTreeToTheItemAndBack()
    {
        OpenAcademy();
        var panel = (BuildingPanel)PanelManager.Instance.ActivePanel;
        Assert.Equal("Economy", Shown<ResearchClassListItem>().Single().Name);

        Shown<ResearchClassListItem>().Single().OnClick();
        PlayerLoop.RunFrames(5);
        Assert.Single(Shown<Gamespace.ResearchTreeContent>());
        Assert.Equal("Economy", panel.Caption);

        // This click goes through the tree's named node and its binding, not through the Click
        // helper that OpenResearchPage uses.
        Shown<ResearchTreeItem<ResearchType>>().Single().Find("AcceleratorOfNotFastBoost").GetComponent<ResearchContextBinding>().OnClick();
        PlayerLoop.RunFrames(5);
        Assert.Equal((ResearchType)1, Shown<Gamespace.ResearchItemContent>().Single().ResearchType);

        // The Backs lead from the item to the tree, then to the class list, then close the panel,
        // which needs 30 frames before ActivePanel is null.
        PanelManager.Back();
        Assert.Empty(Shown<Gamespace.ResearchItemContent>());
        Assert.Single(Shown<Gamespace.ResearchTreeContent>());
        PanelManager.Back();
        Assert.Single(Shown<ResearchClassListItem>());
        PanelManager.Back();
        PlayerLoop.RunFrames(30);
        Assert.Null(PanelManager.Instance.ActivePanel);
    }

    [Fact]
    public void ClassListCountsOnlyPersonalResearchesAndFollowsTheirLevels()
    {
        OpenAcademy();
        var item = Shown<ResearchClassListItem>().Single();
        // 0/1 because only research 1 is counted, not the alliance research added to the state in
        // the constructor.
        Assert.Equal("0/1", item.Progress);
        // The level update alone moves the item already on screen to 1/1.
        ServerEvent(CoreBase.Server.Research, "researches", "{'type': 'Update', 'list': [{'type': 1, 'level': 1}]}");
        Assert.Equal("1/1", item.Progress);
    }

    [Fact]
    public void ResearchPageShowsTheResearchItsMissingBuildingAndItsBonuses()
    {
        var research = CoreBase.Game.Dictionary.Research[(ResearchType)1];
        // The research now requires building type 3 at level 2, which the city lacks, so a
        // requirement block is shown instead of the improve block.
        research.Levels[1].Obtains.Virtual.Requirements.Add(new DictionaryInfo.Requirement(Json("{'buildingType': 3, 'level': 2}")));
        OpenResearchPage();

        var description = Shown<ResearchDescriptionBlock>().Single();
        Assert.Equal("Boost accelerator", description.Name);
        Assert.Equal("Level: 0/1", description.AdditionalInfo);
        Assert.Single(Shown<ResearchRequirementBlock>());
        Assert.Empty(Shown<ResearchImproveBlock>());
        Assert.Equal(new[] { "Boost speed", "Hero experience", "Power" }, Shown<ResearchBonusItem>().Select(b => b.BonusText));
        // The power bonus shows the level's power of 20.
        Assert.Equal("[6fd44a]+20[-]", Shown<ResearchBonusItem>().Last().CurrentBonusValue);
    }

    [Fact]
    public void ResearchIsBoughtWithGoldOnlyWhenTheGoldIsThere()
    {
        OpenResearchPage();
        // 30 gold against the level's money price of 40.
        CoreBase.Game.User.Money = 30;

        Shown<ResearchImproveBlock>().Single().DonateImproveClick();
        PlayerLoop.RunFrames(30);
        var dialog = Assert.IsType<AlertDialog>(PanelManager.Instance.ActivePanel);
        Assert.Equal("You don't have enough gold for this research.", dialog.Text);
        Assert.Empty(CoreBase.Game.User.ResearchQueue);

        dialog.OkClick();
        PlayerLoop.RunFrames(30);
        // The plain improve pays with resources, and the test expects 50 of resource 1 left and a
        // progress block in place of the improve block.
        Shown<ResearchImproveBlock>().Single().ImproveClick();
        PlayerLoop.RunFrames(5);
        Assert.Equal((ResearchType)1, CoreBase.Game.User.ResearchQueue.Values.Single().Type);
        Assert.Equal(50, CoreBase.Game.User.CurrentCity.Resources[(ResourceType)1].Value);
        Assert.Single(Shown<ResearchProgressBlock>());
    }

    [Fact]
    public void ResearchUnderWayAsksForHelpSpeedsUpFinishesFreeAndCancels()
    {
        // The stand-in's research takes 2 s and may be finished for free in its last second.
        OpenResearchPage();
        Shown<ResearchImproveBlock>().Single().ImproveClick();
        PlayerLoop.RunFrames(5);
        var progress = Shown<ResearchProgressBlock>().Single();
        string queueKey = CoreBase.Game.User.ResearchQueue.Keys.Single();

        Assert.True(progress.HelpEnabled);
        progress.HelpClick();
        PlayerLoop.RunFrames(2);
        Assert.True(CoreBase.Game.User.ContainsUserHelpRequest(HelpType.Research, queueKey));

        // Cancelling asks for confirmation, and only after OK is the queue empty with the level
        // still at 0.
        progress.CancelClick();
        PlayerLoop.RunFrames(10);
        Assert.IsType<AlertDialog>(PanelManager.Instance.ActivePanel).OkClick();
        PlayerLoop.RunFrames(10);
        Assert.Empty(CoreBase.Game.User.ResearchQueue);
        Assert.Equal(0, DataHelper.GetUserResearchLevel((ResearchType)1));

        Shown<ResearchImproveBlock>().Single().DonateImproveClick();
        PlayerLoop.RunFrames(5);
        Shown<ResearchProgressBlock>().Single().BoostClick();
        PlayerLoop.RunFrames(10);
        // After the speed-up panel is closed and two Backs, the test expects one queue row for the
        // running research.
        Assert.IsType<SpeedupPanel>(PanelManager.Instance.ActivePanel).CloseClick();
        PlayerLoop.RunFrames(10);
        PanelManager.Back();
        PanelManager.Back();
        PlayerLoop.RunFrames(5);
        var row = Shown<ResearchQueueItem>().Single();
        PlayerLoop.RunFrames(5);
        row.FreeSpeedUpBtnClick();
        PlayerLoop.RunFrames(2);
        // The free speed-up finishes the research: the level becomes 1 and the row disappears.
        Assert.Equal(1, DataHelper.GetUserResearchLevel((ResearchType)1));
        Assert.Empty(Shown<ResearchQueueItem>());
    }

    [Fact]
    public void FullQueueOffersASecondResearcher()
    {
        // Research 2 takes 60 s and costs nothing, and the two queued entries of it fill the
        // queue.
        CoreBase.Game.Dictionary.Research[(ResearchType)2] = new DictionaryInfo.Research(Json("{'type': 2, 'class': 1, 'levels': [{'level': 1, 'time': 60, 'obtains': {'virtual': {'prices': []}}}]}"));
        // A ResearchQueue boost (type 151) with an hour remaining, which the hire panel is
        // expected to report as hired.
        CoreBase.Game.User.Boosts[BoostType.ResearchQueue] = new Data.BoostData(Json("{'type': 151, 'value': 1, 'remaining': 3600}"));
        ServerEvent(CoreBase.Server.Research, "researchQueue", "{'type': 'Add', 'list': [{'queueKey': 'q1', 'type': 2, 'level': 1, 'time': 60, 'remaining': 60}, {'queueKey': 'q2', 'type': 2, 'level': 1, 'time': 60, 'remaining': 30}]}");
        OpenResearchPage();

        Shown<ResearchImproveBlock>().Single().ImproveClick();
        // With the queue full, improving opens ResearchIsInProcessPanel, which lists both running
        // entries.
        PlayerLoop.RunFrames(30);
        var inProcess = Assert.IsType<ResearchIsInProcessPanel>(PanelManager.Instance.ActivePanel);
        Assert.Equal(2, Shown<ResearchInProcessBlock>().Count);

        Shown<HireSecondResearcherBlock>().Single().OnHireClick();
        PlayerLoop.RunFrames(30);
        var hire = Assert.IsType<HireSecondResearcherPanel>(PanelManager.Instance.ActivePanel);
        Assert.True(hire.IsHired);

        PanelManager.Close(hire);
        PlayerLoop.RunFrames(30);
        // The close button is searched from inProcess explicitly rather than from the active
        // panel.
        Shown<ResearchInProgressCloseButton>(inProcess).Single().OnCloseClick();
        PlayerLoop.RunFrames(30);
        Assert.IsType<BuildingPanel>(PanelManager.Instance.ActivePanel);
    }

    [Fact]
    public void EveryResearchTheScreensIndexHasItsNameDescriptionAndBonusText()
    {
        // Every ResearchType above 0 needs a name, a description and a bonus text. Alliance types
        // are checked only below the Count of the name table.
        foreach (int type in System.Enum.GetValues(typeof(ResearchType)).Cast<int>().Where(t => t > 0))
            Assert.All(new[] { Language.Researches.Name, Language.Researches.Description_tech, Language.Researches_Dialog.BonusesFromResearches }, texts => Assert.NotNull((string)texts[type]));
        foreach (int type in System.Enum.GetValues(typeof(AllianceResearchType)).Cast<int>().Where(t => t > 0 && t < Language.ClanCity.Research_Name.Count))
            Assert.All(new[] { Language.ClanCity.Research_Name, Language.ClanCity.Research_Description, Language.ClanCity.BonusesFromResearches }, texts => Assert.NotNull((string)texts[type]));
    }

    /// <summary>
    /// Alliance researches 1 and 2, each with one level costing 500 of resource 1.
    /// </summary>
    private static void AddAllianceResearches()
    {
        foreach (int type in new[] { 1, 2 })
            CoreBase.Game.Dictionary.AllianceResearches[(AllianceResearchType)type] = new DictionaryInfo.Research(Json("{'allianceType': " + type
                + ", 'class': 1, 'levels': [{'level': 1, 'value': 10, 'power': 50, 'time': 120, 'obtains': {'virtual': {'prices': [{'type': 2, 'resource': 1, 'value': 500}]}}}]}"));
    }

    private static void OpenAllianceResearch(AllianceResearchType type)
    {
        // Tab 2 among the shown tab buttons leads to the alliance research class list.
        PanelManager.Instance.OpenPanel(new AllianceCityCenterPanel(), new PanelData());
        PlayerLoop.RunFrames(5);
        Shown<TabButton>()[2].Click();
        PlayerLoop.RunFrames(5);
        Shown<ResearchClassListItem>().Single().OnClick();
        PlayerLoop.RunFrames(5);
        Shown<ResearchTreeItem<AllianceResearchType>>().Single().Click(type);
        PlayerLoop.RunFrames(5);
    }

    [Fact]
    public void StrongholdStepsFromTheAllianceClassListToTheTreeToTheItemAndBack()
    {
        AddAllianceResearches();
        OpenAllianceResearch((AllianceResearchType)2);
        var panel = (AllianceCityCenterPanel)PanelManager.Instance.ActivePanel;
        Assert.Equal((AllianceResearchType)2, Shown<Gamespace.ResearchItemContent>().Single().AllianceResearchType);
        Assert.Equal("Wood conversion speed", Shown<ResearchDescriptionBlock>().Single().Name);
        Assert.Equal("Economy", panel.Caption);

        PanelManager.Back();
        Assert.Single(Shown<Gamespace.AllianceResearchTreeContent>());
        PanelManager.Back();
        // 0/2: both alliance researches count, and neither has a level yet.
        Assert.Equal("0/2", Shown<ResearchClassListItem>().Single().Progress);
    }

    [Fact]
    public void StartingAnAllianceResearchWhileOneIsExploredShowsTheExploration()
    {
        AddAllianceResearches();
        // Exploration e1 of alliance research 1 is under way, with 60 of its 120 s left.
        ServerEvent(CoreBase.Server.AllianceCity, "explorations", "{'type': 'Add', 'list': [{'queueKey': 'e1', 'type': 1, 'level': 1, 'time': 120, 'remaining': 60}]}");
        OpenAllianceResearch((AllianceResearchType)2);

        Shown<AllianceCityResearchImproveBlock>().Single().ImproveClick();
        PlayerLoop.RunFrames(15);
        var dialog = Assert.IsType<AllianceResearchIsInProgressDialog>(PanelManager.Instance.ActivePanel);
        var content = Shown<AllianceResearchIsInProgressContent>().Single();
        // The dialog names the research being explored, type 1, not the one that was clicked, type
        // 2.
        Assert.Equal("Food conversion speed is being raised to level 1", content.Title);

        content.OnSpeedupClick();
        PlayerLoop.RunFrames(15);
        Assert.IsType<SpeedupPanel>(PanelManager.Instance.ActivePanel);

        // After e1 is removed, the test expects the same dialog to be active again and to stay
        // open until closed by hand.
        ServerEvent(CoreBase.Server.AllianceCity, "explorations", "{'type': 'Remove', 'list': [{'queueKey': 'e1', 'type': 1, 'level': 1}]}");
        PlayerLoop.RunFrames(30);
        Assert.Same(dialog, PanelManager.Instance.ActivePanel);
        content.OnCloseClick();
        PlayerLoop.RunFrames(30);
        Assert.IsType<AllianceCityCenterPanel>(PanelManager.Instance.ActivePanel);
    }

    [Fact]
    public void AllianceResearchPageShowsTheLevelItsExplorationReached()
    {
        AddAllianceResearches();
        OpenAllianceResearch((AllianceResearchType)1);
        ServerEvent(CoreBase.Server.AllianceCity, "researches", "{'type': 'Update', 'list': [{'type': 1, 'level': 1}]}");
        Assert.Equal("Level: 1/1", Shown<ResearchDescriptionBlock>().Single().AdditionalInfo);
    }

    [Fact]
    public void AllianceResearchPricesAreHeldAgainstTheClanCitysStock()
    {
        AddAllianceResearches();
        CoreBase.Game.User.CurrentCity.Resources[(ResourceType)1].Value = 1000;
        // The user's city has 1000 and the alliance city 100. The price of 500 is held against the
        // alliance city's stock, so Enough is false.
        CoreBase.Game.User.AllianceCity.Resources[(ResourceType)1].Value = 100;
        OpenAllianceResearch((AllianceResearchType)2);
        Assert.False(Shown<ImproveBlockPriceHolder>().Single().Enough);

        Shown<AllianceCityResearchImproveBlock>().Single().ImproveClick();
        PlayerLoop.RunFrames(15);
        // The alert gives the shortfall, 500 - 100 = 400, after the resource's name.
        Assert.Equal("Food 400", Assert.IsType<AlertDialog>(PanelManager.Instance.ActivePanel).Text);
    }
}
