// Stand-in for the Unity engine (not rebuilt): what a coroutine yields to wait.
namespace UnityEngine
{
    public class YieldInstruction
    {
    }
}
