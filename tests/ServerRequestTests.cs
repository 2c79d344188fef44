using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using Xunit;

public class ServerRequestTests : GameFixture
{
    private readonly List<string> _answers = new List<string>();

    public ServerRequestTests()
    {
        Server.BasePlugin.Waiting += (command, type, error) => _answers.Add(command + " " + type);
    }

    [Fact]
    public void UsingItemsSpendsThemAndAnInventoryItemRaisesTheArmourLimit()
    {
        var user = CoreBase.Game.User;
        List<int> changed = null;
        int armours = 0;
        CoreBase.Game.ItemManager.ItemsChanged += (type, ids) => changed = ids;
        CoreBase.Server.User.MaxArmorsUpdate += v => armours = v;
        CoreBase.Server.Item.UseItem(10, 1, 2);
        CoreBase.Server.Item.UseItem(10, 1, 2);
        CoreBase.Server.Item.UseItem(10, 2, 1);
        PlayerLoop.RunFrames(2);
        Assert.Equal(new[] { "useItem End", "useItem Error", "useItem End" }, _answers.Where(a => !a.EndsWith("Start")));
        Assert.Equal(1, user.Items[1].Count);
        Assert.False(user.Items.ContainsKey(2));
        Assert.Equal(new[] { 2 }, changed);
        Assert.Equal(15, armours);
    }

    [Fact]
    public void LearningAResearchPaysForItQueuesItAndLearnsItAfterItsTime()
    {
        var user = CoreBase.Game.User;
        var queued = new List<string>();
        CoreBase.Game.ResearchManager.QueueChanged += (type, keys) => queued.Add(type + " " + keys.Single());
        CoreBase.Server.Research.Learn(ResearchType.AcceleratorOfNotFastBoost, ObtainType.Money);
        PlayerLoop.RunFrames(2);
        Assert.Equal("r1", ResearchManager.FindResearchQueueByType(ResearchType.AcceleratorOfNotFastBoost).QueueKey);
        Assert.Equal(40, user.CurrentCity.Resources[ResourceType.Food].Value, 0);
        Assert.Equal(2, user.Items[1].Count);
        Assert.Equal(0, DataHelper.GetUserResearchLevel(ResearchType.AcceleratorOfNotFastBoost));
        CoreBase.Server.Research.Learn(ResearchType.AcceleratorOfNotFastBoost, ObtainType.Donate);
        PlayerLoop.RunFrames(62);
        Assert.Equal(new[] { "Add r1", "Remove r1" }, queued);
        Assert.Contains("learn Error", _answers);
        Assert.Empty(user.ResearchQueue);
        Assert.Equal(1, DataHelper.GetUserResearchLevel(ResearchType.AcceleratorOfNotFastBoost));
    }

    [Fact]
    public void AResearchFinishesForFreeOnlyInItsLastSecondsAndHelpIsAskedOnce()
    {
        var user = CoreBase.Game.User;
        CoreBase.Server.Research.Learn(ResearchType.AcceleratorOfNotFastBoost, ObtainType.Donate);
        PlayerLoop.RunFrames(2);
        var research = user.ResearchQueue["r1"];
        Assert.Equal(60, user.Money);
        Assert.True(research.FreeAccelerateDisabled());
        CoreBase.Server.Research.Complete("r1");
        CoreBase.Server.Alliance.RequestResearchHelp("r1");
        CoreBase.Server.Alliance.RequestResearchHelp("r1");
        PlayerLoop.RunFrames(2);
        Assert.Equal(new[] { "complete Error", "requestResearchHelp End", "requestResearchHelp Error" }, _answers.Where(a => !a.EndsWith("Start") && !a.StartsWith("learn")));
        Assert.True(user.ContainsUserHelpRequest(HelpType.ResearchHelp, "r1"));
        PlayerLoop.RunFrames(30);
        Assert.False(research.FreeAccelerateDisabled());
        CoreBase.Server.Research.Complete("r1");
        PlayerLoop.RunFrames(2);
        Assert.Empty(user.ResearchQueue);
        Assert.Equal(1, DataHelper.GetUserResearchLevel(ResearchType.AcceleratorOfNotFastBoost));
    }

    [Fact]
    public void AllianceAndHeroRequestsAnswerFromTheServerState()
    {
        var game = CoreBase.Game;
        Data.AllianceCityStatistics statistics = null;
        Data.AllianceMarketHistoryEventData history = null;
        game.AllianceCityManager.AllianceCityStatisticsReceived += v => statistics = v;
        game.AllianceManager.AllianceMarketHistoryAdd += v => history = v;
        game.AllianceManager.GetAllianceInfo(7);
        CoreBase.Server.AllianceCity.GetStatistics();
        CoreBase.Server.Alliance.AllianceShopHistory(0, 10);
        CoreBase.Server.Hero.ResetSkills(10);
        PlayerLoop.RunFrames(2);
        Assert.Equal("Tester", game.User.AllianceMembers.List.Single().User.Name);
        Assert.Equal(7, statistics.Values[Data.AllianceCityStatistics.PeriodType.Current][(Braredex.Vikings.Server.API.AllianceCityStatisticsType)1]);
        Assert.Equal("Ann", history.Alliances.Single().User.Name);
        Assert.Equal(1, game.User.CurrentCity.Hero.SkillPoints);
        Assert.Equal(2, game.User.CurrentCity.Hero.Skills.Count);
    }
}
