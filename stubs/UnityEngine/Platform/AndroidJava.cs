// Stand-in for the engine's Java bridge: there is no Java VM on this machine, so calls do nothing; a call answers what the
// device settings (Assets/StreamingAssets/AndroidJava.txt) give for it, else an empty string, a Java object whose calls do the same (the device's activity, a
// service's instance) or the type's default; the SDK proxy's class is SdkProxyJava.
// A value's {streamingAssetsPath} stands for the device's folder of the build's streaming assets.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        internal readonly string m_ClassName;

        public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; }

        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) { return Answer<T>(methodName, args); }
        public void CallStatic(string methodName, params object[] args)
        {
            if (m_ClassName == SdkProxyJava.ClassName)
                SdkProxyJava.CallStatic(methodName, args);
        }
        public T CallStatic<T>(string methodName, params object[] args) { return Answer<T>(methodName, args); }
        public T GetStatic<T>(string fieldName) { return Answer<T>(fieldName, new object[0]); }

        public void Dispose() { }

        // "method firstArgument=value" or "method=value" lines
        static Dictionary<string, string> s_Answers;

        internal static T Answer<T>(string methodName, object[] args)
        {
            if (s_Answers == null)
            {
                Dictionary<string, string> answers = new Dictionary<string, string>();
                string path = Path.Combine(Application.streamingAssetsPath, "AndroidJava.txt");
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0 && !line.StartsWith("#"))
                            answers[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim().Replace("{streamingAssetsPath}", Application.streamingAssetsPath);
                    }
                }
                s_Answers = answers;
            }
            string value;
            if (!(args.Length > 0 && s_Answers.TryGetValue(methodName + " " + args[0], out value)) && !s_Answers.TryGetValue(methodName, out value))
                return typeof(T) == typeof(string) ? (T)(object)string.Empty
                    : typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(methodName) : default(T);
            return (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public class AndroidJavaProxy
    {
        public readonly string javaInterface;

        public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }
    }
}

namespace UnityEngine.Profiling
{
    // the managed heap's numbers stand in for the engine's memory counters
    public static class Profiler
    {
        public static long usedHeapSizeLong { get { return GC.GetTotalMemory(false); } }
        public static long GetMonoHeapSizeLong() { return GC.GetGCMemoryInfo().HeapSizeBytes; }
        public static long GetMonoUsedSizeLong() { return GC.GetTotalMemory(false); }
        public static long GetTotalAllocatedMemoryLong() { return GC.GetTotalMemory(false); }
        public static long GetTotalReservedMemoryLong() { return GC.GetGCMemoryInfo().TotalCommittedBytes; }
        public static long GetTotalUnusedReservedMemoryLong() { return Math.Max(0, GC.GetGCMemoryInfo().TotalCommittedBytes - GC.GetTotalMemory(false)); }
    }
}
