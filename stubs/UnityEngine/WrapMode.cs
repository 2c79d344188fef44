// Stand-in for the Unity engine (not rebuilt): what an animation does past its end.
namespace UnityEngine
{
    public enum WrapMode
    {
        Default = 0,
        PingPong = 4
    }
}
