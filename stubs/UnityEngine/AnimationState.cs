// Stand-in for the Unity engine (not rebuilt): one clip's playing state inside an Animation.
namespace UnityEngine
{
    public class AnimationState
    {
        internal AnimationState(AnimationClip clip, string name)
        {
            this.clip = clip;
            this.name = name;
            wrapMode = clip.wrapMode;
        }

        public AnimationClip clip { get; private set; }

        public string name { get; private set; }

        public float weight { get; set; }

        public bool enabled { get; set; }

        public float time { get; set; }

        public WrapMode wrapMode { get; set; }

        public float length
        {
            get { return clip.length; }
        }
    }
}
