/*
 * Checks the bundle cache end to end: where a bundle's data comes from, how its file and index
 * survive a restart, and how downloads are retried or fail. Get waits until BundleCache.Instance
 * is ready, including the new instance made after a test destroys the old one. RunUntil pumps
 * PlayerLoop frames until a condition holds or a timeout passes. Serve runs a small HTTP listener
 * on a background task and counts requests in _requests, which the tests compare with expected
 * download counts. Dispose tears down the server, its connections, the resource files and the temp
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BundleCaching;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts on an empty cache with the game's Core started, and serves bundle files from a
/// folder or from a server on 127.0.0.1 that it stops.
/// </summary>
public class BundleCachingTests : PlayerLoopFixture, IDisposable
{
    private readonly string _dir = Directory.CreateTempSubdirectory("bundles").FullName;
    private readonly string _resources = Path.Combine(AppContext.BaseDirectory, "Resources");
    /// <summary>
    /// Files written under the Resources folder next to the test binaries. They lie outside the
    /// temp folder, so each is recorded here and deleted in Dispose.
    /// </summary>
    private readonly List<string> _resourceFiles = new List<string>();
    /// <summary>
    /// Connections the server accepted, including stalled ones left open; all are closed in
    /// Dispose.
    /// </summary>
    private readonly List<TcpClient> _clients = new List<TcpClient>();
    private TcpListener _server;
    /// <summary>
    /// Incremented with Interlocked on the server task and read on the test thread.
    /// </summary>
    private int _requests;

    public BundleCachingTests()
    {
        if (BundleCache.HasInstance)
            UnityEngine.Object.Destroy(BundleCache.Instance);
        if (Directory.Exists(Path.Combine(Application.persistentDataPath, "bundleCache")))
            Directory.Delete(Path.Combine(Application.persistentDataPath, "bundleCache"), true);
        new GameObject("Core").AddComponent<Core>();
    }

    [Fact]
    public void ADownloadedFileIsFoundAgainInTheIndexAfterARestart()
    {
        Directory.CreateDirectory(Path.Combine(_dir, "server", "maps"));
        File.WriteAllBytes(Path.Combine(_dir, "server", "maps", "a.unity3d"), new byte[] { 1, 2, 3 });
        BundleCache.RootUrlPath = new Uri(Path.Combine(_dir, "server")).AbsoluteUri + "/";
        Bundle bundle = Get("maps/a.unity3d");
        // Load(true) keeps the downloaded file. After Unload the file is still there, so the
        // second Load reaches Loaded without running any frames.
        bundle.Load(true);
        RunUntil(() => bundle.IsLoaded);
        bundle.Unload();
        bundle.Load(true);
        Assert.Equal(BundleState.Loaded, bundle.State);
        // Flush writes the index. Destroying the instance afterwards makes the next Get wait for a
        // new instance, which reads that index back.
        Assert.True(BundleCache.Instance.Flush());
        // The native list names "pack", yet the later check passes for "x/Pack.unity3d", which has
        // a folder, different case and an extension.
        AddResource("android/cacheList.json", "{\"list\":[\"pack\"]}");
        UnityEngine.Object.Destroy(BundleCache.Instance);

        Bundle found = Get("maps/a.unity3d");
        // A different Bundle object with the same tag, state and file bytes shows that the entry
        // was restored from disk.
        Assert.NotSame(bundle, found);
        Assert.Equal(bundle.Tag, found.Tag);
        Assert.Equal(BundleState.Loaded, found.State);
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(found.FilePath));
        Assert.True(BundleCache.Instance.IsNativeCached("x/Pack.unity3d"));
    }

    [Fact]
    public void ABundleComesFromResourcesThenFromTheWebThenFromTheCache()
    {
        // Only inside.unity3d has a matching resource file. Zero requests after its load shows its
        // data came from Resources.
        AddResource("bundletest/inside.bytes", "7");
        BundleCache.RootUrlPath = Serve("456");
        Bundle inside = Get("bundletest/inside.unity3d");
        inside.Load();
        RunUntil(() => inside.IsCreated);
        Assert.Equal("7", ((TextAsset)inside.Asset.mainAsset).text);
        Assert.Equal(0, _requests);

        Bundle outside = Get("bundletest/outside.unity3d");
        var states = new List<BundleState>();
        // The callback is called once per load, with the state Created rather than Loaded.
        outside.Load(false, b => states.Add(b.State));
        RunUntil(() => states.Count == 1);
        Assert.Equal(BundleState.Created, states[0]);
        Assert.Equal("456", ((TextAsset)outside.Asset.mainAsset).text);
        Assert.Equal(1, _requests);

        // Unload keeps the downloaded file, so the bundle drops back to Loaded. The second load
        // builds from that file and the request count stays 1.
        outside.Unload();
        Assert.Equal(BundleState.Loaded, outside.State);
        outside.Load(false, b => states.Add(b.State));
        RunUntil(() => states.Count == 2);
        Assert.Equal(BundleState.Created, states[1]);
        Assert.Equal(1, _requests);
    }

    [Fact]
    public void ADownloadWithoutProgressFor15SecondsIsTriedAgain()
    {
        // The first request is never answered. The load drops it after 15 seconds without progress
        // and succeeds on the second try, so the time falls between 15 and 30 seconds with two
        // requests.
        BundleCache.RootUrlPath = Serve("9", stalled: 1);
        Bundle bundle = Get("slow.unity3d");
        var watch = Stopwatch.StartNew();
        bundle.Load(true);
        RunUntil(() => bundle.IsLoaded, 30);
        Assert.InRange(watch.Elapsed.TotalSeconds, 15, 30);
        Assert.Equal(2, _requests);
        Assert.Equal("9", File.ReadAllText(bundle.FilePath));
    }

    [Fact]
    public void ADownloadThatFailsEachAttemptEndsInTheServersError()
    {
        // Each of the three attempts gets a 404. The status text becomes the bundle's Error, and
        // no file is cached.
        BundleCache.RootUrlPath = Serve("", status: "404 Not Found");
        Bundle bundle = Get("missing.unity3d");
        Bundle answered = null;
        bundle.Load(true, b => answered = b);
        RunUntil(() => answered != null);
        Assert.Equal(BundleState.Error, bundle.State);
        Assert.Equal("404 Not Found", bundle.Error);
        Assert.Equal(3, _requests);
        Assert.False(bundle.IsFileCached);
    }

    /// <summary>
    /// Waits until the cache instance reports ready before asking it for the bundle.
    /// </summary>
    private static Bundle Get(string url)
    {
        RunUntil(() => BundleCache.Instance.IsReady);
        return BundleCache.Instance.Get(url);
    }

    /// <summary>
    /// Sleeps 2 ms between frames. The final assert turns a timeout into a test failure rather than
    /// a silent return.
    /// </summary>
    private static void RunUntil(Func<bool> condition, int seconds = 10)
    {
        var watch = Stopwatch.StartNew();
        while (!condition() && watch.Elapsed.TotalSeconds < seconds)
        {
            PlayerLoop.RunFrame();
            Thread.Sleep(2);
        }
        Assert.True(condition());
    }

    private void AddResource(string path, string text)
    {
        string file = Path.Combine(_resources, path);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, text);
        _resourceFiles.Add(file);
    }

    /// <summary>
    /// Answers each GET with the body, but leaves the first <paramref name="stalled"/> requests unanswered.
    /// </summary>
    private string Serve(string body, int stalled = 0, string status = "200 OK")
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint to build
        // the returned URL.
        _server = new TcpListener(IPAddress.Loopback, 0);
        _server.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                TcpClient client = await _server.AcceptTcpClientAsync();
                _clients.Add(client);
                var stream = client.GetStream();
                var reader = new StreamReader(stream);
                // Reads request header lines up to the blank line that ends them; the request
                // itself is not checked.
                while (!string.IsNullOrEmpty(await reader.ReadLineAsync()))
                {
                }
                // Requests numbered up to stalled get no answer, and their connection stays open,
                // so the client sees no progress on them.
                if (Interlocked.Increment(ref _requests) <= stalled)
                    continue;
                // Content-Length uses body.Length, which equals the byte count because the body is
                // ASCII. With an empty body, a 404 sends only the status line and headers.
                await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body));
                client.Close();
            }
        });
        return "http://127.0.0.1:" + ((IPEndPoint)_server.LocalEndpoint).Port + "/";
    }

    /// <summary>
    /// Hides the base Dispose with new. It clears the cache and root URL first, then the network
    /// and files, and only then runs the base cleanup.
    /// </summary>
    public new void Dispose()
    {
        if (BundleCache.HasInstance)
            UnityEngine.Object.Destroy(BundleCache.Instance);
        BundleCache.RootUrlPath = null;
        // Stopping the listener makes its pending accept throw, which ends the server loop.
        _server?.Stop();
        _clients.ForEach(c => c.Close());
        _resourceFiles.ForEach(File.Delete);
        Directory.Delete(_dir, true);
        base.Dispose();
    }
}
