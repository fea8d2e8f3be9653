/*
 * Runs the reconnect prompt. It waits for a reconnect with an animated waiting text, then after a
 * timeout shows Retry/Return buttons with a countdown. Static entry points store the target (big
 * world, org server or job change) in static flags. They then either call the live instance or
 * open the UI, in which case Awake reads the flags. Every reconnect attempt reports to
 * ReconnectResult. A failure goes back to the ask state. A normal success hands the session
 * handler a delegate that re-sends login, and a job-change success returns to the login scene.
 */
using UnityEngine;
using Games.LogicObj;
using Network;

public class ReconnectTipController : UIControllerBase<ReconnectTipController>
{
    public GameObject objBack;
    public GameObject objReturnButton;
    public GameObject objRetryButton;

    public UILabel labelRightButton;
    public UILabel labelWaitText;
    public UILabel labelAskText;

    bool m_bWaiting = false;        // 正在等待登陆的flag
    bool m_bCounting = false;       // 是否已经request到重登，正在倒计时
    int m_waitIndex = 0;            // 等待时的动画计数
    float m_waitTimer = 0.0f;       // 等待动画的计时器
    float m_waitTotalTimer = 0.0f;  // 等待多长时间就主动提示网络发生错误的计时器
    string m_waitString = string.Empty;
    string m_countBtnString = string.Empty;
    float m_countTimer = 30.0f;     // 等待出确认框的倒计时，倒计时结束后自动点击重试
    /// <summary>
    /// Only OnClickRetryButton raises this, so automatic retries after the countdown never count
    /// toward MaxClickTimes.
    /// </summary>
    int ClickTimes = 0;             // 点击重试的次数

    /// <summary>
    /// These statics outlive any instance, so a caller can set them before the UI exists and Awake
    /// picks them up.
    /// </summary>
    static bool m_bConnectBigWorld = false;
    static bool m_bConnectOrgWorld = false;
    static bool m_bConnectByChangePro = false; //表明是否是切换职业重新连接

    public static bool ConnectByChangePro
    {
        get { return m_bConnectByChangePro; }
    }

    /// <summary>
    /// With a live instance it reconnects at once without the waiting panel; otherwise opening the
    /// UI lets Awake see m_bConnectOrgWorld and do the same.
    /// </summary>
    public static void ReconnectOrgServer()
    {
        m_bConnectBigWorld = false;
        m_bConnectOrgWorld = true;

        if (null != ReconnectTipController.Instance())
        {
            ReconnectTipController.Instance().ReconnectToServer(false);
        }
        else
        {
            UIManager.ShowUI(UIInfo.ReconnectTip);
        }
    }

    void OnDestroy()
    {
        Release();
        // Clearing the delegate stops the session handler from keeping a login callback that
        // points into this destroyed controller.
        GC_SESSION_Handler.DelSendLoginPacketFuc = null;
    }

    /// <summary>
    /// The address is kept in statics because, when the UI is not open yet, Awake is the code that
    /// has to connect with it.
    /// </summary>
    public static void ShowBigWorldConnect(string ip, int port)
    {
        m_bConnectBigWorld = true;
        m_bigWorldIP = ip;
        m_bigWorldPort = port;
        if (null != ReconnectTipController.Instance())
        {
            ReconnectTipController.Instance().ConnectToBigWorld(ip, port);
        }
        else
        {
            UIManager.ShowUI(UIInfo.ReconnectTip);
        }
    }

    static string m_bigWorldIP;
    static int m_bigWorldPort;

