// Stand-in for the Unity engine (not rebuilt): a shader with its main texture.
namespace UnityEngine
{
    public class Material : Object
    {
        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Shader shader { get; set; }

        public Texture mainTexture { get; set; }
    }
}
