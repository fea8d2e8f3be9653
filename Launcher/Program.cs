// The program's start: does the engine host's part (makes the first scene's root object, runs the player loop).
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    static int Main(string[] args)
    {
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; EngineLoop.QuitRequested = true; };
        Scenes.Register();
        SceneManager.LoadScene(0);
        EngineLoop.Run(1f / 30f);
        return 0;
    }

    // a scene's root object with its script, its fields as the engine's serializer leaves them before Awake:
    // an object that the scene would hand the script (a GameObject field) is a blank child of that name, a
    // list or array field is empty, not null (the scene's art is not here)
    public static GameObject BuildRoot(string name, Type script)
    {
        GameObject root = new GameObject(name);
        root.SetActive(false);
        Component c = root.AddComponent(script);
        foreach (FieldInfo f in script.GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.GetValue(c) != null)
                continue;
            if (f.FieldType == typeof(GameObject))
            {
                GameObject child = new GameObject(f.Name);
                child.transform.SetParent(root.transform, false);
                f.SetValue(c, child);
            }
            else if (f.FieldType.IsArray)
                f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
            else if (f.FieldType.IsGenericType && typeof(IList).IsAssignableFrom(f.FieldType))
                f.SetValue(c, Activator.CreateInstance(f.FieldType));
        }
        root.SetActive(true);
        return root;
    }
}
