/*
 * Runs the client's update flow on top of the GCloud.Dolphin update manager. PrepareUpdate is a
 * coroutine that fetches a signed update descriptor, retrying several times, and ParseText stores
 * the resource URL and channel id in statics. The DoStart methods read those statics, build a
 * manager with one of the two data-provider classes (program or resource), and start it. Update
 * drives the manager every frame while isUpdating is set, and stops and resets it once a callback
 * raises exitUpdate. The SDK callbacks continue, prompt through LaunchMessageBox, or chain from a
 * program check into a resource update, and they publish label text and progress that
 * DolphinUpdateUI polls each frame.
 */
using UnityEngine;
using System.Collections.Generic;
using GCloud.Dolphin;
using System.IO;

using System.Collections;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine.Networking;
using LitJson;

public class DolphinUpdateController : MonoBehaviour, DolphinCallBackInterface
{
    //inster record
    public static DolphinUpdateController _instance = null;


    /// <summary>
    /// Each DoStart method recreates these and ResetParam nulls them. Update drives mgr only while
    /// it is non-null.
    /// </summary>
    private DolphinFactory factory = null;
    private DolphinMgrInterface mgr = null;

    /// <summary>
    /// The data provider handed to the manager: appdata for program updates, sourceData for
    /// resource updates.
    /// </summary>
    private DolphinUpdateApp appdata = null;
    private DolphinUpdateData sourceData = null;

    /// <summary>
    /// 是否初始化完成可用，从服务器获取必要信息
    /// </summary>
    private bool m_initUpdate = false;
    private string m_UpdateBoxTitle = "更新提示";

    /// <summary>
    /// 热更状态控制
    /// </summary>
    public static bool isUpdating = false;
    /// <summary>
    /// Together with isUpdating, this is a frame-level handshake. The DoStart methods set
    /// isUpdating last, callbacks raise exitUpdate, and Update stops the service and clears both
    /// flags.
    /// </summary>
    public static bool exitUpdate = false;
    public static bool m_FirstExtract = false;
    public static bool m_isEndUpdateApp = false;
    public static bool m_IsLaunchGame = false;
    

    /// <summary>
    /// 在更新过的UI上显示更新状态和进度
    /// </summary>

    public string updateLabel = string.Empty;

    /// <summary>
    /// Holds nowSize/totalSize from the progress callback, normally in the 0 to 1 range.
    /// DolphinUpdateUI uses it as the fill amount.
    /// </summary>
    public float loadingSliderValue = 0.0f;


    /// <summary>
    /// 更新渠道ID
    /// </summary>
    public static uint m_updateChannelId_And = 0;
    public static uint m_updateChannelId_Ios = 0;
    /// <summary>
    /// 更新地址
    /// </summary>
    public static string m_updateUrl = string.Empty;
    public static string m_appStoreUrl = string.Empty;

    /// <summary>
    /// The cached template for the signed descriptor request. Its {0} and {1} slots receive the key
    /// body and its MD5 signature in ServerUpdatePath.
    /// </summary>
    private string m_urlRoot = string.Empty;
    /// <summary>
    /// 当CDN拉取异常时使用，直连。动态获取路径(游戏包名_平台_程序版本/更新地址txt)
    /// </summary>
    public string UrlRoot
    {
        // The debug-mode check runs only on first access, so later mode changes do not swap the
        // host.
        get
        {
            if (string.IsNullOrEmpty(m_urlRoot))
            {
                if (PlatformHelper.IsEnableDebugMode())
                {
                    m_urlRoot = "https://hs-preview.update.example:443/CDN.php?key={0}&sign={1}";
                }
                else
                {
                    m_urlRoot = "https://hs.update.example:443/CDN.php?key={0}&sign={1}";
                }
            }
            return m_urlRoot;
        }
    }

    private string m_backUrlRoot = string.Empty;
    public string BackUrlRoot
    {
        get
        {
            if (string.IsNullOrEmpty(m_backUrlRoot))
            {
                // In a release build this yields a path segment like Formal/Android/1.0.0.0.
                m_backUrlRoot = string.Format("https://files.update.example/{0}/DolphinUpdate/{1}/{2}/DolphinUpdateUrl.txt", Runtime, Platform, AppVersion);
            }
            return m_backUrlRoot;
        }
    }

    private string m_runtime = string.Empty;
    private string m_platform = string.Empty;
    private string m_appVersion = string.Empty;
    private string m_cleintUpdatePath = string.Empty;
    private string m_serverUpdatePath = string.Empty;
    /// <summary>
    /// PrepareUpdate makes up to this many request attempts, each with m_timeout seconds as the
    /// UnityWebRequest timeout.
    /// </summary>
    private int m_tryTimes = 7;
    private int m_timeout = 2;


