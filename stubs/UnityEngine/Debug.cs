// Stands in for the Unity engine's Debug: each call writes one line to the console
// that names its level and the message, and the context object where one is given.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Write("log", message, null);
        }

        public static void Log(object message, Object context)
        {
            Write("log", message, context);
        }

        public static void LogWarning(object message)
        {
            Write("warning", message, null);
        }

        public static void LogWarning(object message, Object context)
        {
            Write("warning", message, context);
        }

        public static void LogError(object message)
        {
            Write("error", message, null);
        }

        public static void LogError(object message, Object context)
        {
            Write("error", message, context);
        }

        private static void Write(string level, object message, Object context)
        {
            // Prints the context in the line; Unity instead links the entry to it.
            Console.WriteLine(level + ": " + message + (context == null ? "" : " (context: " + context + ")"));
        }
    }
}
