// Stand-in for the Unity engine (not rebuilt): what draws an object. No camera culls here, so an
// enabled renderer on an active object counts as visible.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;

        public Material sharedMaterial { get; set; }

        public bool isVisible
        {
            get { return enabled && gameObject.activeInHierarchy; }
        }

        // The box the object takes in the world: a unit cube at its position and scale, no mesh being loaded.
        public Bounds bounds
        {
            get { return new Bounds(transform.position, transform.lossyScale); }
        }

        public Material material { get; set; }
    }
}
