/*
 * Drives a settings panel. On enable it loads audio, graphics, notification, profile and platform
 * state from PlayerPreferenceData, Display, GameManager and LoginData into its widgets, and each
 * widget callback writes its change back and applies it. OnEnable sets the static instance, turns
 * off multi-touch on the current UI camera and starts a seconds counter; OnDisable restores
 * multi-touch and reports the counted time. OnUpdateUI is the single refresh path and raises
 * m_refreshingUI while loading, so slider callbacks set off by that loading do not write the
 * values back. All push-notification toggles share one call counter, and a handler shows no toast
 * until that counter passes the number of visible push rows that RefreshList counts.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using Games;
using uClient.AppGuard;
using Games.Events;
using Games.Mission;
using Games.ArenaHelper;
using GameResource;
using uGUI;
using PandoraDefine;
using PandoraImplementation;
using ProtobufPacket;
using PashaNet;
using SimpleJson;
using ProtoBuf;



/// <summary>
/// The public widget fields are never assigned in this class, so they must be set on the component
/// before OnEnable runs, because OnEnable and OnUpdateUI use several of them without null checks.
/// </summary>
public class SystemSetController : MonoBehaviour
{
    /// <summary>
    /// Set to the enabled component in OnEnable and returned by Instance(). It stays null until the
    /// panel has been enabled once, so callers of Instance() have to handle null.
    /// </summary>
    private static SystemSetController m_Instance = null;
    public static SystemSetController Instance()
    {
        return m_Instance;
    }

    // Graphics setting    

    //画质
    public UIToggle m_PicEffect_Low;
    public UIToggle m_PicEffect_middle;
    public UIToggle m_PicEffect_high;

    // Sound setting

    //音效
    public UIToggle m_BGMToggle;
    public UIToggle m_SFXToggle;
    //玩家语音
    public UIToggle m_ChatVoiceToggle;
    public UISlider m_BGMSlider;
    public UISlider m_SFXSlider;
    public UISlider m_ChatVoiceSlider;

    // Player Data    

    //玩家头像
    public UISprite m_HeadIconSprite;
    public UISprite m_HeadFrameSprite;

    public UILabel m_NameLabel;
    public UILabel m_GuidLabel;
    //头像红点信息
    public UnityEngine.GameObject m_HeadFrameRedPoint;
    //改名的时候刷新
    public GameObject[] m_NameReactiveObj;

    public UISprite m_defaultHeadSp;
    public UITexture m_mediumheadTex;

    // Batter
    // 电量
    public UIToggle m_PowerSaving;

    // Shield    
    public UIToggle m_ShieldPlayer;

    // Story setting
    public UIToggle m_AutoPlayDialog;

    // Battle setting
    public UIToggle m_PlaySkillTV;

    /// <summary>
    /// True only while OnUpdateUI copies stored values into the widgets. The slider and auto-play
    /// handlers return early while it is set, so the load does not save the values again or
    /// re-apply the volumes.
    /// </summary>
    private bool m_refreshingUI = false;

    //接收额外体力
    public UIToggle m_PushStaminaNoonToggle;
    public UIToggle m_PushStaminaNightToggle;
    //恶魔禁地
    public UIToggle m_PushDemonFieldToggle;
    //恶魔狂乱
    public UIToggle m_PushMonsterFishToggle;
    //家族答题
    public UIToggle m_PushAnswerToggle;
    //守护魔法之森
    public UIToggle m_PushGuardAnimaToggle;
    //大家来找茬
    public UIToggle m_PushSpotDiffToggle;
    //家族演武
    public UIToggle m_PushMeleeToggle;
    //驱逐提醒
    public UIToggle m_PushBombToggle;
    //体力已满
    public UIToggle m_PushStaminaFullToggle;
    //神秘商店上新
    public UIToggle m_PushBlackMarketToggle;
    //家族领地活动
    public UIToggle m_PushYardToggle;
    //离线循环任务
    public UIToggle m_PushOfflineMissionsToggle;

    //转账
    public UnityEngine.GameObject m_goSubscribe;

    public GameObject            m_nChangeNameNode;  // 改名界面节点
    public GameObject            m_nCDKeyNode;  //兑换码节点

    //质量设置
    public UIToggle playerNumLow;
    public UIToggle playerNumMiddle;
    public UIToggle playerNumHigh;
    public UIToggle effectLow;
    public UIToggle effectMiddle;
    public UIToggle effectHigh;
    public UIToggle bloom;
    public UIToggle aa;
    public UIToggle transparentRaycast;
    public UIToggle distort;
    public UIToggle resolution0;
    public UIToggle resolution1;
    public UIToggle resolution2;
    public UIToggle resolution3;
    public UIToggle bOutLine;

    //高帧率开关
    public UIToggle highFrame;
    public UnityEngine.GameObject m_QQSVipInfo;  //QQSVip信息
    public UnityEngine.GameObject m_QQSVipOnIcon;  //QQSVip是否开通的显示图标
    public UnityEngine.GameObject m_QQSVipBtn;//QQSVip领取按钮
    public UILabel m_QQSVipBtnLabel;//QQSVip领取Label

    //协议和隐私相关的游戏物体
    public UnityEngine.GameObject IOSAgreeGameObject;
    public UnityEngine.GameObject AndroidAgreeGameObject;

    /// <summary>
    /// The UI camera is captured in OnEnable from UICamera.eventHandler. OnDisable uses it to
    /// restore the multi-touch flag saved in m_bOldAllowMultiTouch, and when no camera was found
    /// neither method touches multi-touch.
    /// </summary>
    private UICamera m_CurCamera;
    private bool m_bOldAllowMultiTouch;
    //推送提醒Handle
    public UILabel m_GetStamiaNoonTitleLabel;
    public UILabel m_GetStamiaNightTitleLabel;
    public UILabel m_DemonFieldTitleLabel;
    public UILabel m_MonsterFishTitleLabel;
    public UILabel m_AnswerTitleLabel;
    public UILabel m_GuardAnimaTitleLabel;
    public UILabel m_SpotDiffTitleLabel;
    public UILabel m_MeleeTitleLabel;
    public UILabel m_BombTitleLabel;
    public UILabel m_StamiaFullTitleLabel;
    public UILabel m_BlackMarketTitleLabel;
    public UILabel m_AnimaFullTitleLabel;
    public UILabel m_YardTitleLabel;
    public UILabel m_OfflineMisssLabel;

    public UILabel m_GetStamiaNoonTimeLabel;
    public UILabel m_GetStamiaNightTimeLabel;
    public UILabel m_DemonFieldTimeLabel;
    public UILabel m_MonsterFishTimeLabel;
    public UILabel m_AnswerTimeLabel;
    public UILabel m_GuardAnimaTimeLabel;
    public UILabel m_SpotDiffTimeLabel;
    public UILabel m_MeleeTimeLabel;
    public UILabel m_BombTimeLabel;
    public UILabel m_StamiaFullTimeLabel;
    public UILabel m_BlackMarketTimeLabel;
    public UILabel m_AnimaFullTimeLabel;
    public UILabel m_YardTimeLabel;
    public UILabel m_OfflineMissionsTimeLabel;

    public UISprite m_TutorialFilterBtn;
    public UISprite m_TutorialCloseBtn;
    public TabController m_TutorialTabController;
    /// <summary>
    /// One count shared by all push handlers, not one per toggle. A handler shows its toast only
    /// after this count exceeds PUSHTOGGLEMAXNUM.
    /// </summary>
    int m_iInitToggleValueTimes = 0;

    /// <summary>
    /// Rows for the PushEvent list in RefreshList, matched by index. The inspector order must
    /// therefore follow StaminaNoonGet, StaminaNightGet, Arena, MonsterFish, Answer, SpotDiff,
    /// Melee, Bomb. Extra entries are never touched, and indexes past the end are skipped.
    /// </summary>
    public GameObject[] _pushEveObj;
    /// <summary>
    /// Rows for the PushNormalEvent list in RefreshList, matched by index in the order staminafull,
    /// BlackMarket, OfflineMissions, Yard. This differs from the order in which InitPushWindowData
    /// fills the labels, so the arrays must be ordered by RefreshList.
    /// </summary>
    public GameObject[] _pushNormalObj;

    public UIGrid _grid;
    //CDKEY
    public UIGrid buttonListGrid;
    public UnityEngine.GameObject buttonCDKEY;

    /// <summary>
    /// Threshold for the push toasts. RefreshList adds one for each push row it makes visible,
    /// either because the row's table entry has FunctionUnLockId -1 or because its function is
    /// unlocked.
    /// </summary>
    int PUSHTOGGLEMAXNUM = 0;

    //添加公告根节点
    public UnityEngine.GameObject m_AnnounceObj;
    //Top节点
    public UIGrid m_Grid;
    //微信图标
    public UnityEngine.GameObject m_WeixinPlatIcon;
    //可显示的微信图标
    public UnityEngine.GameObject m_WeixinPlatIconShow;
    
    private void OnEnable()
    {
        // The announcement entry is hidden while PlatformHelper.IsOpenAudit() is true, and the
        // grid is repositioned right after so the remaining items close the gap.
        m_AnnounceObj.SetActive(!PlatformHelper.IsOpenAudit());
        m_Grid.Reposition();

        // Multi-touch is off on the active UI camera for as long as the panel is enabled. The
        // previous value is kept so that OnDisable restores exactly that value rather than forcing
        // it on.
        m_CurCamera = UICamera.eventHandler;
        if (null != m_CurCamera)
        {
            m_bOldAllowMultiTouch = m_CurCamera.allowMultiTouch;
            m_CurCamera.allowMultiTouch = false;
        }

        // Assigned before OnUpdateUI, so Instance() already returns this panel while the refresh
        // runs.
        m_Instance = this;
        OnUpdateUI();

        // In offline mode the medium head texture is forced visible, whether or not an icon load
        // took place.
        if(GameManager.m_bOffLineMode) 
        {
            m_mediumheadTex.gameObject.SetActive(true);
        }

        // Starts the counter that Update advances; OnDisable stops it and reports the result.
        isStartTiming = true;
    }

    private void OnDisable()
    {
        if (null != m_CurCamera)
        {
            m_CurCamera.allowMultiTouch = m_bOldAllowMultiTouch;
        }

        // Timing stops first. The elapsed count in del then goes through
        // MsdkController.GetReportTime and is reported under the "SystemSet" event with the key
        // "SystemSetTime".
        isStartTiming = false;

        Dictionary<string, string> dataValue = new Dictionary<string, string>();
        dataValue.Add("SystemSetTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("SystemSet", dataValue, true);
    }

    private void OnUpdateUI()
    {
        // Raised so that the slider and auto-play callbacks fired by the assignments below return
        // early. It is lowered after the graphics controls are set, before the platform, push and
        // CD-key sections, which do not go through those callbacks.
        m_refreshingUI = true;

        m_goSubscribe.SetActive(SubscribeController.IsShow());

        PlayerData player = GameManager.PlayerDataPool;
        if (player != null)
        {
            // The player's icon id is compared as a string with the one cached in PlayerPrefs
            // under "m_personalHead", which defaults to "0". When they differ, a
            // CG_SYNC_PERSONHEAD_PAK is sent instead of loading; only a match loads the texture
            // here through UpdateHeadIcon.
            if (player.Icon.ToString() != PlayerPrefs.GetString("m_personalHead", "0"))
            {
                CG_SYNC_PERSONHEAD_PAK initHeadicon = new CG_SYNC_PERSONHEAD_PAK();
                initHeadicon.SendPacket();
            }
            else
            {
                UpdateHeadIcon(player.Icon);
            }
        }

        // Stored switches are ints in which exactly 1 means on, so any other value, for example 2,
        // shows the toggle as off.
        m_BGMToggle.value = (PlayerPreferenceData.BGM == 1) ? true : false;
        m_SFXToggle.value = (PlayerPreferenceData.SFX == 1) ? true : false;
        m_ChatVoiceToggle.value = (PlayerPreferenceData.ChatVoice == 1) ? true : false;

        // Volumes are copied straight into the sliders. Because m_refreshingUI is set, the slider
        // handlers skip saving and re-applying them.
        m_BGMSlider.value = PlayerPreferenceData.BGMVol;
        m_SFXSlider.value = PlayerPreferenceData.SFXVol;
        m_ChatVoiceSlider.value = PlayerPreferenceData.ChatVoiceVol;

        m_PushStaminaNoonToggle.value = (PlayerPreferenceData.PushStaminaNoon == 1) ? true : false;
        m_PushStaminaNightToggle.value = (PlayerPreferenceData.PushStaminaNight == 1) ? true : false;
        m_PushMonsterFishToggle.value = (PlayerPreferenceData.PushMonsterFish == 1) ? true : false;
        m_PushAnswerToggle.value = (PlayerPreferenceData.PushAnswer == 1) ? true : false;
        m_PushGuardAnimaToggle.value = (PlayerPreferenceData.PushGuardAnima == 1) ? true : false;
        m_PushSpotDiffToggle.value = (PlayerPreferenceData.PushSpotDiff == 1) ? true : false;
        m_PushMeleeToggle.value = (PlayerPreferenceData.PushMelee == 1) ? true : false;
        m_PushBombToggle.value = (PlayerPreferenceData.PushBomb == 1) ? true : false;
        //Mpush推送
        m_PushOfflineMissionsToggle.value = (PlayerPreferenceData.PushOfflineMissions == 1) ? true : false;
        m_PushStaminaFullToggle.value = (PlayerPreferenceData.PushStaminaFull == 1) ? true : false;
        m_PushBlackMarketToggle.value = (PlayerPreferenceData.PushBlackMarket == 1) ? true : false;
        m_PushDemonFieldToggle.value = (PlayerPreferenceData.PushDemonField == 1) ? true : false;
        m_PushYardToggle.value = (PlayerPreferenceData.PushYard == 1) ? true : false;

        // Story setting
        m_AutoPlayDialog.value = PlayerPreferenceData.AutoPlayDialog;

        // 技能特写
        m_PlaySkillTV.value = PlayerPreferenceData.IsPlaySkillTV;

        // 电量
        m_PowerSaving.value = PlayerPreferenceData.bPowerSaingOn;

        // 屏蔽他人
        m_ShieldPlayer.value = GameManager.PlayerDataPool.IsShieldPlayer;

        UpdateHeadFrame();

        UpdateRedPoint();

        UpdatePlayerName();

        // The GUID line is written only when a user exists and has_guid is set; otherwise the
        // label keeps the text it already had.
        if (null != LoginData.user && LoginData.user.has_guid == true)
        {
            m_GuidLabel.text = StrDictionary.GetDicByID(6223, LoginData.user.guid);
        }

        // 画质设置
        UpdateGraphics();

        m_refreshingUI = false;

        // These calls run after m_refreshingUI is cleared. RefreshList updates push-row visibility
        // and PUSHTOGGLEMAXNUM, and InitPushWindowData fills the title labels that every push
        // toast starts with.
        ShowAnroidOrIOSAgreement();

        //增加QQSVip功能
        InitQQSVipData();

        RefreshList();
        InitPushWindowData();
        UpdateCDKey();
        InitMSDKData_LoginPlat();
    }


    /// <summary>
    /// 根据MSDK和逻辑各方面的状态判断是否显示微信的Icon[和编辑器导出和IOS]
    /// </summary>
    private void InitMSDKData_LoginPlat()
    {
        //根据开启状态和IOS平台进行处理
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
        {
            // With the MSDK switch off, both icon objects are hidden. If the switch is on but
            // RetData is null, the method returns before any SetActive, so the icons keep whatever
            // state they already had.
            m_WeixinPlatIconShow.SetActive(false);
            m_WeixinPlatIcon.SetActive(false);
            return;
        }
        //如果服务端返回过来的数据为空则不进行处理
        if (PlatformHelper.RetData == null)
        {
            return;
        }
        //返回码返回1或者0是微信导航，返回2是OF/QQ导航，返回4是蓝灯导航
        if (PlatformHelper.RetData.platform == 2)
        {
            m_WeixinPlatIconShow.SetActive(false);
            m_WeixinPlatIcon.SetActive(false);
        }
        else if (PlatformHelper.RetData.platform == 1)
        {
            // Only platform value 1 shows the container. The inner icon then follows
            // TodayMSDKLoginPlat, and keeps its previous state if PlayerDataPool is null. Every
            // other value, such as 0 or 4, hides both objects.
            m_WeixinPlatIconShow.SetActive(true);

            if (GameManager.PlayerDataPool!=null)
            {
                m_WeixinPlatIcon.SetActive(GameManager.PlayerDataPool.TodayMSDKLoginPlat);
            }
            
        }
        else
        {
            m_WeixinPlatIconShow.SetActive(false);
            m_WeixinPlatIcon.SetActive(false);
        }
    }

    /// <summary>
    /// Writes the login name into m_NameLabel, then switches each object in m_NameReactiveObj off
    /// and on. For objects whose parents are active this runs their OnDisable and OnEnable, so they
    /// rebuild from the new name. With no user or a null name, nothing changes.
    /// </summary>
    public void UpdatePlayerName()
    {
        if (null == LoginData.user)
        {
            return;
        }

        if (LoginData.user.name != null)
        {
            m_NameLabel.text = LoginData.user.name;

            for (int i = 0; i < m_NameReactiveObj.Length; ++i)
            {
                m_NameReactiveObj[i].SetActive(false);
                m_NameReactiveObj[i].SetActive(true);
            }
        }
    }

    /// <summary>
    /// The red dot on the head frame follows IsHaveNewHeadFrame. PlayerDataPool and its
    /// PlayerHeadFrame are read here without checks, so both must be set.
    /// </summary>
    public void UpdateRedPoint()
    {
        m_HeadFrameRedPoint.SetActive(GameManager.PlayerDataPool.PlayerHeadFrame.IsHaveNewHeadFrame());
    }

    /// <summary>
    /// Mirrors the current display settings into the graphics toggles. The three quality toggles
    /// are cleared first and exactly one is then set: Low for IsLow or IsVeryLow, Middle for
    /// IsMiddle, and High for everything else. Each remaining group sets a toggle to whether the
    /// stored level equals its index. For example, SystemShowOtherPlayerLv 1 selects only
    /// playerNumMiddle, and a level outside 0–2 (or 0–3 for resolution) leaves its whole group off.
    /// </summary>
    public void UpdateGraphics()
    {
        m_PicEffect_Low.value = false;
        m_PicEffect_middle.value = false;
        m_PicEffect_high.value = false;

        if (Display.IsLow() || Display.IsVeryLow())
        {
            m_PicEffect_Low.value = true;
        }
        else if (Display.IsMiddle())
        {
            m_PicEffect_middle.value = true;
        }
        else
        {
            m_PicEffect_high.value = true;
        }
        playerNumLow.value = (PlayerPreferenceData.SystemShowOtherPlayerLv == 0) ? true : false;
        playerNumMiddle.value = (PlayerPreferenceData.SystemShowOtherPlayerLv == 1) ? true : false;
        playerNumHigh.value = (PlayerPreferenceData.SystemShowOtherPlayerLv == 2) ? true : false;

        effectLow.value = (PlayerPreferenceData.EffectQuality == 0) ? true : false;
        effectMiddle.value = (PlayerPreferenceData.EffectQuality == 1) ? true : false;
        effectHigh.value = (PlayerPreferenceData.EffectQuality == 2) ? true : false;
        resolution0.value = (Display.GetResolutionLv() == 0) ? true : false;
        resolution1.value = (Display.GetResolutionLv() == 1) ? true : false;
        resolution2.value = (Display.GetResolutionLv() == 2) ? true : false;
        resolution3.value = (Display.GetResolutionLv() == 3) ? true : false;
        bloom.value = Display.IsShowFastBloom();
        distort.value = Display.IsDistort();

        aa.value = Display.IsAA();
        transparentRaycast.value = PlayerPreferenceData.IsTransparentRaycast;
        highFrame.value = PlayerPreferenceData.IsHighFrame;
        bOutLine.value = Display.IsShowOutLine();
    }

    /// <summary>
    /// Updates the frame sprite from the equipped frame when PlayerHeadFrame is set, then refreshes
    /// the red dot.
    /// </summary>
    public void UpdateHeadFrame()
    {
        if (GameManager.PlayerDataPool.PlayerHeadFrame != null)
        {
            HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrameSprite, GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame);
        }

        UpdateRedPoint();
    }


    /// <summary>
    /// Starts a medium-size head texture load into m_mediumheadTex, with m_defaultHeadSp as the
    /// fallback sprite. OnLoadIconFinish runs when the load completes.
    /// </summary>
    public void UpdateHeadIcon(ulong picName)
    {
        LoadTextureController.LoadTexture(picName, LoadTextureController.BucketType.Head, m_mediumheadTex, m_defaultHeadSp, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    /// <summary>
    /// The load callback can arrive after the panel is destroyed. Unity's overloaded == makes this
    /// == null true in that case, so nothing is touched. A failed load or a missing texture widget
    /// shows the default sprite, and a success hides it.
    /// </summary>
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }

        if (!bSucc || m_mediumheadTex == null)
        {
            m_defaultHeadSp.gameObject.SetActive(true);
            return;
        }

        m_defaultHeadSp.gameObject.SetActive(false);
    }

    /// <summary>
    /// Each audio switch records the event and applies the value to SoundManager when it exists. It
    /// always stores 1 or 0, so the preference is saved even while SoundManager is null.
    /// </summary>
    public void OnBGMChanged()
    {
        PlatformHelper.RecordEvent("系统设置-背景音乐开关：" + m_BGMToggle.value);
        if (null != GameManager.SoundManager)
        {
            GameManager.SoundManager.EnableBGM = m_BGMToggle.value;
        }

        PlayerPreferenceData.BGM = (m_BGMToggle.value) ? 1 : 0;
    }

    public void OnSFXChanged()
    {
        PlatformHelper.RecordEvent("系统设置-游戏音效开关：" + m_SFXToggle.value);
        if (null != GameManager.SoundManager)
        {
            GameManager.SoundManager.EnableSFX = m_SFXToggle.value;
        }

        PlayerPreferenceData.SFX = (m_SFXToggle.value) ? 1 : 0;
    }

    public void OnChatVoiceChanged()
    {
        PlatformHelper.RecordEvent("系统设置-真人语音开关：" + m_ChatVoiceToggle.value);
        if (null != GameManager.SoundManager)
        {
            GameManager.SoundManager.EnableChatVoice = m_ChatVoiceToggle.value;
        }

        PlayerPreferenceData.ChatVoice = (m_ChatVoiceToggle.value) ? 1 : 0;
    }

    /// <summary>
    /// The event is recorded before the m_refreshingUI check, so it is logged even for changes made
    /// by OnUpdateUI. Only changes made outside the refresh are saved to BGMVol and passed to
    /// SoundManager.
    /// </summary>
    public void OnBGMSliderChanged()
    {
        PlatformHelper.RecordEvent("系统设置-背景音乐调整");
        if (m_refreshingUI)
        {
            return;
        }

        PlayerPreferenceData.BGMVol = m_BGMSlider.value;

        if (null != GameManager.SoundManager)
        {
            GameManager.SoundManager.OnBGMVolumnChange(PlayerPreferenceData.BGMVol);
        }
    }

    /// <summary>
    /// Follows the same order as the BGM slider: record the event, skip during a refresh, save
    /// SFXVol, then apply it.
    /// </summary>
    public void OnSFXSliderChanged()
    {
        PlatformHelper.RecordEvent("系统设置-游戏音效调整");
        if (m_refreshingUI)
        {
            return;
        }

        PlayerPreferenceData.SFXVol = m_SFXSlider.value;

        if (null != GameManager.SoundManager)
        {
            GameManager.SoundManager.OnSFXVolumnChange(PlayerPreferenceData.SFXVol);
        }
    }

    public void OnChatVoiceSliderChanged()
    {
        PlatformHelper.RecordEvent("系统设置-真人语音调整");
        if (m_refreshingUI)
        {
            return;
        }

        PlayerPreferenceData.ChatVoiceVol = m_ChatVoiceSlider.value;

        if (null != GameManager.SoundManager)
        {
            GameManager.SoundManager.OnChatVoiceVolumnChange(PlayerPreferenceData.ChatVoiceVol);
        }
    }

    /// <summary>
    /// A toggle's handler can fire when that toggle turns off as well as on, so each quality
    /// handler acts only when its own toggle is now on. Low passes effect level 0 on HighEnd
    /// devices and 1 on all others; middle passes 2 and high passes 3. UpdateGraphics then re-reads
    /// every graphics control.
    /// </summary>
    public void OnQualityLow()
    {
        if (m_PicEffect_Low.value)
        {
            PlatformHelper.RecordEvent("系统设置-低画质");
            if (Display.DeviceClassify == DeviceClassManager.EDeviceClass.HighEnd)
            {
                Display.SwitchDisplayEffect(0, false, false);
            }
            else
            {
                Display.SwitchDisplayEffect(1, false, false);
            }

            UpdateGraphics();
        }
    }

    public void OnQualityMiddle()
    {
        if (m_PicEffect_middle.value)
        {
            PlatformHelper.RecordEvent("系统设置-中等画质");
            Display.SwitchDisplayEffect(2, false, false);

            UpdateGraphics();
        }
    }

    public void OnQualityHigh()
    {
        if (m_PicEffect_high.value)
        {
            PlatformHelper.RecordEvent("系统设置-高画质");
            Display.SwitchDisplayEffect(3, false, false);

            UpdateGraphics();
        }
    }

    /// <summary>
    /// The event is recorded even during a refresh, but AutoPlayDialog is written only for changes
    /// made outside it.
    /// </summary>
    public void OnAutoPlayDialogChanged()
    {
        PlatformHelper.RecordEvent("系统设置-自动播放故事：" + m_AutoPlayDialog.value);
        if (m_refreshingUI)
        {
            return;
        }

        PlayerPreferenceData.AutoPlayDialog = m_AutoPlayDialog.value;
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.SystemSet, false);
    }


    /// <summary>
    /// The logout tracking event goes out while LoginData still holds the user and server. After
    /// that the connection is dropped, the Maple progress flag is cleared, and finally the login
    /// scene is entered.
    /// </summary>
    public void EnterLoginScene()
    {
        PlatformHelper.RecordEvent("系统设置-登出");
        RoleLogout_BI(LoginData.user, LoginData.selectedServer);
        Network.NetworkLogic.Disconnect();
        Maple.isInMapleProgress = false;
        GameManager.EnterLoginScene();
    }

    /// <summary>
    /// The change-name and CD-key panels are gated by their _GameConfig switches. When a switch is
    /// off, the player gets notice 5491 and the node stays hidden.
    /// </summary>
    public void OnClickChangeName()
    {
        PlatformHelper.RecordEvent("系统设置-改名");
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenPlayerChangeName)
        {
            Utils.CenterNotice(5491, false);
            return;
        }

        m_nChangeNameNode.SetActive(true);
    }

    //打开兑换码界面
    public void OnClickCDKey()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenCDKey)
        {
            Utils.CenterNotice(5491, false);
            return;
        }
        m_nCDKeyNode.SetActive(true);
    }

    public void OpenCustomHead()
    {
        PlatformHelper.RecordEvent("系统设置-头像");
        UIManager.ShowUI(UIInfo.CustomHeadRoot, null, null, UIStack.StackType.None);
    }

    /// <summary>
    /// Every push handler follows one pattern. It stores the toggle as 1 or 0, clears startsActive,
    /// bumps the shared m_iInitToggleValueTimes, and returns silently until that passes
    /// PUSHTOGGLEMAXNUM. After that it shows a toast made of the row's title label plus dictionary
    /// text 7442 when the toggle is on, or 7443 when it is off. For example, with 5 visible rows
    /// the first 5 calls only store, and the 6th shows a toast. The preference is saved even on the
    /// silent calls.
    /// </summary>
    public void PushStaminaNoon()
    {
        PlayerPreferenceData.PushStaminaNoon = (m_PushStaminaNoonToggle.value) ? 1 : 0;
        m_PushStaminaNoonToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushStaminaNoon == 1)
        {
            toastContent = m_GetStamiaNoonTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_GetStamiaNoonTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    public void PushStaminaNight()
    {
        PlayerPreferenceData.PushStaminaNight = (m_PushStaminaNightToggle.value) ? 1 : 0;
        m_PushStaminaNightToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushStaminaNight == 1)
        {
            toastContent = m_GetStamiaNightTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_GetStamiaNightTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    /// <summary>
    /// Stored as PushDemonField, while its title label is filled from the PushEvent.Arena table
    /// entry in InitPushWindowData.
    /// </summary>
    public void PushDemonField()
    {
        PlayerPreferenceData.PushDemonField = (m_PushDemonFieldToggle.value) ? 1 : 0;
        m_PushDemonFieldToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if(m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushDemonField == 1)
        {
            toastContent = m_DemonFieldTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_DemonFieldTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    public void PushMonsterFish()
    {
        PlayerPreferenceData.PushMonsterFish = (m_PushMonsterFishToggle.value) ? 1 : 0;
        m_PushMonsterFishToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushMonsterFish == 1)
        {
            toastContent = m_MonsterFishTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_MonsterFishTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }
    public void PushAnswer()
    {
        PlayerPreferenceData.PushAnswer = (m_PushAnswerToggle.value) ? 1 : 0;
        m_PushAnswerToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushAnswer == 1)
        {
            toastContent = m_AnswerTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_AnswerTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    public void PushGuardAnima()
    {
        PlayerPreferenceData.PushGuardAnima = (m_PushGuardAnimaToggle.value) ? 1 : 0;
        m_PushGuardAnimaToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushGuardAnima == 1)
        {
            toastContent = m_GuardAnimaTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_GuardAnimaTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    public void PushSpotDiff()
    {
        PlayerPreferenceData.PushSpotDiff = (m_PushSpotDiffToggle.value) ? 1 : 0;
        m_PushSpotDiffToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushSpotDiff == 1)
        {
            toastContent = m_SpotDiffTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_SpotDiffTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    public void PushMelee()
    {
        PlayerPreferenceData.PushMelee = (m_PushMeleeToggle.value) ? 1 : 0;
        m_PushMeleeToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushMelee == 1)
        {
            toastContent = m_MeleeTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_MeleeTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    public void PushBomb()
    {
        PlayerPreferenceData.PushBomb = (m_PushBombToggle.value) ? 1 : 0;
        m_PushBombToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushBomb == 1)
        {
            toastContent = m_BombTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_BombTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    public void PushStaminaFull()
    {
        PlayerPreferenceData.PushStaminaFull = (m_PushStaminaFullToggle.value) ? 1 : 0;
        m_PushStaminaFullToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushStaminaFull == 1)
        {
            toastContent = m_StamiaFullTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_StamiaFullTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    public void PushBlackMarket()
    {
        PlayerPreferenceData.PushBlackMarket = (m_PushBlackMarketToggle.value) ? 1 : 0;
        m_PushStaminaNoonToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushBlackMarket == 1)
        {
            toastContent = m_BlackMarketTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_BlackMarketTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    public void PushYard()
    {
        PlayerPreferenceData.PushYard = (m_PushYardToggle.value) ? 1 : 0;
        m_PushYardToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }
        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushYard == 1)
        {
            toastContent = m_YardTitleLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_YardTitleLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    /// <summary>
    /// The toast title comes from m_OfflineMisssLabel, which InitPushWindowData fills from the
    /// PushNormalEvent.OfflineMissions entry.
    /// </summary>
    public void PushOfflineMissions()
    {
        PlayerPreferenceData.PushOfflineMissions = (m_PushOfflineMissionsToggle.value) ? 1 : 0;
        m_PushOfflineMissionsToggle.startsActive = false;
        m_iInitToggleValueTimes++;
        if (m_iInitToggleValueTimes <= PUSHTOGGLEMAXNUM)
        {
            return;
        }

        string toastContent = string.Empty;
        if (PlayerPreferenceData.PushOfflineMissions == 1)
        {
            toastContent = m_OfflineMisssLabel.text +
                StrDictionary.GetDicByID(7442);
        }
        else
        {
            toastContent = m_OfflineMisssLabel.text +
                StrDictionary.GetDicByID(7443);
        }
        if(!string.IsNullOrEmpty(toastContent))
        {
            Utils.CenterNotice(toastContent, false);
        }
    }

    //========System Share===========
    public void OnSystemShare()
    {
        // Opens the share window in system share mode, with SHARECAMERA.NONE and null for the
        // remaining arguments.
        ShareWindowControllor.Show(null, null, ShareWindowControllor.SHARECAMERA.NONE, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_SYSTEM, null);
    }

    public void OnColorCorrectionClick()
    {
        UIManager.ShowUI(UIInfo.ColorCorrectionRoot, null, null, UIStack.StackType.None);
    }

    //========SystemSetPanel===========
    public void OnChangePlaySkillTV()
    {
        PlatformHelper.RecordEvent("系统设置-主角技能特写开关：" + m_PlaySkillTV.value);
        PlayerPreferenceData.IsPlaySkillTV = m_PlaySkillTV.value;
    }

    /// <summary>
    /// The shield setting is written both to Display.HidePlayer and to the player data, and
    /// ObjManager.UpdateHidePlayers is then asked to apply it.
    /// </summary>
    public void OnChangeShiledPlayer()
    {
        PlatformHelper.RecordEvent("系统设置-屏蔽其他玩家开关：" + m_ShieldPlayer.value);
        Display.HidePlayer = m_ShieldPlayer.value;
        GameManager.PlayerDataPool.IsShieldPlayer = m_ShieldPlayer.value;
        ObjManager.UpdateHidePlayers();
    }

    /// <summary>
    /// Uses the same on-only guard as the quality handlers. The stored level is 0, 1 or 2, which
    /// UpdateGraphics maps back to playerNumLow, playerNumMiddle and playerNumHigh.
    /// </summary>
    public void OnPlayerNumLow()
    {
        if (playerNumLow.value)
        {
            PlatformHelper.RecordEvent("系统设置-玩家少模式");
            PlayerPreferenceData.SystemShowOtherPlayerLv = 0;
        }
    }

    public void OnPlayerNumMiddle()
    {
        if (playerNumMiddle.value)
        {
            PlatformHelper.RecordEvent("系统设置-玩家一般多模式");
            PlayerPreferenceData.SystemShowOtherPlayerLv = 1;
        }
    }

    public void OnPlayerNumHigh()
    {
        if (playerNumHigh.value)
        {
            PlatformHelper.RecordEvent("系统设置-玩家多模式");
            PlayerPreferenceData.SystemShowOtherPlayerLv = 2;
        }
    }

    /// <summary>
    /// Effect quality uses the same guard and the levels 0, 1 and 2. Unlike the picture-quality
    /// handlers, it only stores the level and does not call Display here.
    /// </summary>
    public void OnEffectLow()
    {
        if (effectLow.value)
        {
            PlatformHelper.RecordEvent("系统设置-特效低模式");
            PlayerPreferenceData.EffectQuality = 0;
        }
    }

    public void OnEffectMiddle()
    {
        if (effectMiddle.value)
        {
            PlatformHelper.RecordEvent("系统设置-特效中等模式");
            PlayerPreferenceData.EffectQuality = 1;
        }
    }

    public void OnEffectHigh()
    {
        if (effectHigh.value)
        {
            PlatformHelper.RecordEvent("系统设置-特效高模式");
            PlayerPreferenceData.EffectQuality = 2;
        }
    }

    /// <summary>
    /// Bloom, transparent raycast and distortion only store the preference. Outline and AA also
    /// call Display so that the change applies at once.
    /// </summary>
    public void OnBloomChange()
    {
        PlayerPreferenceData.IsBloom = bloom.value;
    }

    public void OnOutLineChange()
    {
        PlayerPreferenceData.IsOutLine = bOutLine.value;
        Display.UpdateOutLine();
    }

    public void OnAAChange()
    {
        PlayerPreferenceData.IsAA = aa.value;
        Display.ApplyAA();
    }
    public void OnTransparentRaycast()
    {
        PlayerPreferenceData.IsTransparentRaycast = transparentRaycast.value;
    }

    public void OnDistortChange()
    {
        PlayerPreferenceData.IsDistort = distort.value;
    }

    //分辨率设置
    public void OnResolutionChange0()
    {
        // Saves the resolution level and applies it through Display.SetResolution. UpdateGraphics
        // later reads it back through Display.GetResolutionLv rather than from the preference.
        if (resolution0.value)
        {
            PlayerPreferenceData.ResolutionLv = 0;
            Display.SetResolution(0);
        }
    }

    public void OnResolutionChange1()
    {
        if (resolution1.value)
        {
            PlayerPreferenceData.ResolutionLv = 1;
            Display.SetResolution(1);
        }
    }

    public void OnResolutionChange2()
    {
        if (resolution2.value)
        {
            PlayerPreferenceData.ResolutionLv = 2;
            Display.SetResolution(2);
        }
    }

     public void OnResolutionChange3()
    {
        if (resolution3.value)
        {
            PlayerPreferenceData.ResolutionLv = 3;
            Display.SetResolution(3);
        }
    }

    /// <summary>
    /// Turning high frame rate on while the stored value is off asks for confirmation with message
    /// 9514. OK stores and applies it; Cancel sets the toggle back to false. Turning it off, or any
    /// value already matching the preference, is stored and applied directly. If resetting the
    /// toggle calls back into this handler, the else branch stores false.
    /// </summary>
    public void OnHighFrameChange()
    {
        if (highFrame.value && highFrame.value != PlayerPreferenceData.IsHighFrame)
        {
            MessageBoxController.OpenOKCancel(9514, -1,
            () =>
            {
                PlayerPreferenceData.IsHighFrame = highFrame.value;
                Display.ApplyFrameRate();
            },
            () =>
            {
                highFrame.value = false;
            });
        }
        else
        {
            PlayerPreferenceData.IsHighFrame = highFrame.value;
            Display.ApplyFrameRate();
        }
    }

    /// <summary>
    /// 隐私保护指引
    /// </summary>
    private void ShowAnroidOrIOSAgreement()
    {
        // SystemPlatId 1 shows the Android agreement; 0 and every other value show the iOS one.
        if (GameManager.SystemPlatId == 1)
        {
            AndroidAgreeGameObject.SetActive(true);
            IOSAgreeGameObject.SetActive(false);
        }
        else if (GameManager.SystemPlatId == 0)
        {
            AndroidAgreeGameObject.SetActive(false);
            IOSAgreeGameObject.SetActive(true);
        }
        else
        {
            AndroidAgreeGameObject.SetActive(false);
            IOSAgreeGameObject.SetActive(true);
        }
    }
    /// <summary>
    /// The privacy and contract handlers read their URL from the string dictionary and do nothing
    /// when it is null or empty.
    /// </summary>
    public void OnCheckPrivacy_en()
    {
        PlatformHelper.RecordEvent("系统设置-隐私政策");
        string privacyUrl = StrDictionary.GetDicByID(6884);
        if (string.IsNullOrEmpty(privacyUrl))
        {
            return;
        }
        PlatformHelper.OpenMsdkUrl(privacyUrl, false);
    }

    public void OnCheckContract_en()
    {
        PlatformHelper.RecordEvent("系统设置-服务条款");
        string contractUrl = StrDictionary.GetDicByID(6885);
        if (string.IsNullOrEmpty(contractUrl))
        {
            return;
        }
        PlatformHelper.OpenMsdkUrl(contractUrl, false);
    }

    public void OnCheckContract()
    {
        PlatformHelper.RecordEvent("系统设置-服务协议");
        string contractUrl = StrDictionary.GetDicByID(6883);
        if (string.IsNullOrEmpty(contractUrl))
        {
            return;
        }
        PlatformHelper.OpenMsdkUrl(contractUrl, false);
    }

    /// <summary>
    /// Passes the login user's name and guid and the selected server's worldID to the help page.
    /// LoginData.user and selectedServer are used directly, so both must be set.
    /// </summary>
    public void OpenHelpUrl()
    {
        ProtobufPacket._User userInfo = LoginData.user;
        LoginData.ServerListData server = LoginData.selectedServer;
        PlatformHelper.OpenJalvanoHelp(userInfo.name, userInfo.guid.ToString(), server.worldID.ToString(), 1);
    }

    public void OnCDKEYClick()
    {
        OnClickCDKey();
    }

    public void OnOpenAnnounceWindow()
    {
        PlatformHelper.RecordEvent("系统设置-公告");
        AnnounceRoot.Show();
    }

    /// <summary>
    /// Resumes the sound download through SoundDownLoader.Instance, passing true.
    /// </summary>
    public void OnSoundDownloadClick()
    {
        SoundDownLoader.Instance.ResumeDownload(true);
    }

    /// <summary>
    /// Stores the power-saving choice, has PlatformHelper follow the system brightness, and logs
    /// GlobeVar.bPowerSaingOn.
    /// </summary>
    public void OnPowerSavingClick()
    {
        PlayerPreferenceData.bPowerSaingOn = m_PowerSaving.value;
        PlatformHelper.FollowSysBrightness();
        LogModule.DebugLogFormat("GlobeVar.bPowerSaingOn:{0}", Games.GlobeDefine.GlobeVar.bPowerSaingOn);
    }
    //QQSVIP
    private void InitQQSVipData()
    {
        //如果服务端返回数据不正确则不要显示qqsvip相关的信息出来
        if (PlatformHelper.RetData == null)
        {
            // A null RetData returns before any SetActive, so the QQSVip objects keep their
            // current state. Otherwise they show only with the MSDK switch on and platform 2. The
            // button label uses text 7194 for an existing QQSVip and 7193 otherwise.
            return;
        }
        //返回码返回2是OF/QQ导航，是使用QQSVIP功能的
        if (Games.GlobeDefine.GlobeVar._GameConfig.m_bIsMSDKQQWXOpen && PlatformHelper.RetData.platform == 2)
        {
            m_QQSVipInfo.SetActive(true);
            m_QQSVipBtn.SetActive(true);
            if (GameManager.PlayerDataPool.IsQQSVip())
            {
                m_QQSVipOnIcon.SetActive(true);
                m_QQSVipBtnLabel.text = StrDictionary.GetDicByID(7194);
            }
            else
            {
                m_QQSVipOnIcon.SetActive(false);
                m_QQSVipBtnLabel.text = StrDictionary.GetDicByID(7193);
            }
        }
        else
        {
            m_QQSVipInfo.SetActive(false);
            m_QQSVipBtn.SetActive(false);
        }
    }

    /// <summary>
    /// Builds the link from dictionary text 10420 followed by sRoleId fixed at "1", sPartition from
    /// LastServer, and the platform pf key. Only the first AppendUrl call passes true. Nothing
    /// happens without a user or a WGPlatform instance.
    /// </summary>
    public void OnQQSVipBtnClick()
    {
        PlatformHelper.RecordEvent("系统设置-QQVIP");
        //请求角色uin
        if (LoginData.user == null || Msdk.WGPlatform.Instance == null)
        {
            return;
        }
        string sRoleId= "1";
        string sPartition = PlayerPreferenceData.LastServer.ToString();
        string pfkey = Msdk.WGPlatform.Instance.WGGetPfKey();
        string gmURL = StrDictionary.GetDicByID(10420);//QQ/QZone活动礼包领取链接
        gmURL += Utils.AppendUrl("sRoleId", sRoleId, true);
        gmURL += Utils.AppendUrl("sPartition", sPartition, false);
        gmURL += Utils.AppendUrl("sPfkey", pfkey, false);
        LogModule.DebugLog (gmURL, true);
        PlatformHelper.OpenMsdkUrl(gmURL, false);
    }


    /// <summary>
    /// While timing is on, adds frame time and bumps del each time a full second has built up
    /// (OnetimeMinute is 1f). It then resets to 0, dropping any remainder. At 40 fps, 0.025 per
    /// frame reaches 1.0 after 40 frames, so del counts roughly the whole seconds the panel is
    /// open.
    /// </summary>
    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= OnetimeMinute)
            {
                del++;
                _updateTime = 0;
            }
        }
    }

    public void OnMagicWeaponFollow()
    {

    }

    /// <summary>
    /// Frame time collected toward the next increment of del.
    /// </summary>
    float _updateTime = 0f;
    const float OnetimeMinute = 1f;
    /// <summary>
    /// Whole seconds counted while the panel is enabled, passed to MsdkController.GetReportTime in
    /// OnDisable.
    /// </summary>
    int del = 0;
    bool isStartTiming = false;

    /// <summary>
    /// Requires a user with has_guid; otherwise shows notice 9829. On success it copies the guid as
    /// text and shows notice 9828.
    /// </summary>
    public void OnClickCopyID()
    {
      if (null == LoginData.user || (false == LoginData.user.has_guid))
            {
                Utils.CenterNotice(9829, false);
                return;
            }

            PlatformHelper.CopyToClipboard(LoginData.user.guid.ToString());
            Utils.CenterNotice(9828, false);
    }

    /// <summary>
    /// SOS goes ahead only with a main player in a real-time scene. A player who cannot move
    /// because of a card relax animation has it stopped and continues; any other blocking relax
    /// state shows notice 7050 and stops. A player who can move but is in an NPC-dialog relax has
    /// that stopped first.
    /// </summary>
    public void OnClickSOSBtn()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (GameManager.CurScene == null)
        {
            return;
        }

        //只有大世界地图才开放sos,跨服场景等其他场景不能用
        if (!GameManager.CurScene.IsRealTimeScene())
        {
            return;
        }
        if(!ObjManager.MainPlayer.IsRelaxCanMove())
        {
            if (ObjManager.MainPlayer.IsRelaxWithCard)
            {
                ObjManager.MainPlayer.StopCurRelaxAnim();
            }
            else
            {
                Utils.CenterNotice(7050, true);//正在休闲玩法中，无法进行此项操作
                return;
            }
        }
        else if(ObjManager.MainPlayer.IsRelaxWithNpcDialog())
        {
            ObjManager.MainPlayer.StopRelaxAnimWithNpcDialog();
        }
        //定时器为0秒时才能触发
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.MOVE_DEFAULTPOS))
        {
            return;
        }

        // The one-second MOVE_DEFAULTPOS cooldown starts before the confirmation box. Further taps
        // within that second return at the check above, even if the box is cancelled.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.MOVE_DEFAULTPOS, 1.0f);

        //弹出二次弹窗确认
        MessageBoxController.OpenOKCancel(StrDictionary.GetServerDictionaryFormatString("#{7269}"),
            string.Empty,
            DoSOS);
    }

    /// <summary>
    /// Runs only when the confirmation is accepted. It closes the panel first, then sends
    /// CG_RT_MOVE_DEFAULTPOS_PAK.
    /// </summary>
    private void DoSOS()
    {
        UIManager.CloseUI(UIInfo.SystemSet, false);

        CG_RT_MOVE_DEFAULTPOS_PAK pak = new CG_RT_MOVE_DEFAULTPOS_PAK();

        pak.SendPacket();
    }

    /// <summary>
    /// Fills each push row's title and time labels from the notification tables: PushEvent rows
    /// from GetPushNotificationByID and PushNormalEvent rows from GetPushNormalNotificationByID. A
    /// missing entry leaves those labels unchanged. The titles set here are the text that the push
    /// toasts begin with.
    /// </summary>
    private void InitPushWindowData()
    {
        Tab_PushNotification getStaminaNoonInfo = TableManager.GetPushNotificationByID((int)PushEvent.StaminaNoonGet, 0);
        if (getStaminaNoonInfo != null)
        {
            m_GetStamiaNoonTitleLabel.text = getStaminaNoonInfo.Title;
            m_GetStamiaNoonTimeLabel.text = getStaminaNoonInfo.TimeInfo;
        }

        Tab_PushNotification getStaminaNightInfo = TableManager.GetPushNotificationByID((int)PushEvent.StaminaNightGet, 0);
        if (getStaminaNightInfo != null)
        {
            m_GetStamiaNightTitleLabel.text = getStaminaNightInfo.Title;
            m_GetStamiaNightTimeLabel.text = getStaminaNightInfo.TimeInfo;
        }
        // The demon-field labels come from the PushEvent.Arena entry.
        Tab_PushNotification demonFieldInfo = TableManager.GetPushNotificationByID((int)PushEvent.Arena, 0);
        if (demonFieldInfo != null)
        {
            m_DemonFieldTitleLabel.text = demonFieldInfo.Title;
            m_DemonFieldTimeLabel.text = demonFieldInfo.TimeInfo;
        }

        Tab_PushNotification demonRunInfo = TableManager.GetPushNotificationByID((int)PushEvent.MonsterFish, 0);
        if (demonRunInfo != null)
        {
            m_MonsterFishTitleLabel.text = demonRunInfo.Title;
            m_MonsterFishTimeLabel.text = demonRunInfo.TimeInfo;
        }

        Tab_PushNotification answerInfo = TableManager.GetPushNotificationByID((int)PushEvent.Answer, 0);
        if (answerInfo != null)
        {
            m_AnswerTitleLabel.text = answerInfo.Title;
            m_AnswerTimeLabel.text = answerInfo.TimeInfo;
        }

        Tab_PushNotification guardWoodInfo = TableManager.GetPushNotificationByID((int)PushEvent.GuardAnima, 0);
        if (guardWoodInfo != null)
        {
            m_GuardAnimaTitleLabel.text = guardWoodInfo.Title;
            m_GuardAnimaTimeLabel.text = guardWoodInfo.TimeInfo;
        }

        Tab_PushNotification spotDiffInfo = TableManager.GetPushNotificationByID((int)PushEvent.SpotDiff, 0);
        if (spotDiffInfo != null)
        {
            m_SpotDiffTitleLabel.text = spotDiffInfo.Title;
            m_SpotDiffTimeLabel.text = spotDiffInfo.TimeInfo;
        }

        Tab_PushNotification meleeInfo = TableManager.GetPushNotificationByID((int)PushEvent.Melee, 0);
        if (meleeInfo != null)
        {
            m_MeleeTitleLabel.text = meleeInfo.Title;
            m_MeleeTimeLabel.text = meleeInfo.TimeInfo;
        }

        Tab_PushNotification bombInfo = TableManager.GetPushNotificationByID((int)PushEvent.Bomb, 0);
        if (bombInfo != null)
        {
            m_BombTitleLabel.text = bombInfo.Title;
            m_BombTimeLabel.text = bombInfo.TimeInfo;
        }

        Tab_PushNormalNotification staminaFullInfo = TableManager.GetPushNormalNotificationByID((int)PushNormalEvent.staminafull, 0);
        if (staminaFullInfo != null)
        {
            m_StamiaFullTitleLabel.text = staminaFullInfo.Title;
            m_StamiaFullTimeLabel.text = staminaFullInfo.TimeInfo;
        }

        Tab_PushNormalNotification blackMarketInfo = TableManager.GetPushNormalNotificationByID((int)PushNormalEvent.BlackMarket, 0);
        if (blackMarketInfo != null)
        {
            m_BlackMarketTitleLabel.text = blackMarketInfo.Title;
            m_BlackMarketTimeLabel.text = blackMarketInfo.TimeInfo;
        }

        Tab_PushNormalNotification yardInfo = TableManager.GetPushNormalNotificationByID((int)PushNormalEvent.Yard, 0);
        if (yardInfo != null)
        {
            m_YardTitleLabel.text = yardInfo.Title;
            m_YardTimeLabel.text = yardInfo.TimeInfo;
        }

        Tab_PushNormalNotification offlineMissions = TableManager.GetPushNormalNotificationByID((int)PushNormalEvent.OfflineMissions, 0);
        if(offlineMissions != null)
        {
            m_OfflineMisssLabel.text = offlineMissions.Title;
            m_OfflineMissionsTimeLabel.text = offlineMissions.TimeInfo;
        }
    }

    /// <summary>
    /// The CD-key button shows only with the config switch on and audit mode off. Reposition lays
    /// the grid out now, and repositionNow makes it lay out again on its next update.
    /// </summary>
    public void UpdateCDKey()
    {
        buttonCDKEY.SetActive(Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenCDKey && !PlatformHelper.IsOpenAudit());

        buttonListGrid.Reposition();
        buttonListGrid.repositionNow = true;
    }

    /// <summary>
    /// Shows or hides each push row by its table entry. FunctionUnLockId -1 means always shown;
    /// otherwise TutorialManager decides. Each shown row adds one to PUSHTOGGLEMAXNUM. Rows with no
    /// entry, an index past the object array, or a null object are skipped and keep their current
    /// visibility. For example, if Arena and Bomb are locked and every entry exists, six of the
    /// eight PushEvent rows show and the count rises by six.
    /// </summary>
    public void RefreshList()
    {
        PushEvent[] pushEvent = new PushEvent[]
        {
            PushEvent.StaminaNoonGet,PushEvent.StaminaNightGet,PushEvent.Arena,PushEvent.MonsterFish,PushEvent.Answer,PushEvent.SpotDiff,PushEvent.Melee,PushEvent.Bomb ,
        };

        if (_pushEveObj != null && _pushEveObj.Length > 0)
        {
            for (int i = 0; i < pushEvent.Length; ++i)
            {
                Tab_PushNotification pushNotificationInfo = TableManager.GetPushNotificationByID((int)pushEvent[i], 0);
                if (pushNotificationInfo == null)
                {
                    continue;
                }
               if(i>=_pushEveObj.Length)
                {
                    continue;
                }
                GameObject go = _pushEveObj[i];
                if (go == null)
                {
                    continue;
                }
                if (pushNotificationInfo.FunctionUnLockId == -1)
                {
                    PUSHTOGGLEMAXNUM += 1;
                    go.SetActive(true);
                    continue;
                }
                bool isUnLock = TutorialManager.IsFunctionUnlock(pushNotificationInfo.FunctionUnLockId);
                if (isUnLock)
                {
                    PUSHTOGGLEMAXNUM += 1;
                }
                go.SetActive(isUnLock);
            }
        }

        //新增功能内容
        PushNormalEvent[] pushNormalEvent = new PushNormalEvent[]
        {
            PushNormalEvent.staminafull,PushNormalEvent.BlackMarket,PushNormalEvent.OfflineMissions,PushNormalEvent.Yard
        };

        // Same rules for the four PushNormalEvent rows, which add to the same count.
        if (_pushNormalObj != null && _pushNormalObj.Length > 0)
        {
            for (int i = 0; i < pushNormalEvent.Length; ++i)
            {
                Tab_PushNormalNotification pushNotificationInfo = TableManager.GetPushNormalNotificationByID((int)pushNormalEvent[i], 0);
                if (pushNotificationInfo == null)
                {
                    continue;
                }
                if (i >= _pushNormalObj.Length)
                {
                    continue;
                }
                GameObject go = _pushNormalObj[i];
                if (go == null)
                {
                    continue;
                }
                if (pushNotificationInfo.FunctionUnLockId == -1)
                {
                    PUSHTOGGLEMAXNUM += 1;
                    go.SetActive(true);
                    continue;
                }
                bool isUnLock = TutorialManager.IsFunctionUnlock(pushNotificationInfo.FunctionUnLockId);
                if (isUnLock)
                {
                    PUSHTOGGLEMAXNUM += 1;
                }
                go.SetActive(isUnLock);
            }
        }

        // The grid is repositioned after the visibility changes so hidden rows leave no gaps.
        if (_grid != null)
        {
            _grid.Reposition();
        }

    }

    //QQ图标
    public void OnPlatIconClick()
    {
        UIManager.ShowUI(UIInfo.LoginPlat, null, null, UIStack.StackType.None);
    }

    public void OnWeixinLoginClick()
    {
        Utils.CenterNotice(10675, false);
    }

    /// <summary>
    /// Sends a role-logout tracking event through PlatformHelper.
    /// </summary>
    public void RoleLogout_BI(ProtobufPacket._User user, LoginData.ServerListData serverData)
    {
        PlatformHelper.TrackEventUser("trackEventRoleLogout", "RoleLogout");
    }

    //打开用户中心
    public void OpenUserCenter()
    {
        PlatformHelper.OpenUserCenterByJalvanoSDK();
    }
}
