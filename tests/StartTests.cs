/*
 * Starts a Core component in an empty scene and checks the log: after one frame the preloader
 * warning and first tip appear, and the sign-in line follows within 200 frames.
 */
using UnityEngine;
using Xunit;

public class StartTests : PlayerLoopFixture
{
    [Fact]
    public void CoreShowsThePreloaderUntilItHasSignedIn()
    {
        new GameObject("Core").AddComponent<Core>();
        PlayerLoop.RunFrame();
        Assert.Equal(new[] { Language.Preloader.WarningDownloadingGameFirstStartCanSlow, (string)Language.Preloader.PhrasesAnDTips[0] }, Logs);
        PlayerLoop.RunFrames(200);
        Assert.Equal(new[] { Language.Preloader.WarningDownloadingGameFirstStartCanSlow, (string)Language.Preloader.PhrasesAnDTips[0], "Signed in as Player" }, Logs);
    }
}
