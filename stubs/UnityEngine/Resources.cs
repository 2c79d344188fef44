using System;
using System.IO;

// Stand-in for the Unity engine (not rebuilt): assets loaded by name from the Resources folder that
// ships beside the program.
namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path)
        {
            string root = Path.Combine(AppContext.BaseDirectory, "Resources");
            foreach (var ext in new[] { ".json", ".txt", ".bytes" })
            {
                string file = Path.Combine(root, path + ext);
                if (File.Exists(file))
                    return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
            }
            return null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }
    }
}
