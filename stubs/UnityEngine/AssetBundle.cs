// Stand-in for the Unity engine (not rebuilt): a bundle of assets read from a file's bytes. No asset
// format is read here: the bytes themselves (unpacked when gzip-compressed) are the bundle's main asset,
// as a TextAsset.
namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly TextAsset _mainAsset;

        internal AssetBundle(byte[] bytes)
        {
            _mainAsset = new TextAsset(Unpack(bytes));
        }

        // A bundle file may be compressed, as the engine's bundles are: gzip bytes are unpacked.
        private static byte[] Unpack(byte[] bytes)
        {
            if (bytes == null || bytes.Length < 2 || bytes[0] != 0x1f || bytes[1] != 0x8b)
                return bytes;
            using (var output = new System.IO.MemoryStream())
            {
                using (var gzip = new System.IO.Compression.GZipStream(new System.IO.MemoryStream(bytes), System.IO.Compression.CompressionMode.Decompress))
                    gzip.CopyTo(output);
                return output.ToArray();
            }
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
