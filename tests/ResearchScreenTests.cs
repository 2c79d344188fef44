using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using Xunit;

public class ResearchScrollTests : PlayerLoopFixture
{
    [Fact]
    public void ResearchScrollControlMovesTheTargetViewWithTheOrigin()
    {
        var control = new GameObject("Tree").AddComponent<ResearchScrollControl>();
        control.Origin = new GameObject("Origin").AddComponent<UIScrollView>();
        control.Target = new GameObject("Target").AddComponent<UIScrollView>();
        control.Target.transform.localPosition = new Vector3(0, 10, 0);
        PlayerLoop.RunFrames(2);

        control.Origin.transform.localPosition = new Vector3(5, -40, 0);
        PlayerLoop.RunFrames(1);

        Assert.Equal(new Vector3(5, -30, 0), control.Target.transform.localPosition);
    }
}

public class ResearchRuleTests : GameFixture
{
    [Fact]
    public void UpgradeProblemsListOnlyThePricesTheCityAndItemsDoNotCover()
    {
        Assert.Empty(DataHelper.GetUpgradeProblems((ResearchType)1, 1).Prices);
        Assert.Null(DataHelper.GetUpgradeProblems((ResearchType)1, 2));

        CoreBase.Game.User.CurrentCity.Resources[(ResourceType)1].Value = 49;
        var problem = Assert.Single(DataHelper.GetUpgradeProblems((ResearchType)1, 1).Prices);
        Assert.Equal((ResourceType)1, Assert.IsType<DictionaryInfo.ResourcePrice>(problem).ResourceType);
    }
}