    public static void SetChangeProFlag(bool val)
    {
        m_bConnectByChangePro = val;
    }
    void Awake()
    {
        UIControllerBase<ReconnectTipController>.SetInstance(this);
        m_waitString = StrDictionary.GetDicByID(41);        // 几个点
        m_countBtnString = StrDictionary.GetDicByID(42);    // 重试？拿到button文本，倒计时时有用

        // Big world takes priority over the org/job-change path. m_bConnectByChangePro is not
        // cleared here because ReconnectResult still reads it.
        if (m_bConnectBigWorld)
        {
            ConnectToBigWorld(m_bigWorldIP, m_bigWorldPort);
            m_bConnectBigWorld = false;                
        }
        else if (m_bConnectOrgWorld || m_bConnectByChangePro)
        {
            m_bConnectOrgWorld = false;
            ReconnectToServer(false);
        }
        else
        {
            ReconnectToServer();
        }
    }

    void Update()
    {
        // Dots cycle every 0.33s: index 0 shows no dots, then 1, then 2; at index 3 it resets to
        // 0, so a full cycle takes about one second.
        if (m_bWaiting && labelWaitText != null)
        {
            // 让 .... 动起来
            m_waitTimer -= Time.deltaTime;
            if (m_waitTimer < 0.0f)
            {
                if (m_waitIndex >= 3)
                {
                    m_waitIndex = 0;
                }
                string addStr = string.Empty;
                for (int i = 0; i < m_waitIndex; i++)
                {
                    addStr += ".";
                }
                labelWaitText.text = m_waitString + addStr;
                m_waitIndex++;
                m_waitTimer = 0.33f;
            }

            // 如果一直处于等待状态，过一段设定的时间后主动提示重登链接
            m_waitTotalTimer -= Time.deltaTime;
            // m_waitTotalTimer starts at 20s in SetWaitState, so after 20s of waiting the prompt
            // switches to the retry/return question.
            if (m_waitTotalTimer < 0.0f)
            {
                ShowAskReconnect();
            }
        }

        // 提示重连时倒计时，按钮上显示剩余秒数
        if (m_bCounting)
        {
            m_countTimer -= Time.deltaTime;
            // The cast truncates, so 29.7s shows "(29)" and the last fraction of a second shows
            // "(0)" before the auto retry fires.
            labelRightButton.text = m_countBtnString + "(" + ((int)m_countTimer).ToString() + ")";

            if (m_countTimer < 0.0f)        // 点击重试发登陆请求，倒计时
            {
                AutoClickRetryButton();
            }
        }
    }
    /// <summary>
    /// No waiting panel is shown here; the outcome still goes through ReconnectResult like a normal
    /// reconnect.
    /// </summary>
    public void ConnectToBigWorld(string ip, int port)
    {
        if (null != objBack)
        {
            objBack.SetActive(false);
        }

        if (NetManager.Instance() != null)
        {
            NetManager.Instance().ReconnectToBigWorld(ip, port, ReconnectResult);
        }
    }
    /// <summary> 现在没有判定主城这种情况:</summary>	
    public void ReconnectToServer(bool bShowWaiting = true)
    {
        // Only the default waiting path checks the retry limit; callers passing false skip both
        // the limit and the waiting animation.
        if (bShowWaiting)
        {           
            // After three manual retries in story mode it returns to login immediately; otherwise
            // the tip closes and an OK box's confirm does the return.
            if (ClickTimes >= MaxClickTimes)
            {
                if(GameManager.storyManager != null && GameManager.storyManager.StoryMode)
                {
                    OnClickReturnButton();
                    return;
                }
                else {
                    UIManager.CloseUI(UIInfo.ReconnectTip);
                    MessageBoxController.OpenOK(7526, -1, OnClickReturnButton);

                }

            }
            else
            {           
                ShowWaiting();
            }
        }
        else
        {
            if(null != objBack)
            {
                objBack.SetActive(false);
            }
        }

        if (NetManager.Instance() != null)
        {
            NetManager.Instance().ReconnectToServer(ReconnectResult);
        }
    }

