// Stand-in for the Unity engine (not rebuilt): a 4D vector (NGUI keeps rectangles and borders in one).
namespace UnityEngine
{
    public struct Vector4
    {
        public float x, y, z, w;

        public Vector4(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Vector4 zero
        {
            get { return new Vector4(0, 0, 0, 0); }
        }
    }
}
