// Stand-in for the Unity engine (not rebuilt): a sound asset; this player plays no sound.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public AudioClipLoadType loadType { get; set; }
    }
}