	/// <summary>
	/// Holds the outcome of the last pre-update step. Every failure branch overwrites it, and
	/// HandleError maps its code to a dialog text.
	/// </summary>
	private PreUpdateRes retMsg = new PreUpdateRes();

    /// <summary>
    /// Reports m_initUpdate, which only PrepareUpdate sets to true, after ParseText accepts a
    /// response.
    /// </summary>
    public bool bInitUpdate
    {
        get { return m_initUpdate; }
    }

    #region MONO_B
	void Awake()
    {
        _instance = this;
    }

	// Use this for initialization
	void Start()
    {
		
	}

	void OnDestroy()
	{
		_instance = null;
	}

	// Update is called once per frame
	void Update()
    {
        //update driver
        if (isUpdating && mgr != null)
        {
            // Advances the manager. The SDK callbacks below report the state changes back to this
            // component.
            mgr.DriveUpdateService();
        }

        // This check comes after the drive call, so a raised exitUpdate stops the service within
        // the same frame.
        if (exitUpdate && isUpdating && mgr != null)
        {
             mgr.StopUpdateService();
             ResetParam();
        }
	}
    #endregion MONO_E

    #region Local_B

    /// <summary>
    /// Clears the flags and drops the references but does not stop the service. Callers holding a
    /// live manager call StopUpdateService first.
    /// </summary>
    private void ResetParam()
    {
        isUpdating = false;
        exitUpdate = false;
        mgr = null;
        factory = null;
    }

    private void QuitGame()
    {
        Application.Quit();
    }

    /// <summary>
    /// Reruns the whole descriptor fetch. ServerUpdatePath is cached, so the same URL is requested
    /// again.
    /// </summary>
    private void RetryPull()
    {
        StartCoroutine(PrepareUpdate());
    }

    /// <summary>
    /// Ends updating with no follow-up. It serves as the cancel action for an optional resource
    /// update and as the stop when CheckUpdateRes rejects a version.
    /// </summary>
    private void DataExitUpdate()
    {
        if (mgr != null)
        {
            mgr.StopUpdateService();
            ResetParam();
        }
    }
    //强更退出回调，重新拉取资源更新
    private void AppExitUpdate()
    {
        // This is the cancel action of the optional program-update prompt. Declining the program
        // update still moves on to a resource update, but only if a manager exists.
        if (mgr != null)
        {
            mgr.StopUpdateService();
            ResetParam();
            DoStartSourceUpdateWithFirstExtract();
        }
    }

    /// <summary>
    /// Used for the program path. ContinueUpdate below does the same for the resource path and
    /// error retries.
    /// </summary>
    private void UpdateAppContinueUpdate()
    {
        if (mgr != null)
        {
            mgr.Continue();
        }
    }

    private string GetUpdateUrl()
    {
        return m_updateUrl;
    }

    private uint GetUpdateChannelId()
    {
       return m_updateChannelId_And;
    }

    /// <summary>
    /// Converts bytes to a prompt text. For example, 3,145,728 bytes gives 3.0 and prints "3.0" M,
    /// while 512,000 bytes gives 0.488 MB and falls to the KB branch as 500.
    /// </summary>
    private string ResetDownResSizeText(uint downloadSize)
    {
        float showSize = downloadSize / 1024f / 1024f;
        if (showSize >= 1f)
        {
            return string.Format("云梦之境将迎来[bb4d37]{0}[-]M更新，\n请问灵主大人是否进行更新？", showSize.ToString("0.0"));
        }
        return string.Format("云梦之境将迎来[bb4d37]{0}[-]KB更新，\n请问灵主大人是否进行更新？", (showSize * 1024).ToString());
    }

    private void ContinueUpdate()
    {
        if (mgr != null)
        {
            mgr.Continue();
        }
    }

    /// <summary>
    /// Gates continuation of the program download on the network state. When offline, OK reruns
    /// this check. On 2G/3G/4G the user must confirm, on Wi-Fi it continues directly, and UNKNOWN
    /// does nothing.
    /// </summary>
    private void AppUpdateCheckNetStatus()
    {
        switch (PlatformHelper.GetNetworkState())
        {
            case PlatformHelper.NetworkState.S_CLOSE:
                {
                    if (LaunchMessageBox._instance != null)
                        LaunchMessageBox._instance.OpenOKCancelInUpdate("灵主大人您的网络出现异常，\n是否重试？", m_UpdateBoxTitle, AppUpdateCheckNetStatus, QuitGame);
                }
                break;
            case PlatformHelper.NetworkState.S_2G:
            case PlatformHelper.NetworkState.S_3G:
            case PlatformHelper.NetworkState.S_4G:
                {
                    if (LaunchMessageBox._instance != null)
                        LaunchMessageBox._instance.OpenOKCancelInUpdate("灵主大人正在使用移动网络，\n是否确认更新呢？", m_UpdateBoxTitle, UpdateAppContinueUpdate, QuitGame);
                }
                break;
            case PlatformHelper.NetworkState.S_WIFI:
                {
                    UpdateAppContinueUpdate();
                }
                break;
            case PlatformHelper.NetworkState.UNKNOWN:

                break;
            default:
                break;
        }
    }
   
