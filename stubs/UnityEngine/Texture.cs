// Stand-in for the Unity engine (not rebuilt): an image asset; only its pixel size is kept.
namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; }

        public virtual int height { get; set; }
    }
}
