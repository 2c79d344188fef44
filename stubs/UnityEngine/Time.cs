// Stand-in for the Unity engine (not rebuilt): the frame clock, advanced by PlayerLoop a fixed step a frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }

        public static float deltaTime { get; internal set; }
    }
}
