// Stand-in for the Unity engine (not rebuilt): the console log.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Application.Write(message, LogType.Log);
        }

        public static void LogWarning(object message)
        {
            Application.Write(message, LogType.Warning);
        }

        public static void LogError(object message)
        {
            Application.Write(message, LogType.Error);
        }
    }
}
