// Stand-in for the Unity engine (not rebuilt): the engine's own cache of downloaded bundles. This player
// keeps none: WWW.LoadFromCacheOrDownload reads its URL each time.
namespace UnityEngine
{
    public static class Caching
    {
        public static bool IsVersionCached(string url, int version)
        {
            return false;
        }

        public static bool CleanCache()
        {
            return true;
        }
    }
}