    void ShowWaiting()
    {
        // 相当于重置，退回等待/计时balabala
        if (null != objBack)
        {
            objBack.SetActive(true);
        }
        // m_waitTimer is zeroed so the very next Update draws the wait text instead of waiting
        // 0.33s.
        SetWaitState();
        m_bCounting = false;
        m_waitTimer = 0.0f;

        if (null != objRetryButton)
        {
            objRetryButton.SetActive(false);
        }
        if (null != objReturnButton)
        {
            objReturnButton.SetActive(false);
        }

        if(null != labelWaitText && null != labelWaitText.gameObject)
        {
            labelWaitText.gameObject.SetActive(true);
        }
        if(null != labelAskText && null != labelAskText.gameObject)
        {
            labelAskText.gameObject.SetActive(false);
        }
    }

    void SetWaitState()
    {
        m_bWaiting = true;
        m_waitTotalTimer = 20.0f;
    }

    public void ShowAskReconnect()
    {
        // 判定提示狂所在Controller的有效性
        if (this == null)
        {
            return;
        }

        if (null != objBack)
        {
            objBack.SetActive(true);
        }

        m_bWaiting = false;
        m_bCounting = true;
        objRetryButton.SetActive(true);
        objReturnButton.SetActive(true);
        // Each time the prompt appears the countdown restarts from 30s.
        m_countTimer = 30.0f;
        labelWaitText.gameObject.SetActive(false);
        labelAskText.gameObject.SetActive(true);
    }
    void ReconnectResult(bool bSuccess)
    {
        if (!bSuccess)
        {
            ShowAskReconnect();
            ServerChooseWindow.OnLoginFail();                            // 客户端切换大区
        }
        else
        {
            if(m_bConnectByChangePro)
            {
                RoleReconnection_BI(LoginData.user,LoginData.selectedServer);
                GameManager.EnterLoginScene();
            }
            else
            {
                // Success does not log in directly; the session handler is given a delegate that
                // re-sends login with the last rapid code and reports to OnReLoginResult.
                GC_SESSION_Handler.DelSendLoginPacketFuc = () =>
                {
                    LoginData.SendLogin(OnReLoginResult, true, true, LoginData.m_lastRapidCode, null);     // 重发发起LoginData
                };                
            }
        }
    }

    void OnReLoginResult(bool bSuccess, ProtobufPacket.RESULT serverErrorCode, int sdkErrorCode, int validateErrorCode, string sdkErrorMsg , string serverErrorMsg , string noPlaymsg)
    {
        // Only the success flag is used; the error codes and messages are ignored and any failure
        // returns to the ask state.
        if (!bSuccess)
        {
            ShowAskReconnect();
        }
        else
        {
            if (GameManager.PlayerDataPool != null)
            {
                GameManager.PlayerDataPool.CheckAndStopRoleMask(true);
            }
			
			// 如果是在剧情导入过程中发生，关闭不可取消的UI
            if (BeforeLoginSceneLogic.IsStoryBeforeLogin)
            {
                UIManager.CloseUI(UIInfo.ReconnectTip);
            }
        }
    }
    /// <summary>
	/// 点击返回，断开连接并回到登陆场景
	/// </summary>
    public void OnClickReturnButton()
    {
        // Clearing the flag keeps the next prompt instance from taking the job-change path in
        // Awake or ReconnectResult.
        m_bConnectByChangePro = false;
        Network.NetworkLogic.Disconnect();

        GameManager.EnterLoginScene();
    }
    /// <summary>
	/// 点击重试 点击一次加一次次数，3次的话改变状态
	/// </summary>
    public void OnClickRetryButton()
    {
        ClickTimes++;
        AutoClickRetryButton();
    }

    /// <summary>
    /// 自动重试
    /// </summary>
    public void AutoClickRetryButton()
    {
        // Stopping the countdown first keeps Update from calling this again on every frame while
        // the reconnect runs.
        m_countTimer = 0f;
        m_bCounting = false;
        ReconnectToServer();
    }

    public void RoleReconnection_BI(ProtobufPacket._User user,LoginData.ServerListData serverData)
    {
        PlatformHelper.TrackEventUser("melvotixTrackEvent", "roleReconnection");
    }

    const int MaxClickTimes = 3;
}
