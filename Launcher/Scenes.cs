// The engine host's part for the game's scenes: the root objects that each scene of the build holds.
using System;
using System.Reflection;
using Games.GlobeDefine;
using UnityEngine;

public static class Scenes
{
    // the scenes of the build in the order of their build index, with the Scene class of each; the names
    // are the SceneResource of their Tab_SceneClass rows
    static readonly string[][] s_Scenes = new string[][]
    {
        new string[] { "Launch", "LaunchSceneLogic" },
        new string[] { "Login", "LoginSceneLogic" },
        new string[] { "Lobby", "LobbyScene" },
        new string[] { "BeforeLogin", "LobbyScene" },
        new string[] { "Battle", "BattleScene" },
        new string[] { "JiSi", "JiSiScene" },
        new string[] { "Map", "MapScene" },
        new string[] { "House", "HouseScene" },
        new string[] { "Guild", "GuildScene" },
        new string[] { "Augur", "FunctionScene" },
        new string[] { "LuoYang", "RealTimeScene" },
        new string[] { "StoryLevel", "StoryCopyScene" },
        new string[] { "GuildRoom", "GuildRoomScene" },
        new string[] { "AsyncPVP", "AsyncPVPScene" },
        new string[] { "AsyncPVPRobot", "AsyncPVPSceneRobot" },
        new string[] { "TutorialTV", "TutorialTVScene" },
        new string[] { "Defender", "DefenderScene" },
        new string[] { "Arena", "ArenaScene" },
        new string[] { "AR", "ARScene" },
        new string[] { "Melee", "MeleeFormationScene" },
        new string[] { "Bomb", "BombScene" },
        new string[] { "CraftCard", "CraftCardScene" },
        new string[] { "DorlaTec", "DorlaTec.API.MapController" },
        new string[] { "ModelBGScene", "ModelBGPointLogic" },
    };

    public static void Register()
    {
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
        // scene 0 of the build: its root object carries LaunchSceneLogic, which does the rest; the model scene that the
        // card bag and the hero window load over the running scene: its root carries ModelBGPointLogic
        if (name == "Launch" || name == "ModelBGScene")
        {
            Prefab.BuildRoot(name, logic);
            return;
        }
        // the map's scene (SCENE_DORLATEC) has no Scene class: its root carries the map's controller
        if (name == "DorlaTec")
        {
            MapScene.Build(name, logic);
            return;
        }
        GameObject uiRoot = new GameObject("UI Root");
        GameObject uiCamera = new GameObject("Camera-UI", typeof(Camera), typeof(UICamera));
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
        // the map's points (scene art), which its scene's Awake looks for: the story chapter 1, the tower, awakening and soul star copies, the roguelike
        if (name == "Map")
        {
            MapPoint(GlobeVar.MapNPCHandlerType.StoryLevel, 1);
            MapPoint(GlobeVar.MapNPCHandlerType.TowerCopyScene, -1);
            MapPoint(GlobeVar.MapNPCHandlerType.AwakenMatCS, -1);
            MapPoint(GlobeVar.MapNPCHandlerType.SoulStar, -1);
            MapPoint(GlobeVar.MapNPCHandlerType.Roguelike, -1);
        }
        GameObject root = Prefab.BuildRoot(name, logic);
        // the battle scene's root of the battle's places
        if (name == "Battle")
            new GameObject("BattleRoot");
        // the draw room's curve of the ten draw's meteors: its four control transforms (start, middle, landing, end), placeholders
        if (name == "JiSi")
        {
            CurveComponent curve = root.GetComponent<JiSiScene>().curveCom;
            for (int i = 0; i < 4; i++)
            {
                Transform point = new GameObject("CurvePoint" + i).transform;
                point.SetParent(curve.transform, false);
                curve.tfLs.Add(point);
            }
        }
        // the AR scene's session and portal
        if (name == "AR")
            Prefab.BuildRoot("ARLogic", typeof(ARLogic));
        // the login scene: the stands of the four roles to choose, and the player at its windows
        if (name == "Login")
        {
            LoginSceneLogic login = root.GetComponent<LoginSceneLogic>();
            login.rolePositions = new Transform[4];
            for (int i = 0; i < login.rolePositions.Length; i++)
                login.rolePositions[i] = new GameObject("RolePos" + i).transform;
            root.AddComponent<LoginStandIn>();
        }
        // the opening story of a new account: the player at its skip; the main scene: the player who looks at its main window
        if (name == "BeforeLogin" || name == "Lobby")
            root.AddComponent<LoginStandIn>();
    }

    // a point of the map under its "Scene" object, with the handler that its serialized parameters name
    static void MapPoint(GlobeVar.MapNPCHandlerType type, int param)
    {
        GameObject point = new GameObject("MapPoint_" + type + "_" + param);
        point.transform.SetParent(GameObject.Find("Scene").transform, false);
        MapNPC npc = point.AddComponent<MapNPC>();
        MapNPC.HandlerParams handler = new MapNPC.HandlerParams { type = type, previewTex = string.Empty, intParams = new int[] { param } };
        typeof(MapNPC).GetField("mInitParams", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(npc, new MapNPC.HandlerParams[] { handler });
    }
}
