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

        private readonly System.Collections.Generic.Dictionary<string, Texture> _textures = new System.Collections.Generic.Dictionary<string, Texture>();

        public void SetTexture(string name, Texture texture)
        {
            _textures[name] = texture;
        }
    }
}
