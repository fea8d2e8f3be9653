/*
 * Drives the launch scene's start-up sequence up to the login scene. Awake configures screen,
 * frame, caching and sleep settings, rotates the stored CDN start index and initialises the SDKs.
 * Start then calls DoCheck, which either begins an app update or goes directly to FinishCheckRes.
 * The update route resumes when Update sees DolphinUpdateController.m_IsLaunchGame set, and both
 * routes then run the LoadServerList coroutine. That coroutine fetches the server list locally or
 * from the CDN and chains into LoadLoginScene, which plays or skips the opening CG before
 * EnterGame. Analytics go through Check, which packs a url and an error into JSON for
 * PlatformHelper.TrackEvent.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using Games;
using Games.GlobeDefine;
using LitJson;
using ElviLix;

public class LaunchSceneLogic : MonoBehaviour
{
    /// <summary>
    /// Must be assigned in the inspector, because DoCheck hides it with no null check. It is shown
    /// when the server list fails to parse.
    /// </summary>
    public GameObject NetWorkTip = null;
    /// <summary>
    /// The two splash textures are referenced only so that Awake can unload them.
    /// </summary>
    public Texture2D m_GT_SplashTexture;
    public Texture2D m_WM_SplashTexture;
    const int VideoID = 1;

    void Awake()
    {
        LogModule.DebugLog("LaunchSceneLogic Awake Start", true);
        UnloadSplashMemory();
        SetScreenSettings();
        Display.ApplyFrameRate();
        LogModule.DebugLog("LaunchSceneLogic Awake 1", true);
        Application.runInBackground = true;
        // Turning vSync off lets the application's target frame rate, rather than the display
        // refresh, limit frame pacing.
        QualitySettings.vSyncCount = 0;

        LogModule.RegisterCallBack();

        Caching.CleanCache(); // 清理之前的Assetbundle缓存
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        LogModule.DebugLog("LaunchSceneLogic Awake 2", true);
        //start cdn 重置cdn当前默认节点
        GlobeVar.CDNUrlStartIndex = PlayerPreferenceData.CDNStartUrlList;
        // This run uses the stored index, and the next one is saved for the following launch,
        // wrapping to 0 when out of range. For example, with 3 CDN URLs and a stored value of 2,
        // this launch starts at 2 and saves 0, because 3 >= 3.
        int nextStartUrlIndex = GlobeVar.CDNUrlStartIndex + 1;
        if (nextStartUrlIndex >= DownloadHelper.CDNUrlList.Count || nextStartUrlIndex < 0)
        {
            nextStartUrlIndex = 0;
        }
        LogModule.DebugLog("LaunchSceneLogic Awake 3", true);
        PlayerPreferenceData.CDNStartUrlList = nextStartUrlIndex;
        //end cdn
        SDKInit();
        LogModule.DebugLog("LaunchSceneLogic Awake End", true);

    }

    void Start()
    {
        LogModule.DebugLog("LaunchSceneLogic Start", true);
        // DoCheck runs in Start, after Awake has finished SDK initialisation.
        DoCheck();
    }

    public void DoClose()
    {
        Application.Quit();
    }

    public void DoCheck()
    {
        LogModule.DebugLog("DoCheck Start", true);
        NetWorkTip.SetActive(false);
        // With updates disabled, SDKEventManager is initialised here with fixed arguments, and the
        // server list load starts directly as a success.
        if (PlatformHelper.IsEnableUpdate())
        {
            LogModule.DebugLog("StartAppUpdate Start", true);
            StartAppUpdate();
        }
        else
        {
            LogModule.DebugLog("FinishCheckRes Start", true);
            SDKEventManager.Init("1", "0", "0", "1");
            FinishCheckRes(true);
        }
    }

    public void FinishCheckRes(bool bSuccess)
    {
        LogModule.DebugLog("=======FinishCheckRes : " + bSuccess + "=======", true);
        // A false result ends the flow here, and no server list or login scene follows.
        if (bSuccess)
        {
            StartCoroutine(LoadServerList());
        }
    }

    IEnumerator LoadLoginScene()
    {
        LogModule.DebugLog("LoadLoginScene ====== Begin", true);
        // A stored flag skips the CG. Otherwise the CG is played between two end-of-frame waits
        // and the flag is written, so later launches skip it. Both paths end in EnterGame.
        if (PlayerPreferenceData.ReadIsPlayCG())
        {
            GameSkipCG_BI();
            EnterGame();
        }
        else
        {
            yield return new WaitForEndOfFrame();
            GameBeginCG_BI();
            Utils.PlayStartCG(true);
            yield return new WaitForEndOfFrame();
            PlayerPreferenceData.WriteIsPlayCG();
            GameEndCG_BI();
            EnterGame();
        }
    }

    void EnterGame()
    {
        LogModule.DebugLog("LaunchSceneLogic:EnterGame()", true);

        PlatformHelper.RecordEvent("开始加载资源");

        // The game is initialised before the device is classified and before the login scene is
        // entered.
        GameManager.InitGame();
        Display.InitDeviceClassify();
        GameManager.EnterLoginScene();
    }

    IEnumerator LoadServerList()
    {
        GameGetServerListBegin_BI(PlatformHelper.FullServerListPath(), "melvotixGameGetServerListEvent", "gameGetServerListBegin");

        string curServerPath = PlatformHelper.GetServerListPath();
        string localLoadPath = string.Empty;
        localLoadPath = Application.streamingAssetsPath + "/ServerList.txt";
        // A server path of exactly "0" selects the bundled ServerList.txt in StreamingAssets; any
        // other value is fetched from the CDN.
        bool bUseLocal = (curServerPath == "0");
        LogModule.DebugLog("ServerList Path:" + curServerPath, true);
        WWW retWWWServerList = null;
        if (bUseLocal)
        {
            LogModule.DebugLog("------------------------------", true);
            yield return DownloadHelper.GetWWWRes(localLoadPath, (value) => { retWWWServerList = value; }, 1);
            if (retWWWServerList == null || string.IsNullOrEmpty(retWWWServerList.error) == false)
            {
                GameGetServerListError_BI(PlatformHelper.FullServerListPath(), "melvotixGameGetServerListEvent", "gameGetServerListError", "load local server list error");
                LogModule.DebugLog("load local server list error", true);
                yield break;
            }
        }
        else
        {
            // The success event is sent from inside the CDN callback, as each result arrives.
            yield return DownloadHelper.GetCDNWWW("0/" + curServerPath, (value) => { retWWWServerList = value; LogModule.DebugLog("Get CDN Success", true);
            GameGetServerListSuccess_BI(PlatformHelper.FullServerListPath(), "melvotixGameGetServerListEvent", "gameGetServerListSuccess"); }, 1);
        }

        // A failed parse only shows the network tip, and the flow still continues to
        // LoadLoginScene.
        if (LoginData.InitServerList(retWWWServerList.text) == false)
        {
            GameGetServerListError_BI(PlatformHelper.FullServerListPath(), "melvotixGameGetServerListEvent", "gameGetServerListError", "NetWork error");
            NetWorkTip.SetActive(true);
        }

        // Yielding the IEnumerator runs LoadLoginScene as a nested coroutine, and this coroutine
        // waits for it to finish.
        yield return LoadLoginScene();
    }

    IEnumerator LoadLocalServerList()
    {
        string localLoadPath = "file://" + Application.streamingAssetsPath + "/ServerList.txt";
        localLoadPath = Application.streamingAssetsPath + "/ServerList.txt";
        WWW retWWWServerList = null;
        // The load waits through StartCoroutine. A load failure or a parse failure sends an error
        // event and stops before the server window is set up.
        yield return StartCoroutine(DownloadHelper.GetWWWRes(localLoadPath, (value) => { retWWWServerList = value; }, 1));
        if (retWWWServerList == null || string.IsNullOrEmpty(retWWWServerList.error) == false)
        {
            GameGetServerListError_BI(PlatformHelper.FullServerListPath(), "melvotixGameGetServerListEvent", "gameGetServerListError", "load local server list error");
            LogModule.DebugLog("load local server list error", true);
            yield break;
        }

        if (LoginData.InitServerList(retWWWServerList.text) == false)
        {
            GameGetServerListError_BI(PlatformHelper.FullServerListPath(), "melvotixGameGetServerListEvent", "gameGetServerListError", "init local server list error");
            LogModule.DebugLog("init local server list error", true);
            yield break;
        }

        // The server choose window is only set up when an instance exists; otherwise the failure
        // is just logged.
        if (null != ServerChooseWindow.Instance())
        {
            ServerChooseWindow.Instance().InitWindow();
        }
        else
        {
            LogModule.DebugLog("server choose window null error!", true);
        }
        LogModule.DebugLog("LoadLocalServerList Ended", true);
    }

    void Update()
    {
        // The flag is polled every frame and reset once it is consumed, so each time it is set the
        // server list loads once. The stored app version is also overwritten with 1.0.0.0.
        if (DolphinUpdateController.m_IsLaunchGame)
        {
            DolphinUpdateController.m_IsLaunchGame = false;
            PlayerPreferenceData.AppVersion = string.Format("{0}.{1}.{2}.{3}", 1, 0, 0, 0);
            StartCoroutine(LoadServerList());
        }
    }

    private void StartAppUpdate()
    {
        // With no network, a message box opens whose callback quits the application.
        if (PlatformHelper.GetNetworkState() == NetworkReachabilityEnum.NotReachable)
        {
            LaunchMessageBox._instance.OpenOKInUpdate("灵主大人您的网络出现异常，\n是否重试？", string.Empty, QuitGame);
        }
        else
        {
            StartCoroutine(TryAppUpdate());
        }
    }

    void QuitGame()
    {
        Application.Quit();
    }

    IEnumerator TryAppUpdate()
    {
        // The version comparison is started and the coroutine yields one frame; this coroutine
        // does not wait for or read any result.
        BundleUpdateManager.Instance.CompareRemoteVersion();
        yield return null;
    }

    private void SDKInit()
    {
        RegisterPush();
        SDKProxyManager.RegisterMsgListener();
        SDKProxyManager.Initialize();
        SDKEventManager.CloseSplash();
        CheckTWSDKAndroidPermissions();

    }

    void UnloadSplashMemory()
    {
        // Unloading the splash textures frees their memory, since this scene no longer needs them.
        Resources.UnloadAsset(m_GT_SplashTexture);
        Resources.UnloadAsset(m_WM_SplashTexture);
    }

    void SetScreenSettings()
    {
        // AutoRotation is limited here to the two landscape orientations.
        Screen.orientation = ScreenOrientation.AutoRotation;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToPortraitUpsideDown = false;
        Screen.autorotateToPortrait = false;
    }

    public void GameGetServerListError_BI(string clientUpdatePath, string functionType, string functionName, string error = "")
    {
        Check(clientUpdatePath, functionType, functionName, error);
    }

    public void GameGetServerListSuccess_BI(string clientUpdatePath, string functionType, string functionName, string error = "")
    {
        Check(clientUpdatePath, functionType, functionName, error);
    }

    public void GameGetServerListBegin_BI(string clientUpdatePath, string functionType, string functionName, string error = "")
    {
        Check(clientUpdatePath, functionType, functionName, error);
    }

    /// <summary>
    /// The three _BI wrappers only forward here, so begin, success and error events differ only in
    /// the functionName and error they pass. A success call sends an empty error string.
    /// </summary>
    public void Check(string clientUpdatePath, string functionType, string functionName, string error = "")
    {
        JsonData loginCheckData = new JsonData();
        loginCheckData["url"] = clientUpdatePath;
        loginCheckData["error"] = error;
        PlatformHelper.TrackEvent(functionType, functionName, loginCheckData);
    }

    public void GameBeginCG_BI()
    {
        // The CG events carry an empty JSON payload; only the event name separates begin, end and
        // skip.
        PlatformHelper.TrackEvent("melvotixTrackEvent", "gameBeginCG", new JsonData());
    }

    public void GameEndCG_BI()
    {
        PlatformHelper.TrackEvent("melvotixTrackEvent", "gameEndCG", new JsonData());
    }

    public void GameSkipCG_BI()
    {
        PlatformHelper.TrackEvent("melvotixTrackEvent", "gameSkipCG", new JsonData());
    }

    public void RegisterPush() 
    {
    }

    public void CheckTWSDKAndroidPermissions()
    {
        // External storage read and write permissions are requested only when the SDK returns the
        // string "1".
        bool hasReadRequesitePermission = SDKEventManager.GetHasRequisiteSelfPermissions().Equals("1");
        if (hasReadRequesitePermission)
        {
            SDKEventManager.CheckPermissions(new string[] { "android.permission.WRITE_EXTERNAL_STORAGE", "android.permission.READ_EXTERNAL_STORAGE" });
        }

    }
}
