using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The game's core: the state of the running game and the scene changes. All of it is static.
/// InitGame makes one host object that outlives the scene loads and carries the managers that are
/// components. A scene change leaves the running Scene (OnLeaveScene), loads the Unity scene that
/// Tab_SceneClass.SceneResource names, takes the Scene class on the scene's root object of that
/// name and drives it: Init, CustomLoading, OnEnterScene, OnLoadGameUI (its windows), then
/// OnEnterSceneDone.
/// </summary>
public static partial class GameManager
{
    public class SymbolAtlasInfo
    {
        public int FPS = DEFAULT_EMOJI_FPS;
    }

    // PlayerData.StoryState once the server ends the story (StoryHandler keeps 0 for none and 2..4
    // for the line's last step, a skip and a leave)
    public enum ScriptState
    {
        End = 1,
    }

    private const int DEFAULT_EMOJI_FPS = 5;
    // the scene that battles are played in
    public const int SCENE_BATTLE = 5;

    #region the managers
    public static Scene CurScene { get; private set; }
    private static GameObject m_Host = null;
    private static GameManagerHost m_Runner = null;
    #endregion

    #region the state
    // seconds since 1970 on the server: set by the server's packets, counted on each second by
    // DeviceStatusWindow
    public static int ServerAnsiTime = 0;
    // server time less local time, in seconds
    public static int DValueTime = 0;
    public static int TimeZoonOffest = 0;
    public static int SystemPlatId = 0;
    public static int RunningScene { get; private set; }
    public static int LastSceneId = -1;
    public static int LastLoadSceneID = -1;
    public static bool LoadingScene = false;
    public static bool IsLogin = false;
    public static bool ReqTeleporting = false;
    public static bool m_bOffLineMode = false;
    public static bool m_bQuickBattle = false;
    public static bool IsHorizontalScreen = true;
    public static bool IsTourScene = false;
    public static int TourSceneIndex = 0;

    public static float[] SpeedLv = new float[] { 1.0f, 1.5f, 2.0f };
    public static int GameSpeedLv = 0;
    public static int m_gmBattleSpeed = 0;
    public static bool skipPrepare = false;
    public static GC_ENTER_BATTLE CurBattlePacket = null;
    public static BattleRecord replayingRecord = null;
    public static GC_SYNC_BATTLE_ROOM_INFO battleRoomInfoCached = null;
    public static Action<BattleSide> offLineModeBattleFinish = null;
    public static Queue<BattleMsg> EventsMsgCached = new Queue<BattleMsg>();
    public static Queue<BattleMsgWithTimestamp> ReplayEventsMsgCached = new Queue<BattleMsgWithTimestamp>();

    private static string m_CurSceneResource = null;
    private static int m_SceneBeforeBattle = -1;
    private static int m_SceneBeforeSpecial = -1;
    // the last lobby (the main scene or the city) entered: where EnterMainLobby goes back to
    private static int m_LobbyScene = -1;
    private static Dictionary<string, SymbolAtlasInfo> m_EmojiInfos = null;
    #endregion

    #region start
    public static void InitGame()
    {
        if (null != m_Host)
        {
            return;
        }
        LogModule.DebugLog("GameManager.InitGame", true);
        RunningScene = (int)SCENE_DEFINE.SCENE_LAUNCH;

        m_Host = new GameObject("GameManager");
        GameObject.DontDestroyOnLoad(m_Host);
        m_Runner = m_Host.AddComponent<GameManagerHost>();
        // each manager's part of GameManager (in the manager's file) makes it
        InitSoundManager(m_Host);
        InitCDManager(m_Host);
        InitCameraManager(m_Host);
        InitEnvManager(m_Host);
        InitInputManager(m_Host);
        InitSystemRollMgr(m_Host);
        InitStoryManager();
        InitServices(m_Host);
        ResetPlayerData();
    }

    static partial void InitSoundManager(GameObject host);
    static partial void InitCDManager(GameObject host);
    static partial void InitCameraManager(GameObject host);
    static partial void InitEnvManager(GameObject host);
    static partial void InitInputManager(GameObject host);
    static partial void InitSystemRollMgr(GameObject host);
    static partial void InitStoryManager();
    static partial void InitServices(GameObject host);
    // a new PlayerData for each login: its constructor resets the per-login state
    static partial void ResetPlayerData();
    // the loading screen of a scene change
    static partial void ShowLoading(bool bShow, int sceneId);
    // the scene's objects are in: the input finds the scene's ground
    static partial void OnInputEnterScene();
    // each frame: the story that plays
    static partial void UpdateStory();

    public static void Update()
    {
        UpdateStory();
    }


    // the UI root of the running scene
    public static GameObject GetUIRoot()
    {
        if (null != CurScene && null != CurScene.UIRoot)
        {
            return CurScene.UIRoot;
        }
        return GameObject.Find("UI Root");
    }

