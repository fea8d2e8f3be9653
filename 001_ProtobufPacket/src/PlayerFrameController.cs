/*
 * Drives the player info bar: name, level, experience fill, avatar and frame, device status
 * (battery, clock, network), login-platform badges and a collapsible panel of platform jump
 * buttons. Awake publishes the component through a static accessor. Start fills the data once,
 * sets the platform icons, builds the jump panel and collapses it. OnEnable reloads the avatar and
 * starts a three-second device-status refresh, which OnDisable cancels, while Update re-checks the
 * heart-VIP red dots roughly every 15 seconds. The mode set by RefreshAsMode is shared state that
 * makes several click handlers return early in bomb mode.
 */
using System;
using UnityEngine;
using Msdk;
using PandoraPush;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Configure;
using Games.Table;
using Games.Network;
using Games.Operators;

public class PlayerFrameController : MonoBehaviour
{
    public UISprite m_HeadIcon = null;
    public GameObject m_PlayerFrameNode = null;
    public UILabel m_LevelLabel = null;
    public UILabel m_NameLabel = null;
    public GameObject m_InteractiveObj = null;

    public UISprite m_defaultHeadSp = null;
    public UITexture m_mediumheadTex = null;

    public UISprite m_ExpSprite = null;


    public GameObject m_PlatIcon = null;
    public UISprite m_PlatOnIcon = null;
    public UISprite m_PlatOffIcon = null;

    public GameObject m_QQSVipIcon = null;
    public GameObject m_QQSVipOnIcon = null;

    //微信登录
    public GameObject m_WeixinPlatIcon = null;      //登录置灰微信图标
    public GameObject m_WeixinPlatIconShow = null;  //登录成功微信图标

    public UISprite m_HeadFrame = null;      //头像框
    public GameObject m_HeadFrameRedPoint = null;   //头像框红点

    public UITable m_Table = null;

    public GameObject m_camera = null;  //摄影模式

    public BuffCopyTipsContrller m_BuffTipsButton = null; //BUFF系统打开按钮

    //设备信息
    public UILabel m_TimeLabel = null;
    public UISlider m_BatterySprite = null;
    //有信号显示
    public GameObject[] m_SignalIcon = null;


    //平台跳转
    [Header("平台跳转")]
    public GameObject m_goQQGiftCenter = null;          //QQ礼包中心
    public GameObject m_goIntegration;                  //平台跳转整体节点
    public GameObject m_goPlatformJumps;                //收起的节点
    public GameObject m_goWxGameLine;                   //微信充值活动
    public GameObject m_goWxVideo;                      //微信电竞
    public GameObject m_goQQBuluo;                      //QQ部落
    public GameObject m_goHeartVIP;                     //心意会员
    public GameObject m_goQQESports;                    //qq电竞
    public GameObject m_goSpecialFlow;                  //微信特权
    public GameObject m_goFreeFlow;                     //免流
    public GameObject m_goProtectGrow;                  //防沉迷
    public GameObject m_goSharePacket;                  //微信红包
    public GameObject m_goCommunity;                    //社群     
    public GameObject m_goSuperR;                       //超R
    public GameObject m_IsFreeFlowIcon;                 //免流图标
    public GameObject m_IsKingCardIcon;                 //大王卡图标
    public GameObject m_goHeartVIPRedDot = null;        //心意会员小红点
    public GameObject m_goIntegrationRedDot = null;     //平台跳转大红点


    //不同模式下按钮显隐节点
    [Header("不同模式下按钮显隐节点")]
    public GameObject m_BtnCont = null;
    public GameObject m_BtnCont2 = null;

    //微信游戏专属入口
    [Header("微信游戏专属入口")]
    public GameObject m_WXGameObj = null;          //微信游戏专属入口父节点


    //小悦
    [Header("小悦")]
    public GameObject m_XiaoYueBtn = null;



    /// <summary>
    /// Returns whatever Awake last stored; it is null before any Awake and after OnDestroy, so
    /// callers must check for null.
    /// </summary>
    public static PlayerFrameController Instance()
    {
        return m_Instance;
    }

