/*
 * Boots the game from a JSON state file and a temporary bundle folder that holds a handmade
 * kingdom map, then waits until the world view around the user's city has loaded, and each test
 * inspects that loaded view. The constructor builds the folder, points GameServer and BundleCache
 * at it, and drives PlayerLoop frames through RunUntil. RunUntil fails with the last logged lines
 * if its condition is not met within 20 seconds. Map packs four layers into one byte array, and
 * the tests read back the marks it places at cells (1,2), (8,16), (9,17) and (9,18).
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BundleCaching;
using UnityEngine;
using Xunit;

/// <summary>
/// Starts the game on a state with a kingdom, its known locations and an alliance battle, serves
/// that kingdom's map from a folder, and shows the world view at the user's city.
/// </summary>
public class KingdomMapTests : PlayerLoopFixture
{
    /// <summary>
    /// Written with single quotes and turned into JSON before it is saved. Kingdom 2 uses skin 3,
    /// so its map goes to 3.unity3d. The competition pairs kingdoms 2 and 5 and alliances 7 and 9.
    /// The world locations at x 9, 10 and 11 give one player from each side of the competition and
    /// one player with no alliance.
    /// </summary>
    private const string State = @"{
      'user': {'id': 1, 'name': 'Tester', 'currentCityId': 10, 'alliance': {'id': 7, 'name': 'Wolves', 'tag': 'WLF'},
        'cities': [{'id': 10, 'name': 'Home', 'type': 1, 'x': 9, 'y': 17, 'kingdomId': 2, 'resources': []}],
        'competitions': [{'id': 4, 'type': 10, 'status': 6, 'alliance1': {'id': 7}, 'alliance2': {'id': 9}, 'pair': {'kingdomId1': 2, 'kingdomId2': 5}}],
        'bookmarks': [{'id': 1, 'x': 8, 'y': 16, 'kingdomId': 2}],
        'worldLocations': [
          {'x': 9, 'y': 17, 'kingdomId': 2, 'type': 2, 'user': {'id': 1, 'alliance': {'id': 7}}},
          {'x': 10, 'y': 17, 'kingdomId': 2, 'type': 2, 'user': {'id': 8, 'alliance': {'id': 9}}},
          {'x': 11, 'y': 17, 'kingdomId': 2, 'type': 2, 'user': {'id': 6, 'cityPhantom': {}}}]},
      'dictionary': {'kingdoms': [{'id': 2, 'skinId': 3, 'x': 0, 'y': 0}]},
      'chat': []
    }";

    public KingdomMapTests()
    {
        // Everything is written under a fresh temporary folder, which later becomes the bundle
        // root.
        string dir = Directory.CreateTempSubdirectory("maps").FullName;
        string maps = Path.Combine(dir, "resources", "world_maps");
        // The shipped world_maps bundles are copied first, so the files written next are added to
        // a complete set or replace files in it.
        CopyFolder(Path.Combine(AppContext.BaseDirectory, "bundles", "resources", "world_maps"), maps);
        // Skin 3's map bundle, the skin that kingdom 2 names in State.
        File.WriteAllBytes(Path.Combine(maps, "3.unity3d"), Map());
        // Atlas entry 0 points at atlas 2 with a 0.125 scale, and
        // TheTilesTakeTheAtlasAndScaleThatTheBundleNames expects the ground tiles to take exactly
        // these.
        File.WriteAllText(Path.Combine(maps, "config_atlases.unity3d"), "{\"0\": {\"texture\": \"resources/world_maps/atlases/2\", \"w\": 0.125, \"h\": 0.125}}");
        File.WriteAllBytes(Path.Combine(maps, "atlas_sizes.unity3d"), new byte[16]);
        // Atlas 2 is a copy of atlas 1, so the texture path named in the atlas config exists.
        File.Copy(Path.Combine(maps, "atlases", "1.unity3d"), Path.Combine(maps, "atlases", "2.unity3d"));
        // Runs after the PlayerLoopFixture constructor, so this temporary state replaces the
        // sample state set there.
        GameServer.StatePath = Path.GetTempFileName();
        File.WriteAllText(GameServer.StatePath, State.Replace('\'', '"'));
        new GameObject("Core").AddComponent<Core>();
        // The trailing separator makes the folder itself the base of the file URI, so bundle paths
        // resolved against it land inside dir.
        BundleCache.RootUrlPath = new Uri(dir + Path.DirectorySeparatorChar).AbsoluteUri;
        PlayerLoop.RunFrame();
        // The flag is set only by the GameStarted event. RunUntil also waits for the bundle cache,
        // and both must be ready before the view can navigate.
        bool started = false;
        CoreBase.Game.GameStarted += () => started = true;
        RunUntil(() => started && BundleCache.Instance.IsReady);
        BundleCache.Instance.ClearCacheFolder();
        // Moves the world view to the city at (9,17), where Map also puts the Wonder cell and the
        // foreground and decor marks.
        CoreBase.Game.KingdomManager.NavigateToLocation(CoreBase.Game.User.CurrentCity.Point);
        RunUntil(() => KingdomView_v2.Instance.IsLoaded);
    }

    [Fact]
    public void TheMapIsPreloadedThroughTheBundlesAndSplitIntoItsLayers()
    {
        // Each value is read back from Map: the 0x0102 background mark, the -1 left in empty
        // foreground cells, the decor mark at the bookmarked cell (8,16), and the Wonder type at
        // the city cell.
        KingdomHelper.KingdomInfo ki = KingdomHelper.GetKingdom(2);
        Assert.Equal(0x0102, ki.backgroud[1, 2]);
        Assert.Equal(0, ki.backgroud[2, 2]);
        Assert.Equal(0, ki.foreground[9, 17]);
        Assert.Equal(-1, ki.foreground[9, 18]);
        Assert.Equal(0, ki.decor[8, 16]);
        Assert.Equal(KingdomCellType.Wonder, ki.cellType[9, 17]);
        Assert.Equal(KingdomCellType.Normal, ki.cellType[9, 16]);
        // The first atlas must already be in preloadedTextures, keyed by its bundle path, once the
        // view has loaded.
        Assert.Equal("resources/world_maps/atlases/1", KingdomHelper.preloadedTextures["resources/world_maps/atlases/1"].name);
        Assert.False(ViewSwitcher.Instance.CurrentViewType == GUILocationType.City);
    }

    [Fact]
    public void TheBlockAtTheCityDrawsItsLayersAndHidesTheDecorUnderTheCity()
    {
        KingdomBlock[] blocks = KingdomView_v2.Instance.GetComponentsInChildren<KingdomBlock>();
        // Nine blocks are expected around the city, and the one at SX 2, SY 2 holds the city cell.
        Assert.Equal(9, blocks.Length);
        KingdomBlock block = blocks.Single(b => b.SX == 2 && b.SY == 2);
        // Index (1,1) of that block is the city at (9,17), and (0,0) is the bookmarked cell (8,16)
        // that carries the decor mark.
        KingdomBlock.KingdomBlockConfig city = block.Config.Single(c => c.Index.x == 1 && c.Index.y == 1);
        KingdomBlock.KingdomBlockConfig corner = block.Config.Single(c => c.Index.x == 0 && c.Index.y == 0);
        // The render queues order the layers: ground at 1000, then tiles at 1150, then decor at
        // 1300.
        Assert.Equal(1000, Material(block.BgTile).renderQueue);
        Assert.Equal(1150, Material(city.Tile).renderQueue);
        // Index (1,2) lines up with (9,18), where Map leaves the foreground at -1, so that tile is
        // inactive.
        Assert.False(block.Config.Single(c => c.Index.x == 1 && c.Index.y == 2).Tile.gameObject.activeSelf);
        Assert.Equal(1300, Material(corner.Decor).renderQueue);
        Assert.True(corner.Decor.gameObject.activeSelf);
        // The decor mark at (9,17) exists in the map but stays hidden because the city stands on
        // that cell.
        Assert.False(city.Decor.gameObject.activeSelf);
        Assert.True(corner.Location.IsBookmarked);
        Assert.False(city.Location.IsBookmarked);
    }

    [Fact]
    public void TheTilesTakeTheAtlasAndScaleThatTheBundleNames()
    {
        // The first block's ground tile is checked against atlas entry 0, which the constructor
        // wrote with atlas 2 and a 0.125 scale.
        Material ground = Material(KingdomView_v2.Instance.GetComponentsInChildren<KingdomBlock>()[0].BgTile);
        Assert.Same(KingdomHelper.preloadedTextures["resources/world_maps/atlases/2"], ground.mainTexture);
        Assert.Equal(0.125f, ground.mainTextureScale.x);
    }

    [Fact]
    public void TheLoadedBundlesAreInTheIndexAtTheNextStart()
    {
        // The test expects Instance to come back ready after the destroy and to find skin 3's map
        // in the index written while the view loaded.
        UnityEngine.Object.Destroy(BundleCache.Instance);
        RunUntil(() => BundleCache.Instance.IsReady);
        Assert.True(BundleCache.Instance.IsCached("resources/world_maps/3.unity3d"));
    }

    [Fact]
    public void ThePlayersOnTheMapAreAllianceEnemyOrNeutralInTheAllianceBattle()
    {
        // Competition 4 pairs kingdoms 2 and 5, and the user's city is in kingdom 2, so kingdom 5
        // is the enemy.
        Assert.True(AllianceBattleHelper.IsActive());
        Assert.Equal(5, AllianceBattleHelper.EnemyKingdomId);
        KingdomLocation[] locations = KingdomView_v2.Instance.GetComponentsInChildren<KingdomLocation>();
        // Trace: (9,17) is the user in alliance 7, so Alliance; (10,17) is in alliance 9, the
        // other side, so Enemy; (11,17) has no alliance, so Neutral; (12,17) has no world location
        // in State, so Undefined.
        Assert.Equal(AllianceBattleHelper.UserState.Alliance, locations.Single(l => l.Point.X == 9 && l.Point.Y == 17).OwnerState);
        Assert.Equal(AllianceBattleHelper.UserState.Enemy, locations.Single(l => l.Point.X == 10 && l.Point.Y == 17).OwnerState);
        Assert.Equal(AllianceBattleHelper.UserState.Neutral, locations.Single(l => l.Point.X == 11 && l.Point.Y == 17).OwnerState);
        Assert.Equal(AllianceBattleHelper.UserState.Undefined, locations.Single(l => l.Point.X == 12 && l.Point.Y == 17).OwnerState);
    }

    /// <summary>
    /// sharedMaterial reads the renderer's material without making the per-renderer copy that
    /// .material would, so the queue and texture seen are the ones the view set.
    /// </summary>
    private static Material Material(KingdomTile tile)
    {
        return tile.GetComponent<Renderer>().sharedMaterial;
    }

    // A blank map (ground 0, no tiles, buildable) with one mark in each layer, laid out as KingdomInfo reads it.
    private static byte[] Map()
    {
        // Background is a 128 by 128 grid and the other three layers are 512 by 1024. Every cell
        // starts empty (-1) and Normal, except the ground, which stays 0.
        var background = new short[128, 128];
        var foreground = new short[512, 1024];
        var decor = new short[512, 1024];
        var cellType = new byte[512, 1024];
        for (int x = 0; x < 512; x++)
            for (int y = 0; y < 1024; y++)
            {
                foreground[x, y] = decor[x, y] = -1;
                cellType[x, y] = KingdomCellType.Normal;
            }
        background[1, 2] = 0x0102;
        foreground[9, 17] = 0;
        decor[8, 16] = decor[9, 17] = 0;
        cellType[9, 17] = KingdomCellType.Wonder;
        // The layers are stacked in order by byte size: background 128·128·2 = 32768, foreground
        // and decor 512·1024·2 = 1048576 each, and cell types 512·1024 = 524288. That gives
        // offsets 0, 32768, 1081344 and 2129920, and a total of 2654208. BlockCopy copies each
        // multidimensional array in row-major order.
        var bytes = new byte[2654208];
        Buffer.BlockCopy(background, 0, bytes, 0, 32768);
        Buffer.BlockCopy(foreground, 0, bytes, 32768, 1048576);
        Buffer.BlockCopy(decor, 0, bytes, 1081344, 1048576);
        Buffer.BlockCopy(cellType, 0, bytes, 2129920, 524288);
        return bytes;
    }

    /// <summary>
    /// Recreates the folder tree under to. File.Copy without overwrite throws if a target file
    /// already exists.
    /// </summary>
    private static void CopyFolder(string from, string to)
    {
        foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(to, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
    }

    /// <summary>
    /// Runs frames until the condition holds or 20 seconds of wall time pass. The final assert
    /// fails with the last 15 log lines as its message, so a stalled start shows what the game last
    /// logged.
    /// </summary>
    private void RunUntil(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (!condition() && watch.Elapsed.TotalSeconds < 20)
            PlayerLoop.RunFrame();
        Assert.True(condition(), string.Join("\n", Logs.TakeLast(15)));
    }
}