    /// <summary>
    /// Same gate as AppUpdateCheckNetStatus, but it resumes through ContinueUpdate and retries
    /// itself when offline.
    /// </summary>
    private void SourceUpdateCheckStatus()
    {
        switch (PlatformHelper.GetNetworkState())
        {
            case PlatformHelper.NetworkState.S_CLOSE:
                {
                    if (LaunchMessageBox._instance != null)
                        LaunchMessageBox._instance.OpenOKCancelInUpdate("灵主大人您的网络出现异常，\n是否重试？", m_UpdateBoxTitle, SourceUpdateCheckStatus, QuitGame);
                }
                break;
            case PlatformHelper.NetworkState.S_2G:
            case PlatformHelper.NetworkState.S_3G:
            case PlatformHelper.NetworkState.S_4G:
                {
                    if (LaunchMessageBox._instance != null)
                        LaunchMessageBox._instance.OpenOKCancelInUpdate("灵主大人正在使用移动网络，\n是否确认更新呢？", m_UpdateBoxTitle, ContinueUpdate, QuitGame);
                }
                break;
            case PlatformHelper.NetworkState.S_WIFI:
                {
                    ContinueUpdate();
                }
                break;
            case PlatformHelper.NetworkState.UNKNOWN:

                break;
            default:
                break;
        }
    }
    #endregion

    /// <summary>
    /// Starts a non-gray, program-only check in this order: reset, create the manager bound to this
    /// callback object and appdata, initialise, start the service, and finally let Update drive it.
    /// </summary>
    public void DoStartAppUpdateWithFirstExtract()
    {
        ResetParam();

        factory = new DolphinFactory();

        appdata = new DolphinUpdateApp();

        mgr = factory.CreateDolphinMgr(this, appdata);

        UpdateInitInfo initInfo = new UpdateInitInfo();
        initInfo.updateInitType = UpdateInitType.UpdateInitType_OnlyProgram;
        initInfo.gameUpdateUrl = GetUpdateUrl();
        initInfo.updateChannelId = GetUpdateChannelId();
        initInfo.grayUpdate = false;

        mgr.InitUpdateMgr(initInfo, false, StringInitType.Chinese);

        mgr.StartUpdateService();

        isUpdating = true;
    }

    /// <summary>
    /// The resource-only counterpart. It is reached when the program is already newest or an
    /// optional program update is declined.
    /// </summary>
    private void DoStartSourceUpdateWithFirstExtract()
    {
        ResetParam();

        factory = new DolphinFactory();

        sourceData = new DolphinUpdateData();

        mgr = factory.CreateDolphinMgr(this, sourceData);

        UpdateInitInfo initInfo = new UpdateInitInfo();
        initInfo.updateInitType = UpdateInitType.UpdateInitType_OnlySource;
        initInfo.gameUpdateUrl = GetUpdateUrl();
        initInfo.updateChannelId = GetUpdateChannelId();
        initInfo.grayUpdate = false;
        
        mgr.InitUpdateMgr(initInfo, false, StringInitType.Chinese);

        mgr.StartUpdateService();

        isUpdating = true;
    }


    /// <summary>
    /// Gray variant of the program check. It passes the login open_id and the last server as user
    /// and world. Without login data it returns right after ResetParam, leaving no manager and
    /// isUpdating false.
    /// </summary>
    private void DoStartAppUpdateGray()
    {
        ResetParam();

        if (PlatformHelper.RetData == null)
            return;

        factory = new DolphinFactory();
        appdata = new DolphinUpdateApp();

        mgr = factory.CreateDolphinMgr(this, appdata);

        UpdateInitInfo initInfo = new UpdateInitInfo();
        initInfo.updateInitType = UpdateInitType.UpdateInitType_OnlyProgram;
        initInfo.gameUpdateUrl = GetUpdateUrl();
        initInfo.updateChannelId = GetUpdateChannelId();
        initInfo.userId = PlatformHelper.RetData.open_id;
        initInfo.worldId = PlayerPreferenceData.LastServer.ToString();
        initInfo.grayUpdate = true;

        mgr.InitUpdateMgr(initInfo, false, StringInitType.Chinese);

        mgr.StartUpdateService();

        isUpdating = true;
    }

