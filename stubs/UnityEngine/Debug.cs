/*
 * Each call passes to Application.Write, which prints to the console and raises logMessageReceived
 * with an empty stack trace.
 */
using System;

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

        public static void LogException(Exception exception)
        {
            Application.Write(exception, LogType.Exception);
        }

        public static void LogWarningFormat(string format, params object[] args)
        {
            Application.Write(string.Format(format, args), LogType.Warning);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Application.Write(string.Format(format, args), LogType.Log);
        }
    }
}
