// Stand-in for the engine's Application: data paths rooted in the repo's Assets/ folder, the platform, Quit ending the loop.
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2,
    }

    public static class Application
    {
        static string s_DataPath;
        static string s_PersistentDataPath;

        // GAMES_ASSETS_PATH overrides; else the Assets folder beside Games.sln above the program
        public static string dataPath
        {
            get
            {
                if (s_DataPath == null)
                {
                    string env = Environment.GetEnvironmentVariable("GAMES_ASSETS_PATH");
                    if (!string.IsNullOrEmpty(env)) s_DataPath = Path.GetFullPath(env);
                    else
                    {
                        string dir = AppContext.BaseDirectory;
                        while (dir != null && !File.Exists(Path.Combine(dir, "Games.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                        s_DataPath = Path.Combine(dir ?? Directory.GetCurrentDirectory(), "Assets");
                    }
                    s_DataPath = s_DataPath.Replace('\\', '/').TrimEnd('/');
                }
                return s_DataPath;
            }
        }

        public static string streamingAssetsPath { get { return dataPath + "/StreamingAssets"; } }

        // GAMES_PERSISTENT_PATH overrides; else a folder under the user's local application data
        public static string persistentDataPath
        {
            get
            {
                if (s_PersistentDataPath == null)
                {
                    string env = Environment.GetEnvironmentVariable("GAMES_PERSISTENT_PATH");
                    string path = !string.IsNullOrEmpty(env) ? env
                        : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Games");
                    Directory.CreateDirectory(path);
                    s_PersistentDataPath = Path.GetFullPath(path).Replace('\\', '/').TrimEnd('/');
                }
                return s_PersistentDataPath;
            }
        }

        public static RuntimePlatform platform
        {
            get
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return RuntimePlatform.WindowsPlayer;
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) return RuntimePlatform.OSXPlayer;
                return RuntimePlatform.LinuxPlayer;
            }
        }

        public static bool isPlaying { get { return true; } }
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;

        public static NetworkReachability internetReachability
        {
            // Any available network counts as a local-area connection here, whereas Unity also
            // reports a carrier data network.
            get { return NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable; }
        }

        /// <summary>
        /// Only sets EngineLoop.QuitRequested and returns, whereas Unity shuts the player down.
        /// </summary>
        public static void Quit() { EngineLoop.QuitRequested = true; }

        // no browser here: the address is logged
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
    }
}