    /// <summary>
    /// Gray variant of the resource check. It has the same early return when PlatformHelper.RetData
    /// is null.
    /// </summary>
    private void DoStartSourceUpdateGray()
    {
        ResetParam();

        if (PlatformHelper.RetData == null)
            return;

        factory = new DolphinFactory();
        sourceData = new DolphinUpdateData();
		
        mgr = factory.CreateDolphinMgr(this, sourceData);

        UpdateInitInfo initInfo = new UpdateInitInfo();
        initInfo.updateInitType = UpdateInitType.UpdateInitType_OnlySource;
        initInfo.gameUpdateUrl = GetUpdateUrl();
        initInfo.updateChannelId = GetUpdateChannelId();
        initInfo.userId = PlatformHelper.RetData.open_id;
        initInfo.worldId = PlayerPreferenceData.LastServer.ToString();
        initInfo.grayUpdate = true;
        
        mgr.InitUpdateMgr(initInfo, false, StringInitType.Chinese);

        mgr.StartUpdateService();

        isUpdating = true;
    }

    #region UPDATE_SDK_NOTICE
    public void OnNoticeNewVersionInfo(NewVersionInfo info)
    {
        LogModule.DebugLog("OnNoticeNewVersionInfo：" + info.versionStr + " " +
            info.isForce + " " + info.needDownloadSize + " " +
            info.isCurrentNewest + " " + info.updateType + " " +
            info.userDefineStr, true);

        // Any resource notice first updates the audit number from its version string, before the
        // branches below use it.
        if (info.updateType == UpdateType.UpdateType_Source)
        {
            ChangeAuditState(info.versionStr);
        }
        // The program is current, so the flow moves on to resources.
        // DoStartSourceUpdateWithFirstExtract begins with ResetParam, which clears exitUpdate
        // again and replaces mgr, so Update keeps driving the new resource manager.
        if (info.isCurrentNewest && info.updateType == UpdateType.UpdateType_Program)
        {
            exitUpdate = true;
            DoStartSourceUpdateWithFirstExtract();
        }
        else if (info.isCurrentNewest && info.updateType == UpdateType.UpdateType_Source)
        {
            // Resources are current, so the next Update stops and resets the manager.
            exitUpdate = true;
        }
        else if (info.updateType == UpdateType.UpdateType_Program)
        {
            //程序更新
            string tipStr = string.Empty;
            if (info.isForce)
            {
                // The size is shown in MB with one decimal. For example, 52,428,800 bytes shows as
                // "50.0". Cancelling a forced update quits the game.
                tipStr = string.Format("客户端已发布全新版本，约[bb4d37]{0}[-]MB，云梦之境将迎来更多新内容。请灵主大人点击[007aff]确定[-]，更新至全新客户端。", ((float)info.needDownloadSize / (1024f * 1024f)).ToString("0.0"));
                if (LaunchMessageBox._instance != null)
                    LaunchMessageBox._instance.OpenOKCancelInUpdate(tipStr, m_UpdateBoxTitle, AppUpdateCheckNetStatus, QuitGame);
            }
            else
            {
                // Optional program update: cancel goes to AppExitUpdate, which continues with a
                // resource update.
                tipStr = string.Format("客户端已发布全新版本，约[bb4d37]{0}[-]MB。灵主大人可点击[bb4d37]确定[-]更新至最新版本，或点击[4c6e24]取消[-]继续游历。", ((float)info.needDownloadSize / (1024f * 1024f)).ToString("0.0"));
                if (LaunchMessageBox._instance != null)
                    LaunchMessageBox._instance.OpenOKCancelInUpdate(tipStr, m_UpdateBoxTitle, AppUpdateCheckNetStatus, AppExitUpdate);
            }
        }
        else if (info.updateType == UpdateType.UpdateType_Source)
        {
            //资源更新
            if (!Utils.CheckUpdateRes(info.versionStr))
            {
                // A version rejected by Utils.CheckUpdateRes ends the update silently, with no
                // prompt.
                DataExitUpdate();
                return;
            }
            string tipStr = ResetDownResSizeText(info.needDownloadSize);
            if (info.isForce)
            {
                // The cast truncates to whole MB. For example, 6,187,500 bytes is about 5.90 MB,
                // truncates to 5, and continues with no prompt. Anything of 6 MB or more asks
                // first.
                if ((int)((float)info.needDownloadSize / (1024f * 1024f)) <= 5)
                {
                    ContinueUpdate();
                    return;
                }
                // A forced resource update over the threshold offers only confirm or quit.
                if (LaunchMessageBox._instance != null)
                    LaunchMessageBox._instance.OpenOKCancelInUpdate(tipStr, m_UpdateBoxTitle, SourceUpdateCheckStatus, QuitGame);
            }
            else
            {
                if ((int)((float)info.needDownloadSize / (1024f * 1024f)) <= 5)
                {
                    ContinueUpdate();
                    return;
                }
                // An optional one over the threshold lets the user skip through DataExitUpdate.
                if (LaunchMessageBox._instance != null)
                    LaunchMessageBox._instance.OpenOKCancelInUpdate(tipStr, m_UpdateBoxTitle, SourceUpdateCheckStatus, DataExitUpdate);
            }
        }
        else
        {
            // Any other update type ends with an error dialog whose only action quits.
            if (LaunchMessageBox._instance != null)
                LaunchMessageBox._instance.OpenOKInUpdate("拉取更新信息异常", m_UpdateBoxTitle, QuitGame);
        }
    }

