// Stand-in for the Unity engine (not rebuilt): how an audio clip's data is loaded.
namespace UnityEngine
{
    public enum AudioClipLoadType
    {
        DecompressOnLoad,
        Streaming
    }
}