    public static bool IsInGameScene()
    {
        if (null == CurScene)
        {
            return false;
        }
        return RunningScene != (int)SCENE_DEFINE.SCENE_LAUNCH
            && RunningScene != (int)SCENE_DEFINE.SCENE_LOGIN
            && RunningScene != (int)SCENE_DEFINE.SCENE_BEFORELOGIN;
    }
    #endregion

    #region scene changes
    public static void EnterLoginScene()
    {
        IsLogin = false;
        LBSManager.StopAutoSyncLoc();
        CurBattlePacket = null;
        replayingRecord = null;
        ResetPlayerData();
        m_LobbyScene = -1;
        ChangeScene((int)SCENE_DEFINE.SCENE_LOGIN);
    }

    // the lobby last entered; at login the scene the user is in, as the server said
    public static void EnterMainLobby()
    {
        int scene = (int)SCENE_DEFINE.SCENE_GAMESCENE;
        if (m_LobbyScene > (int)SCENE_DEFINE.SCENE_LOGIN)
        {
            scene = m_LobbyScene;
        }
        else if (null != LoginData.user && LoginData.user.scene > (int)SCENE_DEFINE.SCENE_LOGIN)
        {
            scene = LoginData.user.scene;
        }
        IsLogin = true;
        EnterGameScene(scene, false, false, true);
    }

    public static void EnterGameScene(int sceneId, bool bForceReload = false, bool bFromServer = false, bool bShowLoading = true)
    {
        if (ChangeScene(sceneId, bForceReload, bShowLoading) && !bFromServer && null != LoginData.user && !m_bOffLineMode)
        {
            LoginData.user.scene = sceneId;
        }
    }

    // asks the server to move the player; GC_CHANGE_SCENE answers and enters the scene
    public static void ReqChangeScene(int sceneId, bool bCheckSame = true)
    {
        if (bCheckSame && sceneId == RunningScene && !LoadingScene)
        {
            return;
        }
        if (m_bOffLineMode)
        {
            EnterGameScene(sceneId);
            return;
        }
        CG_CHANGE_SCENE_PAK pak = new CG_CHANGE_SCENE_PAK();
        pak.data.SceneId = sceneId;
        pak.SendPacket();
    }

    public static void ReqTeleportScene(int sceneId)
    {
        if (ReqTeleporting)
        {
            return;
        }
        ReqTeleporting = true;
        ReqChangeScene(sceneId, true);
    }

    public static void ReqTelePortPlayacting(int sceneId)
    {
        ReqTeleportScene(sceneId);
    }

    public static void ReqTelePortMeleeScene(int sceneId)
    {
        ReqTeleportScene(sceneId);
    }

    // a container of the world boss kind moves the player to the container's scene
    public static void HandleEnterContainer(int sceneId)
    {
        if (sceneId != RunningScene || null == CurScene)
        {
            EnterGameScene(sceneId, false, true, true);
        }
    }

    public static void EnterLuoYang()
    {
        ReqChangeScene((int)SCENE_DEFINE.SCENE_LUOYANG, true);
    }

    public static void EnterMap()
    {
        EnterSpecialScene((int)SCENE_DEFINE.SCENE_MAP);
    }

    public static void LeaveMap()
    {
        LeaveSpecialScene();
    }

    public static void EnterHouseScene()
    {
        EnterSpecialScene((int)SCENE_DEFINE.SCENE_TINGYUAN);
    }

    // the tutorial's way into the draw card scene has no loading screen
    public static void EnterJiSiScene(bool bTutorial)
    {
        EnterSpecialScene((int)SCENE_DEFINE.SCENE_JISI, !bTutorial);
    }

    public static void EnterCloudSummonJiSiScene()
    {
        EnterJiSiScene(false);
    }

    public static void LeaveJiSiScene()
    {
        LeaveSpecialScene();
    }

    // false while another scene is loading, so the caller may try again
    public static bool EnterGuildScene()
    {
        if (LoadingScene)
        {
            return false;
        }
        EnterSpecialScene((int)SCENE_DEFINE.SCENE_GUILD);
        return true;
    }

    public static void LeaveGuildScene()
    {
        LeaveSpecialScene();
    }

    public static bool EnterGuildRoomScene()
    {
        if (LoadingScene)
        {
            return false;
        }
        ReqChangeScene((int)SCENE_DEFINE.SCENE_GUILDROOM, true);
        return true;
    }

    public static void LeaveGuildRoomScene()
    {
        EnterMainLobby();
    }

    public static bool IsDrawCardLoading(int sceneId)
    {
        return sceneId == (int)SCENE_DEFINE.SCENE_JISI;
    }

    // scenes where the player plays alone: a team is not checked there
    public static bool IsNeedCheckHaveTeamBySceneId(int sceneId)
    {
        switch ((SCENE_DEFINE)sceneId)
        {
            case SCENE_DEFINE.SCENE_LAUNCH:
            case SCENE_DEFINE.SCENE_LOGIN:
            case SCENE_DEFINE.SCENE_BEFORELOGIN:
            case SCENE_DEFINE.SCENE_JISI:
            case SCENE_DEFINE.SCENE_MAP:
            case SCENE_DEFINE.SCENE_TINGYUAN:
            case SCENE_DEFINE.SCENE_AR:
                return false;
        }
        return true;
    }