    public void OnUpdateProgressInfo(string msg, uint nowSize, uint totalSize, bool isDownloading)
    {
        // With a zero total, the previous slider value is kept, which also avoids a division by
        // zero.
        if (totalSize > 0)
        {
            float sliderValue = (float)nowSize / (float)totalSize;
            loadingSliderValue = sliderValue;
        }
        updateLabel = msg;

        if (isDownloading)
        {
            uint speed = mgr.GetCurrentDownSpeed();
            // speed / 1024 is integer division, so the "0.0" format always shows .0. For example,
            // 1,536 B/s displays as "1.0".
            updateLabel = string.Format("正在下载:{0}，当前下载速度：{1}KB/s", msg, (speed / 1024).ToString("0.0"));
        }
    }

    public void OnUpdateMessageBoxInfo(string msg, MessageBoxType msgBoxType, bool isError, uint errorCode)
    {
        // Only error messages produce UI. Debug mode adds the error code. OK resumes the manager
        // as a retry, and cancel quits.
        if (isError)
        {
            string showstr = string.Empty;
            if (PlatformHelper.IsEnableDebugMode())
            {
                showstr = string.Format("更新错误：{0}-{1}，是否重试？", msg, errorCode);
            }
            else
            {
                showstr = string.Format("更新错误：{0},是否重试?", msg);
            }
            if (LaunchMessageBox._instance != null)
                LaunchMessageBox._instance.OpenOKCancelInUpdate(showstr, m_UpdateBoxTitle, ContinueUpdate, QuitGame);
        }
    }

    //安装apk回调，apk更新分支
    public void OnNoticeInstallApk(string apkPath)
    {
        // Raising exitUpdate first means the manager is stopped on the next frame even if one of
        // the Java lookups below returns early.
        exitUpdate = true;
        updateLabel = "已经通知安装apk，更新流程结束";

        AndroidJavaClass cls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        if (null == cls)
            return;

        AndroidJavaObject entity = cls.GetStatic<AndroidJavaObject>("currentActivity");
        if (null == entity)
            return;

        AndroidJavaObject instance = new AndroidJavaObject("garrobex.gcloud.dolphin.CuIIPSMobile");
        if (null == instance)
            return;

        // Calls the named Java class's static installAPK with the path and the current Unity
        // activity. The return code is not inspected.
        int retCode = instance.CallStatic<int>("installAPK", apkPath, entity);
    }

    //完成更新
    public void OnNoticeUpdateSuccess()
    {
        // Marks the run finished and stores the local resource version into player preferences.
        exitUpdate = true;
        updateLabel = "亲爱的灵主大人，版本更新已经完成，开始你的云梦之旅吧！";
        PlayerPreferenceData.Resversion = Utils.ReadLocalResVersion();
    }

    public void OnNoticeChangeSourceVersion(string newVersionStr)
    {
        updateLabel = "更新本地资源版本号为:" + newVersionStr;
        LogModule.DebugLog("当前版本号：" + updateLabel, true);
    }

    public void OnNoticeFirstExtractSuccess()
    {
        updateLabel = "资源解压完成，此过程不消耗数据流量";
    }
    private void ChangeAuditState(string versionStr)
    {
        if (string.IsNullOrEmpty(versionStr))
            return;

        string[] vers = versionStr.Split('.');
        if(vers.Length == 4)
        {
            int.TryParse(vers[3], out GlobeVar.AUDITNUMBER); 
        }

        if (UIControllerBase<DolphinUpdateUIRoot>.Instance() != null)
        {
            UIControllerBase<DolphinUpdateUIRoot>.Instance().InitLoadMode();
        }

        if(UIControllerBase<LoginController>.Instance() != null)
        {
            UIControllerBase<LoginController>.Instance().UpdateVersion();
        }
    }
    #endregion

