/*
 * Handles account login through the Msdk platform layer, schedules local push notifications,
 * builds share and web-page requests, and wraps the GCloudVoice engine for recorded and room
 * voice. Awake attaches MsdkLoginCallBack and shows either the Msdk or the game login window. Each
 * login button passes a common gate before it asks the SDK to log in: the IsCanLoginAgain click
 * guard, then the MSDK_LOGINWAITTIME cooldown. The callback then sends the result to
 * InitMsdkInfoAfterLoginSucc or to OnLoginOut. Static fields keep state across scenes: the
 * singleton Ins, the login-source flags, the click guard, the per-account PlayerPrefs keys and the
 * shared voice engine. The push methods turn table rows and player data into DateTimes and hand
 * them to AddPushMsg.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using protocol.share;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Games;
using Msdk;
using Games.GlobeDefine;
using System.Net.NetworkInformation;
using gcloud_voice;
using Games.Table;
using LitJson;
using ProtobufPacket;
using Network;

// msdk控制
public class MsdkController : MonoBehaviour
{
    // 单例
    static public MsdkController Ins { get { return _Instance; } }
    /// <summary>
    /// Backing field for Ins. Awake sets it and OnDestroy clears it, so Ins is null whenever no
    /// controller is alive. RebackLoginScene uses that to choose between reopening the window and
    /// reloading the login scene.
    /// </summary>
    static private MsdkController _Instance = null;

    /// <summary>
    /// Used for two things: the number of future dates NotificationMessage schedules for daily and
    /// weekly events, and the second argument of every WGLoginOpt call made by the login buttons.
    /// </summary>
    private const int PHSUDAYTIMES = 10;

    // 支付渠道id
    public static string MsdkKey = "YOUR_MSDK_KEY";
    public static string QQappid = "YOUR_QQ_APP_ID";
    public static string WXappid = "YOUR_WX_APP_ID";
    public static string AndroidOfferId = "YOUR_ANDROID_OFFER_ID";
    public static string IOSOfferId = "YOUR_IOS_OFFER_ID";
    public static string GetOfferId()
    {
        // Chooses the offer id from GameManager.SystemPlatId. Any id other than the Android or iOS
        // constant gets "0".
        if (GameManager.SystemPlatId == (int)SYSTEM_PLAT_TYPE.OPEN_SYSTEM_ANDROID)
        {
            return AndroidOfferId;
        }
        else if(GameManager.SystemPlatId == (int)SYSTEM_PLAT_TYPE.OPEN_SYSTEM_IOS)
        {
            return IOSOfferId;
        }
        else
        {
            return "0";
        }
    }
    public static int GetBiosType ()
    {
        // Branches the same way as GetOfferId but maps to BIOS_TYPE values. Unknown platforms
        // return 1.
        if (GameManager.SystemPlatId == (int)SYSTEM_PLAT_TYPE.OPEN_SYSTEM_ANDROID)
        {
            return (int)BIOS_TYPE.BIOS_ANDROID;
        }
        else if(GameManager.SystemPlatId == (int)SYSTEM_PLAT_TYPE.OPEN_SYSTEM_IOS)
        {
            return (int)BIOS_TYPE.BIOS_IOS;
        }
        else
        {
            return 1;
        }
    }

    private int sw;
    private int sh;

    /// <summary>
    /// Starts true, so the first read of LoginPlatform queries the SDK record.
    /// </summary>
    private bool loginStateMaybeChange = true;
    private string loginState = string.Empty;
    private string message = string.Empty;

    // 当前登陆渠道
    private Msdk.ePlatform loginPlatform;
    public Msdk.ePlatform LoginPlatform
    {
        // 数据被外部修改
        // 登录状态可能修改
        // 登陆后就固定了
        get
        {
            // Only the first access reads the SDK login record. Flag 0 caches the record's
            // platform, and any other flag caches ePlatform_None. The field is private and cleared
            // only here, so every later read returns the cached value, even after a logout or an
            // account switch.
            if (loginStateMaybeChange)
            {
                var ret = Msdk.WGPlatform.Instance.WGGetLoginRecord();
                if (ret.flag == 0)
                {
                    loginPlatform = (Msdk.ePlatform)ret.platform;
                }
                else
                {
                    loginPlatform = Msdk.ePlatform.ePlatform_None;
                }
                loginStateMaybeChange = false;
            }
            return loginPlatform;
        }
    }

    void OnDestroy()
    {
        // The singleton is cleared and the handler removed, so LoginEvent no longer calls into a
        // destroyed controller.
        _Instance = null;
        Msdk.MsdkEvent.Instance.LoginEvent -= MsdkLoginCallBack;
    }

    private void Awake()
    {
        _Instance = this;
        sw = Screen.currentResolution.width;
        sh = Screen.currentResolution.height;
        // Android is the default system platform. Under the emulator helper, a choice stored by
        // the OnClick* buttons (any value but -1) overrides it, so the next launch keeps the last
        // picked OS.
        GameManager.SystemPlatId = (int)SYSTEM_PLAT_TYPE.OPEN_SYSTEM_ANDROID;
        if (PlatformHelper.IsTencentHelper() && PlayerPreferenceData.TencentHelperLastSysplatId != -1)
        {
            GameManager.SystemPlatId = PlayerPreferenceData.TencentHelperLastSysplatId;
        }
        // The handler is attached before InitMsdk and before any window is shown, and OnDestroy
        // detaches it.
        Msdk.MsdkEvent.Instance.LoginEvent += MsdkLoginCallBack;
        InitMsdk();
        // Builds where IsMsdk is false skip the SDK login window and show the game login window
        // directly.
        if (PlatformHelper.IsMsdk())
        {
            OpenMsdkLoginWindow();
        }
        else
        {
            OpenGameLoginWindow();
        }
    }

    private void InitMsdkInfoAfterLoginSucc(Msdk.LoginRet ret)
    {
        // Called only from the flag-0 branch of MsdkLoginCallBack, after a non-empty channel id
        // was found. A null ret does nothing.
        if (ret == null)
        {
            return;
        }

        // On success the waiting tip is closed here only in debug mode. On failure,
        // MsdkLoginCallBack closes it.
        if (PlatformHelper.IsEnableDebugMode())
        {
            WattingTipController.Close();
        }
        Utils.CenterNotice(11208, true);

        // Both login-source flags are used up by this login and reset to false.
        isFromWXGameOrQQGame = false;
        isFromWXGame = false;

        // The PlayerPrefs keys get the open id as a suffix, so the agreement and real-name flags
        // are stored per account. For example, open id "abc" gives "SAabc" and "RealNameabc".
        // Before any login, the plain "SA" and "RealName" defaults are used.
        keyAgreeServiceAgreemengt = string.Format("{0}{1}", "SA", ret.open_id);
        keyRealName = string.Format("{0}{1}", "RealName", ret.open_id);

        // A successful login clears the wait cooldown and the stored failure count, so
        // MsdkLimitLogin starts again from zero.
        GameManager.CDManager.ResetCoolDown(COOLDOWN_TYPE.MSDK_LOGINWAITTIME);
        PlayerPreferenceData.MsdkLoginFailTimes = 0;

        // Without the server-choose window, everything in this block is skipped, including GVoice
        // setup and the announcement.
        if (ServerChooseWindow.Instance() != null)
        {
            ServerChooseWindow.Instance().UpdateAgreementStatus();
            if (PlatformHelper.IsMsdk())
            {
                LogModule.DebugLog("InitMsdkInfoAfterLoginSucc:" + Maple.isInMapleProgress, true);
                // The isInMapleProgress guard stops a repeated success callback from running the
                // chooser setup, the DNS init, the profile query and the report a second time.
                if (Maple.isInMapleProgress == false)
                {
                    ServerChooseWindow.Instance().InitMaple();

                    QueryMyInfo();
                    MsdkDNS.Init(ret.open_id);
                    MsdkReportData.RecordData(MsdkReportData.REPORTSTEP.LoginSDK);
                    ServerChooseWindow.Instance().StartRefreshChooser();
                }
            }
            else
            {
                OpenGameLoginWindow();
            }
            InitGVoiceInfo(ret);
            // bShowAnnounce is static and cleared after use, so the announcement opens once per
            // process, on the first success that finds the window.
            if (bShowAnnounce)
            {
                ServerChooseWindow.Instance().OnOpenAnnounceWindow();
                bShowAnnounce = false;
            }
        }
        // Runs even without the window, so the persistent GVoiceManager object is made sure of on
        // every success.
        AddComponentDontDestroy();
    }

    private void InitMsdk()
    {
        // The static bInitMsdk makes Init and WGSetPermission run once per process, even when the
        // scene and this controller are rebuilt. While WGPlatform.Instance is null the call is
        // skipped, and a later Awake tries again.
        if (Msdk.WGPlatform.Instance != null && !bInitMsdk)
        {
            Msdk.WGPlatform.Instance.Init();
            bInitMsdk = true;
            // 全部权限
            Msdk.WGPlatform.Instance.WGSetPermission(0xFFFFFF);
        }
    }

    private void InitGVoiceInfo(Msdk.LoginRet ret)
    {
        // The file paths are set before the null check, so the record and playback paths are valid
        // even when ret is null.
        InitGVoiceFilePath();
        if (ret == null)
        {
            return;
        }
        // The engine reference and the speech dictionary are replaced on each successful login. If
        // GetEngine returns null the static stays null, and every GVoice* method then does nothing
        // because of its own null check.
        m_IGCloudVoiceInstance = null;
        SpeechToTextDictionary = new Dictionary<string, string>();
        m_IGCloudVoiceInstance = GCloudVoice.GetEngine();
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        m_IGCloudVoiceInstance.SetAppInfo("YOUR_GVOICE_APP_ID", "YOUR_GVOICE_APP_KEY", ret.open_id);
        m_IGCloudVoiceInstance.Init();
        SetSpeakerVolume();
    }

    private static void AddComponentDontDestroy()
    {
        // The lookup is by name, so at most one GVoiceManager is created. DontDestroyOnLoad keeps
        // it alive when the login scene unloads.
        GameObject obj = GameObject.Find("GVoiceManager");
        if (obj == null)
        {
            //if DontDestroy object not exist, create a DontDestroy object
            GameObject man = new GameObject("GVoiceManager");
            DontDestroyOnLoad(man);
            man.TryAddComponent<GVoiceManager>();
        }
    }

    void Start()
    {
        // The wait cooldown is first rebuilt from the stored failure count, so an automatic login
        // started by MsdkWakeUpCallback already sees it. Any scheduled local notifications are
        // cleared afterwards.
        ResetMsdkLimitTime();
        MsdkWakeUpCallback();
        PlatformHelper.ClearLocalNotification();
    }

    // 游戏进程本地网络类型
    public static string NetState
    {
        // Text form of the network state. It is passed into every SetLoginInfo call.
        get{ return PlatformHelper.GetNetworkState().ToString();}
    }

    // 远程端运营商
    public static string Telecomoper
    {
        get{ return PlatformHelper.GetSIMName(); }
    }

    // 玩家本机IP地址
    public static string ClientIP
    {
        get
        {
            // Goes through every IPv4-capable interface and each of its IPv4 unicast addresses,
            // overwriting strIp each time, so the last address found is returned. With none found
            // the result is an empty string.
            string strIp = string.Empty;
            NetworkInterface[] AdapterArray = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface networkInterface in AdapterArray)
            {
                if (networkInterface.Supports(NetworkInterfaceComponent.IPv4))
                {
                    UnicastIPAddressInformationCollection UnicastIPInfoCol = networkInterface.GetIPProperties().UnicastAddresses;
                    if (UnicastIPInfoCol.Count > 0)
                    {
                        foreach (UnicastIPAddressInformation UnicastIPInfo in UnicastIPInfoCol)
                        {
                            if (UnicastIPInfo.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                                strIp = UnicastIPInfo.Address.ToString();
                            }
                        }
                    }
                }
            }
            return strIp;
        }
    }

    /// <summary>
    /// Register channel id read on a successful login. Success continues only when it is non-empty.
    /// </summary>
    private string channelId;

    private bool isShowDiffAcount; //是否显示切换账号的文字

    // 登陆的回调 (已经切换账号)
    void MsdkLoginCallBack(Msdk.LoginRet ret)
    {
        // Any non-zero flag first closes the waiting tip and re-allows login clicks. After a
        // failure the user can therefore retry without waiting out the SetLoginAgainCd guard.
        LogModule.DebugLog("Msdk LoginRet:" + ret.ToString(), true);
        
        if (ret.flag != 0)
        {
            WattingTipController.Close();
            bCanClickLoginAgain = true;
        }

        switch (ret.flag) 
        {
            case 0:
                PlatformHelper.RecordEvent("MSDK登录成功");
                // An empty channel id stops the success path here. The login info is not set,
                // InitMsdkInfoAfterLoginSucc is not called, and the waiting tip opened by the
                // button stays up.
                channelId = Msdk.WGPlatform.Instance.WGGetRegisterChannelId();
                if (string.IsNullOrEmpty(channelId))
                {
                    LogModule.DebugLog("channelId empty.", true);
                }
                else
                {
                    // WeChat logins pass WXappid, and QQ and guest logins pass QQappid. A platform
                    // outside these three still reaches InitMsdkInfoAfterLoginSucc, but without
                    // SetLoginInfo.
                    int platform = ret.platform;
                    if (platform == (int)Msdk.ePlatform.ePlatform_Weixin)
                    {
                        LoginData.SetLoginInfo(WXappid, ret.platform, ret._open_id, ret.GetAccessToken(), Telecomoper, NetState,
                        0, ClientIP, channelId, GameManager.SystemPlatId, isFromWXGameOrQQGame);
                    }
                    else if (platform == (int)Msdk.ePlatform.ePlatform_QQ)
                    {
                        LoginData.SetLoginInfo(QQappid, ret.platform, ret._open_id, ret.GetAccessToken(), Telecomoper, NetState, 0, ClientIP, channelId, GameManager.SystemPlatId, isFromWXGameOrQQGame);
                    }
                    else if (platform == (int)Msdk.ePlatform.ePlatform_Guest) //理论上不需要支持游客登录了
                    {
                        LoginData.SetLoginInfo(QQappid, ret.platform, ret._open_id, ret.GetAccessToken(), Telecomoper, NetState, 0, ClientIP, channelId, GameManager.SystemPlatId, isFromWXGameOrQQGame);
                    }
                    InitMsdkInfoAfterLoginSucc(ret);
                }
                break;
                // 登录态失效
            case -2:
                // An expired login state triggers a logout only in Msdk builds. Other builds keep
                // their current window.
                if (PlatformHelper.IsMsdk())
                {
                    OnLoginOut();
                }
                break;
                // 需要实名验证
            case 3005:
                // This case only records the state text. It shows no notice and does not log out.
                loginState = string.Format("需要实名认证");
                break;
            // These codes show one notice and log out, without counting a failure.
            case 2002:
            case 1001:
                Utils.CenterNotice(StrDictionary.GetDicByID(7156), false);
                OnLoginOut();
                break;
            // These codes also count a failure and recompute the wait cooldown, so repeated
            // failures can push later attempts into MsdkLimitLogin's waiting periods.
            case 2004:
            case 1002:
                Utils.CenterNotice(StrDictionary.GetDicByID(7157), false);
                PlayerPreferenceData.MsdkLoginFailTimes++;
                ResetMsdkLimitTime();
                OnLoginOut();
                break;
            case 5001:
                Utils.CenterNotice(StrDictionary.GetDicByID(7168), false);
                OnLoginOut();
                break;
            // Any unlisted flag is handled like 2000 and 2001: a generic notice and a logout, with
            // no failure counted.
            case 2000:
            case 2001:
            default:
                Utils.CenterNotice(StrDictionary.GetDicByID(7157), false);
                OnLoginOut();
                break;
        }
    }

    /// <summary>
    /// Kind of wake-up that MsdkWakeUpCallback acts on. OTHER (-1) means no specific request.
    /// </summary>
    public enum ENUM_MSDK_WAKEUPTYPE
    {
        OTHER = -1,
        DEFAULT,
        NEEDLOGIN,
        SWITCHOTHER,
        SWITCHLOCAL,
    }

    /// <summary>
    /// Static, so a value set before this controller exists is still seen in Start.
    /// MsdkWakeUpCallback resets it to OTHER after each dispatch.
    /// </summary>
    public static ENUM_MSDK_WAKEUPTYPE m_wakeUpType = ENUM_MSDK_WAKEUPTYPE.OTHER;

    public void MsdkWakeUpCallback( )
    {
        // Non-Msdk builds skip the dispatch, but the type is still reset below.
        if (PlatformHelper.IsMsdk())
        {
            switch (m_wakeUpType)
            {
                case ENUM_MSDK_WAKEUPTYPE.OTHER:
                    {
                        // With no specific request, a valid stored record (flag 0 and a non-empty
                        // open id) triggers the silent AutoLocalLogin. Anything else logs out,
                        // which also shows the Msdk login window.
                        var ret = Msdk.WGPlatform.Instance.WGGetLoginRecord();
                        if(null != ret && ret.flag == 0 && !string.IsNullOrEmpty(ret._open_id))
                        {
                            AutoLocalLogin();
                        }
                        else
                        {
                            if(null == ret)
                            {
                                LogModule.DebugLog("ENUM_MSDK_WAKEUPTYPE_NONE:ret is null.", true);
                            }
                            else
                            {
                                LogModule.DebugLog("ENUM_MSDK_WAKEUPTYPE_NONE:" + ret + " flag:" + ret.flag + " openid:" + ret.open_id, true);
                            }
                            OnLoginOut();
                        }
                    }
                    break;
                case ENUM_MSDK_WAKEUPTYPE.DEFAULT:
                    break;
                case ENUM_MSDK_WAKEUPTYPE.NEEDLOGIN:
                    OpenMsdkLoginWindow();
                    break;
                case ENUM_MSDK_WAKEUPTYPE.SWITCHOTHER:
                    SwitchOtherAccount();
                    break;
                // DEFAULT and SWITCHLOCAL deliberately do nothing here.
                case ENUM_MSDK_WAKEUPTYPE.SWITCHLOCAL:
                    break;
                default:
                    break;
            }
        }

        // Resetting makes a request take effect once. The next call falls back to checking the
        // stored record.
        m_wakeUpType = ENUM_MSDK_WAKEUPTYPE.OTHER;
    }

    // 登录界面相关对象
    public GameObject MsdkLoginWindow;
    /// <summary>
    /// Shown instead of MsdkLoginWindow when running under the emulator helper.
    /// </summary>
    public GameObject MsdkEmuLoginWindow;
    public GameObject GameLoginWindow;
    public GameObject ChooseServerButton;
    public GameObject EnterGameButton;
    public GameObject ServiceAgreeMentGameObject;
    public GameObject FreindItemObject;

    public void OpenMsdkLoginWindow()
    {
        // Only four of the referenced objects are null-checked before all seven are toggled. This
        // view hides server choice, enter-game, agreement and friend items and shows one of the
        // two SDK login windows.
        if (MsdkLoginWindow != null && GameLoginWindow != null && ChooseServerButton != null && EnterGameButton != null)
        {
            if (PlatformHelper.IsTencentHelper())
            {
                MsdkLoginWindow.SetActive(false);
                MsdkEmuLoginWindow.SetActive(true);
            }
            else
            {
                MsdkLoginWindow.SetActive(true);
                MsdkEmuLoginWindow.SetActive(false);
            }
            GameLoginWindow.SetActive(false);
            ChooseServerButton.SetActive(false);
            EnterGameButton.SetActive(false);
            ServiceAgreeMentGameObject.SetActive(false);
            FreindItemObject.SetActive(false);
        }
    }

    public void OpenGameLoginWindow()
    {
        // The opposite view: both SDK login windows are hidden and the game login controls are
        // shown. The friend item appears only when audit mode is off.
        if (MsdkLoginWindow != null && GameLoginWindow != null && ChooseServerButton != null && EnterGameButton != null)
        {
            MsdkEmuLoginWindow.SetActive(false);
            MsdkLoginWindow.SetActive(false);
            GameLoginWindow.SetActive(true);
            ChooseServerButton.SetActive(true);
            EnterGameButton.SetActive(true);
            ServiceAgreeMentGameObject.SetActive(true);

            FreindItemObject.SetActive(true && !PlatformHelper.IsOpenAudit());
        }
    }

    /// <summary>
    /// Passed into SetLoginInfo. It is cleared on login success and when a login is blocked by the
    /// wait cooldown.
    /// </summary>
    public static bool isFromWXGameOrQQGame = false;
    /// <summary>
    /// Checked by SwitchOtherAccount. When the switch fails with this set, it retries through
    /// WeiXinLogin once instead of logging out.
    /// </summary>
    public static bool isFromWXGame = false;
    public static bool isChangeAccount = false;

    /// <summary>
    /// Process-wide guard used by InitMsdk, so the SDK Init call is made once per process.
    /// </summary>
    public static bool bInitMsdk = false;

    /// <summary>
    /// Consumed by the first successful login that finds the server-choose window.
    /// </summary>
    public static bool bShowAnnounce = true;

    /// <summary>
    /// Click guard. SetLoginAgainCd clears it, and IsCanLoginAgain, OnLoginOut or a failed login
    /// callback set it back.
    /// </summary>
    public static bool bCanClickLoginAgain = true;

    /// <summary>
    /// Length of the MSDK_CANLOGINAGAIN cooldown that SetLoginAgainCd starts.
    /// </summary>
    public static float fLimitedLoginAgainCd = 5.0f;

    // 游客登陆(目前游客登录也要连接网络)
    public void GuestLogin( )
    {
        // Same gate-then-login order as QQLogin, but asks for the guest platform.
        PlatformHelper.RecordEvent("游客登录");
        LogModule.DebugLog("点击游客登录按钮", true);
        if (!IsCanLoginAgain())
        {
            return;
        }

        // The login-wait cooldown from repeated failures is checked after the click guard. Its
        // notice is shown whenever the cooldown is reported, but only a positive remaining time
        // blocks the login.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.MSDK_LOGINWAITTIME))
        {
            float time = GameManager.CDManager.GetCoolDownEclipseTime(COOLDOWN_TYPE.MSDK_LOGINWAITTIME);
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7254}", (int)time), false);
            if (time > 0)
            {
                isFromWXGameOrQQGame = false;
                return;
            }
        }

        if (Msdk.WGPlatform.Instance != null)
        {
            // The waiting tip is shown and the click guard armed before the SDK call. The tip
            // closes in MsdkLoginCallBack on failure.
            WattingTipController.Show(7168, false, false, false);
            SetLoginAgainCd();
            Msdk.WGPlatform.Instance.WGLoginOpt(Msdk.ePlatform.ePlatform_Guest, PHSUDAYTIMES);
        }
    }
    
    public bool IsCanLoginAgain()
    {
        // Allows a login when the guard flag is set. Otherwise it looks at the MSDK_CANLOGINAGAIN
        // cooldown: with time left it shows the remaining seconds and refuses; once the time has
        // run out it re-arms the flag and allows. If the cooldown is not reported at all it allows
        // without touching the flag.
        if (bCanClickLoginAgain)
        {
            return true;
        }
        else
        {
            if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.MSDK_CANLOGINAGAIN))
            {
                float time = GameManager.CDManager.GetCoolDownEclipseTime(COOLDOWN_TYPE.MSDK_CANLOGINAGAIN);
                if (time > 0)
                {
                    Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7254}", (int)time), false);
                    return false;
                }
                else
                {
                    bCanClickLoginAgain = true;
                    return true;
                }
            }
            return true;
        }
    }

    public void SetLoginAgainCd()
    {
        // Called just before every SDK login request. Together with IsCanLoginAgain, it stops
        // another request within fLimitedLoginAgainCd (5 seconds) unless a failure callback
        // re-enables clicking first.
        bCanClickLoginAgain = false;
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.MSDK_CANLOGINAGAIN, fLimitedLoginAgainCd);
    }

    // QQ登陆
    public void QQLogin( )
    {
        PlatformHelper.RecordEvent("登录QQ");
        // Click guard first, then the login-wait cooldown, then the SDK call. On either early
        // return no waiting tip is shown.
        if (!IsCanLoginAgain())
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.MSDK_LOGINWAITTIME))
        {
            float time = GameManager.CDManager.GetCoolDownEclipseTime(COOLDOWN_TYPE.MSDK_LOGINWAITTIME);
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7254}", (int)time), false);
            if (time > 0)
            {
                isFromWXGameOrQQGame = false;    // 取消后不足CD时间，再次点击不自动调用
                return;
            }
        }

        if (Msdk.WGPlatform.Instance != null)
        {
            WattingTipController.Show(7168, false, false, false);
            SetLoginAgainCd();
            Msdk.WGPlatform.Instance.WGLoginOpt(Msdk.ePlatform.ePlatform_QQ, PHSUDAYTIMES);
        }
    }

    //IOS-WXlogin
    public void OnClickWeiXinIOS()
    {
        // The four OnClick* buttons act only under the emulator helper. Each one sets the system
        // platform the user picked, saves it for the next Awake, and then starts the matching
        // login.
        if (PlatformHelper.IsTencentHelper())
        {
            GameManager.SystemPlatId = (int)SYSTEM_PLAT_TYPE.OPEN_SYSTEM_IOS;
            PlayerPreferenceData.TencentHelperLastSysplatId = GameManager.SystemPlatId;
            WeiXinLogin();
        }
    }

    //Android-WXlogin
    public void OnClickWeiXinAndroid()
    {
        if (PlatformHelper.IsTencentHelper())
        {
            GameManager.SystemPlatId = (int)SYSTEM_PLAT_TYPE.OPEN_SYSTEM_ANDROID;
            PlayerPreferenceData.TencentHelperLastSysplatId = GameManager.SystemPlatId;
            WeiXinLogin();
        }
    }

    //Android-QQlogin
    public void OnClickQQAndroid()
    {
        if (PlatformHelper.IsTencentHelper())
        {
            GameManager.SystemPlatId = (int)SYSTEM_PLAT_TYPE.OPEN_SYSTEM_ANDROID;
            PlayerPreferenceData.TencentHelperLastSysplatId = GameManager.SystemPlatId;
            QQLogin();
        }
    }

    //IOS-QQlogin
    public void OnClickQQIOS()
    {
        if (PlatformHelper.IsTencentHelper())
        {
            GameManager.SystemPlatId = (int)SYSTEM_PLAT_TYPE.OPEN_SYSTEM_IOS;
            PlayerPreferenceData.TencentHelperLastSysplatId = GameManager.SystemPlatId;
            QQLogin();
        }
    }

    // 微信登陆
    public void WeiXinLogin()
    {
        PlatformHelper.RecordEvent("登录WX");
        // Follows the same gate as QQLogin. A block by the wait cooldown also clears isFromWXGame.
        if (!IsCanLoginAgain())
        {
            return;
        }



        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.MSDK_LOGINWAITTIME))
        {
            float time = GameManager.CDManager.GetCoolDownEclipseTime(COOLDOWN_TYPE.MSDK_LOGINWAITTIME);
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7254}", (int)time), false);
            if (time > 0)
            {
                isFromWXGame = false;
                isFromWXGameOrQQGame = false;    // 取消后不足CD时间，再次点击不自动调用
                return;
            }
        }

        if (Msdk.WGPlatform.Instance != null)
        {
            WattingTipController.Show(7168, false, false, false);
            SetLoginAgainCd();
            // Uses the app login when WeChat is installed and falls back to a QR-code login
            // otherwise.
            if (Msdk.WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin))
            {
                Msdk.WGPlatform.Instance.WGLoginOpt(Msdk.ePlatform.ePlatform_Weixin, PHSUDAYTIMES);
            }
            else
            {
                Msdk.WGPlatform.Instance.WGQrCodeLogin(Msdk.ePlatform.ePlatform_Weixin);
            }
        }
    }

    public void OnLoginOut()
    {
        // The SDK logout is skipped when no platform instance exists, but the local data is still
        // cleared, the Msdk login window reopened and the click guard re-enabled.
        if (Msdk.WGPlatform.Instance != null)
        {
            Msdk.WGPlatform.Instance.WGLogout();
        }
        ClearMsdkData();
        OpenMsdkLoginWindow();
        bCanClickLoginAgain = true;
    }

    private void ClearMsdkData() //切换帐户 退出登录 对信任帐户情况清数据
    {
        // Only the cached personal profile is dropped. The scheduled local notifications are also
        // cleared.
        if (GameManager.PlayerDataPool != null
           && GameManager.PlayerDataPool.m_MsdkData != null)
        {
            GameManager.PlayerDataPool.m_MsdkData.MyPersonInfo = null;
        }
        ClearLocalNotifications();
    }

    // OpenID本地登陆
    public void AutoLocalLogin()
    {
        // Same gate as the button logins. It asks the SDK to log in with ePlatform_None, which
        // MsdkWakeUpCallback uses when a valid stored record exists.
        if (!IsCanLoginAgain())
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.MSDK_LOGINWAITTIME))
        {
            float time = GameManager.CDManager.GetCoolDownEclipseTime(COOLDOWN_TYPE.MSDK_LOGINWAITTIME);
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7254}", (int)time), false);
            if (time > 0)
            {
                isFromWXGame = false;
                isFromWXGameOrQQGame = false;    // 取消后不足CD时间，再次点击不自动调用
                return;
            }
        }

        if (Msdk.WGPlatform.Instance != null)
        {
            WattingTipController.Show(7168, false, false, false);
            SetLoginAgainCd();
            Msdk.WGPlatform.Instance.WGLogin(Msdk.ePlatform.ePlatform_None); 
        }
    }

    public void SwitchLocalAccount()
    {
        // WGSwitchUser(false) is requested, and a false result shows a notice and logs out.
        if (!Msdk.WGPlatform.Instance.WGSwitchUser(false))
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(7157), false);
            OnLoginOut();
        }
    }

    public void SwitchOtherAccount()
    {
        // WGSwitchUser(true) is requested. On a false result, a WeChat-launched session clears its
        // flag and starts a fresh WeChat login once; any other session logs out.
        if (!Msdk.WGPlatform.Instance.WGSwitchUser(true))
        {
            if (isFromWXGame)
            {
                isFromWXGame = false;
                WeiXinLogin();
            }
            else
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(7157), false);
                OnLoginOut();
            }
        }
    }

    //登陆连续失败，需要等待一段时间
    private int MsdkLimitLogin()
    {
        // Picks the wait from two thresholds read from the dictionary. For example, with
        // thresholds 3 and 5, counts 3–4 return MsdkLoginWaitTimeLow, 5 or more return
        // MsdkLoginWaitTimeHigh, and fewer return 0. A value that fails to parse stays 0, so every
        // count meets that threshold.
        int failiNum1 = 0; //5次登陆失败 显示显示5分
        int.TryParse(StrDictionary.GetDicByID(7252), out failiNum1);
        int failiNum = 0; //3次登陆失败，才显示30秒
        int.TryParse(StrDictionary.GetDicByID(7253), out failiNum);
        if (PlayerPreferenceData.MsdkLoginFailTimes >= failiNum1)
        {
            return GlobeVar.MsdkLoginWaitTimeHigh;
        }
        else if (PlayerPreferenceData.MsdkLoginFailTimes >= failiNum && PlayerPreferenceData.MsdkLoginFailTimes < failiNum1)
        {
            return GlobeVar.MsdkLoginWaitTimeLow;
        }
        return 0;
    }

    public static bool IsMsdkLoginRecordExpired( )
    {
        // Only Msdk builds can report an expired record: true when PlatformHelper.RetData is null.
        // Other builds always return false.
        if (PlatformHelper.IsMsdk( ))
        {
            return PlatformHelper.RetData == null;
        }
        return false;
    }

    // 初始登陆状态设定不一样
    public static void RebackLoginScene( bool bForce = false )
    {
        // With a live controller this just reopens the SDK login window. Otherwise it disconnects
        // and loads the login scene, but in offline mode only when bForce is set.
        if (Ins != null)
        {
            Ins.OpenMsdkLoginWindow( );
        }
        else if (bForce || !GameManager.m_bOffLineMode )
        {
            NetworkLogic.Disconnect( );
            GameManager.EnterLoginScene( );
        }
    }
    
    //跑马灯 
    public enum NoticeType
    {
        /// <summary>
        /// Passed to WGShowNotice by name, "Before" or "Later", through ToString.
        /// </summary>
        Before = 1,     //游戏启动前
        Later   = 2,    //游戏启动后
    }

    /// <summary>
    /// 游戏启动前运行跑马灯
    /// </summary>
    public void OpenNoticeBeforeLogin()
    {
        // Does nothing when no platform instance exists.
        if (Msdk.WGPlatform.Instance != null)
        {
            Msdk.WGPlatform.Instance.WGShowNotice(NoticeType.Before.ToString());
        }
    }

    /// <summary>
    /// 游戏启动后运行跑马灯
    /// </summary>
    public void OpenNoticeLaterLogin()
    {
        if (Msdk.WGPlatform.Instance != null)
        {
            Msdk.WGPlatform.Instance.WGShowNotice(NoticeType.Later.ToString());
        }
    }
        
    //生成指定定时器格式
    public static string GetPushTypeTime(DateTime dateTime)
    {
        // Same "yyyyMMdd HH mm" layout that AddPushMsg splits into date, hour and minute.
        return dateTime.ToString("yyyyMMdd HH mm");
    }

    public static string GetPushTypeTimeDate()
    {
        // Date part only, eight digits, from the device clock.
        return DateTime.Now.ToLocalTime().ToString("yyyyMMdd");
    }

    public static string GetReportTime(int time)
    {
        // Plain decimal text of the value.
        return time.ToString();
    }

    //上报实时数据
    public static void WGReportEvent(string name, Dictionary<string, string> dic, bool isRealTime = true)
    {
    }

    /// <summary>
    /// 体力领取
    /// </summary>
    public static void PushStaminRecover()
    {
        // Every Push* method first checks its own player preference against GlobeVar.PUSHON and
        // schedules nothing when the user turned it off.
        if (PlayerPreferenceData.PushStaminaFull != GlobeVar.PUSHON)
        {
            return;
        }
        // Time left until stamina is full. Below PushDonotLowTime nothing is scheduled.
        int seconds = StaminaRecoveryTips.MsdkPushStaminRecover();
        if (seconds < GlobeVar.PushDonotLowTime)
        {
            return;
        }
        // The target moment is the time left added to the calibrated local timestamp, turned into
        // a DateTime by GetAnsiDateTime.
        DateTime dateTime = Utils.GetAnsiDateTime(StaminaRecoveryTips.MsdkPushStaminRecover() + Utils.GetCalibratedLoacalTimeStamp());
        PushNormalByTable(dateTime, (int)EVENT_TYPE.STAMINA_FULL_RECOVER);
    }

    /// <summary>
    /// 黑市刷新 12点刷新
    /// </summary>
    public static void PushBlackMarket()
    {
        if (PlayerPreferenceData.PushBlackMarket != GlobeVar.PUSHON)
        {
            return;
        }
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SecretShop != null)
        {
            // The next refresh is the last refreshTime plus the configured interval in hours. For
            // example, an interval of 12 adds 43200 to refreshTime.
            long timeStamp = GlobeVar._GameConfig.m_nSecretShopRefreshInterval * 60 * 60 + GameManager.PlayerDataPool.SecretShop.refreshTime;
            DateTime dateTime = Utils.GetAnsiDateTime(timeStamp);
            PushNormalByTable(dateTime, (int)EVENT_TYPE.BLACK_MARKET_REFRESH);
        }
    }

    /// <summary>
    /// 军团商店刷新 周一刷新
    /// </summary>
    public static void PushGuildMarket()
    {
        if (PlayerPreferenceData.PushGuildMarket != GlobeVar.PUSHON)
        {
            return;
        }
        DateTime now = DateTime.Now;
        DateTime dt;
        // Finds the next Monday at midnight. Sunday adds 1 day; otherwise 8 - DayOfWeek, so
        // Wednesday (3) adds 5 and Monday itself adds 7, giving the following week.
        switch (now.DayOfWeek)
        {
            case System.DayOfWeek.Sunday:
                dt = new DateTime(now.Year, now.Month, now.Day) + new TimeSpan(1, 0, 0, 0);
                break;
            default:
                dt = new DateTime(now.Year, now.Month, now.Day) + new TimeSpan(8 - (int)now.DayOfWeek, 0, 0, 0);
                break;
        }
        PushNormalByTable(dt, (int)EVENT_TYPE.GUID_MARKET_REFRESH);
    }

    /// <summary>
    /// 气力恢复
    /// </summary>
    public static void PushAnimaFull()
    {
        if (PlayerPreferenceData.PushAnimaFull != GlobeVar.PUSHON)
        {
            return;
        }
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.BaseAttr != null)
        {
            int nowVigour = GameManager.PlayerDataPool.BaseAttr.Vigour;// 目前体力
            // The time to full is the missing points times the per-point interval; for example,
            // max 100, current 90 and interval 300 give 3000. A full or overfull value gives 0 or
            // less and nothing is scheduled.
            int lostTime = (GlobeVar._GameConfig.m_nVigourMaxValue - nowVigour) * GlobeVar._GameConfig.m_nVigourRecoverInterva;
            if (0 >= lostTime)
            {
                return;
            }
            DateTime dateTime = Utils.GetAnsiDateTime(lostTime + Utils.GetCalibratedLoacalTimeStamp());
            PushNormalByTable(dateTime, (int)EVENT_TYPE.ANIA_FULL_RECOVER);
        }
    }

    /// <summary>
    /// 庭院果实可领取
    /// </summary>
    public static void PushYard()
    {
        if (PlayerPreferenceData.PushYard != GlobeVar.PUSHON)
        {
            return;
        }
        // The finish time from login data is the fallback. When the current user owns the yard
        // held in YardData, the fetched finish time replaces it. With neither present, harvestTime
        // stays 0.
        long harvestTime = 0;
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.m_Login_ProtoYard != null && GameManager.PlayerDataPool.m_Login_ProtoYard.YardProd != null)
        {
            harvestTime = GameManager.PlayerDataPool.m_Login_ProtoYard.YardProd.FinishTime;
        }
        if (LoginData.user != null && Yard.IsCurOwner(LoginData.user.guid) && GameManager.PlayerDataPool.YardData != null && GameManager.PlayerDataPool.YardData.ProtoYard != null && GameManager.PlayerDataPool.YardData.ProtoYard.YardProd != null)//如果是自己就以拉取的数据为准
        {
            harvestTime = GameManager.PlayerDataPool.YardData.ProtoYard.YardProd.FinishTime;
        }
        DateTime dateTime = Utils.GetAnsiDateTime(harvestTime);
        PushNormalByTable(dateTime, (int)EVENT_TYPE.YARD_HARVEST);
    }
    /// <summary>
    /// 离线任务完成推送
    /// </summary>
    public static void PushOfflineMissions()
    {
        if (PlayerPreferenceData.PushOfflineMissions != GlobeVar.PUSHON)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.OfflineMissions == null || GameManager.PlayerDataPool.OfflineMissions.Infos == null)
        {
            return;
        }
        // Only missions with a positive acceptTime count. The finish time is acceptTime plus
        // NeedTime hours (NeedTime * 3600). For example, NeedTime 4 adds 14400. A finish already
        // in the past, or a mission with no table row, is skipped.
        foreach (var mission in GameManager.PlayerDataPool.OfflineMissions.Infos.missions)
        {
            if (0 < mission.acceptTime)
            {
                Tab_OfflineMissions offmis = TableManager.GetOfflineMissionsByID(mission.id, 0);
                if (null == offmis)
                {
                    continue;
                }
                long time = mission.acceptTime + offmis.NeedTime * 3600;
                if (Utils.GetCalibratedLoacalTimeStamp() > time)
                {
                    continue;
                }
                PushNormalByTable(Utils.GetAnsiDateTime(time), (int)EVENT_TYPE.OFFLINEMISSIONS_COMPLETE);
            }
        }
    }

    public static void PushNormalByTable( DateTime date, int pushNormalEvent)
    {
        // Looks up the table row for the event, and nothing is scheduled without a row. The row
        // supplies the text, title and sound, and only a date later than now can be scheduled.
        Tab_PushNormalNotification pushMsg = TableManager.GetPushNormalNotificationByID(pushNormalEvent, 0);
        if (null == pushMsg)
        {
            return;
        }
        long serviceLocalTimeLoss = date.Ticks - Utils.GetCalibratedLoacalTimeStamp();
        if (date > DateTime.Now && serviceLocalTimeLoss > GlobeVar.PushDonotLowTime)
        {
            AddPushMsg(pushMsg.News, date, pushMsg.Title, pushMsg.SoundName);
        }
    }
    
    public static void PushMsgByTableWithTime(int pushEvent)
    {
        // Steps run in order: the row must exist; if FunctionUnLockId is not -1, that function
        // must be unlocked; then the event's own preference must be on. DAILY_MULTI_ACTIVITY is
        // never scheduled, and events with no branch below have no preference check.
        Tab_PushNotification pushMsg = TableManager.GetPushNotificationByID(pushEvent, 0);
        if (null == pushMsg)
        {
            return;
        }
        if (-1 != pushMsg.FunctionUnLockId)
        {
            bool ret = TutorialManager.IsFunctionUnlock(pushMsg.FunctionUnLockId);
            if (!ret)
            {
                return;
            }
        }
        if (pushEvent == (int)EVENT_TYPE.DAILY_STAMINA_NOON)
        {
            if (PlayerPreferenceData.PushStaminaNoon != GlobeVar.PUSHON)
            {
                return;
            }
        }
        else if (pushEvent == (int)EVENT_TYPE.DAILY_STAMINA_NIGHT)
        {
            if (PlayerPreferenceData.PushStaminaNight != GlobeVar.PUSHON)
            {
                return;
            }
        }
        else if (pushEvent == (int)EVENT_TYPE.DEMON_FIELD_OPEN)
        {
            if (PlayerPreferenceData.PushDemonField != GlobeVar.PUSHON)
            {
                return;
            }
        }
        else if (pushEvent == (int)EVENT_TYPE.FISHING_GOOD)
        {
            if (PlayerPreferenceData.PushMonsterFish != GlobeVar.PUSHON)
            {
                return;
            }
        }
        else if (pushEvent == (int)EVENT_TYPE.SPECIFIC_QUESTION_START)
        {
            if (PlayerPreferenceData.PushAnswer != GlobeVar.PUSHON)
            {
                return;
            }
        }
        else if (pushEvent == (int)EVENT_TYPE.DAILY_MULTI_ACTIVITY)
        {
            return;
        }
        else if (pushEvent == (int)EVENT_TYPE.DAILY_FIND_DIFFERENCE)
        {
            if (PlayerPreferenceData.PushSpotDiff != GlobeVar.PUSHON)
            {
                return;
            }
        }
        else if (pushEvent == (int)EVENT_TYPE.GUILD_LEAGUE_BEGIN)
        {
            if (PlayerPreferenceData.PushMelee != GlobeVar.PUSHON)
            {
                return;
            }

        }
        else if (pushEvent == (int)EVENT_TYPE.GUILD_RAID_BEGIN)
        {
            if (PlayerPreferenceData.PushBomb != GlobeVar.PUSHON)
            {
                return;
            }
        }

        // Each date entry of the row that is not -1 is expanded by NotificationMessage according
        // to the row's repeat type.
        int dateCount = pushMsg.getDateCount();
        for (int i = 0; i < dateCount; i++)
        {
            if (-1 != pushMsg.GetDatebyIndex(i))
            {
                NotificationMessage(pushMsg.News, pushMsg.GetDatebyIndex(i), pushMsg.Repeat, pushMsg.Title, pushMsg.Define, pushMsg.SoundName);
            }
        }
    }

    /// <summary>
    /// Skipped when no platform instance exists.
    /// </summary>
    public static void ClearLocalNotifications()
    {
        if (Msdk.WGPlatform.Instance != null)
        {
            Msdk.WGPlatform.Instance.WGClearLocalNotifications();
        }
    }

    public static void AddPushMsgByTable()
    {
        // Goes through every list in the push table and passes each row's Id to
        // PushMsgByTableWithTime, which reloads the row and applies the checks.
        Dictionary<int, List<Tab_PushNotification>>.ValueCollection valueCol = TableManager.GetPushNotification().Values;
        foreach (List<Tab_PushNotification> item in valueCol)
        {
            foreach (var pushMessage in item)
            {
                PushMsgByTableWithTime(pushMessage.Id);
            }
        }
    }

    /// <summary>
    /// 根据推送类型生成推送
    /// </summary>
    public static void NotificationMessage(string news, int date, int RepeatType, string title, int define, string ring = "")
    {
        // The year, and for most repeat types the month and day, come from today. Only the packed
        // date value changes the rest.
        int year = DateTime.Now.Year;
        int month = DateTime.Now.Month;
        int day = DateTime.Now.Day;
        // The last four digits of date are HHmm: 1930 gives hour 19 (date / 100 % 100) and minute
        // 30 (date % 100).
        int hour = date / 100 % 100;
        int minute = date % 100;

        //独立日期 时分
        if (RepeatType==(int)EVENT_REPEAT_TYPE.INDEPENDENT_DATE)
        {
            // Independent dates are packed as MMddHHmm in the current year. 10011930 gives month
            // 10, day 1, 19:30, and it is scheduled once, only if still ahead. A month or day out
            // of range makes the DateTime constructor throw.
            month = date / 1000000;
            day = date / 10000 % 100;
            DateTime dt = new DateTime(year, month, day, hour, minute, 0);
            if (dt > DateTime.Now)
            {
                AddPushMsg(news, dt, title, ring);
            }
        }
        else if (RepeatType == (int)EVENT_REPEAT_TYPE.EVERYDAY)//每天
        {
            DateTime dt = new DateTime(year, month, day, hour, minute, 0);
            // If today's time is still ahead, today is the first of PHSUDAYTIMES daily
            // notifications. Otherwise the series starts tomorrow. Either way 10 are scheduled.
            if (dt>DateTime.Now)
            {
                for (int PushCount = 0; PushCount < PHSUDAYTIMES; PushCount++)
                {
                    AddPushMsg(news, dt.AddDays(PushCount), title, ring);
                }
            }
            else
            {
                for (int PushCount = 1; PushCount <= PHSUDAYTIMES; PushCount++)
                {
                    AddPushMsg(news, dt.AddDays(PushCount), title, ring);
                }
            }
        }
        else if (RepeatType == (int)EVENT_REPEAT_TYPE.WEEKLY)//周
        {
            DateTime dt = new DateTime(year, month, day, hour, minute, 0);

            int dateWeek = date / 100000; // 如果推送数值为5 星期和datetime的格式不同 此处也转换下
            if (dateWeek == 7)
            {
                dateWeek = 0;
            }
            // days is the target weekday minus today's DayOfWeek. For example, 500930 targets
            // weekday 5 at 09:30. From Wednesday (3), days is 2, so the first is two days ahead.
            // From Saturday (6), days is -1, so the first is everyDaysInWeek - 1 days ahead. Each
            // later one adds another everyDaysInWeek.
            int indate = Convert.ToInt16(DateTime.Now.DayOfWeek);
            int days = dateWeek - indate;
            // On the target weekday this works like EVERYDAY but steps a week at a time, starting
            // next week when today's time has passed.
            if (days == 0)
            {
                if (dt > DateTime.Now)
                {
                    for (int PushCount = 0; PushCount < PHSUDAYTIMES; PushCount++)
                    {
                        AddPushMsg(news, dt.AddDays(PushCount * GlobeVar.everyDaysInWeek), title, ring);
                    }
                }
                else
                {
                    for (int PushCount = 1; PushCount <= PHSUDAYTIMES; PushCount++)
                    {
                        AddPushMsg(news, dt.AddDays(PushCount * GlobeVar.everyDaysInWeek), title, ring);
                    }
                }

            }
            else if (days < 0)
            {
                for (int PushCount = 0; PushCount < PHSUDAYTIMES; PushCount++)
                {
                    AddPushMsg(news, dt.AddDays(GlobeVar.everyDaysInWeek - Mathf.Abs(days) + PushCount * GlobeVar.everyDaysInWeek), title, ring);
                }
            }
            else if (days > 0)
            {
                for (int PushCount = 0; PushCount < PHSUDAYTIMES; PushCount++)
                {
                    AddPushMsg(news, dt.AddDays(days + PushCount * GlobeVar.everyDaysInWeek), title, ring);
                }
            }
        }
        else if (RepeatType == (int)EVENT_REPEAT_TYPE.DEFAULT)  // 内定重复时间
        {
            // One notification at today's time shifted by define days, scheduled only if today's
            // time is still ahead.
            DateTime dt = new DateTime(year, month, day, hour, minute, 0);
            if (dt > DateTime.Now)
            {
                AddPushMsg(news, dt.AddDays(define), title, ring);
            }
        }
    }


    /// <summary>
    /// 添加推送消息
    /// </summary>
    /// <param name="date"></param>
    public static void AddPushMsg(string news, DateTime date, string title, string ring = "")
    {
        LogModule.DebugLog("title:" + title + "   " + date.ToString("yyyy-MM-dd HH:mm:ss"), true);
        // "yyyyMMdd HH mm" split on spaces yields three parts, for example "20161010", "19", "15".
        // Anything else is rejected before building the message.
        string time = date.ToString("yyyyMMdd HH mm");
        string[] timeSlice = Regex.Split(time, " ");
        if (string.IsNullOrEmpty(time) || timeSlice.Length != 3)
        {
            return;
        }
        LocalMessageAndroid iosMessage = new LocalMessageAndroid();

        iosMessage.type = 1;// 1表示立刻通知,用于快速回包通知，可用于私聊等消息立即通知 2 表示根据超时时间通知,用于计算本地过期的时间，根据时间通知
        iosMessage.action_type = 1; //1打开app，2打开下载链接，3没有动作，建议传3 


        iosMessage.content = news; //推送的消息内容
        iosMessage.title = title; //消息
        iosMessage.date = timeSlice[0]; // 年月日格式 如 ：20161010 
        iosMessage.hour = timeSlice[1]; // 时 格式如 ：19
        iosMessage.min = timeSlice[2]; // 分 格式如 ：15
        // A non-empty sound name sets ring to 1 and carries the raw name. Otherwise ring is 0 and
        // ring_raw is left unset.
        if (!string.IsNullOrEmpty(ring))
        {
            iosMessage.ring = 1;
            iosMessage.ring_raw = ring;
        }
        else
        {
            iosMessage.ring = 0;
        }
        // Unlike the other wrappers, this call does not check WGPlatform.Instance first.
        Msdk.WGPlatform.Instance.WGAddLocalNotification(iosMessage);
    }

    // Msdk OpenUrl
    public static void OpenMsdkUrl(string url, bool bNeedUserInfo = false)
    {
        // Query parameters are added only when asked and when a login record exists; otherwise the
        // url is opened as given. areaId is "2" or "1" for platform values 2 or 1 and empty
        // otherwise.
        if (PlatformHelper.RetData != null && bNeedUserInfo)
        {
            string platId = string.Empty;
            switch (PlatformHelper.RetData.platform)
            {
                case 2:
                    platId = "2";
                    break;
                case 1:
                    platId = "1";
                    break;
                default:
                    break;
            }

            int lastPartion = PlayerPreferenceData.LastServer;
            int sysPlatId = GameManager.SystemPlatId;

            string strUin = string.Empty;
            if (LoginData.user != null)
            {
                strUin = LoginData.user.guid.ToString();
            }

            // For example, platform 1, last server 5, system platform 1 and guid 42 append
            // "?areaId=1&partition=5&platId=1&roleId=42". roleId is empty when no user is logged
            // in.
            url += string.Format("?areaId={0}&partition={1}&platId={2}&roleId={3}", platId, lastPartion, sysPlatId, strUin);
        }

        Msdk.WGPlatform.Instance.WGOpenUrl(url);
    }

    public static string GetQQGameCenterUrl( string gamedata = "", string platformdata = "" )
    {
        // The base link is dictionary entry 10419. gamedata and platformdata are appended through
        // Utils.AppendUrl only when non-empty.
        var data = StrDictionary.GetDicByID(10419);
        if (!string.IsNullOrEmpty(gamedata))
        {
            data += Utils.AppendUrl("gamedata", gamedata);
        }
        if (!string.IsNullOrEmpty(platformdata))
        {
            data += Utils.AppendUrl("platformdata", platformdata);
        } 
        return data;
    }

    public static string GetWXGameCenterUrl()
    {
        return StrDictionary.GetDicByID(10434);
    }

    public static string GetH5LetterUrlDynamic()
    {
        // Returns the letter page with its {guid}-style placeholders left unfilled for the caller.
        // Debug mode switches the base to entry 9497.
        if (PlatformHelper.IsEnableDebugMode())
        {
            return StrDictionary.GetDicByID(9497) + "?guid={guid}&area={area}&platid={platid}&partition={partition}&oid={oid}&fulingid={fulingid}&fulingguid={fulingguid}";
        }
        var url = StrDictionary.GetDicByID(9498) + "?guid={guid}&area={area}&platid={platid}&partition={partition}&oid={oid}&fulingid={fulingid}&fulingguid={fulingguid}";
        return url;
    }

    public static string GetH5LetterUrl(int cardId, ulong cardGuid)
    {
        // Returns an empty string without a login record or user. Otherwise it fills the same
        // parameters as GetH5LetterUrlDynamic, with debug mode choosing the 9497 base over 9498.
        var ret = PlatformHelper.RetData;
        if (ret == null)
        {
            return string.Empty;
        }
        if (LoginData.user == null)
        {
            return string.Empty;
        }
        ulong guid = LoginData.user.guid;

        bool isQQ = ret.platform == (int)ePlatform.ePlatform_QQ;
        string area = isQQ ? "2" : "1"; //1是微信账号，2是QQ号

        string platid = GameManager.SystemPlatId.ToString();
        string partition = PlayerPreferenceData.LastServer.ToString();
        string oid = ret.open_id;

        if (PlatformHelper.IsEnableDebugMode())
        {
            return string.Format("{0}?guid={1}&area={2}&platid={3}&partition={4}&oid={5}&fulingid={6}&fulingguid={7}", StrDictionary.GetDicByID(9497), guid, area, platid, partition, oid, cardId, cardGuid);
        }
        var url = string.Format("{0}?guid={1}&area={2}&platid={3}&partition={4}&oid={5}&fulingid={6}&fulingguid={7}", StrDictionary.GetDicByID(9498), guid, area, platid, partition, oid, cardId, cardGuid);
        return url;
    }

    public static string GetLuckEmperorShareTargetUrl()
    {
        // Chooses a fixed target page for WeChat or QQ sessions. Other platforms, or no record,
        // get an empty string.
        if (PlatformHelper.RetData != null)
        {
            if (PlatformHelper.RetData.platform == (int)Msdk.ePlatform.ePlatform_Weixin)
            {
                return "https://game.weixin.qq.com/cgi-bin/actnew/newportalact/123290/MZ8CxluO_RVAfm4RFcdb_w/main_page?act_id=123290&k=MZ8CxluO_RVAfm4RFcdb_w&pid=main_page#wechat_redirect";
            }
            else if (PlatformHelper.RetData.platform == (int)Msdk.ePlatform.ePlatform_QQ)
            {
                return "https://youxi.vip.qq.com/m/act/24a8b255c2_ymssg_375375.html?_wv=1&_wwv=4";
            }
        }
        return string.Empty;
    }

    // 分享到QZone
    public static void ShareToQZone(string title, string desc, string targetUrl, byte[] imgData, string imgUrl)
    {
        Msdk.WGPlatform.Instance.WGSendToQQ(eQQScene.QQScene_QZone, title, desc, targetUrl, imgUrl, imgUrl.Length);
    }

    // 分享给QQ好友
    public static void ShareToQQ(string title, string desc, string targetUrl, byte[] imgData, string imgUrl)
    {
        Msdk.WGPlatform.Instance.WGSendToQQ(eQQScene.QQScene_Session, title, desc, targetUrl, imgUrl, imgUrl.Length);
    }

    // 游戏中漂亮的分享块儿
    public static void ShareToQQWithArk( string title, string desc, string targetUrl, byte[] imgData, string imgLocalUrl,  string jsonString )
    {
        Msdk.WGPlatform.Instance.WGSendToQQWithArk(eQQScene.QQScene_Session, title, desc, targetUrl, imgLocalUrl, jsonString);
    }

    //分享到QQ好友
    public static void ShareToQQElviLix(string openId, string title, string summary, string gameData, string imgUrl, string previewText, string gameTag, string msdkExtInfo = "msdkExtInfo")
    {
        Msdk.WGPlatform.Instance.WGSendToQQElviLix(1, openId, title, summary, gameData, imgUrl, previewText, gameTag, msdkExtInfo);
    }

    // 分享大图到好友
    public static void ShareToQQWithPhoto(byte[] imgData, string imgLocalUrl)
    {
        Msdk.WGPlatform.Instance.WGSendToQQWithPhoto(eQQScene.QQScene_Session, imgLocalUrl);
    }

    // 分享大图到QZone
    public static void ShareToQZoneWithPhoto(byte[] imgData, string imgLocalUrl)
    {
        Msdk.WGPlatform.Instance.WGSendToQQWithPhoto(eQQScene.QQScene_QZone, imgLocalUrl);
    }

    // 视频分享
    public static void ShareToQQWithVideo(string VideoUrl, string title)
    {
        string videoTitle = title;
        string videoUrl = VideoUrl;
        Msdk.WGPlatform.Instance.WGSendToQQWithVideo(videoTitle, videoUrl);
    }

    // 分享给微信好友
    public static void ShareToWeixin(string title, string mediaTagName, string desc, byte[] imgData, string messageExt = "")
    {
        // imgData.Length is read here, so imgData must not be null. The same holds for every
        // WeChat share below that takes image bytes.
        Msdk.WGPlatform.Instance.WGSendToWeixin(title, desc, mediaTagName, imgData, imgData.Length, messageExt, string.Empty);
    }

    // 分享大图给好友 微信//大于32K图片上限好友列表点击无显示
    public static void ShareToWeixinWithBigPhoto(string mediaTagName, byte[] imgData, string messageAction, string messageExt = "")
    {
        Msdk.WGPlatform.Instance.WGSendToWeixinWithPhoto(eWechatScene.WechatScene_Session, mediaTagName, imgData, imgData.Length, messageExt, messageAction);
    }

    // 分享大图到朋友圈
    public static void ShareToWeixinQuanWithBigPhoto(string mediaTagName, byte[] imgData, string messageAction, string messageExt = "")
    {
        Msdk.WGPlatform.Instance.WGSendToWeixinWithPhoto(eWechatScene.WechatScene_Timeline, mediaTagName, imgData, imgData.Length, messageExt, messageAction);
    }

    // 分享到微信好友
    public static void ShareToWeixinWithLocalPhoto(string mediaTagName, string imgLocalUrl, string messageAction, string messageExt = "")
    {
        Msdk.WGPlatform.Instance.WGSendToWeixinWithPhotoPath(eWechatScene.WechatScene_Session, mediaTagName, imgLocalUrl, messageExt, messageAction);
    }

    // 分享到微信朋友圈
    public static void ShareToWeixinQuanWithLocalPhoto(string mediaTagName, string imgLocalUrl, string messageAction, string messageExt = "")
    {
        Msdk.WGPlatform.Instance.WGSendToWeixinWithPhotoPath(eWechatScene.WechatScene_Timeline, mediaTagName, imgLocalUrl, messageExt, messageAction);
    }

    //分享到微信好友
    static private string msdkExtInfo = "msdkExtInfo";
    /// <summary>
    /// The older API is still forwarded here and marked Obsolete to point callers to
    /// WGSendToWeixin.
    /// </summary>
    [Obsolete("Use WGSendToWeixin intead.")]
    public static void ShareToWeixinElviLix(string fOpenId, string title, string desc, string mediaId, string mediaTagName, string messageExt = "", string msdkExtInfo = "")
    {
        Msdk.WGPlatform.Instance.WGSendToWXElviLix(fOpenId, title, desc, mediaId, messageExt, mediaTagName, msdkExtInfo);
    }

    // 分享到微信好友
    public static void ShareToWeixinWithUrl(string title, string desc, string url, string mediaTagName, byte[] imgData, string messageExt = "")
    {
        Msdk.WGPlatform.Instance.WGSendToWeixinWithUrl(eWechatScene.WechatScene_Session, title, desc, url, mediaTagName, imgData, imgData.Length, messageExt, string.Empty);
    }

    // 分享到微信朋友圈
    public static void ShareToWeixinQuanWithUrl(string title, string desc, string url, string mediaTagName, byte[] imgData, string messageExt = "")
    {
        Msdk.WGPlatform.Instance.WGSendToWeixinWithUrl(eWechatScene.WechatScene_Timeline, title, desc, url, mediaTagName, imgData, imgData.Length, messageExt, string.Empty);
    }

    //分享所有查询者游戏中心
    public static void ShareMessageToWechatGameCenter(string send2Openid, string title, string desc, string ShareUrl)
    {
        // Nothing is sent without a login record or with an empty open id. The extra info is the
        // static msdkExtInfo field, because this method has no parameter of that name.
        LoginRet retData = Msdk.WGPlatform.Instance.WGGetLoginRecord();
        if (null == retData || retData.open_id == string.Empty)
        {
            return;
        }

        // 构造结构体数据
        TypeInfoLink infoLink = new TypeInfoLink();
        infoLink.pictureUrl = ShareUrl;
        infoLink.targetUrl = "http://www.qq.com";

        // 构造拉起游戏按钮
        ButtonApp getElviLixsButton = new ButtonApp();
        getElviLixsButton.name = "拉起游戏";
        getElviLixsButton.messageExt = "messageExt";

        Msdk.WGPlatform.Instance.WGSendMessageToWechatGameCenter(
            send2Openid,                         // send2Openid
            title,                               // title
            desc,                                // desc
            infoLink,                            // info
            getElviLixsButton,                // buttonApp
            msdkExtInfo);                        // msdkExtInfo
    }

    // 通过服务器分享
    public static void ShareToServer(string title, string desc, string link, string iconUrl, string openId, string gameTag = "MSG_INVITE")
    {
        // Routes the share through the game server by the login platform. WeChat sends the open id
        // as given with WXLinkShare. QQ replaces it with JSON of {openid, type 0} and uses
        // QQShare. Other platforms, or no record, send nothing.
        LoginRet ret = PlatformHelper.RetData;
        if (ret == null)
        {
            return;
        }
        if (ret.platform == (int)ePlatform.ePlatform_Weixin)
        {
            var sendPak = new CG_SERVER_SHARE_PAK();
            sendPak.data.title = title;
            sendPak.data.desc = desc;
            sendPak.data.targetUrl = link;
            sendPak.data.thumbImageUrl = iconUrl;
            sendPak.data.openId = openId;
            sendPak.data.gameTag = gameTag;
            sendPak.data.shareType = CG_SERVER_SHARE.ShareType.WXLinkShare;
            sendPak.SendPacket();

        }
        else if (ret.platform == (int)ePlatform.ePlatform_QQ)
        {
            var sendPak = new CG_SERVER_SHARE_PAK();
            sendPak.data.title = title;
            sendPak.data.desc = desc;
            sendPak.data.targetUrl = link;
            sendPak.data.thumbImageUrl = iconUrl;
            sendPak.data.openId = openId;
            ShareOpenId shareObj = new ShareOpenId();
            shareObj.openid = openId;
            shareObj.type = 0;
            sendPak.data.openId = JsonMapper.ToJson(shareObj);
            sendPak.data.gameTag = gameTag;
            sendPak.data.shareType = CG_SERVER_SHARE.ShareType.QQShare;
            sendPak.SendPacket();
        }
    }

    // Gvoice部分
    public static SoundEffects soundEffect = SoundEffects.GVSE_NO_EFFECT;
    /// <summary>
    /// One engine shared by all GVoice* methods. Either InitGVoiceInfo overload sets it, and each
    /// method returns early while it is null.
    /// </summary>
    public static IGCloudVoice m_IGCloudVoiceInstance = null;
    public static string m_SpeechToText = string.Empty;
    public static string m_SpeechTime = string.Empty;

    public static string m_recordpath = string.Empty;
    public static string m_downloadpath = string.Empty;
    /// <summary>
    /// Recreated empty each time the engine is initialised.
    /// </summary>
    public static Dictionary<string, string> SpeechToTextDictionary = null;

    /// <summary>
    /// 语音鉴权
    /// </summary>
    public static void GVoiceApplyAuthKey()
    {
        // Switches the engine to translation mode and requests the message key with 1000 * 15 as
        // its timeout argument.
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        m_IGCloudVoiceInstance.SetMode(GCloudVoiceMode.Translation);
        m_IGCloudVoiceInstance.ApplyMessageKey(1000 * 15);
    }

    /// <summary>
    /// 开始录音
    /// </summary>

    public static void GVoiceStartRecord()
    {
        // A failed start is retried up to three more times, resetting translation mode before each
        // attempt, so there are at most four attempts. The final result is only used to stop the
        // loop.
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        LogModule.DebugLog("startrecord btn click, recordpath=" + m_recordpath, true);
        int ret = m_IGCloudVoiceInstance.StartRecording(m_recordpath);
        LogModule.DebugLog("joinroom ret=" + ret, true);
        if (ret != 0)
        {
            int reytrytimes = 0;
            while (reytrytimes < 3)
            {
                reytrytimes++;
                m_IGCloudVoiceInstance.SetMode(GCloudVoiceMode.Translation);
                ret = m_IGCloudVoiceInstance.StartRecording(m_recordpath);
                if (0 == ret)
                {
                    reytrytimes = 0;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 停止录音并上传
    /// </summary>
    public static void GVoiceStopRecord()
    {
        // Stopping is always followed by uploading the same m_recordpath file.
        // UIGVoice.GvoiceUploadFileStart is set regardless of the upload's return value.
        LogModule.DebugLog("stoprecord btn click ===== null " + (m_IGCloudVoiceInstance == null), true);
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        m_IGCloudVoiceInstance.StopRecording();
        GVoiceUploadFile();
    }


    /// <summary>
    /// 取消录音
    /// </summary>

    public static void GVoiceCancelRecord()
    {
        // Stops recording without uploading, so the recorded file is left in place.
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        LogModule.DebugLog("cancelrecord btn click", true);
        m_IGCloudVoiceInstance.StopRecording();
    }

    private static void InitGVoiceFilePath()
    {

        // Both files live under persistentDataPath and are reused: each recording and each
        // download overwrites the last.
        m_recordpath = Application.persistentDataPath + "/recording.dat";
        m_downloadpath = Application.persistentDataPath + "/download.dat";
    }

    /// <summary>
    /// 调用GVoice上传录音文件
    /// </summary>

    public static void GVoiceUploadFile()
    {
        // Upload of the last recording with 60000 as the timeout argument.
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        int ret = m_IGCloudVoiceInstance.UploadRecordedFile(m_recordpath, 60000);
        UIGVoice.GvoiceUploadFileStart = true;
        LogModule.DebugLog("Click_btnUploadFile file with ret==" + ret, true);

    }

    /// <summary>
    /// 调用GVoice下载文件
    /// </summary>
    /// <param name="gVoiceFileId">下载文件的文件ID</param>

    public static void GVoiceDownloadFile(string gVoiceFileId)
    {
        // Download target is the fixed m_downloadpath, with 60000 as the timeout argument.
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        int ret = m_IGCloudVoiceInstance.DownloadRecordedFile(gVoiceFileId, m_downloadpath, 60000);
    }

    /// <summary>
    /// 调用gvoice播放语音
    /// </summary>
    /// <param name="GVoiceFileId">调用的GVoice文件ID</param>
    /// <param name="isPlayLocalFile">是否播放本地文件</param>

    public static void GVoicePlayFile(string GVoiceFileId, bool isPlayLocalFile = false)
    {
        // A local playback sets the volume and plays the last recording. For a remote id this only
        // starts the download into m_downloadpath.
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        int ret = 0;
        if (isPlayLocalFile)
        {
            m_IGCloudVoiceInstance.SetSpeakerVolume((int)(200 * PlayerPreferenceData.ChatVoiceVol));
            ret = m_IGCloudVoiceInstance.PlayRecordedFile(m_recordpath);
        }
        else
        {
            GVoiceDownloadFile(GVoiceFileId);
        }
    }

    public static void SetSpeakerVolume()
    {
        // The volume is 200 times the chat preference, truncated; for example, 0.75 gives 150 and
        // 0.5 gives 100.
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        m_IGCloudVoiceInstance.SetSpeakerVolume((int)(200 * PlayerPreferenceData.ChatVoiceVol));
    }

    /// <summary>
    /// The return code is ignored.
    /// </summary>
    public static void GVoiceStopFile()
    {
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        int ret = m_IGCloudVoiceInstance.StopPlayFile();
    }

    public static void GVoiceSpeechToText(string gVoiceFileId)
    {
        // Needs both an engine and a non-empty file id. The id is passed with 0 and 6000 as the
        // remaining arguments.
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(gVoiceFileId))
        {
            LogModule.DebugLog("gVoiceFileId is null", true);
            return;
        }
        int ret = m_IGCloudVoiceInstance.SpeechToText(gVoiceFileId, 0, 6000);
    }

    /// <summary>
    /// 获取录音时长
    /// </summary>
    public static float GVoiceSpeechTime()
    {
        // GetFileParam fills the two single-element arrays, and the float slot is returned. It is
        // 0 without an engine or when nothing is filled in.
        if (m_IGCloudVoiceInstance == null)
        {
            return 0;
        }
        int[] param = new int[1];
        param[0] = 0;
        float[] parame = new float[1];
        parame[0] = 0;
        m_IGCloudVoiceInstance.GetFileParam(m_recordpath, param, parame);
        return parame[0];
    }

    /// <summary>
    /// 加入房间
    /// </summary>
    /// <param name="m_roomName"></param>

    public static void GVoiceJoinRoom(string m_roomName)
    {
        // Team room join with 15000 as the timeout argument. The result is ignored.
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        int ret = m_IGCloudVoiceInstance.JoinTeamRoom(m_roomName, 15000);
    }

    /// <summary>
    /// The real-time flag is cleared before the engine check, so the UI leaves real-time mode even
    /// when no engine exists.
    /// </summary>
    public static void GVoiceQuitRoom(string m_roomName)
    {
        UIGVoice.IsRealTimeVoice = false;
        LogModule.DebugLog("quit room btn click", true);
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        m_IGCloudVoiceInstance.QuitRoom(m_roomName, 15000);
    }

    /// <summary>
    /// 开启扬声器 
    /// </summary>
    public static void GVoiceOpenSpeaker()
    {
        // Logs, then opens the speaker and logs the return code. Does nothing without an engine.
        LogModule.DebugLog("OpenSpeaker btn click", true);
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        int ret = m_IGCloudVoiceInstance.OpenSpeaker();
        LogModule.DebugLog("OpenSpeaker ret=" + ret, true);
    }

    /// <summary>
    /// 关闭扬声器 
    /// </summary>
    public static void GVoiceCloseSpeaker()
    {
        // Same pattern as GVoiceOpenSpeaker, but closes the speaker.
        LogModule.DebugLog("Close speaker btn click", true);
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        int ret = m_IGCloudVoiceInstance.CloseSpeaker();
        LogModule.DebugLog("OpenSpeaker ret=" + ret, true);
    }

    /// <summary>
    /// 打开话筒
    /// </summary>
    public static void GVoiceOpenMic()
    {
        // Logs, then opens the microphone and logs the return code. Does nothing without an
        // engine.
        LogModule.DebugLog("Open Mic btn clieck", true);
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        int ret = m_IGCloudVoiceInstance.OpenMic();
        LogModule.DebugLog("openmic ret=" + ret, true);
    }

    /// <summary>
    /// 关闭话筒
    /// </summary>

    public static void GVoiceCloseMic()
    {
        // Same pattern as GVoiceOpenMic, but closes the microphone.
        LogModule.DebugLog("CoseMic btn click", true);
        if (m_IGCloudVoiceInstance == null)
        {
            return;
        }
        int ret = m_IGCloudVoiceInstance.CloseMic();
        LogModule.DebugLog("openmic ret=" + ret, true);
    }

    /// <summary>
    /// 获取当前经纬度
    /// </summary>
    public static bool MsdkWGGetLocationInfo()
    {
        // Returns false when no platform instance exists; otherwise it returns the SDK's answer.
        if (Msdk.WGPlatform.Instance == null)
        {
            return false;
        }

        return Msdk.WGPlatform.Instance.WGGetLocationInfo();
    }

    /// <summary>
    /// 查询附近的人
    /// </summary>
    public static void MsdkWGGetNearbyPersonInfo()
    {
        // Does nothing without a platform instance.
        if (Msdk.WGPlatform.Instance == null)
        {
            return;
        }

        Msdk.WGPlatform.Instance.WGGetNearbyPersonInfo();
    }

    /// <summary>
    /// 清除上报的经纬度
    /// </summary>
    public static void MsdkWGCleanLocation()
    {
        // Does nothing without a platform instance.
        if (Msdk.WGPlatform.Instance == null)
        {
            return;
        }

        Msdk.WGPlatform.Instance.WGCleanLocation();
    }

    /// <summary>
    /// 登陆连续失败，需要等待一段时间
    /// </summary>
    private void ResetMsdkLimitTime()
    {
        // Sets the login-wait cooldown only when the stored failure count reaches the lower
        // threshold. MsdkLimitLogin then chooses the low or high wait. Called at Start and after
        // each counted failure.
        int failiNum = 0; //3次登陆失败，才显示30秒
        int.TryParse(StrDictionary.GetDicByID(7253), out failiNum);
        if (PlayerPreferenceData.MsdkLoginFailTimes >= failiNum)
        {
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.MSDK_LOGINWAITTIME, MsdkLimitLogin());
        }
    }

    #region 关系链     

    public static void QueryMyInfo()
    {
        // Requests the profile for QQ or WeChat sessions only. Without a login record, or on
        // another platform, nothing is asked.
        if (PlatformHelper.RetData == null) { return; }
        switch (PlatformHelper.RetData.platform)
        {
            case (int)Msdk.ePlatform.ePlatform_QQ:
                Msdk.WGPlatform.Instance.WGQueryQQMyInfo();
                break;
            case (int)Msdk.ePlatform.ePlatform_Weixin:
                Msdk.WGPlatform.Instance.WGQueryWXMyInfo();
                break;
            default:
                break;
        }
    }

    #endregion

    /// <summary>
    /// Tags two relation query kinds: the player's own profile and the friend list.
    /// </summary>
    public enum eRelationRetType
    {
        eRet_QueryMyInfo = 0,
        eRet_QueryElviLixs = 1,        
    }

    // 玩家是否同意了服务条款
    public static bool IsAgreeServiceAgreement
    {
        // Reads the flag under the current per-account key. A missing entry returns -1, so an
        // account that never answered counts as not agreed.
        get
        {
            return PlayerPrefs.GetInt(keyAgreeServiceAgreemengt, -1) == 1;
        }
        set
        {
            // The flag is stored as 1 or 0 and saved at once, under whichever key
            // InitMsdkInfoAfterLoginSucc last set.
            PlayerPrefs.SetInt(keyAgreeServiceAgreemengt, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// Plain default key until a login appends the open id.
    /// </summary>
    public static string keyAgreeServiceAgreemengt = "SA";
    // 是否已实名
    public static bool IsRealName
    {
        get
        {
            // Same storage as IsAgreeServiceAgreement, but under the real-name key.
            return PlayerPrefs.GetInt(keyRealName, -1) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(keyRealName, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }
    /// <summary>
    /// Plain default key until a login appends the open id.
    /// </summary>
    public static string keyRealName = "RealName";

    public void TestYoukeClick()
    {
        // Loads the scene named by scene table row 1282, and nothing happens when the row is
        // missing.
        Tab_SceneClass t = TableManager.GetSceneClassByID(1282, 0);
        if (t != null)
        {
            SceneManager.LoadScene(t.SceneResource);
        }
    }

    public static void InitGVoiceInfo(string uid)
    {
        // Static variant that needs only a user id. Besides the setup done by the login overload,
        // it also sets the server info and creates the GVoiceManager object itself.
        InitGVoiceFilePath();

        m_IGCloudVoiceInstance = null;
        SpeechToTextDictionary = new Dictionary<string, string>();
        m_IGCloudVoiceInstance = gcloud_voice.GCloudVoice.GetEngine();       
        if (m_IGCloudVoiceInstance == null)
        {            
            return;
        }        
       
        m_IGCloudVoiceInstance.SetAppInfo("YOUR_GVOICE_APP_ID", "YOUR_GVOICE_APP_KEY", uid);  
        m_IGCloudVoiceInstance.Init();        
        m_IGCloudVoiceInstance.SetServerInfo("udp://kr.voice.gcloudcs.com:8700");
        SetSpeakerVolume();
        AddComponentDontDestroy();
    }
}
