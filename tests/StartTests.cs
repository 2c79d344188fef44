using UnityEngine;
using Xunit;

public class StartTests : PlayerLoopFixture
{
    [Fact]
    public void CoreShowsThePreloaderTipsOneAfterAnother()
    {
        var core = new GameObject("Core").AddComponent<Core>();
        Assert.Same(core, CoreBase.Instance);
        PlayerLoop.RunFrame();
        Assert.Equal(new[] { Language.Preloader.WarningDownloadingGameFirstStartCanSlow, (string)Language.Preloader.PhrasesAnDTips[0] }, Logs);
        PlayerLoop.RunFrames(61);
        Assert.Equal((string)Language.Preloader.PhrasesAnDTips[1], Logs[2]);
        PlayerLoop.RunFrames(13 * 60);
        Assert.Equal(14, Logs.Count);
    }
}
