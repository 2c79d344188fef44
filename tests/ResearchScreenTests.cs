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
