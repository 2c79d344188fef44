// Stand-in for the Unity engine (not rebuilt): a shader with its main texture, that texture's
// offset and scale, and the queue it draws in.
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

        public Vector2 mainTextureOffset { get; set; }

        public Vector2 mainTextureScale { get; set; } = new Vector2(1, 1);

        public int renderQueue { get; set; }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            mainTexture = mat.mainTexture;
            mainTextureOffset = mat.mainTextureOffset;
            mainTextureScale = mat.mainTextureScale;
            renderQueue = mat.renderQueue;
        }
    }
}
