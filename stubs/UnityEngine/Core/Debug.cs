// Stand-in for the engine's Debug: log lines go to the console.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        static readonly object s_Lock = new object();

        static void Write(string level, object message)
        {
            lock (s_Lock)
            {
                if (level == null) Console.Out.WriteLine(message);
                else Console.Error.WriteLine(level + ": " + message);
            }
        }

        public static void Log(object message) { Write(null, message); }
        /// <summary>
        /// The context argument is ignored in this stub; in Unity it ties the message to that
        /// object in the editor's console.
        /// </summary>
        public static void Log(object message, Object context) { Write(null, message); }
        public static void LogWarning(object message) { Write("Warning", message); }
        public static void LogWarning(object message, Object context) { Write("Warning", message); }
        public static void LogWarningFormat(string format, params object[] args) { Write("Warning", string.Format(format, args)); }
        public static void LogError(object message) { Write("Error", message); }
        public static void LogError(object message, Object context) { Write("Error", message); }
        internal static void LogException(Exception exception) { Write("Exception", exception); }
    }
}
