// The program's start: does the engine host's part (makes the first scene's root object, runs the player loop).
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    static int Main(string[] args)
    {
        Type launch = Type.GetType("LaunchSceneLogic, Games");
        if (launch == null)
        {
            Console.WriteLine("LaunchSceneLogic is not in the build yet: nothing to start.");
            return 1;
        }
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; EngineLoop.QuitRequested = true; };
        // scene 0 of the build: its root object carries LaunchSceneLogic, which does the rest
        EngineLoop.RegisterScene("Launch", () => new GameObject("LaunchSceneLogic", launch));
        Scenes.Register();
        SceneManager.LoadScene(0);
        EngineLoop.Run(1f / 30f);
        return 0;
    }
}
