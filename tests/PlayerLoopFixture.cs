using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a fresh player loop and the sample server state, and keeps the log lines that the game writes.
/// </summary>
public abstract class PlayerLoopFixture : IDisposable
{
    protected readonly List<string> Logs = new List<string>();

    protected PlayerLoopFixture()
    {
        PlayerLoop.Reset();
        GameServer.StatePath = Path.Combine(AppContext.BaseDirectory, "GameServer", "state.json");
        Application.logMessageReceived += OnLog;
    }

    private void OnLog(string condition, string stackTrace, LogType type)
    {
        Logs.Add(type == LogType.Log ? condition : type + ": " + condition);
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
    }
}
