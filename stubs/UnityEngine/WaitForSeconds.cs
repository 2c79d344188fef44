// Stand-in for the Unity engine (not rebuilt): waits a number of seconds of game time.
namespace UnityEngine
{
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        internal float until = -1;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
