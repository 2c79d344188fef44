// Stand-in for the Unity engine (not rebuilt): the request that AssetBundle.LoadFromMemoryAsync returns;
// here it is done at once, and a coroutine yielding it goes on the next frame.
namespace UnityEngine
{
    public class AssetBundleCreateRequest : YieldInstruction
    {
        internal AssetBundleCreateRequest(AssetBundle assetBundle)
        {
            this.assetBundle = assetBundle;
        }

        public AssetBundle assetBundle { get; private set; }
    }
}
