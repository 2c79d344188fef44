// Stand-in for the Unity engine (not rebuilt): the platforms a player is built for; this player stands
// for the Android one.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        Android,
        IPhonePlayer
    }
}
