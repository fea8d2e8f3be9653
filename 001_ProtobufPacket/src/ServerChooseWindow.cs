/*
 * Drives the login screen's server selection. It picks a default server, lets the player browse
 * every server, their own roles and their friends' roles, and then connects and logs in to the
 * chosen server. Server data comes from LoginData's shared collections, while role, friend and
 * pre-chosen-server data come from signed HTTP queries whose replies are parsed into the nested
 * JSON classes and shown through list wrappers. Entering the game runs through OnConnectServer,
 * OnConnectServerCheck, BeginConnectToServer and OnConnectServerOK, which leaves a login-sending
 * delegate on GC_SESSION_Handler, and the server's answer comes back in LoginResult.
 * m_curSelectServer is the selection all these steps share, and a persisted failure counter
 * throttles repeated connection attempts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Events;
using Netease.Yowza;
using MyPlatformUtility;
using ProtobufPacket;
using Msdk;
using ElviLix;
using LitJson;

/// <summary>
/// Scene component for the server-choose screen, reached from other code through the static
/// Instance() accessor.
/// </summary>
public class ServerChooseWindow : MonoBehaviour
{

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null before the window wakes
    /// and after it is destroyed.
    /// </summary>
    private static ServerChooseWindow m_Instance = null;

    /////////////////////////////////////
    public TabController m_ServerTabCtrl;
    /// <summary>
    /// serverListWindow and firstWindow are shown one at a time: opening the list hides
    /// firstWindow, and ShowFirstWindow reverses that.
    /// </summary>
    public GameObject serverListWindow;
    public GameObject firstWindow;

    /// <summary>
    /// These labels, together with selectServerStats and labelServerName, are rewritten by
    /// SetSelectServer whenever a valid world ID is selected.
    /// </summary>
    public UILabel labelSelServerID;
    public UILabel labelSelServerName;

    public UISprite selectServerStats;
    /// <summary>
    /// Wrapped list holding every server; InitServerList sets its count and OnUpdateServerListItem
    /// fills each visible row from m_ServerListData.
    /// </summary>
    public ListWrapController m_ServerListWrap;
    /// <summary>
    /// Fixed slots for recommended servers; only as many are shown as LoginData.listRecomandServer
    /// provides, and the rest stay hidden.
    /// </summary>
    public ServerListItem[] m_RecommendItem;
    /// <summary>
    /// Wrapped lists for the role and friend tabs, filled through OnUpdateMyRoleItem and
    /// OnUpdateFriendRoleItem.
    /// </summary>
    public ListWrapController m_MyRoleListWrap;
    public ListWrapController m_FriendRoleListWrap;

    /// <summary>
    /// Disabled while a connection attempt runs so a second press cannot start another;
    /// ResumeEnterGameButton, OnEnable and OnDisable turn it back on.
    /// </summary>
    public UIButton btnEnterGame;
    public UIInput inputAccount;

    /// <summary>
    /// Activation-code popup, opened by LoginResult when the server asks for a code;
    /// OnClickActivatoinLogin reads inputActivationCode.
    /// </summary>
    public GameObject objActivationWindow;
    public UIInput inputActivationCode;

    /// <summary>
    /// Queue popup driven by UpdateQueue and closed by ResumeEnterGameButton, OnEnable, OnDisable
    /// and OnClickCancelQueue.
    /// </summary>
    public GameObject queueWindow;
    public UILabel labelQueueStatus;
    public UILabel labelServerName;

    /// <summary>
    /// ServiceAgreementGameObject is the agreement popup; AgreeGameObject is the tick that mirrors
    /// MsdkController.IsAgreeServiceAgreement.
    /// </summary>
    public GameObject ServiceAgreementGameObject;
    public GameObject AgreeGameObject;
    public GameObject m_FriendObject;
    /// <summary>
    /// Fixed friend slots filled by SendQueryFriendRole, highest-level friends first.
    /// </summary>
    public ServerChooseFriendItem[] m_FriendItem;

    public GameObject m_RoleListBG;
    /// <summary>
    /// Marker that SetSelectServer shows when the selected world equals
    /// DrawCardData.PreChooseServerID.
    /// </summary>
    public GameObject m_prepareObj;
    /// <summary>
    /// Announcement entry, hidden in audit builds by OnEnable.
    /// </summary>
    public GameObject m_AnnounceObj;

    public UIGrid m_Grid;

    /// <summary>
    /// Shown or hidden opposite firstWindow by ShowJalvanoLoginWindow.
    /// </summary>
    public GameObject m_JalvanoLoginWindow;

    /// <summary>
    /// Parsed form of one role row. The queries only keep an instance once every numeric field has
    /// parsed, so the default values never reach a list.
    /// </summary>
    public class MyRoleInfo
    {
        public UInt64 m_PlayerGuid = UInt64.MaxValue;
        public Int32 m_PlayerLevel = -1;
        public string m_PlayerName = String.Empty;
        public int m_QQSVipEndTime = 0;
        public UInt64 m_PlayerIcon = 0;

        public MyRoleInfo()
        { }
    }

    /// <summary>
    /// Raw role row as received. LitJson maps the JSON keys onto these same-named fields, and every
    /// value is kept as a string so that a bad number only drops that row during TryParse.
    /// </summary>
    public class MyRoleJson
    {
        public string guid = null;
        public string level = null;
        public string name = null;
        public string qqsvip = null;
        public string icon = null;

        public MyRoleJson()
        { }
    }

    /// <summary>
    /// Reply wrapper for the role queries. A code of 1 is the only value the callers accept, and a
    /// null rolelist is treated the same as a failure.
    /// </summary>
    public class MyAccountJson
    {
        public int code = -1;
        public List<MyRoleJson> rolelist = null;

        public MyAccountJson()
        { }
    }

    /// <summary>
    /// Parsed friend role. m_QQWXName is not taken from the server reply; it comes from the
    /// platform friend list, matched by open ID.
    /// </summary>
    public class FriendRoleInfo
    {
        public UInt64 m_PlayerGuid = UInt64.MaxValue;
        public string m_PlayerOpenId = String.Empty;
        public Int32 m_PlayerLevel = -1;
        public string m_PlayerName = String.Empty;
        public string m_QQWXName = String.Empty;
        public int m_QQSVipEndTime = 0;
        public UInt64 m_PlayerIcon = 0;

        public FriendRoleInfo()
        { }
    }

    /// <summary>
    /// Raw friend row; openid is the key that links it back to the platform friend with the same
    /// ID.
    /// </summary>
    public class FriendRoleJson
    {
        public string openid = null;
        public string guid = null;
        public string level = null;
        public string name = null;
        public string qqsvip = null;
        public string icon = null;

        public FriendRoleJson()
        { }
    }

    /// <summary>
    /// Reply wrapper for the friend-role query, checked the same way as MyAccountJson.
    /// </summary>
    public class FriendAccountJson
    {
        public int code = -1;
        public List<FriendRoleJson> rolelist = null;

        public FriendAccountJson()
        { }
    }

    //////////////////////////////////////
    private int m_curSelectServer = -1;
    /// <summary>
    /// Last queue position shown, 1-based; -1 means no update has arrived yet, so the next
    /// UpdateQueue accepts any value.
    /// </summary>
    private int m_lastQueuePos = -1;

    /// <summary>
    /// Flattened and sorted copy of LoginData.dicServerGroup that the server list wrapper indexes
    /// into; rebuilt each time the server tab opens.
    /// </summary>
    private List<LoginData.ServerListData> m_ServerListData = new List<LoginData.ServerListData>();
    /// <summary>
    /// Only cleared and refilled when a code-1 reply arrives, so a failed query keeps the previous
    /// rows.
    /// </summary>
    private List<MyRoleInfo> m_MyRoleList = new List<MyRoleInfo>();
    private List<FriendRoleInfo> m_FriendRoleList = new List<FriendRoleInfo>();

    /// <summary>
    /// Dictionary ID of the text appended after the server index on labelSelServerID.
    /// </summary>
    private const int m_zoneDicID = 34;

    /// <summary>
    /// Created by InitMaple and ticked from Update; null until then.
    /// </summary>
    private Maple m_Maple = null;

    /// <summary>
    /// Returns null before Awake and after OnDestroy.
    /// </summary>
    public static ServerChooseWindow Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Runs before Start, so the singleton and the tab callback exist before InitWindow selects a
    /// server; the RelationEvent subscription made here is removed in OnDestroy.
    /// </summary>
    void Awake()
    {
        m_Instance = this;

        ShowLoading(false);

        m_ServerTabCtrl.delTabChanged = OnServerTabChanged;
        MsdkEvent.Instance.RelationEvent += OnQQWXFriendInfoReceive;
    }

    /// <summary>
    /// Selects the default server. MSDK builds return before the agreement check, so only other
    /// builds refresh the agreement tick and popup here.
    /// </summary>
    void Start()
    {
        InitWindow();

        if (PlatformHelper.IsMsdk()) return;

        UpdateAgreementStatus();
        return;
    }

    /// <summary>
    /// Forwards the frame tick to Maple once InitMaple has created it.
    /// </summary>
    void Update()
    {
        if (m_Maple != null)
        {
            m_Maple.Update();
        }
    }

    /// <summary>
    /// Leaves the enter button usable and the queue popup closed so the window starts clean next
    /// time, and clears the LOGIN camera flag that OnEnable set.
    /// </summary>
    void OnDisable()
    {
        if (btnEnterGame != null)
        {
            btnEnterGame.isEnabled = true;
        }

        if (null != queueWindow)
        {
            queueWindow.SetActive(false);
        }

		UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.LOGIN, false);
    }

    /// <summary>
    /// Each activation resets the queue state, sets the LOGIN camera flag and starts an SDK login,
    /// so showing the window again requests a fresh login.
    /// </summary>
    void OnEnable()
    {
        m_AnnounceObj.SetActive(!PlatformHelper.IsOpenAudit());
        m_Grid.Reposition();
        if (btnEnterGame != null)
        {
            btnEnterGame.isEnabled = true;
        }

        queueWindow.SetActive(false);
        // Resetting to -1 lets the first UpdateQueue after re-enabling accept any position, even a
        // larger one than the last session showed.
        m_lastQueuePos = -1;

        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.LOGIN, true);

        LoginWithRenroraSDK();
    }

    /// <summary>
    /// Clearing DelSendLoginPacketFuc drops the delegate that points back at LoginResult on this
    /// window before it is gone.
    /// </summary>
    void OnDestroy()
    {
        GC_SESSION_Handler.DelSendLoginPacketFuc = null;
        m_Instance = null;

        m_ServerListData.Clear();
        m_MyRoleList.Clear();
        m_FriendRoleList.Clear();

        MsdkEvent.Instance.RelationEvent -= OnQQWXFriendInfoReceive;
    }

    /// <summary>
    /// Starts the Maple request; its outcome arrives in MapleCallback. If Init returns false the
    /// waiting tip is closed here.
    /// </summary>
    public void InitMaple()
    {
        PlatformHelper.RecordEvent("请求服务器列表");
        m_Maple = new Maple();
        bool mapleInitResult = m_Maple.Init(MapleCallback);
        if (!mapleInitResult)
        {
            WattingTipController.Close();
        }
    }
    
    private void MapleCallback(bool success)
    {
        // Unity's overloaded == makes this true once the component is destroyed, so a late
        // callback does nothing. A false result is not handled further here.
        if (null == this)
        {
            return;
        }

        LogModule.DebugLog("MapleCallback" + Maple.isInMapleProgress);
		if (success) 
		{
            LogModule.DebugLogFormat("游客登录 渠道:{0}, 区服:{1}, 区服数量；{2}", PlatformHelper.IsMsdk(), PlatformHelper.RetData.platform, LoginData.dicServerList.Count); 

            if (null != MsdkController.Ins)
            {
                MsdkController.Ins.OpenGameLoginWindow();
            }

            // Asks the platform for the friend list; the reply comes back through RelationEvent.
            ReqFriendRoleListData();

            // Reruns the default selection after the success, since SetSelectServer ignores world
            // IDs that are not yet in LoginData.dicServerList.
            InitWindow();
            MsdkController.bCanClickLoginAgain = true;
            WattingTipController.Close();
        }
    }

    void ShowLoading(bool bShow)
    {
        if (null != queueWindow) 
		{
			queueWindow.SetActive (false);
		}
    }


    void EnterGame()
    {
        ShowLoading(true);
    }

    /// <summary>
    /// Entry point of the enter button. CheckLoginFailLimit can block it first; on MSDK with
    /// platform value 5 a confirmation box opens, and OnConnectServerCheck runs only from its OK
    /// callback.
    /// </summary>
    public void OnConnectServer()
    {
        if (!CheckLoginFailLimit())
        {
            return;
        }

        if (PlatformHelper.RetData != null)
        {
            LogModule.DebugLogFormat("游客登录3 platform:{0} openId:{1}, srvCount:{2}", PlatformHelper.RetData.platform, PlatformHelper.RetData.open_id, LoginData.dicServerList.Count);
        }
        if (PlatformHelper.IsMsdk() && (PlatformHelper.RetData != null) && (PlatformHelper.RetData.platform == 5))
        {
            AdaptionMessageBoxController.OpenOK(8851, -1, OnConnectServerCheck, -1, -1);
            return;
        }

        OnConnectServerCheck();
    }

    //2017-10-25 为了机审 所以拆分此函数
    public void OnConnectServerCheck()
    {
        PlatformHelper.RecordEvent("进入游戏点击");
        System.GC.Collect();

        // Nothing proceeds until the service agreement has been accepted; a centre notice is shown
        // instead.
        if (!MsdkController.IsAgreeServiceAgreement)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(6882), false);
            return;
        }

        // With updates enabled, the selection is validated, and an open connection is dropped with
        // the method returning, so nothing more happens on this press. Only with no connection
        // does it save LastServer and hand over to GrayUpdateSuccToConnectServer.
        if (PlatformHelper.IsEnableUpdate())
        {
            if (m_curSelectServer < 0) 
			{
				return;
			}

			if (!LoginData.dicServerList.ContainsKey(m_curSelectServer)) 
			{
				return;
			}

            if (!NetManager.IsDisConnect())
            {
                Network.NetworkLogic.Disconnect();
                return;
            }

			PlayerPreferenceData.LastServer = m_curSelectServer;
            GrayUpdateSuccToConnectServer();
            return;
        }

        LoginController.ShowWatting();

        // bHot marks the cases where the account field is filled in locally: debug mode with no
        // available account, or any custom package.
        bool bHot = false;
        if (PlatformHelper.IsEnableDebugMode() && !LoginData.IsAccountAvailabel())
        {
            bHot = true;
        }
        if (PlatformHelper.IsCustomPackage())
        {
            bHot = true;
        }

        if (bHot)
        {
            string account = PlayerPreferenceData.LastAccount;
            if (!String.IsNullOrEmpty(account))
            {
                inputAccount.value = account;
            }
            else
            {
                // A custom package with no saved account opens the role list window instead of
                // connecting.
                if (PlatformHelper.IsCustomPackage())
                {
                    UIManager.ShowUI(UIInfo.RoleListWindow);
                    return;
                }
                else
                {
                    account = UnityEngine.Random.Range(10000, 99999).ToString();
                }

            }
        }
        // Kept disabled until ResumeEnterGameButton runs from a failed or stopped attempt.
        btnEnterGame.isEnabled = false;

        StartCoroutine(BeginConnectToServer());
    }

    /// <summary>
    /// Hides the gray-update panel when one exists, then starts the same connect coroutine as
    /// OnConnectServerCheck with the enter button disabled.
    /// </summary>
    public void GrayUpdateSuccToConnectServer()
    {
        if (DolphinGrayUpdateController._instance != null)
        {
            DolphinGrayUpdateController._instance.GrayUpdateObj.SetActive(false);
        }

        bool bHot = false;
        if (PlatformHelper.IsEnableDebugMode() && !LoginData.IsAccountAvailabel())
        {
            bHot = true;
        }
        if (bHot)
        {
            string account = PlayerPreferenceData.LastAccount;
            if (!String.IsNullOrEmpty(account))
            {
                inputAccount.value = account;
            }
            else
            {
                account = UnityEngine.Random.Range(10000, 99999).ToString();
            }
        }

        btnEnterGame.isEnabled = false;
        StartCoroutine(BeginConnectToServer());
    }

    /// <summary>
    /// Validates the selection again because the coroutine can start from more than one caller. The
    /// two early exits restore the button and hide the waiting tip before stopping.
    /// </summary>
    public IEnumerator BeginConnectToServer()
    {
        if (m_curSelectServer < 0)
        {
            ResumeEnterGameButton();
            LoginController.HideWatting();
            yield break;
        }

        if (!LoginData.dicServerList.ContainsKey(m_curSelectServer))
        {
            ResumeEnterGameButton();
            LoginController.HideWatting();
            yield break;
        }

        // An existing connection is closed, and one frame passes before the new connect starts.
        if (!NetManager.IsDisConnect())
        {
            Network.NetworkLogic.Disconnect();
            yield return null;
        }

        LoginData.m_lastRapidCode = 0;

        // Saved before connecting, so GetServerStateTip and later GetLastServer calls see this
        // world even if the connect fails.
        PlayerPreferenceData.LastServer = m_curSelectServer;

		#region gray server 灰度服
        LogModule.DebugLog("GrayResversion: " + PlayerPreferenceData.GrayResversion + "  Resversion:  " + PlayerPreferenceData.Resversion);
        // Gray check: when the stored gray resource version is newer than the installed one, only
        // GrayServerId may be entered. Example: GrayResversion 12, Resversion 10, GrayServerId 3
        // lets world 3 continue, while any other world shows a message box, re-enables the button
        // and stops.
        if (PlayerPreferenceData.GrayResversion > PlayerPreferenceData.Resversion && PlayerPreferenceData.GrayServerId != m_curSelectServer)
        {
            MessageBoxController.OpenOK(StrDictionary.GetDicByID(7607), string.Empty, null, string.Empty, -1);
            if (btnEnterGame != null)
            {
                btnEnterGame.isEnabled = true;
            }
            yield break;
        }
        #endregion

        LoginData.ServerListData curData = LoginData.dicServerList[m_curSelectServer];
        // A server with a limited-server tip shows that tip and is never connected from here.
        bool bLimited = ShowLimitedServerTips();
        if (!bLimited)
        {
            NetManager.Instance().ConnectToServer(curData.ip, curData.port, true, OnConnectServerOK);
        }
    }

    /// <summary>
    /// A failure counts toward the login throttle and then looks up a per-server closure tip.
    /// Success does not send the login itself; it stores a delegate on GC_SESSION_Handler that
    /// sends it with LoginResult as the callback.
    /// </summary>
    private void OnConnectServerOK(bool bSuccess)
    {
        if (!bSuccess)
        {
			OnLoginFail();
            StartCoroutine(GetServerStateTip());
            return;
        }

        GC_SESSION_Handler.DelSendLoginPacketFuc = delegate()
        {
            LoginData.SendLogin(LoginResult, true);
        };
    }

    private bool ShowLimitedServerTips()
    {
        // Returns true only when the selected server has a nonzero flag and a non-empty text. In
        // that case it also restores the button and shows the text, so the caller only needs to
        // stop.
        if (m_curSelectServer < 0)
            return false;
        if (!LoginData.dicServerList.ContainsKey(m_curSelectServer))
            return false;
        var curData = LoginData.dicServerList[m_curSelectServer];
        if (null != curData)
        {
            if (curData.limitedServerTipsFlag == 0 || String.IsNullOrEmpty(curData.limitedServerTips))
            {
                return false;
            }
            else
            {
                ResumeEnterGameButton();
                MessageBoxController.OpenOK(curData.limitedServerTips, string.Empty, null, string.Empty, -1);
                return true;
            }
        }

        return false;
    }

    IEnumerator GetServerStateTip()
    {
        // Downloads a text file from the CDN with lines of the form "IDs<TAB>tip", where IDs is
        // one world index or a "start,end" range checked against PlayerPreferenceData.LastServer.
        // The first matching line wins: with "3,7<TAB>Text" and LastServer 5 the tip is "Text".
        // With no path, a failed download or no match, ShowServerCloseTip receives null.
        string connectTip = null;
        string tipPath = PlatformHelper.GetServerStopTipPath();
        if (!String.IsNullOrEmpty(tipPath))
        {
            WWW retWWW = null;
            yield return StartCoroutine(DownloadHelper.GetCDNWWW(tipPath, value => retWWW = value));
            if (retWWW != null && String.IsNullOrEmpty(retWWW.error))
            {
                string text = retWWW.text;
                string[] lines = text.Split('\n');
                for (var idx = 0; idx < lines.Length; idx++)
                {
                    // Removing "\r" lets files with CRLF line endings parse the same way.
                    string line = lines[idx].Replace("\r", string.Empty);
                    string[] words = line.Split('\t');
                    // Lines without a tab-separated tip are skipped.
                    if (words.Length < 2)
                    {
                        continue;
                    }

                    string idPart = words[0];
                    string[] ids = idPart.Split(',');
                    if (ids.Length < 1)
                    {
                        continue;
                    }

                    int start = -1;
                    int end = -1;
                    if (!Int32.TryParse(ids[0], out start))
                    {
                        continue;
                    }
                    // A single ID is a range of one. If the second ID fails to parse, TryParse
                    // sets end to 0.
                    end = start;
                    if (ids.Length > 1)
                    {
                        Int32.TryParse(ids[1], out end);
                    }
                    int curIndex = PlayerPreferenceData.LastServer;
                    if (curIndex >= start && curIndex <= end)
                    {
                        connectTip = words[1];
                        break;
                    }
                }
            }
        }

        UIControllerBase<LoginController>.Instance().ShowServerCloseTip(connectTip);
        LoginController.HideWatting();
    }

    /// <summary>
    /// 跳转登录界面事件回调Handle
    /// </summary>
    /// <param name="bSuccess">是否成功</param>
    /// <param name="serverErrorCode">服务器错误码，参见协议定义</param>
    /// <param name="validateErrorCode">服务器错误码为FAIL_VALIDATEPROCESS时相应的验证错误码，参见协议定义</param>
    /// <param name="sdkErrorCode">sdk传来的错误码</param>
    /// <param name="sdkErrorMsg">sdk传来的错误信息</param>
    /// <param name="serverErrorMsg">服务器返回的错误信息</param>
    /// <param name="noPlayMsg">防沉迷功能信息</param>
    public void LoginResult(bool bSuccess,
                            ProtobufPacket.RESULT serverErrorCode,
                            int validateErrorCode,
                            int sdkErrorCode,
                            string sdkErrorMsg,
                            string serverErrorMsg,
                            string noPlayMsg)
    {
        // bItemActivation decides whether the activation popup is closed at the end; validation
        // errors that set it to false leave the popup as it is.
        bool bItemActivation = true;
        if (bSuccess)
        {
			// Success closes the activation popup and clears the entered code.
			objActivationWindow.SetActive(false);
            inputActivationCode.value = string.Empty;
            
				// 直接打开选人界面
			if (LoginData.user == null)
			{
				// With no user record, a player who has not played the pre-login battle is sent
				// offline into the story with the tutorial event; anyone else goes to role
				// selection.
				if(!PlayerPreferenceData.ReadIsPlayBattleBeforeLogin())
				{
				Toturial_begin_BI();
				GameManager.m_bOffLineMode = true;
				BeforeLoginSceneLogic.IsStoryBeforeLogin = true;
				InitMyRoleList();
				StoryHandler.ReqEnterStory(42, false, -1, false);
				}
				else 
				{
					if( UIControllerBase<LoginController>.Instance() != null )
							UIControllerBase<LoginController>.Instance().EnterShowSelectRole();
				}
            }
            else
            {
                // With a user record the game is entered and the role login is tracked.
                EnterGame();
                RecordJalvanoUser(LoginData.user, LoginData.selectedServer);
            }
        }
        else
        {
            // Any failure tracks the event, hides the waiting tip and restores the button before a
            // message is chosen.
            RoleLoginFail_BI(LoginData.user, LoginData.selectedServer);
            LoginController.HideWatting();
            ResumeEnterGameButton();

            bool bDisableTip = false;
            bool bTwoBtnTip = false;
            string strTip = string.Empty;
            if (serverErrorCode == RESULT.FAIL_VALIDATEPROCESS)
            {
                // The activation-code case opens the popup and returns before any tip is shown or
                // the popup is closed again.
                if (validateErrorCode == (int)ValidateProcessResult.RESULT_NEED_ACTIVATOR_CODE)
                {
                    objActivationWindow.SetActive(true);
                    return;
                }
                else if (validateErrorCode == (int)ValidateProcessResult.RESULT_SERVER_CHECK)
                {
                    bItemActivation = false;
                    strTip = StrDictionary.GetDicByID(5809);
                }
                else if (validateErrorCode == (int)ValidateProcessResult.RESULT_FAIL_ACCOUNT_CHECK)
                {
                    bItemActivation = false;
                    strTip = StrDictionary.GetDicByID(5808); //下MM 账号未授权
                }
                else if (validateErrorCode == (int)ValidateProcessResult.RESULT_FAIL_GUEST_NOT_AVAILABLE)
                {
                    bItemActivation = false;
                    strTip = StrDictionary.GetDicByID(5810);   //暂不支持游客账号
                }
                else if (validateErrorCode == (int)ValidateProcessResult.RESULT_FAIL_NEED_PLAYERNAME)
                {
                    bItemActivation = false;
                    strTip = StrDictionary.GetDicByID(5811);    // 请先到家族服务器上授权
                }
                else if (validateErrorCode == (int)ValidateProcessResult.RESULT_FAIL_KICK_EARLIER)
                {
                    bItemActivation = false;
                    strTip = StrDictionary.GetDicByID(6279);
                }
                else
                {
                    // Unknown validation codes fall back to a generic text and keep
                    // bItemActivation true, so the popup is closed.
                    strTip = StrDictionary.GetDicByID(5818);
                }
            }
            else if (serverErrorCode == RESULT.FAIL_NEEDFORCEENTER)
            {
                // These two results open their own result box; the flags stop the generic OK box
                // below from opening as well.
                bTwoBtnTip = true;
                MessageBoxController.OpenResultTip(serverErrorCode);
            }
            else if (serverErrorCode == RESULT.FAIL_VERSIONNOTMATCH)
            {
                bDisableTip = true;
                MessageBoxController.OpenResultTip(serverErrorCode);
            }
            else if (serverErrorCode == RESULT.FAIL_IPWHITELISTLIMIT)
            {
                // The IP-whitelist text has sdkErrorMsg inserted into it.
                strTip = StrDictionary.GetClientDictionaryString("#{5807}", sdkErrorMsg);
            }
            else if (serverErrorCode == RESULT.FAIL_PLATFORMRESTRICT && !string.IsNullOrEmpty(serverErrorMsg))
            {
                // The server's own text is used only when it sent one; otherwise the chain falls
                // through to the final default result tip.
                strTip = serverErrorMsg;
            }
            else if ((serverErrorCode == RESULT.FAIL_NOPLAY || serverErrorCode == RESULT.FAIL_AQBAN) && !string.IsNullOrEmpty(noPlayMsg))
            {
                // The warning box needs noPlayMsg; without it these codes also reach the default
                // result tip.
                WarningMessageBoxController.OpenWarningMessage(noPlayMsg);
            }
            else if (serverErrorCode == RESULT.FAIL_ALREADYLOGIN
               && PlatformHelper.IsCustomPackage())
            {
                // On a custom package, an already-logged-in result opens a box whose callback
                // opens the role list window.
                MessageBoxController.OpenResultTip(serverErrorCode, OpenRoleListWindow);
            }
            else if (serverErrorCode == RESULT.FAIL_RESVERSIONLOW)
            {
                Utils.ShowResForceUpdate();
            }
            else
            {
                MessageBoxController.OpenResultTip(serverErrorCode);
            }

            if (bItemActivation) objActivationWindow.SetActive(false);
            // One OK box, titled with dictionary text 38, for any message collected in strTip.
            if (!bTwoBtnTip && !bDisableTip && !string.IsNullOrEmpty(strTip))
            {
                string title = StrDictionary.GetDicByID(38);
                MessageBoxController.OpenOK(strTip, title, null, string.Empty, -1);
            }
        }
    }
    private void OpenRoleListWindow()
    {
        UIManager.ShowUI(UIInfo.RoleListWindow);
    }
    /// <summary>
    /// An empty code shows a box and stops. Otherwise only the pending login delegate is replaced
    /// so that its send carries the code; nothing is sent from here.
    /// </summary>
    public void OnClickActivatoinLogin()
    {
        string code = inputActivationCode.value;
        if (string.IsNullOrEmpty(code))
        {
			MessageBoxController.OpenOK(5815);
            return;
        }

        GC_SESSION_Handler.DelSendLoginPacketFuc = delegate()
        {
            LoginData.SendLogin(LoginResult, true, false, 0, code);
        };
    }

    void SendLoginByActivatoin()
    {
    }

    public void OnClickCloseServerList()
    {
        ShowFirstWindow();
    }

    public void OnClickOpenServerList()
    {
        // When the selected server is the pre-chosen one, the list opens only after the player
        // confirms; otherwise it opens at once.
        LogModule.DebugLog("OnClick OpenServerList");

        if (GameManager.PlayerDataPool != null && 
            GameManager.PlayerDataPool.DrawCardData != null && 
            GameManager.PlayerDataPool.DrawCardData.PreChooseServerID == m_curSelectServer)
        {
            LogModule.DebugLog("OnClick OpenServerList PreChooseServerID == select server");

            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(10250, LoginData.selectedServer.serverName),
                string.Empty,
                () =>
                {
                    firstWindow.SetActive(false);
                    serverListWindow.SetActive(true);

                    m_ServerTabCtrl.ChangeTab("Tab-Server");
                },
                null,
                string.Empty,
                string.Empty,
                -1,
                -1,
                true);
        }
        else
        {
            LogModule.DebugLog("OnClick OpenServerList PreChooseServerID != select server");

            firstWindow.SetActive(false);
            serverListWindow.SetActive(true);

            m_ServerTabCtrl.ChangeTab("Tab-Server");
        }

        LogModule.DebugLog("OnClick Finish");
    }

    /// <summary>
    /// Tabs are matched by GameObject name, and unknown names are ignored. Each tab rebuilds its
    /// list on every switch, and the role and friend tabs also show the role background.
    /// </summary>
    void OnServerTabChanged(TabButton tab)
    {
        if (null == tab)
        {
            return;
        }

        if (tab.name == "Tab-Server")
        {
            InitServerList();
            m_RoleListBG.SetActive(false);
        }
        else if (tab.name == "Tab-Role")
        {
            InitMyRoleList();
            m_RoleListBG.SetActive(true);
        }
        else if (tab.name == "Tab-Friend")
        {
            InitFriendRoleList();
            m_RoleListBG.SetActive(true);
        }
    }

    /// <summary>
    /// Rebuilds the recommended slots and the full sorted list from LoginData each time the server
    /// tab is opened.
    /// </summary>
    void InitServerList()
    {
        // Every slot is hidden first so slots left over from a longer earlier list do not stay
        // visible.
        for (int i = 0; i < m_RecommendItem.Length; i++)
        {
            m_RecommendItem[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < LoginData.listRecomandServer.Count && i < m_RecommendItem.Length; i++)
        {
            m_RecommendItem[i].gameObject.SetActive(true);
            m_RecommendItem[i].InitData(this, LoginData.listRecomandServer[i]);
        }

        m_ServerListData.Clear();
        foreach (var v in LoginData.dicServerGroup)
        {
            var info = v.Value;
            if (null == info)
                continue;
            for (int i = 0; i < info.Count; ++i)
            {
                m_ServerListData.Add(info[i]);
            }
        }
        // Worlds named by the first entry of each GetServerSortEnd group are marked to be sorted
        // last.
        Dictionary<int, bool> serverEnd = new Dictionary<int, bool>();
        foreach (var v in Games.Table.TableManager.GetServerSortEnd())
        {
            var info = v.Value;
            if (null != info && info.Count > 0 && null != info[0])
            {
                serverEnd.Add(info[0].WorldId, true);
            }
        }
        // End-marked servers go after all others, and each group runs in descending worldID.
        // Example: worlds 5, 9 and 7 with 9 marked sort as 7, 5, 9.
        m_ServerListData.Sort(delegate (LoginData.ServerListData left, LoginData.ServerListData right) {
            if (left == null || right == null) return 0;
            bool leftIsEnd = serverEnd.ContainsKey(left.worldID);
            bool rightIsEnd = serverEnd.ContainsKey(right.worldID);
            if (leftIsEnd == rightIsEnd)
            {
                return right.worldID - left.worldID;
            }
            else
            {
                return leftIsEnd ? 1 : -1;
            }
        });
        m_ServerListWrap.InitList(m_ServerListData.Count, OnUpdateServerListItem);
    }

    /// <summary>
    /// Wrapper callback; an index outside m_ServerListData or a row without a ServerListItem is
    /// skipped.
    /// </summary>
    void OnUpdateServerListItem(GameObject item, int index)
    {
        if (null == item)
        {
            return;
        }

        if (index < 0 || index >= m_ServerListData.Count)
        {
            return;
        }

        ServerListItem itemScriptServer = item.GetComponent<ServerListItem>();
        if (null == itemScriptServer)
        {
            return;
        }

        itemScriptServer.InitData(this, m_ServerListData[index]);
    }

    /// <summary>
    /// Empties the visible list at once and refills it when the query returns; LoginResult also
    /// calls this before the offline story.
    /// </summary>
    void InitMyRoleList()
    {
        m_MyRoleListWrap.InitList(0, OnUpdateMyRoleItem);

        StartCoroutine(SendQueryMyRole());
    }

    IEnumerator SendQueryMyRole()
    {
        // Missing platform paths or login data end the query silently.
        Games.Table.Tab_PlatformPath tPath = Utils.GetPlatformPath();
        if (null == tPath)
        {
            yield break;
        }

        if (null == PlatformHelper.RetData)
        {
            yield break;
        }

        // The sign is the lowercase MD5 of the open ID followed by GlobeVar.RedisSecurityKey; the
        // URL template receives open ID, platform ID and sign in that order.
        string szSign = PlatformHelper.RetData.open_id.ToString() + GlobeVar.RedisSecurityKey;
        szSign = Utils.GetStringMD5(szSign).ToLower();

        string szUrl = string.Format(tPath.RedisUrl + GlobeVar.QueryMyRoleUrl, PlatformHelper.RetData.open_id, GameManager.SystemPlatId, szSign);
        WWW retWWW = new WWW(szUrl);
        yield return retWWW;

        if (retWWW.error != null)
        {
            LogModule.DebugLog("www.error: " + retWWW.error);
        }
        else
        {
            LogModule.DebugLog("www.text： " + retWWW.text);

            MyAccountJson myAccount = JsonMapper.ToObject<MyAccountJson>(retWWW.text);
            if (null == myAccount)
            {
                yield break;
            }

            // Only a code-1 reply with a role list replaces m_MyRoleList.
            if (myAccount.code != 1 || null == myAccount.rolelist)
            {
                yield break;
            }

            m_MyRoleList.Clear();
            // A row with any numeric field that fails to parse is dropped; the name is taken as it
            // is.
            for (int i = 0; i < myAccount.rolelist.Count; i++ )
            {
                MyRoleInfo roleInfo = new MyRoleInfo();
                if (!UInt64.TryParse(myAccount.rolelist[i].guid, out roleInfo.m_PlayerGuid))
                {
                    continue;
                }
                if (!Int32.TryParse(myAccount.rolelist[i].level, out roleInfo.m_PlayerLevel))
                {
                    continue;
                }
                if (!Int32.TryParse(myAccount.rolelist[i].qqsvip, out roleInfo.m_QQSVipEndTime))
                {
                    continue;
                }
                if (!UInt64.TryParse(myAccount.rolelist[i].icon, out roleInfo.m_PlayerIcon))
                {
                    continue;
                }
                roleInfo.m_PlayerName = myAccount.rolelist[i].name;
                m_MyRoleList.Add(roleInfo);
            }

            // Any parsed role sets m_isHasRoleInOtherWorld; nothing here clears it.
            if (m_MyRoleList.Count > 0)
            {
                GameManager.PlayerDataPool.m_isHasRoleInOtherWorld = true;
            }

            m_MyRoleListWrap.InitList(m_MyRoleList.Count, OnUpdateMyRoleItem);
        }
    }

    void OnUpdateMyRoleItem(GameObject item, int index)
    {
        if (null == item)
        {
            return;
        }

        if (index < 0 || index >= m_MyRoleList.Count)
        {
            return;
        }

        ServerMyRoleItem itemScriptRole = item.GetComponent<ServerMyRoleItem>();
        if (null == itemScriptRole)
        {
            return;
        }

        itemScriptRole.Init(m_MyRoleList[index]);
    }

    /// <summary>
    /// Called with a role's world; returns to the first window, and SetSelectServer ignores a world
    /// not in dicServerList.
    /// </summary>
    public void HandleRoleItemChooseClick(int nWorldId)
    {
        ShowFirstWindow();
        SetSelectServer(nWorldId);
    }

    public void ReqFriendRoleListData()
    {
        // Every friend slot is hidden before the request so old friends vanish until the reply
        // arrives.
        for (int i = 0; i < m_FriendItem.Length; i++)
        {
            m_FriendItem[i].gameObject.SetActive(false);
        }

        LogModule.DebugLog("ReqFriendRoleListData");
        // Only QQ and WX logins send a request; any other platform leaves the slots hidden.
        if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == (int)ePlatform.QQPlat)
        {
            WGPlatform.Instance.WGQueryQQElviLixsInfo();
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("5------------------WGPlatform.Instance.WGQueryQQElviLixsInfo()------------------");
            }
        }
        else if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == (int)ePlatform.WXPlat)
        {
            WGPlatform.Instance.WGQueryWXElviLixsInfo();
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("5------------------WGPlatform.Instance.WGQueryWXElviLixsInfo()------------------");
            }
        }
    }

    /// <summary>
    /// Only successful results (flag 0) of type QQ_Friend start the server query; other results are
    /// ignored.
    /// </summary>
    private void OnQQWXFriendInfoReceive(RelationRet ret)
    {
        if (ret.flag == 0 && ret.type == (int)eFlag.QQ_Friend)
        {
            StartCoroutine(SendQueryFriendRole(ret));
        }
    }

    /// <summary>
    /// Sends the platform friends' open IDs as a JSON array and turns the reply into friend roles.
    /// The player's own open ID is removed from the array, and an empty friend list ends the query
    /// early.
    /// </summary>
    IEnumerator SendQueryFriendRole(RelationRet ret)
    {
        LogModule.DebugLog("SendQueryFriendRole");

        if (null == ret || null == ret.persons || ret.persons.Count <= 0)
        {
            yield break;
        }

        Games.Table.Tab_PlatformPath tPath = Utils.GetPlatformPath();
        if (null == tPath)
        {
            yield break;
        }

        if (null == PlatformHelper.RetData)
        {
            yield break;
        }

        string szSign = PlatformHelper.RetData.open_id.ToString() + GlobeVar.RedisSecurityKey;
        szSign = Utils.GetStringMD5(szSign).ToLower();

        // Signed like the role queries, but the template receives only the open ID and the sign.
        string szUrl = string.Format(tPath.RedisUrl + GlobeVar.QueryFriendUrl, PlatformHelper.RetData.open_id, szSign);

        List<string> friendOpenIdList = new List<string>();
        for (int i = 0; i < ret.persons.Count; i++)
        {
            if (ret.persons[i].openId == PlatformHelper.RetData.open_id)
            {
                continue;
            }
            friendOpenIdList.Add(ret.persons[i].openId);
        }

        string szFriendOpenIdJson = JsonMapper.ToJson(friendOpenIdList);
        byte[] bs = System.Text.Encoding.UTF8.GetBytes(szFriendOpenIdJson);

        // Passing the byte array makes WWW send a POST with the JSON as its body.
        WWW retWWW = new WWW(szUrl, bs);
        yield return retWWW;

        if (retWWW.error != null)
        {
            LogModule.DebugLog("www.error: " + retWWW.error);
        }
        else
        {
            LogModule.DebugLog("www.text： " + retWWW.text);

            FriendAccountJson myAccount = JsonMapper.ToObject<FriendAccountJson>(retWWW.text);
            if (null == myAccount)
            {
                yield break;
            }

            if (myAccount.code != 1 || null == myAccount.rolelist)
            {
                yield break;
            }

            m_FriendRoleList.Clear();
            for (int i = 0; i < myAccount.rolelist.Count; i++)
            {
                FriendRoleInfo roleInfo = new FriendRoleInfo();
                if (!UInt64.TryParse(myAccount.rolelist[i].guid, out roleInfo.m_PlayerGuid))
                {
                    continue;
                }
                if (!Int32.TryParse(myAccount.rolelist[i].level, out roleInfo.m_PlayerLevel))
                {
                    continue;
                }
                if (!Int32.TryParse(myAccount.rolelist[i].qqsvip, out roleInfo.m_QQSVipEndTime))
                {
                    continue;
                }
                if (!UInt64.TryParse(myAccount.rolelist[i].icon, out roleInfo.m_PlayerIcon))
                {
                    continue;
                }
                roleInfo.m_PlayerOpenId = myAccount.rolelist[i].openid;
                roleInfo.m_PlayerName = myAccount.rolelist[i].name;
                // The nickname comes from the platform friend with the same open ID; with no match
                // m_QQWXName stays empty.
                for (int j = 0; j < ret.persons.Count; j++)
                {
                    if (ret.persons[j].openId == roleInfo.m_PlayerOpenId)
                    {
                        roleInfo.m_QQWXName = ret.persons[j].nickName;
                        break;
                    }
                }

                m_FriendRoleList.Add(roleInfo);
            }

            // Sorted by level, highest first, so the fixed slots show the highest-level friends.
            m_FriendRoleList.Sort(FriendListSort);

            LogModule.DebugLog("m_FriendRoleList.Count： " + m_FriendRoleList.Count);

            // Only the first min(slots, roles) slots are shown, for example 3 of 5 slots when 3
            // roles parse.
            for (int i = 0; i < m_FriendItem.Length && i < m_FriendRoleList.Count; i++)
            {
                m_FriendItem[i].gameObject.SetActive(true);
                m_FriendItem[i].Init(m_FriendRoleList[i]);
            }
        }
    }

    /// <summary>
    /// Opens the server list directly on the friend tab.
    /// </summary>
    public void OnServerFriendClick()
    {
        firstWindow.SetActive(false);
        serverListWindow.SetActive(true);

        m_ServerTabCtrl.ChangeTab("Tab-Friend");
    }

    /// <summary>
    /// Shows whatever the last friend query stored; no new request is made here.
    /// </summary>
    void InitFriendRoleList()
    {
        m_FriendRoleListWrap.InitList(m_FriendRoleList.Count, OnUpdateFriendRoleItem);
    }

    /// <summary>
    /// Comparator for List.Sort: null entries go last, higher levels come first, and equal levels
    /// compare as 0. Example: levels 30 and 45 put the 45 entry first.
    /// </summary>
    int FriendListSort(FriendRoleInfo left, FriendRoleInfo right)
    {
        if (ReferenceEquals(left, right))
            return 0;
        if (left == null)
            return 1;
        if (right == null)
            return -1;
        if (left.m_PlayerLevel > right.m_PlayerLevel)
            return -1;
        else if (left.m_PlayerLevel < right.m_PlayerLevel)
            return 1;
        return 0;
    }

    void OnUpdateFriendRoleItem(GameObject item, int index)
    {
        if (null == item)
        {
            return;
        }

        if (index < 0 || index >= m_FriendRoleList.Count)
        {
            return;
        }

        ServerFriendRoleItem itemScriptRole = item.GetComponent<ServerFriendRoleItem>();
        if (null == itemScriptRole)
        {
            return;
        }

        itemScriptRole.Init(m_FriendRoleList[index]);
    }

    // 显示最后一个登录服务器角色
    public void InitWindow()
    {
        // Selects the saved or a random recommended server right away; RefreshShowServer may later
        // replace it with a role's world once its query returns.
        SetSelectServer(GetLastServer());
        StartRefreshChooser(); 
    }

    private int GetLastServer()
    {
        // Falls back from the saved world to a random recommended one, then to -1. Example: a
        // saved world 7 missing from dicServerList with three recommended servers picks one of
        // those three at random.
        int serverId = PlayerPreferenceData.LastServer;
        if (!LoginData.dicServerList.ContainsKey(serverId))
        {
            serverId = -1;
        }
        if (serverId < 0 && LoginData.listRecomandServer.Count > 0)
        {
            int randomIndex = UnityEngine.Random.Range(0, LoginData.listRecomandServer.Count);
            serverId = LoginData.listRecomandServer[randomIndex].worldID;
        }
        return serverId;
    }

    /// <summary>
    /// Updates the labels, the state icon, the shared selection and the pre-choose marker for one
    /// world.
    /// </summary>
    void SetSelectServer(int curWorldID)
    {
        // Custom packages always select world 108, whatever was requested.
        if (PlatformHelper.IsCustomPackage())
        {
            curWorldID = 108;
        }

        // Negative or unknown IDs return early and leave the previous selection and labels
        // unchanged.
        if (curWorldID < 0 || !LoginData.dicServerList.ContainsKey(curWorldID))
        {
            return;
        }

        LoginData.ServerListData serverInfo = LoginData.dicServerList[curWorldID];

        // Example: serverIndex 12 shows "12" followed by the zone text.
        labelSelServerID.text = serverInfo.serverIndex.ToString() + StrDictionary.GetDicByID(m_zoneDicID);
        labelSelServerName.text = serverInfo.serverName;
        labelServerName.text = StrDictionary.GetDicByID(9439) + serverInfo.serverName;

        selectServerStats.spriteName = GetStateSpriteName(serverInfo.serverState);
        
        // m_curSelectServer is assigned only here, together with LoginData.selectedServer, which
        // LoginResult and the tracking calls read.
        m_curSelectServer = curWorldID;
        LoginData.selectedServer = serverInfo;
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.DrawCardData != null && GameManager.PlayerDataPool.DrawCardData.PreChooseServerID == curWorldID)
        {
            m_prepareObj.SetActive(true);
        }
        else
        {
            m_prepareObj.SetActive(false);
        }
    }

    public void ShowFirstWindow()
    {
        firstWindow.SetActive(true);
        serverListWindow.SetActive(false);
    }

    public void OnGroupItemClick(GameObject item)
    {
        if (null == item)
        {
            return;
        }
    }

    /// <summary>
    /// Clicked row from the server list; unknown worlds are ignored, otherwise the world is
    /// selected and the first window returns.
    /// </summary>
    public void OnListItemClick(LoginData.ServerListData info)
    {
        if (null == info)
        {
            return;
        }

        int curWorldID = info.worldID;
        if (!LoginData.dicServerList.ContainsKey(curWorldID))
        {
            return;
        }

        SetSelectServer(curWorldID);
        ShowFirstWindow();
    }

    
	/// <summary>
	/// Shared recovery step for stopped or failed attempts: re-enables the enter button and closes
	/// the queue popup.
	/// </summary>
	public void ResumeEnterGameButton()
	{
		btnEnterGame.isEnabled = true;
        if (null != queueWindow)
        {
            queueWindow.SetActive(false);
        }
	}

    /// <summary>
    /// States 0 to 3 each map to one sprite; any other value logs an error and returns an empty
    /// name.
    /// </summary>
    public string GetStateSpriteName(int state)
    {
        switch(state)
		{
		case 0:
			return "Landing_102";
		case 1:
			return "Landing_103";
		case 2:
			return "Landing_105";
		case 3:
			return "Landing_104";
		}

        LogModule.ErrorLog("server list item icon state error:" + state);
		return string.Empty;
    }

    /// <summary>
    /// Resetting the position makes the next UpdateQueue count as a first update; the connection is
    /// dropped and the button restored.
    /// </summary>
    public void OnClickCancelQueue()
    {
        m_lastQueuePos = -1;
        queueWindow.gameObject.SetActive(false);

        Network.NetworkLogic.Disconnect();
        ResumeEnterGameButton();
        WattingTipController.Close();
    }

    public void OnClickCancelAvtivation()
    {
        objActivationWindow.SetActive(false);
    }

    /// <summary>
    /// Converts the 0-based position to 1-based and never shows a later position above the lowest
    /// one shown so far. Example: pos 9 shows 10; then pos 11 would give 12, so 10 is shown again;
    /// then pos 4 shows and stores 5.
    /// </summary>
    public void UpdateQueue(int pos)
    {
        int newPos = pos + 1;
        if (m_lastQueuePos < 0)  //第一次
        {
            m_lastQueuePos = newPos;
        }
        else if (newPos > m_lastQueuePos)   //位置只会降 不会升
        {
            newPos = m_lastQueuePos;
        }
        else
        {
            m_lastQueuePos = newPos;
        }

        queueWindow.SetActive(true);
        WattingTipController.Close();
        labelQueueStatus.text = StrDictionary.GetClientDictionaryString("#{5792}" ,newPos);
    }

    void OpenAnnounceWindow()
    {
        AnnounceRoot.Show();
    }

    void TryOpenAnnounceWindowOnStart()
    {
        OpenAnnounceWindow();
    }

    public void OnOpenAnnounceWindow()
    {
        OpenAnnounceWindow();
    }
    /// <summary>
    /// Flips on every call; it starts false, so the first call takes the CloseUI branch and the
    /// second calls Show.
    /// </summary>
    bool isOpenShareWindow;
    public void OpenShareWindow()
    {
        if (isOpenShareWindow)
        {
            ShareWindowControllor.Show();
            isOpenShareWindow = !isOpenShareWindow;
        }
        else
        {
            ShareWindowControllor.CloseUI();
            isOpenShareWindow = !isOpenShareWindow;
        }
    }

    #region 服务协议

    /// <summary>
    /// Returns the agreement state and syncs the tick with it. When not agreed, the popup is opened
    /// only if the PlayerPrefs key was never written, since -1 is the default returned for a
    /// missing key.
    /// </summary>
    public bool UpdateAgreementStatus()
    {
        if (MsdkController.IsAgreeServiceAgreement)
        {
            AgreeGameObject.SetActive(true);
            return true;
        }

        AgreeGameObject.SetActive(false);

        if (PlayerPrefs.GetInt(MsdkController.keyAgreeServiceAgreemengt, -1) == -1)
        {
            ShowServiceAgreementWindow();
        }
        
        return false;
    }

    /// <summary>
    /// Toggles the tick and the agreement flag together; ticking also closes an open agreement
    /// popup.
    /// </summary>
    public void OnAgreeServiceAgreement()
    {
        if (AgreeGameObject.activeSelf)
        {
            AgreeGameObject.SetActive(false);
            MsdkController.IsAgreeServiceAgreement = false;
        }
        else
        {
            if (ServiceAgreementGameObject.activeSelf)
            {
                CloseAgreeServiceAgreementWindow();
            }
            
            AgreeGameObject.SetActive(true);
            MsdkController.IsAgreeServiceAgreement = true;
         }
    }

    /// <summary>
    /// Accepting from the popup closes it, sets the flag and refreshes the tick.
    /// </summary>
    public void OnAgreeServiceAgreementClick()
    {
        CloseAgreeServiceAgreementWindow();

        MsdkController.IsAgreeServiceAgreement = true;
        UpdateAgreementStatus();
    }

    public void ShowServiceAgreementWindow()
    {
        ServiceAgreementGameObject.SetActive(true);
    }

    public void CloseAgreeServiceAgreementWindow()
    {
        ServiceAgreementGameObject.SetActive(false);
    }

    public void OnCheckAgreement()
    {
        // The URL comes from dictionary text 6883; an empty text opens nothing.
        string strAgreementUrl = StrDictionary.GetDicByID(6883);
        if (string.IsNullOrEmpty(strAgreementUrl))
        {
            return;
        }

        PlatformHelper.OpenMsdkUrl(strAgreementUrl);
    }

    public void OnDisAgreeServiceAgreement()
    {
        // Confirmation box; OK runs QuitGame.
        MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(6876), "提示",
            QuitGame, null, string.Empty, string.Empty, -1, -1, true);
    }

    /// <summary>
    /// Closes the popup, clears the agreement flag and reapplies the status; whether the popup
    /// reopens depends on the stored PlayerPrefs key.
    /// </summary>
    private void QuitGame()
    {
        ServiceAgreementGameObject.SetActive(false);

        MsdkController.IsAgreeServiceAgreement = false;
        UpdateAgreementStatus();
    }
    
    #endregion 服务协议


    /// <summary>
    /// Ignored while the enter button is disabled, that is, while a connect attempt is running.
    /// </summary>
    public void OnLoginOutClick()
    {
		if (!btnEnterGame.isEnabled) 
		{
			return;
		}
        RoleLogout_BI(LoginData.user, LoginData.selectedServer);
        LogoutWithJalvanoSDK ();
        LogModule.DebugLog("device model:" + SystemInfo.deviceModel);
    }

    public void OnTVClick()
    {
        PlatformHelper.RecordEvent("TV按钮点击");
        Utils.PlayStartCG(true);
    }

    public void OnAnnounceClick()
    {
        PlatformHelper.RecordEvent("公告按钮点击");
        OpenAnnounceWindow();
    }

    public void OnFeedbackClick()
    {
        PlatformHelper.RecordEvent("反馈按钮点击");

        // The feedback URL comes from dictionary text 6370; an empty text opens nothing.
        string strFeedbackUrl = StrDictionary.GetDicByID(6370);
        if (string.IsNullOrEmpty(strFeedbackUrl))
        {
            return;
        }
        PlatformHelper.OpenMsdkUrl(strFeedbackUrl);
    }

    public void OnHelpClick()
    {
        PlatformHelper.RecordEvent("客服按钮点击");
        SDKEventManager.DoOpenSubitQuestion();
    }

    /// <summary>
    /// On confirmation, deletes the local resources and quits the application.
    /// </summary>
    public void OnRepaireClick()
    {
        AdaptionMessageBoxController.OpenOKCancel(11240, 11242, () =>
        {
            Utils.DeleteLocalRes();
            Application.Quit();
        }, null, 11241, -1, null, -1, -1);
    }

    /// <summary>
    /// Opens the GM command window only in debug mode.
    /// </summary>
    public void OnGMCmdClick()
    {
        if (!PlatformHelper.IsEnableDebugMode())
        {
            return;
        }

        UIManager.ShowUI(UIInfo.GMCmdWindow);
    }

    /// <summary>
    /// Allows login once the check window has passed or the wait has ended. Otherwise it shows the
    /// remaining wait, below 60 as is and from 60 up divided by 60 with integer division (90 shows
    /// 1), and returns false. Example: after a third failure at 120, a call at 125 has 5 left and
    /// is refused.
    /// </summary>
    public static bool CheckLoginFailLimit()
    {
        var curNextCheckTime = PlayerPreferenceData.LoginFailCheckTime;
        var curTime = Utils.GetTimeStamp();
        if (curTime > curNextCheckTime)
        {
            return true;
        }

        var nextCanLoginTime = PlayerPreferenceData.LoginFailNextLoginTime;
        if (curTime < nextCanLoginTime)
        {
            var remain = nextCanLoginTime - curTime;
            if (remain < 60)
            {
                Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{9450}", remain), false);
            }
            else
            {
                Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{9451}", remain / 60), false);
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Zeroes all three stored values, so the next CheckLoginFailLimit passes at once.
    /// </summary>
    public static void ResetLoginFailCount()
    {
        PlayerPreferenceData.LoginFailCheckTime = 0;
        PlayerPreferenceData.LoginFailNextLoginTime = 0;
        PlayerPreferenceData.LoginFailCount = 0;
    }

    /// <summary>
    /// Counts failures within a window of 3600 after the latest one; a failure after the window
    /// restarts at 1. Example: failures at 100, 110 and 120 give counts 1, 2 and 3, and the third
    /// sets the next login time to 130 and the check time to 3720. The sixth failure in a window
    /// sets a wait of 300.
    /// </summary>
    public static void OnLoginFail()
    {
        var curTime = Utils.GetTimeStamp();
        var failCount = PlayerPreferenceData.LoginFailCount + 1;
        if (curTime > PlayerPreferenceData.LoginFailCheckTime)
        {
            failCount = 1;
        }
        PlayerPreferenceData.LoginFailCount = failCount;
        if (failCount >= 3 && failCount < 6)
        {
            PlayerPreferenceData.LoginFailNextLoginTime = curTime + 10;
        }
        else if (failCount >= 6)
        {
            PlayerPreferenceData.LoginFailNextLoginTime = curTime + 300;
        }
        PlayerPreferenceData.LoginFailCheckTime = curTime + 3600;
    }
    /// <summary>
    /// Queries the pre-chosen server and selects it, only when the game config enables pre-roles.
    /// </summary>
    public void OnUpdateProRole()
    {
        if(GlobeVar._GameConfig.m_bIsOpenPreRole)
        StartCoroutine(SendQueryPreRole(true));
    }
    /// <summary>
    /// Reads the pre-chosen server from the signed endpoint. A reply whose "message" is "succeed"
    /// and whose "serverid" parses stores PreChooseServerID, and IsSelectServer true also selects
    /// it.
    /// </summary>
    public IEnumerator SendQueryPreRole(bool IsSelectServer = true)
    {
        Games.Table.Tab_PlatformPath tPath = Utils.GetPlatformPath();
        if (null == tPath)
        {
            yield break;
        }

        if (null == PlatformHelper.RetData)
        {
            yield break;
        }

        string szSign = PlatformHelper.RetData.open_id.ToString() + GlobeVar.RedisSecurityKey;
        szSign = Utils.GetStringMD5(szSign).ToLower();

        string szUrl = string.Format(tPath.RedisUrl + GlobeVar.PreRoleServer, PlatformHelper.RetData.open_id, szSign);

        WWW retWWW = new WWW(szUrl);
        yield return retWWW;

        if (retWWW.error != null)
        {
            LogModule.DebugLog("www.error: " + retWWW.error);
        }
        else
        {
            JsonData retJson = JsonMapper.ToObject(retWWW.text);

            if (retJson != null && retJson.Contains("serverid") && retJson.Contains("message") && retJson["message"].ToString() == "succeed")
            {
                int retServerId = -1;
                if (Int32.TryParse(retJson["serverid"].ToString(), out retServerId))
                {
                    if (GameManager.PlayerDataPool.DrawCardData != null)
                    {
                        GameManager.PlayerDataPool.DrawCardData.PreChooseServerID = retServerId;
                    }
                    if (IsSelectServer)
                    {
                        SetSelectServer(GameManager.PlayerDataPool.DrawCardData.PreChooseServerID);
                    }
                }
            }
        }
    }
    public void StartRefreshChooser()
    {
        StartCoroutine(RefreshShowServer());
    }
    /// <summary>
    /// Picks the default server from the player's roles. Every early failure falls back to
    /// OnUpdateProRole so the pre-role query can still select a server.
    /// </summary>
    IEnumerator RefreshShowServer()
    {
        Games.Table.Tab_PlatformPath tPath = Utils.GetPlatformPath();
        if (null == tPath)
        {
            OnUpdateProRole();
            yield break;
        }

        if (null == PlatformHelper.RetData)
        {
            OnUpdateProRole();
            yield break;
        }

        string szSign = PlatformHelper.RetData.open_id.ToString() + GlobeVar.RedisSecurityKey;
        szSign = Utils.GetStringMD5(szSign).ToLower();

        string szUrl = string.Format(tPath.RedisUrl + GlobeVar.QueryMyRoleUrl, PlatformHelper.RetData.open_id, GameManager.SystemPlatId, szSign);
        WWW retWWW = new WWW(szUrl);
        yield return retWWW;

        if (retWWW.error != null)
        {
            LogModule.DebugLog("www.error: " + retWWW.error);
            OnUpdateProRole();
        }
        else
        {
            LogModule.DebugLog("www.text： " + retWWW.text);

            MyAccountJson myAccount = JsonMapper.ToObject<MyAccountJson>(retWWW.text);
            if (null == myAccount)
            {
                OnUpdateProRole();
                yield break;
            }

            if (myAccount.code != 1 || null == myAccount.rolelist)
            {
                OnUpdateProRole();
                yield break;
            }

            // Parsed into a local list so that the role tab's m_MyRoleList is not changed by this
            // lookup.
            List<MyRoleInfo> roleListTemp = new List<MyRoleInfo>();
            for (int i = 0; i < myAccount.rolelist.Count; i++)
            {
                MyRoleInfo roleInfo = new MyRoleInfo();
                if (!UInt64.TryParse(myAccount.rolelist[i].guid, out roleInfo.m_PlayerGuid))
                {
                    continue;
                }
                if (!Int32.TryParse(myAccount.rolelist[i].level, out roleInfo.m_PlayerLevel))
                {
                    continue;
                }
                if (!Int32.TryParse(myAccount.rolelist[i].qqsvip, out roleInfo.m_QQSVipEndTime))
                {
                    continue;
                }
                if (!UInt64.TryParse(myAccount.rolelist[i].icon, out roleInfo.m_PlayerIcon))
                {
                    continue;
                }
                roleInfo.m_PlayerName = myAccount.rolelist[i].name;
                roleListTemp.Add(roleInfo);
            }

            if (roleListTemp.Count > 0)
            {
                //PlayerPreferenceData里记录的上次登录的serverID并不准确,一直登录不同serverID的角色,会导致serverID与角色不一致
                int lastLoginServerId = PlayerPreferenceData.LastServer;
                // A saved world missing from dicServerList counts as no saved world, so the
                // role-based choice below is used instead.
                if (!LoginData.dicServerList.ContainsKey(lastLoginServerId))
                {
                    lastLoginServerId = -1;
                }
                //默认显示等级最高的serverID, 如果该玩家未创建角色则使用常规默认显示取出的serverID
                if (lastLoginServerId == -1)
                {
                    // Picks the highest-level role; ties keep the earliest row. Example: levels
                    // 20, 35 and 35 pick the second row.
                    MyRoleInfo roleInfoMaxLv = null;
                    for (int i = 0; i < roleListTemp.Count; i++)
                    {
                        if (roleInfoMaxLv == null)
                        {
                            roleInfoMaxLv = roleListTemp[i];
                            continue;
                        }

                        if (roleListTemp[i].m_PlayerLevel > roleInfoMaxLv.m_PlayerLevel)
                        {
                            roleInfoMaxLv = roleListTemp[i];
                        }
                    }

                    if (roleInfoMaxLv != null)
                    {
                        // The role's world is derived from its guid by Utils.GetWorldIdByGuid,
                        // then selected.
                        int serverId = Utils.GetWorldIdByGuid(roleInfoMaxLv.m_PlayerGuid);

                        SetSelectServer(serverId);
                    }
                    else
                    {
                        int serverId = Utils.GetWorldIdByGuid(roleListTemp[0].m_PlayerGuid);

                        SetSelectServer(serverId);
                    }
                }
                else
                {
                    // A valid saved world keeps precedence over the roles.
                    SetSelectServer(GetLastServer());
                }
            }
            else
            {
                OnUpdateProRole();
            }
        }
        // Reached after an error reply or a parsed role list, so those paths also record
        // PreChooseServerID without changing the selection.
        StartCoroutine(SendQueryPreRole(false));
    }

    /// <summary>
    /// Called from OnEnable each time the window is shown.
    /// </summary>
    public void LoginWithRenroraSDK()
    {
        LogModule.DebugLog("LoginWithTWSDK");
        ElviLix.SDKEventManager.Login();
    }
    public void LogoutWithJalvanoSDK()
    {
        LogModule.DebugLog("LogoutWithTWSDK");
		ElviLix.SDKEventManager.Logout();
    }
    /// <summary>
    /// Shows either the SDK login window or firstWindow, never both.
    /// </summary>
    public void ShowJalvanoLoginWindow(bool visiable)
    {
        LogModule.DebugLog("ShowJalvanoLoginWindow: " + visiable);
        m_JalvanoLoginWindow.SetActive(visiable);
        firstWindow.SetActive(!visiable);
    }

    /// <summary>
    /// Tracks the tutorial-begin event before the offline story starts.
    /// </summary>
    public void Toturial_begin_BI()
    {
        ElviLix.SDKEventManager.FireBaseTrackSelfDefine("tutorial_begin");
    }

    /// <summary>
    /// Tracking event sent from OnLoginOutClick before the SDK logout.
    /// </summary>
    public void RoleLogout_BI(ProtobufPacket._User user, LoginData.ServerListData serverData)
    {
        PlatformHelper.TrackEventUser("trackEventRoleLogout", "RoleLogout");
        
    }

    /// <summary>
    /// Tracking event sent when LoginResult reports a failure.
    /// </summary>
    public void RoleLoginFail_BI(ProtobufPacket._User user, LoginData.ServerListData serverData)
    {
        PlatformHelper.TrackEventUser("trackEventRoleLoginError", "RoleLoginFail");
    }

    /// <summary>
    /// Tracking event sent when LoginResult enters the game with a user record.
    /// </summary>
    public void RecordJalvanoUser(ProtobufPacket._User user, LoginData.ServerListData serverData)
    {
        PlatformHelper.TrackEventUser("trackEventRoleLogin", "roleLoginSDK");
    }
	/// <summary>
	/// Opens the SDK's user home page.
	/// </summary>
	public void OpenUserCenter()
	{
		ElviLix.SDKEventManager.ShowUserHome();
	}
}