    private int m_InstNum = -1;
    /// <summary>
    /// Id of the avatar last sent to the texture loader. Because it starts at 1, InitHead(1) starts
    /// no load. Any other id is loaded and cached, so InitHead(5) followed by InitHead(5) loads
    /// only once.
    /// </summary>
    private ulong m_CustomHeadID = 1;
    static private PlayerFrameController m_Instance = null;

    /// <summary>
    /// In BOMB mode both button containers are hidden, and the player frame, photo and relax click
    /// handlers return without acting.
    /// </summary>
    public enum Mode
    {
        NORMAL = 0,    // 普通
        HOUSE = 1,     // 异次元屋
        BOMB = 2,      // 炸弹模式
    };

    /// <summary>
    /// Each value's integer is used as an index into m_SignalIcon, so the array must be ordered
    /// Wi-Fi, cellular, none, free flow (0 to 3).
    /// </summary>
    private enum NetworkType
    {
        Wifi = 0,
        CellularData = 1,
        No = 2,
        FreeFlow = 3,
    };

    private Mode mMode = Mode.NORMAL;
    // Use this for initialization
    void Awake()
    { 
        // A later Awake overwrites the static slot, so the newest instance is the one Instance()
        // returns.
        m_Instance = this;
    }

    void Start()
    {
        // The table is repositioned only after the login and VIP icons are toggled, so the layout
        // uses their final visibility; RefreshPlatJump repositions it again for the jump entries.
        InitData();
        InitMSDKData_LoginPlat();
        InitMSDKData_QQSVip();
        InitMSDKData_WXGame();
        m_Table.Reposition();
        InitPlatJump();
        UpdateHeartVip();
        UpdateCommunity();
        UpdateGRobot();
    }

    /// <summary>
    /// Each source is checked for null separately: the name needs a logged-in user, and level and
    /// exp need both the data pool and hero data. UpdateHeadFrame runs regardless because it has
    /// its own guard.
    /// </summary>
    void InitData()
    {
        PlayerData playerData = GameManager.PlayerDataPool;

        if (LoginData.user != null)
        {
            UpdateName(LoginData.user.name);
        }

        if (playerData != null)
        {
            HeroData heroData = playerData.PlayerHeroData;

            if (heroData != null)
            {
                UpdateLevel(heroData.Level);
                UpdateExp(heroData.Level, heroData.Exp);
            }
        }
        UpdateHeadFrame();
    }

    /// <summary>
    ///  刷新不同模式节点
    /// </summary>
    /// <param name="mode"></param>
    public void RefreshAsMode(Mode mode)
    {
        // The mode is stored so the click handlers can test it later; NORMAL and HOUSE show the
        // same containers.
        mMode = mode;

        switch (mMode)
        {
            case Mode.NORMAL:                  
                m_BtnCont.SetActive(true);
                m_BtnCont2.SetActive(true);
                break;
            case Mode.HOUSE:
                m_BtnCont.SetActive(true);
                m_BtnCont2.SetActive(true);
                break;
            case Mode.BOMB:
                m_BtnCont.SetActive(false);
                m_BtnCont2.SetActive(false);
                break;
        }
    }
    
    public void UpdateLevel(int level)
    {
        m_LevelLabel.text = level.ToString();
    }

    public void UpdateName(string name)
    {
        m_NameLabel.text = name;
    }

    /// <summary>
    /// Seconds accumulated by Update toward the next heart-VIP refresh.
    /// </summary>
    private float m_time = 0;
    public void UpdateExp(int level, int exp)
    {

        // The fill is exp divided by the ExpNeed of this level's row. For example, exp 30 with
        // ExpNeed 120 gives 0.25. With no row for the level, the bar keeps its previous fill.
        Tab_HeroLevel tabHeroLevel = TableManager.GetHeroLevelByID(level, 0);

        if (tabHeroLevel != null)
        {
            int maxExp = tabHeroLevel.ExpNeed;

            // A zero or negative ExpNeed is clamped to 1 to avoid dividing by zero, so the fill
            // then equals exp itself.
            if (maxExp <= 0)
            {
                maxExp = 1;
            }

            m_ExpSprite.fillAmount = (float)exp / (float)maxExp;
        }
    }

