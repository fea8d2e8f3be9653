// The engine host's part for the game's scenes: the root objects that each scene of the build holds.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
    // the scenes of the build after "Launch" (index 0), in the order of their build index, with the
    // Scene class of each; the names are the SceneResource of their Tab_SceneClass rows
    static readonly string[][] s_Scenes = new string[][]
    {
        new string[] { "Login", "LoginSceneLogic" },
        new string[] { "Lobby", "LobbyScene" },
        new string[] { "BeforeLogin", "LobbyScene" },
        new string[] { "Battle", "BattleScene" },
    };

    public static void Register()
    {
        // scene 0, as Program registers it, with the objects that its LaunchSceneLogic is given
        Type launch = Type.GetType("LaunchSceneLogic, Games");
        if (launch != null)
            EngineLoop.RegisterScene("Launch", () => InitSerializedFields(new GameObject("LaunchSceneLogic", launch).GetComponent(launch)));
        foreach (string[] scene in s_Scenes)
        {
            string name = scene[0];
            Type logic = Type.GetType(scene[1] + ", Games");
            EngineLoop.RegisterScene(name, () => Build(name, logic));
        }
    }

    // the objects that Scene.Init and the input look for, and the root that carries the scene's
    // Scene class (named as the scene, where GameManager finds it)
    static void Build(string name, Type logic)
    {
        GameObject uiRoot = new GameObject("UI Root");
        GameObject uiCamera = new GameObject("Camera-UI", typeof(Camera));
        uiCamera.transform.SetParent(uiRoot.transform, false);
        new GameObject("CharRoot");
        GameObject mainCamera = new GameObject("Main Camera", typeof(Camera));
        mainCamera.tag = "MainCamera";
        new GameObject("Scene");
        if (logic == null)
        {
            Debug.LogError("scene " + name + ": its Scene class is not in the build");
            return;
        }
        GameObject root = new GameObject(name);
        Component comp = root.AddComponent(logic);
        InitSerializedFields(comp);
        // nobody clicks the login windows here (they can't open): the stand-in does
        if (name == "Login")
            root.AddComponent<LoginStandIn>();
    }

    // as the engine's serializer leaves them: a public list or array field is empty, not null; an
    // object that the scene holds for a field is a blank child of that name, hidden
    static void InitSerializedFields(Component comp)
    {
        foreach (FieldInfo field in comp.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.GetValue(comp) != null)
                continue;
            if (field.FieldType == typeof(GameObject))
            {
                GameObject child = new GameObject(field.Name);
                child.transform.SetParent(comp.transform, false);
                child.SetActive(false);
                field.SetValue(comp, child);
            }
            else if (field.FieldType.IsArray)
                field.SetValue(comp, Array.CreateInstance(field.FieldType.GetElementType(), 0));
            else if (field.FieldType.IsGenericType && typeof(IList).IsAssignableFrom(field.FieldType))
                field.SetValue(comp, Activator.CreateInstance(field.FieldType));
        }
    }
}
