// Stand-in for the Unity engine (not rebuilt): waits until the end of the frame.
namespace UnityEngine
{
    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