    void Update()
    {
        // At 60 frames per second about 900 frames pass before the threshold is crossed. Resetting
        // to 0 drops the overshoot, so each interval runs slightly past 15 seconds.
        m_time = m_time + Time.deltaTime;
        if (m_time > 15)
        {
            m_time = 0;
            UpdateHeartVip();
        }
    }

    void OnDestroy()
    {
        // Clears the static slot so Instance() gives null instead of a destroyed component.
        m_Instance = null;
    }

    void OnEnable()
    {
        // The photo button follows the share switch each time the bar is enabled. Enabling the
        // avatar texture in offline mode below never disables it in the other case.
        m_camera.SetActive(GlobeVar._GameConfig.m_bIsShareOpen);

        if (GameManager.m_bOffLineMode == true)//如果是单机版，显示默认头像
        {
            m_mediumheadTex.gameObject.SetActive(true);
        }

        // The red point reads PlayerDataPool.PlayerHeadFrame without a null check, so both must
        // exist by the time the bar is enabled.
        InitHead();
        UpdateRedPoint();

        // 进入场景时再进行功能开启日期显隐的处理
        UpdateFunctionBtnShow();

        if (LoginData.user != null)
        {
            UpdateName(LoginData.user.name);
        }
        //对时间信息降低更新频率
        InvokeRepeating("RefreshTimeData", 0.0f, 3.0f);
    }

    void OnDisable()
    {
        CancelInvoke("RefreshTimeData");
    }

    public void ShowPlayerFrame(bool bShow)
    {
        m_PlayerFrameNode.SetActive(bShow);
    }

    public void UpdateRedPoint()
    {
        // Unlike UpdateHeadFrame, this method has no null guard.
        m_HeadFrameRedPoint.SetActive(GameManager.PlayerDataPool.PlayerHeadFrame.IsHaveNewHeadFrame());
    }

    // 刷新头像
    void InitHead()
    {
        // The player's icon id, as a string, is compared with the value stored under the
        // "m_personalHead" preference, which defaults to "0". On a mismatch, a sync packet is sent
        // instead of loading; on a match, the stored id is loaded directly. Nothing happens
        // without a logged-in user.
        PlayerData playerData = GameManager.PlayerDataPool;

        if (LoginData.user == null)
        {
            return;
        }


        if (playerData.Icon.ToString() != PlayerPrefs.GetString("m_personalHead", "0"))  //是否直接显示上传头像（不是）
        {
            CG_SYNC_PERSONHEAD_PAK pak = new CG_SYNC_PERSONHEAD_PAK();
            pak.SendPacket();
        }
        else
        {
            InitHead(playerData.Icon);
        }
    }

    //设置图片的名字
    public void InitHead(ulong picName)
    {
        // Skips the load when the id is unchanged. The loader gets the target texture, the
        // fallback sprite and OnLoadIconFinish as its completion callback.
        if (picName != m_CustomHeadID)
        {
            m_CustomHeadID = picName;
            LoadTextureController.LoadTexture(m_CustomHeadID, LoadTextureController.BucketType.Head, m_mediumheadTex, m_defaultHeadSp, OnLoadIconFinish, LoadTextureController.LoadImageStyle.LARGE);
        }
    }

