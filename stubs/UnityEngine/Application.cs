/*
 * Unlike Unity, platform is always Android, and both paths are folders made on each read under the
 * working or program directory.
 */
using System;
using System.IO;

// Stand-in for the Unity engine (not rebuilt): the player's paths and its log stream.
namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        public static bool isEditor
        {
            get { return false; }
        }

        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.Android; }
        }

        public static string temporaryCachePath
        {
            get
            {
                string path = Path.Combine(Environment.CurrentDirectory, "temporaryCache");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string persistentDataPath
        {
            get
            {
                string path = Path.Combine(AppContext.BaseDirectory, "persistentData");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        internal static void Write(object message, LogType type)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
            logMessageReceived?.Invoke(text, "", type);
        }
    }
}
