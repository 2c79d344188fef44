// Stand-in for the Unity engine (not rebuilt): the touch area of an object; a disabled one takes no input.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }
}
