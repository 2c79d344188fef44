// Stand-in for the Unity engine (not rebuilt): a 2D texture of a given pixel size (no pixels are kept).
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }
}
