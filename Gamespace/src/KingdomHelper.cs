/*
 * Loads the binary kingdom map grids and the asset bundles they depend on. PreloadResources first
 * loads each kingdom skin's config and the two atlas configs into preloadedConfigs, then loads the
 * atlas textures that the sizes config lists into preloadedTextures. GetKingdom later decodes the
 * preloaded skin config into a KingdomInfo and caches it by skin id, so it returns null for any
 * skin whose config was not preloaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

public class KingdomHelper
{
    public const string CONFIGS_PREFIX = "resources/world_maps/";
    public const string TETURES_PREFIX = "resources/world_maps/atlases/";
    public const string ATLAS_SIZES_CONFIG = "resources/world_maps/atlas_sizes";
    public const string ATLAS_CONFIG = "resources/world_maps/config_atlases";
    /// <summary>
    /// Keyed by skin id, so kingdoms that share a skin share one KingdomInfo; a failed load is
    /// cached as null until ClearCache.
    /// </summary>
    private static readonly Dictionary<int, KingdomInfo> cache = new Dictionary<int, KingdomInfo>();
    public static Dictionary<string, TextAsset> preloadedConfigs = new Dictionary<string, TextAsset>();
    public static Dictionary<string, Texture2D> preloadedTextures = new Dictionary<string, Texture2D>();

    public static KingdomInfo GetKingdom(int kingdomId)
    {
        // The Dictionary indexer throws KeyNotFoundException when the kingdom id is unknown.
        int skinId = CoreBase.Game.KingdomManager.KingdomsById[kingdomId].SkinId;
        KingdomInfo ki;
        if (cache.TryGetValue(skinId, out ki))
        {
            return ki;
        }
        ki = KingdomInfo.Load(skinId);
        cache.Add(skinId, ki);
        return ki;
    }

    public static void ClearCache()
    {
        cache.Clear();
        preloadedConfigs.Clear();
        preloadedTextures.Clear();
    }

    /// <summary>
    /// Configs must load first, because PreloadTextures reads the atlas sizes config to know which
    /// textures to request.
    /// </summary>
    public static IEnumerator PreloadResources()
    {
        yield return PreloadConfigs();
        yield return PreloadTextures();
    }

    private static IEnumerator PreloadTextures()
    {
        if (preloadedConfigs.ContainsKey(ATLAS_SIZES_CONFIG))
        {
            var conf = preloadedConfigs[ATLAS_SIZES_CONFIG];
            if (conf != null)
            {
                var texturesToPreload = new HashSet<string>();

                var i = string.Empty;
                // One texture path per 8 bytes of the sizes config, numbered from 1; for example
                // 24 bytes request atlases 1, 2 and 3.
                var count = conf.bytes.Length / 8;
                for (var a = 1; a <= count; a++)
                {
                    i = TETURES_PREFIX + a;
                    if (!preloadedTextures.ContainsKey(i) || preloadedTextures[i] == null) texturesToPreload.Add(i);
                }

                yield return PreloadItems(texturesToPreload, preloadedTextures, Bundles.Textures);
            }
        }
    }

    private static IEnumerator PreloadConfigs()
    {
        var configsToPreload = new HashSet<string>();

        var i = string.Empty;
        foreach (var kingdom in CoreBase.Game.KingdomManager.KingdomsById)
        {
            i = CONFIGS_PREFIX + kingdom.Value.SkinId;
            if (!preloadedConfigs.ContainsKey(i) || preloadedConfigs[i] == null) configsToPreload.Add(i);
        }
        if (!preloadedConfigs.ContainsKey(ATLAS_SIZES_CONFIG)) configsToPreload.Add(ATLAS_SIZES_CONFIG);
        if (!preloadedConfigs.ContainsKey(ATLAS_CONFIG)) configsToPreload.Add(ATLAS_CONFIG);

        yield return PreloadItems(configsToPreload, preloadedConfigs, Bundles.Configs);
    }

    /// <summary>
    /// Loads each path in turn and waits frame by frame until its callback has stored the asset, so
    /// only one bundle load is pending at a time.
    /// </summary>
    private static IEnumerator PreloadItems<T>(IEnumerable<string> request, Dictionary<string, T> destination, AssetsLoader<T> loader)
        where T : class
    {
        foreach (var path in request)
        {
            if (destination.ContainsKey(path) && destination[path] != null) continue;
            // The callback stores the asset, which ends the wait below, and then unloads the
            // bundle immediately.
            loader.Load(new LoadWaiter<T> { Preload = false, sender = KingdomView_v2.Instance, Callback = (item) => { destination[path] = item; loader.UnloadAsset(path, UnloadType.Immediately); } },
            path + ".unity3d", false, 1);

            while (!destination.ContainsKey(path))
            {
                yield return null;
            }
        }
    }

    /// <summary>
    /// Four grids decoded from one skin config: background per block, and cell type, foreground and
    /// decor per cell.
    /// </summary>
    public class KingdomInfo
    {
        private const int KINGDOM_INFO_SIZE = 2654208;
        public short[,] backgroud = new short[128, 128];
        public byte[,] cellType = new byte[512, 1024];
        public short[,] foreground = new short[512, 1024];
        public short[,] decor = new short[512, 1024];
        

        public static KingdomInfo Load(int skinId)
        {
            var ki = new KingdomInfo();
            TextAsset ta;
            preloadedConfigs.TryGetValue(CONFIGS_PREFIX+skinId,out ta);
            if (ta == null)
            {
                return null;
            }
            byte[] arr = ta.bytes;
            // Shorter data returns null, which GetKingdom caches.
            if (arr.Length < KINGDOM_INFO_SIZE)
            {
                return null;
            }

            // Sections follow one another in the file: background 128*128*2 = 32768 bytes, then
            // foreground and decor at 512*1024*2 = 1048576 bytes each, at offsets 32768 and
            // 1081344. Cell type follows at 2129920 with 524288 bytes, for a total of 2654208
            // bytes.
            Buffer.BlockCopy(arr, 0, ki.backgroud, 0, 32768);
            Buffer.BlockCopy(arr, 32768, ki.foreground, 0, 1048576);
            Buffer.BlockCopy(arr, 1081344, ki.decor, 0, 1048576);
            Buffer.BlockCopy(arr, 2129920, ki.cellType, 0, 524288);
            return ki;
        }
    }
}
