// Stand-in for the Unity engine (not rebuilt): the size in pixels of the screen the player stands for.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; } = 1024;

        public static int height { get; } = 768;
    }
}