    //更新前信息数据
    private bool ParseText(string text)
    {
        // Accepts JSON of the form {code, msg:{version,id,resdownloadurl,appstoreurl}}. It
        // succeeds only when code is 0, version equals AppVersion and id parses as uint, and then
        // it stores the URL and channel id in the statics. If id does not parse, it falls through
        // to false with retMsg unchanged.
        try
        {
            LogModule.DebugLogFormat("ParseText:{0}", text);
            JsonData jsonData = JsonMapper.ToObject(text);
            if (jsonData != null && jsonData.Keys != null && jsonData.Keys.Contains("code") && jsonData.Keys.Contains("msg"))
            {
                int code = -1;
                if (int.TryParse(jsonData["code"].ToString(), out code))
                {
                    if (code == 0)
                    {
                        JsonData msgData = jsonData["msg"];
                        string version = msgData["version"].ToString();
                        if (version != AppVersion)
                        {
                            retMsg.code = PRE_UPDATE_CODE.RES_ERROR;
                            retMsg.errMsg = string.Format("ParseText text: {0}, cdn version: {1}", text, version);
                            return false;
                        }
                        string id = msgData["id"].ToString();
                        string resDownloadUrl = msgData["resdownloadurl"].ToString();
                        string appStoreUrl = msgData["appstoreurl"].ToString();


                        uint id2 = 0;
                        if (uint.TryParse(id, out id2))
                        {
                            m_updateUrl = resDownloadUrl;
                            m_updateChannelId_And = id2;
                            retMsg.code = PRE_UPDATE_CODE.SUCCESS;
                            return true;
                        }
                    }
                    else
                    {
                        retMsg.code = PRE_UPDATE_CODE.FAILED;
                        retMsg.errMsg = string.Format("ParseText text: {0}, code: {1}", text, jsonData["code"].ToString());
                    }
                }
                else
                {
                    retMsg.code = PRE_UPDATE_CODE.FAILED;
                    retMsg.errMsg = string.Format("ParseText text: {0}, code: {1}", text, jsonData["code"].ToString());
                }
            }
            else
            {
                retMsg.code = PRE_UPDATE_CODE.FAILED;
                retMsg.errMsg = string.Format("ParseText text: {0}", text);
            }
        }
        catch (System.Exception e)
        {
            // Any exception, such as malformed JSON or a missing msg field, is reported as Unknown
            // with the exception text.
            retMsg.code = PRE_UPDATE_CODE.Unknown;
            retMsg.errMsg = e.Message;
            return false;
        }

        return false;
    }

    //属性化的ClientUpdatePath
    public string ClientUpdatePath
    {
        // A local path under persistentDataPath that mirrors the Runtime/Platform/AppVersion
        // layout of BackUrlRoot.
        get
        {
            if (string.IsNullOrEmpty(m_cleintUpdatePath))
            {
                m_cleintUpdatePath = string.Format("{0}/{1}/DolphinUpdate/{2}/{3}/DolphinUpdateUrl.txt",
                    Application.persistentDataPath, Runtime, Platform, AppVersion);
            }
            return m_cleintUpdatePath;
        }
    }

    private string ServerUpdatePath
    {
        get
        {
            if (string.IsNullOrEmpty(m_serverUpdatePath))
            {
                string body = string.Format("{0}_{1}_{2}", Runtime, Platform, AppVersion);
                string securityString = string.Format("{0}{1}", body, GlobeVar.RedisSecurityKey);
                string md5 = Utils.GetStringMD5(securityString).ToLower();

                m_serverUpdatePath = string.Format(UrlRoot, body, md5);
            }

            return m_serverUpdatePath;
        }
    }

    /// <summary>
    /// 程序运行类型
    /// </summary>
    private string Runtime
    {
        // "Test" in debug mode, otherwise "Formal". It is fixed on first access.
        get
        {
            if (string.IsNullOrEmpty(m_runtime))
            {
                //可以切换Formal、Test，Dev不建议
                if (PlatformHelper.IsEnableDebugMode())
                    m_runtime = "Test";
                else
                    m_runtime = "Formal";
            }
            return m_runtime;
        }
    }

    /// <summary>
    /// 平台类型
    /// </summary>
    private string Platform
    {
        get
        {
            if (string.IsNullOrEmpty(m_platform))
            {
                m_platform = "Android";
            }
            return m_platform;
        }
    }

    /// <summary>
    /// 大版本号
    /// </summary>
    private string AppVersion
    {
        get
        {
            if (string.IsNullOrEmpty(m_appVersion))
            {
                m_appVersion = string.Format("{0}.{1}.{2}.{3}", 1, 0, 0, 0);
            }

            return m_appVersion;
        }

    }


