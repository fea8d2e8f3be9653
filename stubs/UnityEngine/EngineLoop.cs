// Stand-in for the engine's player loop: the host side that Launcher (and the tests) drive.
using System;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();
        static readonly List<string> s_SceneOrder = new List<string>();
        public static volatile bool QuitRequested;
        public static int FrameCount;

        // a scene of the build: loading it by name or index runs build, which makes its root objects
        public static void RegisterScene(string name, Action build)
        {
            if (!s_Scenes.ContainsKey(name)) s_SceneOrder.Add(name);
            s_Scenes[name] = build;
        }

        public static bool Tick()
        {
            FrameCount++;
            return !QuitRequested;
        }

        public static void Run(float frameSeconds)
        {
            while (Tick())
                Thread.Sleep(TimeSpan.FromSeconds(frameSeconds));
        }
    }
}
