// Stand-in for the Unity engine (not rebuilt): the renderer that draws an object's mesh.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