    /// <summary>
    /// Shows the waiting overlay, then makes up to m_tryTimes attempts. Each attempt waits at most
    /// m_timeout seconds plus a 0.2-second pause, roughly 15.4 seconds worst case with the
    /// defaults.
    /// </summary>
    public IEnumerator PrepareUpdate()
    {
        DolphinUpdateUIRoot.Instance().ShowWaitting(true);
        //文件更新校验
        if (string.IsNullOrEmpty(Platform))
        {
            retMsg.code = PRE_UPDATE_CODE.NO_PLAT;
            retMsg.errMsg = string.Format("Platform : {0}", Platform);
            HandleError();
            yield break;
        }

        // This is a try with only a finally, which C# permits around yield. HandleError runs once
        // the loop ends, breaks on success, or the coroutine is disposed.
        try
        {
            // Starts at Unknown, so if no attempt records an outcome, the generic failure text is
            // shown.
            retMsg.code = PRE_UPDATE_CODE.Unknown;

            UnityWebRequest www = null;
            LogModule.DebugLog(ServerUpdatePath, true);
            for (int i = 0; i < m_tryTimes; i++)
            {
                www = UnityWebRequest.Get(ServerUpdatePath);
                www.timeout = m_timeout;
                // Waits for the request, then accepts only a transport success that ParseText also
                // accepts.
                yield return www.Send();
                if (string.IsNullOrEmpty(www.error))
                {
                    if (ParseText(www.downloadHandler.text))
                    {
                        m_initUpdate = true;
                        break;
                    }
                }
                else
                {
                    retMsg.code = PRE_UPDATE_CODE.Net_ERROR;
                    retMsg.errMsg = www.error;
                }
                www.Dispose();
                // The 0.2-second pause spaces out retries. After a successful break this line is
                // never reached.
                yield return new WaitForSeconds(0.2f);
            }
        }
        finally
        {
            //一直成功，直到成功或者重试失败
            HandleError();
        }
    }

    /// <summary>
    /// Does nothing once initialisation has succeeded. Otherwise it maps retMsg.code to a dialog
    /// whose only action quits, and codes with no case get an empty message.
    /// </summary>
    private void HandleError()
    {
        if (!m_initUpdate) // 第可一步都没有成功
        {
            string message = string.Empty;
            switch (retMsg.code)
            {
                case PRE_UPDATE_CODE.FAILED:
                    message = "登录失败，请联系游戏客服或官方群";
                    break;
                case PRE_UPDATE_CODE.NO_PLAT:
                    message = "登录失败，请安装最新的客户端再尝试登录";
                    break;
                case PRE_UPDATE_CODE.Net_ERROR:
                    message = "登录失败，请检查网络后重试";
                    break;
                case PRE_UPDATE_CODE.RES_ERROR:
                    message = "登录错误，请联系游戏客服或官方群";
                    break;

                case PRE_UPDATE_CODE.Unknown:
                    message = "登录失败，请检查网络或尝试重启手机";
                    break;
                default:
                    break;
            }
            Debug.LogWarningFormat("Preupdate code: {0}, errMsg: {1}.", retMsg.code, retMsg.errMsg);
            if (LaunchMessageBox._instance != null)
                LaunchMessageBox._instance.OpenOKInUpdate(message, "", QuitGame);
        }
    }
}

/// <summary>
/// 资源更新数据操作
/// </summary>
public class DolphinUpdateData : DolphinDateInterface
{
    public DolphinUpdateData()
    {

    }
    public string GetUpdateTempPath()
    {
        return (Application.persistentDataPath + "/ResTmp");
    }
    public string GetUpdateSourceSavePath()
    {
        return (Application.persistentDataPath + "/");
    }
    public string GetUpdateApolloPath()
    {
        return (Application.persistentDataPath + "/ResInfo");
    }
    public string GetUserDateString()
    {
        return "Dolphin_SourceUpdate";
    }
    public string GetCurrentSourceVersion()
    {
        return string.Format("{0}.{1}.{2}.{3}", 1, 0, Utils.ReadLocalResVersion(), GlobeVar.AUDITNUMBER);
    }
    public string GetCurrentProgramVersion()
    {
        return string.Format("{0}.{1}.{2}.{3}", 1, 0, 0, 0);
    }
}

/// <summary>
/// apk更新数据操作
/// </summary>
public class DolphinUpdateApp : DolphinDateInterface
{
    /// <summary>
    /// Program-update provider. It uses AppTmp both as the temp path and as the manager's info
    /// path, and AppData for saved files. It reports versions the same way as the resource
    /// provider.
    /// </summary>
    public DolphinUpdateApp()
    {

    }
    public string GetUpdateTempPath()
    {
        return (Application.persistentDataPath + "/AppTmp");
    }
    public string GetUpdateSourceSavePath()
    {
        return (Application.persistentDataPath + "/AppData");
    }
    public string GetUpdateApolloPath()
    {
        return (Application.persistentDataPath + "/AppTmp");
    }
    public string GetUserDateString()
    {
        return "Dolphin_ApkUpdate";
    }
    public string GetCurrentSourceVersion()
    {       
        return string.Format("{0}.{1}.{2}.{3}", 1, 0, Utils.ReadLocalResVersion(), GlobeVar.AUDITNUMBER);
    }
    public string GetCurrentProgramVersion()
    {
        return string.Format("{0}.{1}.{2}.{3}", 1, 0, 0, 0);
    }

