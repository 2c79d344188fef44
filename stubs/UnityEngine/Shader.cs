using System.Collections.Generic;

// Stand-in for the Unity engine (not rebuilt): a shader, found by name; each name gives one shader.
namespace UnityEngine
{
    public class Shader : Object
    {
        private static readonly Dictionary<string, Shader> _shaders = new Dictionary<string, Shader>();

        public static Shader Find(string name)
        {
            if (!_shaders.TryGetValue(name, out var shader))
                _shaders[name] = shader = new Shader { name = name };
            return shader;
        }
    }
}
