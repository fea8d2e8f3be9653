// The program's start: does the engine host's part (makes the first scene's root object, runs the player loop).
using System;
using System.Reflection;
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
        EngineLoop.RegisterScene("Launch", () => BuildRoot("LaunchSceneLogic", launch));
        SceneManager.LoadScene(0);
        EngineLoop.Run(1f / 30f);
        return 0;
    }

    // a scene's root object with its script; the objects the scene would hand the script (its GameObject
    // fields) are blank children, as the scene's art is not here
    static GameObject BuildRoot(string name, Type script)
    {
        GameObject root = new GameObject(name);
        root.SetActive(false);
        Component c = root.AddComponent(script);
        foreach (FieldInfo f in script.GetFields(BindingFlags.Instance | BindingFlags.Public))
            if (f.FieldType == typeof(GameObject) && f.GetValue(c) == null)
            {
                GameObject child = new GameObject(f.Name);
                child.transform.SetParent(root.transform, false);
                f.SetValue(c, child);
            }
        root.SetActive(true);
        return root;
    }
}
