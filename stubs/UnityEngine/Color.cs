// Stand-in for the Unity engine (not rebuilt): a colour with float channels from 0 to 1.
namespace UnityEngine
{
    /// <summary>
    /// ToString drops trailing zeros, giving RGBA(1, 0.92, 0.016, 1) where Unity prints RGBA(1.000,
    /// 0.920, 0.016, 1.000).
    /// </summary>
    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white
        {
            get { return new Color(1, 1, 1, 1); }
        }

        public static Color magenta
        {
            get { return new Color(1, 0, 1, 1); }
        }

        public static Color yellow
        {
            get { return new Color(1, 0.92f, 0.016f, 1); }
        }

        public static Color cyan
        {
            get { return new Color(0, 1, 1, 1); }
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "RGBA({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", r, g, b, a);
        }
    }
}