    /// <summary>
    /// Deletes downloaded resource folders, the file-list and update-info files, and every file
    /// matching "*_cures.ifs.*". The first exception is logged as a warning and skips the remaining
    /// deletions.
    /// </summary>
    public static void ClearFileInPersistentDataPath()
    {
        try
        {      
            string resDataPath = Application.persistentDataPath + "/ResData";
            string imageCachePath = Application.persistentDataPath + "/ImageCache";
            string resListPath = Application.persistentDataPath + "/apollo_reslist.flist";
            string filelistPath = Application.persistentDataPath + "/filelist.json";
            string updateInfoPath = Application.persistentDataPath + "/update.info";

            Utils.DeleteFolder(resDataPath);
            Utils.DeleteFolder(imageCachePath);
            Utils.DeleteFile(Application.persistentDataPath + "/new.filelist");

            if (File.Exists(resListPath))
            {
                File.Delete(resListPath);
            }
            if (File.Exists(filelistPath))
            {
                File.Delete(filelistPath);
            }
            if (File.Exists(updateInfoPath))
            {
                File.Delete(updateInfoPath);
            }

            DirectoryInfo direction = new DirectoryInfo(Application.persistentDataPath);
            if (direction.Exists)
            {
                FileInfo[] files = direction.GetFiles("*_cures.ifs.*");
                for (int i = 0; i < files.Length; i++)
                {
                    if (File.Exists(files[i].FullName))
                    {
                        File.Delete(files[i].FullName);
                    }
                }
            }
        }
        catch (System.Exception e)
        {
            Debug.LogWarning("ClearFileInPersistentDataPath error:" + e.ToString());
        }
    }

    public static void ClearCacheInPersistentDataPath()
    {
        // Wider than ClearFileInPersistentDataPath: it removes the whole persistentDataPath tree
        // and then Unity's asset bundle cache.
        Utils.DeleteFolder(Application.persistentDataPath);
        Caching.CleanCache();
    }
}

/// <summary>
/// Dolphin更新界面,临时使用
/// </summary>
public class DolphinUpdateUI : MonoBehaviour
{
    public UILabel TipUiLabel;
    public UITexture ProgressTex;
    public UISprite m_DynamicSpr;
    public GameObject m_LoadingNode;

    private UISpriteAnimation m_SprAnim;

    /// <summary>
    /// Polls the controller singleton every frame and writes to a widget only when its value
    /// differs, so unchanged frames leave NGUI untouched.
    /// </summary>
    private void Update()
    {
        if (DolphinUpdateController._instance != null)
        {
            if (!string.Equals(TipUiLabel.text, DolphinUpdateController._instance.updateLabel))
            {
                TipUiLabel.text = DolphinUpdateController._instance.updateLabel;
            }

            if (ProgressTex.fillAmount != DolphinUpdateController._instance.loadingSliderValue)
            {
                ProgressTex.fillAmount = DolphinUpdateController._instance.loadingSliderValue;
                SetLoadingPrecent(DolphinUpdateController._instance.loadingSliderValue);
            }
        }

    }
    private void Awake()
    {
        
    }
    public void SetLoadingPrecent(float fPercent)
    {
        Vector3 pos = m_LoadingNode.transform.localPosition;
        // Slides the marker across the bar. For example, with a width of 600 and 0.25 progress, x
        // = -300 + 150 = -150, so 0 maps to the left edge and 1 to the right.
        pos.x = -ProgressTex.width / 2.0f + ProgressTex.width * fPercent;
        m_LoadingNode.transform.localPosition = pos;
    }

    private void SetDynamicSpr()
    {
        m_SprAnim = m_DynamicSpr.GetComponent<UISpriteAnimation>();
        int LoadingProgressCount = TableManager.GetLoadingProgress().Count;
        // Random.Range with int arguments excludes the maximum, so ids run from 1 to Count
        // inclusive. If the lookup returns null, the current sprite is kept but still shown.
        int LoadingProgressCode = UnityEngine.Random.Range(1, (LoadingProgressCount + 1));

        Tab_LoadingProgress loadingProgressData = TableManager.GetLoadingProgressByID(LoadingProgressCode, 0);

        if (loadingProgressData != null)
        {
            m_DynamicSpr.spriteName = loadingProgressData.Icon;

            if (m_SprAnim != null)
                m_SprAnim.namePrefix = loadingProgressData.NamePrefix;
        }

        m_DynamicSpr.gameObject.SetActive(true);
    }
}
