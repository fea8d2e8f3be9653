// The program's start: does the engine host's part (makes the first scene's root object, runs the player loop).
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    static int Main(string[] args)
    {
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; EngineLoop.QuitRequested = true; };
        Scenes.Register();
        // the scene named on the command line first (as the editor plays the scene that is open), else scene 0
        if (args.Length > 0)
            SceneManager.LoadScene(args[0]);
        else
            SceneManager.LoadScene(0);
        EngineLoop.Run(1f / 30f);
        return 0;
    }
}
