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
    }
}
