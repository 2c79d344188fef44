// Stand-in for the Unity engine (not rebuilt): an animation clip, with its length and wrap mode.
namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length { get; set; }

        public WrapMode wrapMode { get; set; }
    }
}
