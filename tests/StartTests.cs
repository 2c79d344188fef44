using System;
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests : PlayerLoopFixture
{
    [Fact]
    public void CoreShowsThePreloaderUntilItHasSignedIn()
    {
        GameServer.StatePath = Path.Combine(AppContext.BaseDirectory, "GameServer", "state.json");
        new GameObject("Core").AddComponent<Core>();
        PlayerLoop.RunFrame();
        Assert.Equal(new[] { Language.Preloader.WarningDownloadingGameFirstStartCanSlow, (string)Language.Preloader.PhrasesAnDTips[0] }, Logs);
        PlayerLoop.RunFrames(200);
        Assert.Equal(new[] { Language.Preloader.WarningDownloadingGameFirstStartCanSlow, (string)Language.Preloader.PhrasesAnDTips[0], "Signed in as Player" }, Logs);
    }
}