    private static void EnterSpecialScene(int sceneId, bool bShowLoading = true)
    {
        if (sceneId != RunningScene)
        {
            // a story level or a battle is not gone back to: leaving goes to the lobby
            m_SceneBeforeSpecial = null != CurScene && (CurScene.IsStoryCsScene() || CurScene.IsBattle()) ? -1 : RunningScene;
        }
        EnterGameScene(sceneId, false, false, bShowLoading);
    }

    private static void LeaveSpecialScene()
    {
        if (m_SceneBeforeSpecial > (int)SCENE_DEFINE.SCENE_LOGIN && m_SceneBeforeSpecial != RunningScene)
        {
            int scene = m_SceneBeforeSpecial;
            m_SceneBeforeSpecial = -1;
            EnterGameScene(scene);
            return;
        }
        EnterMainLobby();
    }

    // what the other parts of GameManager do once the scene is in, before OnEnterScene
    static partial void OnSceneInited(Scene scene);

    // false when the scene table has no such scene: the running scene stays
    private static bool ChangeScene(int sceneId, bool bForceReload = false, bool bShowLoading = true)
    {
        Tab_SceneClass sceneClass = TableManager.GetSceneClassByID(sceneId, 0);
        if (null == sceneClass)
        {
            LogModule.ErrorLog("GameManager: no scene " + sceneId + " in SceneClass");
            return false;
        }
        if (null == m_Runner)
        {
            LogModule.ErrorLog("GameManager: InitGame has not run, can not enter scene " + sceneId);
            return false;
        }
        m_Runner.StartCoroutine(ChangeSceneCoroutine(sceneId, sceneClass, bForceReload, bShowLoading));
        return true;
    }

    private static IEnumerator ChangeSceneCoroutine(int sceneId, Tab_SceneClass sceneClass, bool bForceReload, bool bShowLoading)
    {
        LogModule.DebugLog("GameManager: enter scene " + sceneId + " (" + sceneClass.SceneResource + ")", true);

        LoadingScene = true;
        LastLoadSceneID = sceneId;
        bool bSameResource = !bForceReload && null != CurScene && m_CurSceneResource == sceneClass.SceneResource;
        if (bShowLoading)
        {
            ShowLoading(true, sceneId);
        }

        if (null != CurScene)
        {
            Scene leaving = CurScene;
            CallScene(delegate() { leaving.OnLeaveScene(); leaving.ClearActiveSceneData(!bSameResource); }, "OnLeaveScene");
        }
        LastSceneId = RunningScene;
        RunningScene = sceneId;

        if (!bSameResource)
        {
            UIManager.Instance().OnChangeScene();
            CurScene = null;
            yield return SceneManager.LoadSceneAsync(sceneClass.SceneResource, LoadSceneMode.Single);
            m_CurSceneResource = sceneClass.SceneResource;
            // the scene's root object, named as the scene, carries its Scene class
            GameObject root = GameObject.Find(sceneClass.SceneResource);
            CurScene = null == root ? null : root.GetComponent<Scene>();
            if (null == CurScene)
            {
                LogModule.ErrorLog("GameManager: scene " + sceneClass.SceneResource + " has no root object with its Scene class");
                LoadingScene = false;
                yield break;
            }
            CallScene(CurScene.Init, "Init");
        }
        yield return m_Runner.StartCoroutine(CurScene.CustomLoading());

        OnInputEnterScene();
        CallScene(delegate() { OnSceneInited(CurScene); }, "main player");
        CallScene(delegate() { CurScene.OnEnterScene(bSameResource); }, "OnEnterScene");
        CallScene(CurScene.OnLoadGameUI, "OnLoadGameUI");
        LoadingScene = false;
        ShowLoading(false, sceneId);
        if (IsInGameScene() && (CurScene.IsLobby() || CurScene.IsRealTimeScene()))
        {
            m_LobbyScene = sceneId;
        }
        LogModule.DebugLog("GameManager: entered scene " + sceneId + " " + CurScene.GetType().Name, true);
        CallScene(CurScene.OnEnterSceneDone, "OnEnterSceneDone");
    }

    // a step of the scene that fails is logged, as the engine logs a failing message, and the
    // scene change goes on
    private static void CallScene(Action step, string name)
    {
        try
        {
            step();
        }
        catch (Exception e)
        {
            LogModule.ErrorLog("GameManager: " + name + " of scene " + RunningScene + " failed: " + e);
        }
    }

    // after a reconnect the running scene learns it, and the login's state is sent again
    public static void OnReconnect()
    {
        IsLogin = true;
        if (null != CurScene)
        {
            CurScene.OnReconnect();
        }
    }
    #endregion

}

// the component of GameManager's host object that runs its coroutines
public class GameManagerHost : MonoBehaviour
{
    void Update()
    {
        GameManager.Update();
    }
}