    public void UpdateHeadFrame()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeadFrame == null)
        {
            return;
        }

        // HeadFrameHandler updates the frame sprite from the equipped frame. The method returns
        // early when the data pool or its head frame is missing.
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame);
    }


    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded equality makes this true once the component is destroyed, so a load
        // finishing after destruction is ignored.
        if (this == null)
        {
            return;
        }
        // On failure the default sprite covers the avatar; on success it is hidden so the loaded
        // texture shows.
        if (!bSucc || m_mediumheadTex == null)
        {
            m_defaultHeadSp.gameObject.SetActive(true);
            return;
        }

        m_defaultHeadSp.gameObject.SetActive(false);
    }

    public void OnClickPlayerFrame()
    {
        if (mMode == Mode.BOMB)
        {
            return;
        }

        // An analytics event is recorded before the settings window is pushed with the PushAndPop
        // stack type.
        PlatformHelper.RecordEvent("系统设置界面打开");
        UIManager.ShowUI(UIInfo.SystemSet, null, null, UIStack.StackType.PushAndPop);
    }

    public void SwitchWorld()
    {
        // Does nothing when no gather controller exists.
        if (PlayerFrameGatherController.Ins != null)
        {
            PlayerFrameGatherController.Ins.SwitchWorld();
        }
    }

    public void UpdateSwitchBtnColor()
    {
    }

    // 在不确定场景，部分功能开启日期不一样的时候就需要在进入场景时再进行显隐处理
    public void UpdateFunctionBtnShow(bool bGatherTween = false)
    {
        Scene curScene = GameManager.CurScene;

        HouseScene houseScene = curScene as HouseScene;

        // 非异次元屋情况下显示交互按钮
        if (houseScene == null)
        {
            m_InteractiveObj.SetActive(true);
        }
    }

    /// <summary>
    /// 是否允许环境节点显示
    /// </summary>
    public bool IsCanChangeEnvNodeShow()
    {
        Scene curScene = GameManager.CurScene;

        HouseScene houseScene = curScene as HouseScene;

        // 异次元屋情况下隐藏
        if (houseScene == null)
            return TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.HouseEnvChange);

        return false;

    }

    public void OnPhotoClick()
    {
        if (mMode == Mode.BOMB)
        {
            return;
        }

        Games.Utils.ShowPhotoUI();
    }

    public void OnGMCmdClick()
    {
        // The GM command window opens only when debug mode is enabled.
        if (!PlatformHelper.IsEnableDebugMode())
        {
            return;
        }

        UIManager.ShowUI(UIInfo.GMCmdWindow, null, null, UIStack.StackType.None);
    }

  /// <summary>
  /// 休闲互动点击
  /// </summary>
  public void OnOpenRelaxAnimWindowClick()
  {
    if (mMode == Mode.BOMB)
    {
        return;
    }

    PlatformHelper.RecordEvent("交互按钮点击");

    // Toggles the relax window: it opens when no controller instance exists and closes the open
    // one otherwise.
    if (RelaxAnimController.Instance == null)
    {
        RelaxAnimController.ShowRelaxAnim(false);
    }
    else
    {
        RelaxAnimController.CloseRelaxAnim();
    }
  }

    private void InitMSDKData_LoginPlat()
    {
        // With the QQ/WX switch off, all login badges are hidden. Without platform data the method
        // returns and leaves the badges as authored.
        if (GlobeVar._GameConfig.m_bIsMSDKQQWXOpen == false)
        {
            m_PlatIcon.SetActive(false);
            m_WeixinPlatIconShow.SetActive(false);
            m_WeixinPlatIcon.SetActive(false);
            return;
        }
        if (PlatformHelper.RetData == null)
        {
            return;
        }

        // Platform 2 shows m_PlatIcon, with its on-state following today's login flag. Platform 1
        // shows the WeChat icon and sets m_WeixinPlatIcon from the same flag. Any other value
        // hides all three.
        if (PlatformHelper.RetData.platform == 2)
        {
            m_PlatIcon.SetActive(true);
            m_PlatOnIcon.gameObject.SetActive(GameManager.PlayerDataPool.TodayMSDKLoginPlat);
            m_WeixinPlatIcon.SetActive(false);
            m_WeixinPlatIconShow.SetActive(false);
        }
        else if (PlatformHelper.RetData.platform == 1)
        {
            m_PlatIcon.SetActive(false);
            m_WeixinPlatIconShow.SetActive(true);
            m_WeixinPlatIcon.SetActive(GameManager.PlayerDataPool.TodayMSDKLoginPlat);
        }
        else
        {
            m_PlatIcon.SetActive(false);
            m_WeixinPlatIcon.SetActive(false);
            m_WeixinPlatIconShow.SetActive(false);
        }

    }

    private void InitMSDKData_QQSVip()
    {
        if (GlobeVar._GameConfig.m_bIsMSDKQQWXOpen == false)
        {
            m_QQSVipIcon.SetActive(false);
            return;
        }

        // The VIP badge appears only for platform 2, and its on-state comes from IsQQSVip.
        if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 2)
        {
            m_QQSVipIcon.SetActive(true);
            m_QQSVipOnIcon.SetActive(GameManager.PlayerDataPool.IsQQSVip());
        }
        else
        {
            m_QQSVipIcon.SetActive(false);
        }
    }

    public void OnPlatIconClick()
    {
        UIManager.ShowUI(UIInfo.LoginPlat, null, null, UIStack.StackType.None);
    }

    /// <summary>
    /// 处理QQSVip更新
    /// </summary>
    public void HandleQQSVipUpdate()
    {
        // Re-runs the badge check so a changed VIP status is reflected.
        InitMSDKData_QQSVip();
    }

    public void OnQQSVipClick()
    {
        if (LoginData.user == null || WGPlatform.Instance == null)
        {
            return;
        }

        // The URL is built from string table entry 10420, a fixed role id "1", the last server as
        // partition and the pf key, then logged and opened.
        string roleId = "1";
        string partition = PlayerPreferenceData.LastServer.ToString();

        string pfKey = WGPlatform.Instance.WGGetPfKey();
        string url = StrDictionary.GetDicByID(10420);
        url += Utils.AppendUrl("sRoleId", roleId);
        url += Utils.AppendUrl("sPartition", partition, false);
        url += Utils.AppendUrl("sPfkey", pfKey, false);

        LogModule.DebugLog(url);
        PlatformHelper.OpenMsdkUrl(url);
    }

    private void RefreshTimeData()
    {
        //刷新电池信息
        float temp = PlatformHelper.GetBattaryLevel();
        // Only readings in 0..1 are shown; anything else, such as a negative failure value, shows
        // an empty slider.
        if (temp >= 0 && temp <= 1)
        {
            m_BatterySprite.value = temp;
        }
        else
        {
            m_BatterySprite.value = 0;
        }

        //刷新时间
        DateTime timeNow = DateTime.Now;
        // The clock shows server time as HH:mm rather than the device clock.
        m_TimeLabel.text = Utils.GetServerTime().ToString("HH:mm");

        //刷新网络状态信息
        NetworkType networkTypes;
        // Cellular reachability is split into FreeFlow or CellularData by the player's free-flow
        // flag. A local-area connection counts as Wi-Fi, and anything else counts as no network.
        if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
        {
            bool isFreeFlow = GameManager.PlayerDataPool.isFreeFlow;
            networkTypes = isFreeFlow ? NetworkType.FreeFlow : NetworkType.CellularData;
        }
        else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            networkTypes = NetworkType.Wifi;
        else
            networkTypes = NetworkType.No;

        // Only the icon whose index equals the enum value is active. For example, cellular with
        // free flow gives 3, so only m_SignalIcon[3] shows; with an array shorter than 4, that
        // state shows no icon.
        for (int i = 0; i < m_SignalIcon.Length; i++)
        {
            m_SignalIcon[i].SetActive((int)networkTypes == i);
        }

    }
	
	public void OnWeixinLoginClick()
	{
	    // Only shows a centered notice from string id 10675.
	    Utils.CenterNotice(10675);
	}

    private void UpdateHeartVip()
    {
        // Both red dots show only when heart VIP has not been opened today and the feature is
        // switched on. Both dot objects must be assigned or neither is touched.
        bool isOpen = PlayerPreferenceData.ReadHeartVipTodayOpened();

        if (m_goHeartVIPRedDot != null && m_goIntegrationRedDot != null)
        {
            m_goHeartVIPRedDot.SetActive((!isOpen) && GlobeVar._GameConfig.m_IsOpenHeartVip);
            m_goIntegrationRedDot.SetActive((!isOpen) && GlobeVar._GameConfig.m_IsOpenHeartVip);
        }


    }

    /// <summary>
    /// 社群功能开启
    /// 
    /// </summary>
    private void UpdateCommunity()
    {
        bool isOpen = GlobeVar._GameConfig.m_IsOpenCommunity;

        m_goCommunity.SetActive(isOpen);
    }

    private void InitPlatJump()
    {
        // RefreshPlatJump expands the panel whenever any entry is available, so it is collapsed
        // afterwards to start closed.
        RefreshPlatJump();
        m_goPlatformJumps.SetActive(false);
    }

    /// <summary>
    /// 刷新平台集成展开节点
    /// </summary>
    public void RefreshPlatJump()
    {
        // Audit mode hides the gift center, the WeChat game entry, the integration button and the
        // panel, and returns before the table is repositioned.
        if(PlatformHelper.IsOpenAudit())
        {
            m_goQQGiftCenter.SetActive(false);
            m_WXGameObj.SetActive(false);
            m_goQQGiftCenter.SetActive(false);
            m_goIntegration.SetActive(false);
            m_goPlatformJumps.SetActive(false);
            return;
        }

        bool isQQ = false;
        bool isWX = false;
        // isQQ follows platform 2 and isWX follows platform 1; without platform data both stay
        // false and every platform-specific entry below is hidden.
        if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 2)
        {
            isQQ = true;
        }
        else if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 1)
        {
            isWX = true;
        }

        bool isQQOpenSharePacket = false;          //QQ超级红包
        bool isWXOpenSharePacket = false;          //微信超级红包
        // A config value of -1 enables both red-packet flags, and a value equal to SystemPlatId
        // enables the WeChat flag.
        if (GlobeVar._GameConfig.m_IsOpenSharePacket == -1)    //都开
        {
            isWXOpenSharePacket = true;
            isQQOpenSharePacket = true;
        }
        else if(GameManager.SystemPlatId == GlobeVar._GameConfig.m_IsOpenSharePacket)   //跟渠道匹配上
        {
            isWXOpenSharePacket = true;
        }
        else if (GameManager.SystemPlatId == GlobeVar._GameConfig.m_IsOpenSharePacket)  //跟渠道匹配上
        {
            isQQOpenSharePacket = true;
        }

        // The red packet also needs isQQ and the EnvelopeShare unlock. For example, with config -1
        // a QQ login with the unlock shows it, while a WeChat login never does.
        bool isOpenEnvelopes = isQQ && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.EnvelopeShare);    //QQ超级红包    
        isOpenEnvelopes = isOpenEnvelopes && (isWXOpenSharePacket || isQQOpenSharePacket);   //是否开启任意超级红包

        // Each platform entry combines its config switch, the matching platform flag and its
        // function unlock.
        m_goQQGiftCenter.SetActive(GlobeVar._GameConfig.m_IsOpenGiftCenter && isQQ && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.QGiftCenter));  //QQ礼包                  
        m_WXGameObj.SetActive(GlobeVar._GameConfig.m_bIsMSDKQQWXOpen && GlobeVar._GameConfig.m_IsOpenWXGameCenter && isWX && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.WXGiftCenter));  //微信游戏专属入口

        m_goWxGameLine.SetActive(GlobeVar._GameConfig.m_IsOpenGameLine && isWX && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.Gameline));  //微信充值活动
        m_goWxVideo.SetActive(GlobeVar._GameConfig.m_IsOpenWXVideo && isWX && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.WXVideo));        //微信电竞
        m_goQQBuluo.SetActive(GlobeVar._GameConfig.m_IsOpenBuluo && isQQ && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.Buluo));           //QQ部落
        m_goHeartVIP.SetActive(GlobeVar._GameConfig.m_IsOpenHeartVip && (isQQ || isWX) && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.XinyihuiVip));     //心意会员
        m_goQQESports.SetActive(GlobeVar._GameConfig.m_IsOpenQQESports && isQQ && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.QQVideo));     //QQ电竞
        m_goSpecialFlow.SetActive(GlobeVar._GameConfig.m_IsOpenSpecialFlow && (isQQ || isWX) && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.Telecom));  //特权
        m_goFreeFlow.SetActive(GlobeVar._GameConfig.m_IsOpenFreeFlow && (isQQ || isWX) && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.KingCard));      //免流
        // Protect-grow and super-R depend only on config, so they can appear without any platform
        // login.
        m_goProtectGrow.SetActive(GlobeVar._GameConfig.m_IsOpenProtectGrow);          //防沉迷
        m_goSharePacket.SetActive(isOpenEnvelopes);   //红包
        m_goSuperR.SetActive(GlobeVar._GameConfig.IsOpenSuperR);  //超R


        // The integration button shows if any listed entry is active, and only if the mPlatJump
        // unlock and the config switch also hold. The gift center and the WeChat game entry are
        // not counted. activeSelf reads the flags set just above, so this block must stay after
        // them.
        bool isOpenIntegration = false;
        isOpenIntegration |= m_goWxGameLine.activeSelf;
        isOpenIntegration |= m_goWxVideo.activeSelf;
        isOpenIntegration |= m_goQQBuluo.activeSelf;
        isOpenIntegration |= m_goHeartVIP.activeSelf;
        isOpenIntegration |= m_goQQESports.activeSelf;
        isOpenIntegration |= m_goSpecialFlow.activeSelf;
        isOpenIntegration |= m_goFreeFlow.activeSelf;
        isOpenIntegration |= m_goProtectGrow.activeSelf;
        isOpenIntegration |= m_goSharePacket.activeSelf;
        isOpenIntegration |= m_goSuperR.activeSelf;
        isOpenIntegration &= TutorialManager.IsFunctionUnlock((int)FunctionUnLock.eFuncType.mPlatJump);
        isOpenIntegration &= GlobeVar._GameConfig.m_IsOpenIntegration;

        m_goIntegration.SetActive(isOpenIntegration);

        // The panel is expanded to match; InitPlatJump collapses it again on start.
        m_goPlatformJumps.SetActive(isOpenIntegration);

        //是否是免流用户
        m_IsFreeFlowIcon.SetActive(GameManager.PlayerDataPool.isFreeFlow);
        //是否是大王卡用户
        m_IsKingCardIcon.SetActive(GameManager.PlayerDataPool.isKingCard);

        // Repositions the table so the layout reflects the entries just shown or hidden.
        m_Table.Reposition();
    }

    /// <summary>
    /// 点击平台集成
    /// </summary>
    public void OnClickIntegration()
    {
        // Toggles the panel. Opening it re-runs RefreshPlatJump, which also hides the panel again
        // when no entry qualifies.
        bool isShow = !m_goPlatformJumps.activeSelf;

        m_goPlatformJumps.SetActive(isShow);

        //打开平台节点时刷新一下节点
        if (isShow)
        { 
            RefreshPlatJump();
        }

        
    }

    //微信活动
    public void OnClickGameline()
    {
        HttpHelper.JumpPlat(PlatJumpType.WX_Gameline);        
    }

    //微信直播
    public void OnClickWxVideo()
    {
        HttpHelper.JumpPlat(PlatJumpType.WX_ESports);        
    }

    //部落
    public void OnClickBuluo()
    {

        HttpHelper.JumpPlat(PlatJumpType.Buluo);        

    }

    //心意会员
    public void OnClickHeartVip()
    {
        // Marks the feature as opened today before refreshing, so both red dots clear before the
        // jump happens.
        PlayerPreferenceData.WriteHeartVipTodayOpened();
        UpdateHeartVip();
        HttpHelper.JumpPlat(PlatJumpType.HeartVip);
    }

    //QQ电竞
    public void OnClickQQESports()
    {

        HttpHelper.JumpPlat(PlatJumpType.QQ_ESports);

    }

    //特权
    public void OnClickSpecialFlow()
    {
        if (PlatformHelper.RetData == null)
        {
            return;
        }

        // The uid type is 1 for platform 1 and 2 for platform 2; any other platform opens nothing.
        int uidType = -1;
        if (PlatformHelper.RetData.platform == 1)
        {
            uidType = 1;
        }
        else if (PlatformHelper.RetData.platform == 2)
        {
            uidType = 2;
        }

        if (uidType == -1)
        {
            return;
        }

        // The URL comes from string table entry 10416, with the open id, uid type, server
        // timestamp, channel and access token appended. The log line deliberately omits the URL
        // itself.
        string url = StrDictionary.GetDicByID(10416);

        string uid = PlatformHelper.RetData.open_id;
        string channel = StrDictionary.GetDicByID(GlobeVar.FreeFlowChannel);
        url += Utils.AppendUrl("OutUid", uid);
        url += Utils.AppendUrl("OutUidType", uidType.ToString(), false);
        url += Utils.AppendUrl("Timestamp", GameManager.ServerAnsiTime.ToString(), false);
        url += Utils.AppendUrl("Channel", channel, false);
        url += Utils.AppendUrl("AccessToken", PlatformHelper.RetData.GetAccessToken(), false);
        LogModule.DebugLog("open free flow h5 url");

        PlatformHelper.OpenMsdkUrl(url);
    }

    //免流
    public void OnClickFreeflow()
    {
        HttpHelper.JumpPlat(PlatJumpType.KingCard);
    }

    //防沉迷
    public void OnClickProtectGrow()
    {
        HttpHelper.JumpPlat(PlatJumpType.ProtectGrow);
    }

    //红包
    public void OnClickSharePacket()
    {
        HttpHelper.JumpPlat(PlatJumpType.ShareRedpacket);
    }
    /// <summary>
    /// QQ礼包中心
    /// </summary>
    public void OnClickQQGiftCenter()
    {
        HttpHelper.JumpPlat(PlatJumpType.QQ_GiftCenter);            
    }

    /// <summary> 社群 </summary>
    public void OnClickCommunity()
    {
        HttpHelper.JumpPlat(PlatJumpType.Community);
    }

    /// <summary>
    /// 点击超级R
    /// </summary>
    public void OnClickSuperR()
    {
        HttpHelper.JumpPlat(PlatJumpType.SuperR);
    }

    /// <summary>
    /// 更新小悦的显示逻辑  
    /// </summary>
    public void UpdateGRobot()
    {
        if (m_XiaoYueBtn != null)
        {
            // The button is optional, so it is toggled only when assigned; its visibility follows
            // the IsOpenGRobot switch.
            m_XiaoYueBtn.SetActive(GlobeVar._GameConfig.IsOpenGRobot);
        }
    }

    /// <summary>
    /// 打开小悦机器人
    /// </summary>
    public void OnClickXiaoYue()
    {
        GRobotController.OpenGRobotGlobal();
    }

    /// <summary>
    /// 打开微信游戏专区
    /// </summary> 
    public void OnClickWXGame()
    {
        // Opening the entry needs the platform instance, platform data and platform 1. An empty
        // URL from string table entry 10462 is skipped after logging.
        if (WGPlatform.Instance == null)
        {
            return;
        }

        if (PlatformHelper.RetData == null)
        {
            return;
        }

        if (PlatformHelper.RetData.platform != 1)
        {
            return;
        }

        string url = StrDictionary.GetDicByID(10462);
        LogModule.DebugLog("OnClickWXGame:" + url);
        if (String.IsNullOrEmpty(url))
        {
            return;
        }
        PlatformHelper.OpenMsdkUrl(url);
    }


    /// <summary>
    /// 微信游戏专属入口初始化
    /// </summary>
    private void InitMSDKData_WXGame()
    {
        if (m_WXGameObj == null)
        {
            return;
        }
    }
}
