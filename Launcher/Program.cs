// The program's start: does the engine host's part (makes the first scene's root object, runs the player loop).
using System;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; EngineLoop.QuitRequested = true; };
        Type launch = Type.GetType("LaunchSceneLogic, Games");
        if (launch == null)
        {
            Console.WriteLine("LaunchSceneLogic is not in the build yet: nothing to start.");
            return 1;
        }
        EngineLoop.Run(1f / 30f);
        return 0;
    }
}
