// Stand-in for the Unity engine (not rebuilt): a bundle of assets read from a file's bytes. No asset
// format is read here: the bytes themselves are the bundle's main asset, as a TextAsset.
namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly TextAsset _mainAsset;

        internal AssetBundle(byte[] bytes)
        {
            _mainAsset = new TextAsset(bytes);
        }

        public Object mainAsset
        {
            get { return _mainAsset; }
        }

        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary)
        {
            return new AssetBundleCreateRequest(binary == null ? null : new AssetBundle(binary));
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                Destroy(_mainAsset);
            destroyed = true;
        }
    }
}
