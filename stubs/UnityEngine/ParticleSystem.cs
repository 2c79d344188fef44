// Stand-in for the Unity engine (not rebuilt): an effect of particles. Nothing is drawn here; it
// keeps the speed it is played at.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public float playbackSpeed { get; set; } = 1f;
    }
}
