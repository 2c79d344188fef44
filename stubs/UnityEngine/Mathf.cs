using System;

// Stand-in for the Unity engine (not rebuilt): float maths.
namespace UnityEngine
{
    public static class Mathf
    {
        public static float Sin(float f)
        {
            return (float)Math.Sin(f);
        }
    }
}
