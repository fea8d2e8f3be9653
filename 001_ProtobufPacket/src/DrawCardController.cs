/*
 * Drives the card-draw screen inside JiSiScene, handling its buttons, labels, sub-windows and
 * tutorial steps. A click on a draw entry runs a chain of checks, then asks the scene to start its
 * effect. A draw request packet goes out from OnAdvanceEffectPart or OnNormalEffectPart, and the
 * server's results come back through the HandleDrawCardFinish_* methods, which open the result
 * windows. OnCloseClick walks back through whichever sub-window is open. A stack of titles in
 * m_TitleList is pushed on entry and popped on close, and upWeightType tracks whether the current
 * draw is an UP single (5) or an UP combo (6). Static fields let other code queue a tutorial step
 * or a room to join before the controller starts, and the static Instance gives callers access to
 * the live controller.
 */
using UnityEngine;
using ProtobufPacket;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Games.GlobeDefine;
using Games;
using Games.Table;
using GF_ARPG;
using PandoraLogger;


public class DrawCardController : MonoBehaviour
{
    /// <summary>
    /// Tutorial group to show on the next Start. UpdateTutorialOnShow consumes it once and resets
    /// it to Invalid.
    /// </summary>
    static public Games.GlobeDefine.TutorialGroup m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
    /// <summary>
    /// Tutorial step paired with m_TutorialGroupOnShow. -1 means none is pending, and
    /// UpdateTutorialOnShow resets it to -1 after use.
    /// </summary>
    static public int m_TutorialStepOnShow = -1;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance is null whenever no controller is alive.
    /// </summary>
    private static DrawCardController m_Instance = null;

    public GameObject m_DrawBtns;
    public GameObject m_TopInfo;
    public GameObject m_RightInfo;
    public UIGrid m_TopBtnGrid;
    public GameObject m_CloseBtn;
    public GameObject m_HelpBtn;
    public UIHelpLauncher m_helpCom;

    public UILabel m_ShaoLaoLabel;
    public UILabel m_TaiLaoLabel;
    public UILabel m_YuBoLabel;

    public UILabel m_NormalCostLabel;

    public UILabel m_AdvanceCostLabel;
    public UILabel m_AdvanceComboCostLabel;

	public UILabel m_weightAdvanceCostLabel;
	public UILabel m_weightAdvanceComboCostLabel;

    public UILabel m_LeaderCostLabel;
    public UILabel m_TeamCostLabel;
    public UILabel m_ActivityCostLabel;
    public UILabel m_AugurMemberLabel;

    public UILabel m_TitleLabel;

    public GameObject m_AugurMemberBtn;
    public GameObject m_AugurMemberWindow;

	public GameObject[] m_shareHideList;

	public TweenAlpha[] m_enterStarTween;
    public GameObject m_LeaderLock;
    public UIPlayTween m_LeaderLockTween;
    public GameObject m_TeamLock;
    public UILabel m_LeaderLockInfo;
    public UILabel m_TeamLockInfo;

    /// <summary>
    /// Indices of the draw entries. No code below reads these constants.
    /// </summary>
    public const int normalEnterIndex = 0;
    public const int advanceEnterIndex = 1;
    public const int advanceComboEnterIndex = 2;
    public const int LeaderEnterIndex = 3;
    public const int TeamEnterIndex = 4;
    public const int ActivityEnterIndex = 5;
    /// <summary>
    /// Minimum length of _navigatorBarArray. DrawCardTypeChoose toggles entries 0 to 3 and skips
    /// the toggling when the array is shorter.
    /// </summary>
    public const int NavigatorBarCount = 4;

    public GameObject m_page1;
    public GameObject m_page2;
    public GameObject m_nextPageBtn;
    public GameObject m_prePageBtn;

    public GameObject m_BottomRight;
    public GameObject m_BottomLeft;

    public GameObject m_AugurSelfBtn;
    /// <summary>
    /// Result of the last single advance draw, stored by HandleDrawCardFinish_Advance and read when
    /// its effect ends and by ShowTenUI.
    /// </summary>
    AdvanceCardInfo m_AdvanceInfo = null;
    /// <summary>
    /// Whether the local player got a new card from the last draw. For team draws it is copied from
    /// the player's own member entry.
    /// </summary>
    bool m_IsAddNewCard = false;
    /// <summary>
    /// Member results of the last leader or team draw, kept until the scene reports that its card
    /// model is finished.
    /// </summary>
    List<ProtobufPacket._DrawCardMember> m_DrawCardMemberList = null;
    bool m_IsNormalLock = false;
    /// <summary>
    /// Set when a draw packet is sent and cleared two seconds later by DrawCardLockAutoOver. While
    /// set, every draw path refuses with notice 5441.
    /// </summary>
    bool m_IsDrawCardLock = false;
    /// <summary>
    /// Set when a team draw brings a new card, cleared by HandleAdvanceResultShow or
    /// HandleRoleDisplayShow. While set, draw clicks return silently.
    /// </summary>
    bool m_IsRoleDisplayLock = false;
    /// <summary>
    /// True when the result window came from a room draw, so closing it hands control back to the
    /// room window instead of restoring the main buttons.
    /// </summary>
    bool m_IsReturnMyRoom = false;
    /// <summary>
    /// Coroutine started on the JiSiScene object, not on this component, so it must be stopped
    /// through the scene as well.
    /// </summary>
    private Coroutine m_PaperWindowCor = null;

	public float AnimationDelay = 0.6f;

	/// <summary>
	/// Two-second draw cooldown. This constant is unused; the Invoke calls pass a literal 2f.
	/// </summary>
	private const int DrawCardClickCD = 2;

	bool m_TutorialIn = false;
	bool m_IsAdvanceSubTweenGoing = false;

	/// <summary>
	/// Chooses between a ten-card draw (true) and a one-card draw (false). It is read by
	/// DoDrawCardAdvance for the card count and by OnAdvanceEffectPart for the packet type.
	/// </summary>
	private bool AdvanceCombo = false;
    /// <summary>
    /// Remembers whether the last combo was an UP combo, so EnterReDrawCard repeats the same kind
    /// of combo.
    /// </summary>
    private bool IsUpCombo = false;
	
	/// <summary>
	/// Stack of window titles. The top entry is always what m_TitleLabel shows, and PopTitleLabel
	/// never removes the last entry.
	/// </summary>
	private List<string> m_TitleList = new List<string>();
	
	private bool m_IsOpenEnterDetail = false;

    /// <summary>
    /// Room type: 0 from OnLeaderClick, 1 from OnTeamClick, -1 when none is chosen. It filters
    /// room-list syncs and picks the result window after a room draw.
    /// </summary>
    int m_CurRoomType = -1;

    /// <summary>
    /// Room to join when the controller starts. Start opens it, and HandleMyRoomClose and OnDestroy
    /// clear it.
    /// </summary>
    public static ProtobufPacket._DrawCardRoom m_WaitRoomInfo = null;

    public UIWidget m_AdvanceBtnWidget;

    public UISprite m_CloseBtnIcon;

    /// <summary>
    /// Seconds since the last accepted close click. Update adds frame time, and OnCloseClick
    /// ignores clicks while it is under 0.5.
    /// </summary>
    float m_TutorialClickCloseBtnTime = 0f;
	
    public UIWidget _tutorialTeamBtn;
    public UIWidget _tutorialTeamNode;

    private const int SOLO_STAR_COUNT = 3;
    private const int TEAM_STAR_COUNT = 5;

    /// <summary>
    /// Draw type passed to the scene by EnterAdvance. It is stored but not read in this class.
    /// </summary>
    private DrawCardType _curDrawCardType;
    /// <summary>
    /// Entry the player clicked before the notice window appeared, so OnDrawCardNoticeCancelClick
    /// can resume that same draw.
    /// </summary>
    private DrawCardType _curClickCardType;
    private GameObject _lastObj;

    public DrawCardCom[] _drawCardItems;
    public UIPlayTween _drawCardPlayTween;
    public GameObject _darwCardLock;
    public UILabel _darwCardLockLabel;
    public GameObject _drawCardShowTipsTween;
    public GameObject _drawCardUpObj;
    public GameObject _drawCardNoticeWndObj;
    /// <summary>
    /// Currently selected draw tab. Its integer value is compared with the numeric name of the
    /// clicked tab object.
    /// </summary>
    private EDarwCardType _curChooseType;

    public UIPlayTween _augurPlayTween;
    public UITexture _augurTexture;

    public GameObject m_WeightUPObj;
    public GameObject[] _navigatorBarArray;
    public GameObject _addObj;
    /// <summary>
    /// Set when the augur window opens over the UP panel, so closing the augur window returns to
    /// the UP panel instead of the main buttons.
    /// </summary>
    private bool _isAugurWeight = false;
    public UILabel _noticeString;
    /// <summary>
    /// Set once a room is joined or created. While it is true, Start keeps the UP button hidden.
    /// </summary>
    private bool _isCloseWeigetUp = false;
    public GameObject m_LuckemperorBtn;
    public GameObject m_FriendsHelpBtn;

    public UILabel _weigetTitle;
    public UILabel _weigetTitle1;
    public UITexture _weigetCardTexture;
    public UITexture _weigetBtnCardTexture;
    public UISprite _weigetBtnCardSprite;
    public UITexture _weigetOfficialTexture;
    public UITexture _weigetOfficialTexture1;
    public UILabel _weigeiTimeLabel;
    public UILabel _messageLabel;
    public UIScrollView _uiScrollView;
    public UILabel _chatLabel;
    public GameObject _drawCardUpAwardObj;
    public GameObject _shakeBoxObj;
    public GameObject _normalBoxObj;
    public UILabel _drawCardUpNumberLabel;
    public GameObject _teamBtnButton;
    public UIGrid _topGrid;
    public GameObject _jumpComboAnimObj;
    private Camera _uiCamera;
    /// <summary>
    /// True while Start's delayed OnWeigetBtnClick is pending. Every draw entry ignores clicks
    /// until it runs.
    /// </summary>
    private bool _weigetBtnClick = false;

    /// <summary>
    /// -1 for a plain advance draw, 5 for an UP single, 6 for an UP combo. Every failing check in
    /// DoDrawCardAdvance resets it to -1, so a later plain draw is not sent as an UP draw.
    /// </summary>
    private int upWeightType = -1;
    /// <summary>
    /// Effect entries kept as a serialized list. This class never reads or writes it.
    /// </summary>
    public List<DrawCardCom> _effectObj = new List<DrawCardCom>();
    /// <summary>
    /// Interval in seconds between refreshes of the UP timer and the award panel in Update.
    /// </summary>
    private float FIXED_REFRESH_TIME = 1f;
    /// <summary>
    /// Starts equal to the interval, so the first Update already exceeds it and refreshes at once.
    /// </summary>
    private float _passTime = 1f;
	
	public static DrawCardController Instance
	{
        get { return m_Instance; }
	}

	/// <summary>
	/// Registers the singleton and starts the whole-second counter that OnDestroy reports as
	/// "SiTianTime".
	/// </summary>
	void Awake()
    {
        m_Instance = this;
        isStartTiming = true;
	}
	
	// Use this for initialization
	void Start()
	{
		// Builds the UI from player data first; only afterwards does it open a pending room, hook
		// the pack-change events and start the tutorial. Because Start resets the static tutorial
		// fields, the m_TutorialIn check must come before UpdateTutorialOnShow.
		InitMaterial();
		InitCost ();
        InitBtnLock();
		InitAugurMember();
		UpdateTopBtnShow();
        InitAugurSelf();
        PushTitleLabel(StrDictionary.GetDicByID(7491));
        // A room queued through m_WaitRoomInfo opens directly, with the bottom panels and the
        // luck-emperor button hidden behind it.
        if (m_WaitRoomInfo != null)
        {
            m_CurRoomType = m_WaitRoomInfo.RoomType;
            HandleRoomJoin(m_WaitRoomInfo);
            SetBottomRightState(false);
            SetBottomLeftState(false);
            SetLuckEmperorBtnState(false);
        }

		// Both handlers rebuild their labels whenever the common pack changes. OnDestroy removes
		// them again, which keeps the static delegate from holding a dead controller.
		PlayerData.delegateCommonPackItemChanged += InitMaterial;
        PlayerData.delegateCommonPackItemChanged += InitCost;

        // The tutorial counts as running for any queued group except DrawCard_Leader; while it
        // runs, the close and help buttons stay hidden.
        m_TutorialIn = (m_TutorialGroupOnShow != Games.GlobeDefine.TutorialGroup.Invalid && m_TutorialGroupOnShow != Games.GlobeDefine.TutorialGroup.DrawCard_Leader);
        SetCloseBtnState(!m_TutorialIn);
        SetHelpBtnState(!m_TutorialIn);
        UpdateTutorialOnShow();

        RefreshDrawCardItem(true);
        SetDrawCardShowTipsState(false);

        if (_augurPlayTween != null)
        {
            _augurPlayTween.gameObject.SetActive(false);
        }

        // After a room was joined or created, the UP button stays off even if the UP activity is
        // live.
        if (_isCloseWeigetUp)
        {
            SetDrawCardUpBtnState(false);
        }
        else
        {
            SetDrawCardUpBtnState(DrawCardUpTools.IsUpActivity());
        }

        if (_drawCardNoticeWndObj != null)
        {
            NGUITools.SetActive(_drawCardNoticeWndObj, false);
        }

        // Opens the UP panel after 0.4 s. _weigetBtnClick blocks draw clicks until
        // OnWeigetBtnClick clears it. Invoke finds the method by name, so renaming
        // OnWeigetBtnClick would silently break this.
        if (DrawCard.isWeigetUp)
        {
            _weigetBtnClick = true;
            Invoke("OnWeigetBtnClick", 0.4f);
        }

        if (_noticeString != null)
        {
            _noticeString.text = StrDictionary.GetDicByID(9441);
        }

        InithWeigetActivityPanel();

        InitSamllProgrammerDrawCard();

        UpdateFriendsHelp();

        // Closes the daily sign window if it is open, so it does not stay above the draw screen.
        if (DailySignActivityController.mInstance != null)
        {
            DailySignActivityController.mInstance.OnCloseClick();
        }

        SetJumpComboState(false);
	}

    /// <summary>
    /// Fades the tabs by their alpha tweens. The chosen tab plays in reverse after AnimationDelay,
    /// and the others play forward at once. With init false, the TEAM tab's effect also starts if
    /// it is idle. Update then copies each tween's alpha onto the renderers through
    /// SetItemsAlphaValue.
    /// </summary>
    public void RefreshDrawCardItem(bool init = false)
    {
        if (_drawCardItems == null || _drawCardItems.Length <= 0)
        {
            return;
        }

        for (int i = 0; i < _drawCardItems.Length; i++)
        {
            DrawCardCom com = _drawCardItems[i];
            if (com == null || com.tweenCom == null)
            {
                continue;
            }

            if (com.type == _curChooseType)
            {
                com.tweenCom.delay = AnimationDelay;
                com.tweenCom.PlayReverse();
            }
            else
            {
                com.tweenCom.delay = 0f;
                com.tweenCom.PlayForward();
            }

            if (!init && com.type == EDarwCardType.TEAM)
            {
                if (com.effectCom != null && !com.effectCom.IsPlaying())
                {
                    com.effectCom.Play();
                }
            }

        }
    }

    /// <summary>
    /// Runs every frame. An item's renderers get the tween's alpha only when tweenFactor has
    /// changed since the last frame. Because curValue starts at -1 and a factor is never negative,
    /// each item is applied once on the first frame.
    /// </summary>
    private void SetItemsAlphaValue()
    {
        for (int i = 0; i < _drawCardItems.Length; i++)
        {
            DrawCardCom com = _drawCardItems[i];
            if (com == null)
            {
                continue;
            }

            if (com.tweenCom.tweenFactor == com.curValue)
            {
                continue;
            }

            com.curValue = com.tweenCom.tweenFactor;

            SetEffectAlpha(com.go, com.tweenCom.value);
        }
    }

    /// <summary>
    /// Handles a tab click. The tab object's name must parse as an int that matches an
    /// EDarwCardType value. Clicking the selected tab, or clicking while the sky animation plays,
    /// does nothing.
    /// </summary>
    public void DrawCardTypeChoose(GameObject go)
    {
        if (FriendRecommendRoot.Relations != null)
        {
            FriendRecommendRoot.Relations.Clear();
        }

        if (go == null)
        {
            return;
        }

        int index = -1;
        if (int.TryParse(go.name, out index))
        {
            if ((int)_curChooseType == index)
            {
                return;
            }

            if (GameManager.CurScene is JiSiScene)
            {
                JiSiScene jiSiScene = GameManager.CurScene as JiSiScene;
                if (jiSiScene != null)
                {
                    if (jiSiScene.IsPlaySkyAnim())
                    {
                        return;
                    }
                }
            }

            _curChooseType = (EDarwCardType)index;
            RefreshDrawCardItem();
            if (_drawCardPlayTween != null)
            {
                // Plays the tween group forward for any tab other than 0 and in reverse for tab 0.
                _drawCardPlayTween.Play((int)_curChooseType == 0 ? false : true);
            }

            // Picks the sky animation bundle: the team one for the TEAM tab and the single one for
            // every other tab.
            string packName = _curChooseType == EDarwCardType.TEAM ? GlobeVar.DrawCardSkyAnimation_Team : GlobeVar.DrawCardSkyAnimation_Single;
            if (GameManager.CurScene is JiSiScene)
            {
                JiSiScene jiSiScene = GameManager.CurScene as JiSiScene;
                if (jiSiScene != null)
                {
                    jiSiScene.PlaySkyAnim(packName);
                }
            }

            // Tab 0 shows navigator bars 0 and 3 and hides 1 and 2; the TEAM tab shows the
            // opposite pair. An array shorter than four skips the toggling and also skips the
            // tutorial update below.
            if ((int)_curChooseType == 0)
            {
                if (_navigatorBarArray.Length < NavigatorBarCount)
                {
                    return;
                }

                if (_navigatorBarArray[0] != null)
                {
                    _navigatorBarArray[0].gameObject.SetActive(true);
                }

                if (_navigatorBarArray[1] != null)
                {
                    _navigatorBarArray[1].gameObject.SetActive(false);
                }

                if (_navigatorBarArray[2] != null)
                {
                    _navigatorBarArray[2].gameObject.SetActive(false);
                }

                if (_navigatorBarArray[3] != null)
                {
                    _navigatorBarArray[3].gameObject.SetActive(true);
                }
            }
            else if (_curChooseType == EDarwCardType.TEAM)
            {
                if (_navigatorBarArray.Length < NavigatorBarCount)
                {
                    return;
                }

                if (_navigatorBarArray[0] != null)
                {
                    _navigatorBarArray[0].gameObject.SetActive(false);
                }

                if (_navigatorBarArray[1] != null)
                {
                    _navigatorBarArray[1].gameObject.SetActive(true);
                }

                if (_navigatorBarArray[2] != null)
                {
                    _navigatorBarArray[2].gameObject.SetActive(true);
                }

                if (_navigatorBarArray[3] != null)
                {
                    _navigatorBarArray[3].gameObject.SetActive(false);
                }
            }
        }

		// Runs even when the name does not parse, but not after any of the early returns above.
		UpdateTutorialByTypeChoose ();
    }

    private void OnEnable()
    {
        if (FriendRecommendRoot.Relations != null)
        {
            FriendRecommendRoot.Relations.Clear();
        }
    }

    /// <summary>
    /// Resets all instance and static state, because the static tutorial fields and m_WaitRoomInfo
    /// would otherwise outlive the screen. It then reports how many whole seconds the screen was
    /// open.
    /// </summary>
    private void OnDestroy()
    {
        m_Instance = null;
        m_CurRoomType = -1;
        m_AdvanceInfo = null;
        m_IsAddNewCard = false;
        m_DrawCardMemberList = null;
        m_IsNormalLock = false;
        m_IsDrawCardLock = false;
        m_IsRoleDisplayLock = false;
        m_WaitRoomInfo = null;
        m_IsReturnMyRoom = false;
        m_TutorialIn = false;
        m_TitleList.Clear();
        m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
        PlayerData.delegateCommonPackItemChanged -= InitMaterial;
        PlayerData.delegateCommonPackItemChanged -= InitCost;

        isStartTiming = false;

        Dictionary<string, string> Datas = new Dictionary<string, string>();
        Datas.Add("SiTianTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("SiTian", Datas, true);
    }
	
	public void CloseAugurWindow()
    {
        if (DrawCardAugurWindow.Instance != null)
            DrawCardAugurWindow.Instance.HandleControllerClose();
    }

	/// <summary>
	/// Each click closes only the topmost layer. The order checked is augur, advance result, role
	/// display, combo, team, my room, normal result, room list, enter detail, UP panel, then the
	/// pending UP state; the final branch leaves the scene or resets the main view.
	/// </summary>
	public void OnCloseClick()
	{
        if (FriendRecommendRoot.Relations != null)
        {
            FriendRecommendRoot.Relations.Clear();
        }

        // Example: a click 0.3 s after the previous accepted one is dropped, while one at 0.6 s
        // runs and resets the timer to 0.
        if (m_TutorialClickCloseBtnTime < 0.5f)
            return;
        m_TutorialClickCloseBtnTime = 0f;

        UpdateTutorialOnClose();
        InitAugurSelf();
        UpdateRefreshIoscomments();

        JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
        // The augur window can sit above a room window, a room list or the UP panel, and each of
        // these gets its own restore path.
        if (DrawCardAugurWindow.Instance != null)
        {
            CloseAugurWindow();
            if (DrawCardMyRoomWindow.Instance != null)
            {
                DrawCardMyRoomWindow.Instance.Recover();
            }
            else if (DrawCardRoomListWindow.Instance != null)
            {
                DrawCardRoomListWindow.Instance.Recover();
            }
			else if(_isAugurWeight)
			{
				SetDrawBtnState(false);
				SetWeightObjState(true);
                SetDrawCardShowTipsState(false);
				upWeightType = -1;
				m_RightInfo.SetActive (true);
                SetTopUIState(true);
                SetBottomRightState(true);
                SetBottomLeftState(true);
                SetLuckEmperorBtnState(true);
				
				_isAugurWeight = false;
			}
            else
            {
                SetDrawBtnState(true);
                PopTitleLabel();
                SetTopUIState(true);
                SetBottomRightState(true);
                SetBottomLeftState(true);
                SetDrawCardShowTipsState(false);
                SetLuckEmperorBtnState(true);

                if (m_RightInfo != null)
                {
                    m_RightInfo.SetActive(true);
                }
                SetDrawCardUpBtnState(DrawCardUpTools.IsUpActivity());
            }
        }
        else if (DrawCardAdvanceWindow.Instance != null)
        {
			if(jisiScene !=null)
				jisiScene.InitEffect ();

            // After a reconnect the result window closes the room window as well, and the flag is
            // cleared so this happens only once.
            if (GameManager.PlayerDataPool.DrawCardData.IsReconnect)
            {
                GameManager.PlayerDataPool.DrawCardData.IsReconnect = false;
                if (DrawCardMyRoomWindow.Instance != null)
                {
                    DrawCardMyRoomWindow.Instance.HandleControllerClose(true);
                }
            }
            else if(upWeightType == 5 || upWeightType == 6)
			{
				SetDrawBtnState(false);
				SetWeightObjState(true);
                SetDrawCardShowTipsState(false);
				PopTitleLabel();
                SetBottomRightState(true);
                SetBottomLeftState(true);
                SetLuckEmperorBtnState(true);
                SetAddBtnState(true);
				upWeightType = -1;
				
				DrawCardAdvanceWindow.Instance.HandleControllerClose();
				m_RightInfo.SetActive(true);
				
				UpdateWeigetScrollView(GameManager.PlayerDataPool.DrawCardData.GetMessages());
				
				if(m_AugurSelfBtn!= null)
                	m_AugurSelfBtn.SetActive(false);
					
			} else {
                OnAdvanceWindowClose();
                DrawCardAdvanceWindow.Instance.HandleControllerClose();
                // For a team room draw, the right info panel stays hidden behind the room window.
                if (DrawCardMyRoomWindow.Instance != null && DrawCardMyRoomWindow.Instance.IsTeamDrawCard())
                {
                    m_RightInfo.SetActive(false);
                }
                else
                {
                    m_RightInfo.SetActive(true);
                    SetAddBtnState(true);
                    SetDrawCardUpBtnState(DrawCardUpTools.IsUpActivity());
                    SetBottomLeftState(true);
                    SetLuckEmperorBtnState(true);
                }
			}
        }
        else if (RoleDisplayController.Instance != null)
        {
			if(jisiScene !=null)
				jisiScene.InitEffect ();

            OnRoleDisplayClose();
            RoleDisplayController.Instance.HandleControllerClose();
        }
        else if (DrawCardComboWindow.Instance != null)
        {
			if(jisiScene !=null)
				jisiScene.InitEffect ();

			if(upWeightType == 5 || upWeightType == 6)
			{
				SetDrawBtnState(false);
				SetWeightObjState(true);
                SetDrawCardShowTipsState(false);
				PopTitleLabel();
				upWeightType = -1;
				UIManager.CloseUI(UIInfo.DrawCardCombo, false);
				m_RightInfo.SetActive(true);
                SetTopUIState(true);
                SetBottomRightState(true);
                SetBottomLeftState(true);
                SetLuckEmperorBtnState(true);
                SetAddBtnState(true);
				
				if(m_AugurSelfBtn!= null)
                	m_AugurSelfBtn.SetActive(false);
					
			} else {
            PopTitleLabel();
            SetDrawBtnState(true);
            SetTopUIState(true);
            SetBottomRightState(true);
            SetBottomLeftState(true);
            m_RightInfo.SetActive(true);
            SetAddBtnState(true);
                SetLuckEmperorBtnState(true);
            UIManager.CloseUI(UIInfo.DrawCardCombo, false);
            SetDrawCardUpBtnState(DrawCardUpTools.IsUpActivity());
            }
        }
        else if (DrawCardTeamWindow.Instance != null)
        {
			if(jisiScene !=null)
				jisiScene.InitEffect ();

            DrawCardTeamWindow.Instance.HandleControllerClose();
            if (DrawCardMyRoomWindow.Instance != null)
            {
                DrawCardMyRoomWindow.Instance.HandleTeamWindowClose();
            }
        }
        else if (DrawCardMyRoomWindow.Instance != null)
        {
            // While the room window has its close lock set, the close button only shows notice
            // 5441.
            if (DrawCardMyRoomWindow.Instance.CloseBtnLock)
            {
                Games.Utils.CenterNotice(5441, false);
            }
            else
            {
                DrawCardMyRoomWindow.Instance.HandleControllerClose(false);
            }
        }
        else if (DrawCardNormalWindow.Instance != null && DrawCardNormalWindow.Instance.IsCanClose())
        {
			if(jisiScene !=null)
				jisiScene.InitEffect ();

            PopTitleLabel();
            SetDrawBtnState(true);
            SetBottomRightState(true);
            SetBottomLeftState(true);
            SetTopUIState(true);
            SetCloseBtnState(true);
            SetAddBtnState(true);
            SetLuckEmperorBtnState(true);
            m_RightInfo.SetActive(true);

            DrawCardNormalWindow.Instance.HandleControllerClose();
            SetDrawCardUpBtnState(DrawCardUpTools.IsUpActivity());
        }
        else if (DrawCardRoomListWindow.Instance != null)
        {
            PopTitleLabel();
            SetDrawBtnState(true);
            SetTopUIState(true);
            m_AugurMemberBtn.SetActive(true);
            SetBottomRightState(true);
            SetBottomLeftState(true);
            m_RightInfo.SetActive(true);
            SetLuckEmperorBtnState(true);

            DrawCardRoomListWindow.Instance.HandleControllerClose();
            SetDrawCardUpBtnState(DrawCardUpTools.IsUpActivity());
        }
        else if (m_IsOpenEnterDetail)
        {
            CloseEnter(false);
        }
		else if(m_WeightUPObj.activeSelf)
        {
            SetDrawBtnState(true);
            SetWeightObjState(false);
            PopTitleLabel();
            SetDrawCardUpBtnState(DrawCardUpTools.IsUpActivity());
            SetDrawCardHelpContextByID(3);
			
			if(m_AugurMemberBtn != null)
				m_AugurMemberBtn.SetActive(true);
			
			InitAugurSelf();
		} else if(upWeightType == 5 || upWeightType == 6)
		{
			SetDrawBtnState(false);
			SetWeightObjState(true);
            SetDrawCardShowTipsState(false);
			PopTitleLabel();
            SetBottomLeftState(true);
            SetAddBtnState(true);
            SetLuckEmperorBtnState(true);

			if(m_AugurMemberBtn != null)
				m_AugurMemberBtn.SetActive(false);
			if(m_AugurSelfBtn!= null)
			{
                m_AugurSelfBtn.SetActive(false);
			}
			upWeightType = -1;
			if (jisiScene != null)
			{
				// In the Leader scene state the close button leaves JiSiScene instead of resetting
				// its effect.
				if(jisiScene.m_DrawcardState != DrawCardState.Leader)
				{
                    jisiScene.HandleCloseDrawCardEffect();
					jisiScene.InitEffect();		
					HandleCloseAdvanceEffect();
				}
				else
				{
					GameManager.LeaveJiSiScene();
				}
			}
			else
			{
				GameManager.LeaveJiSiScene();
			}
		} else {
			if(jisiScene !=null)
				{
                    if (jisiScene.m_DrawcardState != DrawCardState.Leader)
					{
                        jisiScene.HandleCloseDrawCardEffect();
						jisiScene.InitEffect ();		
						HandleCloseAdvanceEffect();
                        PopTitleLabel();
                        SetDrawBtnState(true);
                        SetTopUIState(true);
                        SetBottomRightState(true);
                        SetBottomLeftState(true);
                        m_RightInfo.SetActive(true);
                        SetDrawCardShowTipsState(false);
                        SetAddBtnState(true);
                        SetLuckEmperorBtnState(true);

                        // The title is popped a second time when a normal result window is still
                        // open, and the UP button stays hidden.
                        if (DrawCardNormalWindow.Instance != null)
                        {
                            PopTitleLabel();
                            SetDrawCardUpBtnState(false);
                        }
                        else
                        {
                            SetDrawCardUpBtnState(DrawCardUpTools.IsUpActivity());
                        }
					}
					else
					{
						GameManager.LeaveJiSiScene();
					}
				}
				else
				{
					GameManager.LeaveJiSiScene();
				}

            if (_topGrid != null)
            {
                _topGrid.Reposition();
            }
        }
	}
	
	public void OnShowRateClick()
	{
        UIManager.ShowUI(UIInfo.JiSiRateRoot, null, null, UIStack.StackType.None);
        SetDrawBtnState(false);
        SetTopUIState(false);
	}

    public void OnActivatyEnterClick()
    {
        OnAdvanceActivityClick();
    }

    public void OnNextPageClick()
    {
        m_page1.SetActive(false);
        m_page2.SetActive(true);
    }

    public void OnPrePageClick()
    {
        m_page1.SetActive(true);
        m_page2.SetActive(false);
    }

    /// <summary>
    /// The sky-animation and pending-UP-panel guards are shared by every draw entry click below.
    /// </summary>
    public void OnNormalEnterClick()
    {
        if (IsPlaySkyAnim())
        {
            return;
        }
		if(_weigetBtnClick)
        {
            return;
        }
        PlatformHelper.RecordEvent("普通单抽");
        _curClickCardType = DrawCardType.Normal;

        int nDay = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
        OnNormalClick();
    }

    /// <summary>
    /// While the UP activity runs, the notice window appears once per server day, until the toggle
    /// stores today's day number. The chosen draw then continues from that window's buttons.
    /// </summary>
    public void OnAdvanceEnterClick()
    {
        if (IsPlaySkyAnim())
        {
            return;
        }
		if(_weigetBtnClick)
        {
            return;
        }

        PlatformHelper.RecordEvent("高级单抽");

        upWeightType = -1;
        _curClickCardType = DrawCardType.Advance;

        int nDay = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
        if (DrawCardUpTools.IsUpActivity() && nDay!= PlayerPreferenceData.DrawCardControllerNoticeDay)
        {
            NGUITools.SetActive(_drawCardNoticeWndObj, true);
        }
        else
        {
            OnAdvanceSingleClick();
        }
    }

    public void OnAdvanceComboEnterClick()
    {
        if (IsPlaySkyAnim())
        {
            return;
        }
		if(_weigetBtnClick)
        {
            return;
        }

        PlatformHelper.RecordEvent("高级连抽");

        upWeightType = -1;
        _curClickCardType = DrawCardType.Advance_combo;
        IsUpCombo = false;
        int nDay = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
        if (DrawCardUpTools.IsUpActivity() && nDay != PlayerPreferenceData.DrawCardControllerNoticeDay)
        {
            NGUITools.SetActive(_drawCardNoticeWndObj, true);
        }
        else
        {
            OnAdvanceComboClick();
        }
		// Records whether the main augur is valid at the moment the combo is requested.
		if(AugurTool.GetMainAugur() != null)
			DrawCard.augurValid = AugurTool.GetMainAugur().Valid;
    }

    public void OnLeaderEnterClick()
    {
        if (IsPlaySkyAnim())
        {
            return;
        }
		if(_weigetBtnClick)
        {
            return;
        }
        // The leader entry needs the DrawCard_Leader function unlocked.
        PlatformHelper.RecordEvent("普通组队抽卡");
        if (!TutorialManager.IsFunctionUnlock(FunctionUnlockTable.eFunction.DrawCard_Leader, 0))
        {
            Games.Utils.CenterNotice(5747, false);
            return;
        }
        OnLeaderClick();
    }

    public void OnTeamEnterClick()
    {
        if (IsPlaySkyAnim())
        {
            return;
        }
		if(_weigetBtnClick)
        {
            return;
        }
        PlatformHelper.RecordEvent("高级组队抽卡");
        if (!TutorialManager.IsFunctionUnlock(FunctionUnlockTable.eFunction.DrawCard_Team, 0))
        {
            Games.Utils.CenterNotice(5747, false);
            return;
        }
	    // The team entry also needs today to be an open day for team draws, taken from the
	    // configured team open time.
	    if (!GameManager.PlayerDataPool.DrawCardData.IsOpenTeam((System.DayOfWeek)GlobeVar._GameConfig.m_DrawCardTeamOpenTime))
	    {
            Games.Utils.CenterNotice(10360, false); 
	        return;
	    }
        OnTeamClick();
    }

	/// <summary>
	/// With no item 195 and the friends-help button available, this opens the friends-help scene
	/// instead of drawing.
	/// </summary>
	public void OnWeightSingleEnterClick()
	{
        if (IsShowFriendsHelpWindow())
        {
            OnFriendsHelpClick();
            return;
        }

        PlatformHelper.RecordEvent("概率UP单抽");
		upWeightType = 5;
        OnAdvanceSingleClick();
	}
	
	public void OnWeightComboEnterClick()
	{
        PlatformHelper.RecordEvent("概率UP连抽");
        upWeightType = 6;		
        IsUpCombo = true;
        OnAdvanceComboClick();
	}
	
	/// <summary>
	/// Switches to the UP panel and its help text. It also clears _weigetBtnClick, which releases
	/// the draw entries blocked since Start.
	/// </summary>
	public void OnWeigetBtnClick()
	{
		PushTitleLabel (StrDictionary.GetDicByID (9396));
		SetDrawBtnState (false);
		SetWeightObjState (true);
        SetDrawCardUpBtnState(false);

        if (_drawCardNoticeWndObj != null)
            _drawCardNoticeWndObj.SetActive(false);

        SetDrawCardHelpContextByID(49);

        if (m_AugurSelfBtn != null)
            m_AugurSelfBtn.SetActive(false);

        if (m_AugurMemberBtn != null)
            m_AugurMemberBtn.SetActive(false);

		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.DrawCardData != null)
		{
			UpdateWeigetScrollView(GameManager.PlayerDataPool.DrawCardData.GetMessages ());
		}
		
		_weigetBtnClick = false;
	}
	
	/// <summary>
	/// Does nothing unless the entry detail is open. It rewinds only the star tweens that have
	/// moved. The immediately argument is not read.
	/// </summary>
	public void CloseEnter(bool immediately = true)
	{
		if(m_IsOpenEnterDetail == false)
			return;
		
		for (int i = 0; i < m_enterStarTween.Length; ++i) 
		{
			if(m_enterStarTween[i].tweenFactor > 0f)
				m_enterStarTween[i].PlayReverse();
		}
		m_IsOpenEnterDetail = false;
        m_nextPageBtn.SetActive(true);
        m_prePageBtn.SetActive(true);
        PopTitleLabel();
        SetBottomRightState(true);
        SetBottomLeftState(true);
        SetLuckEmperorBtnState(true);
	}
	
	/// <summary>
	/// After the rate window closes, the UP panel comes back when an UP draw is pending or the
	/// panel was visible; otherwise the main buttons come back, but only if no normal result window
	/// is open.
	/// </summary>
	public void HandleDrawCardRateClose()
	{
		if (upWeightType != -1 || m_WeightUPObj.activeSelf)
		{
			SetDrawBtnState(false);
			SetWeightObjState(true);
            SetTopUIState(true);
            SetBottomRightState(true);
            SetBottomLeftState(true);
            SetLuckEmperorBtnState(true);
		}
        else if (DrawCardNormalWindow.Instance == null)
        {
            SetDrawBtnState(true);
            SetTopUIState(true);
            SetBottomRightState(true);
            SetBottomLeftState(true);
            SetLuckEmperorBtnState(true);
        }
	}
	
	/// <summary>
	/// Help is shown only when none of the advance, role display, combo and team windows are open.
	/// The grid is then repositioned to close the gap.
	/// </summary>
	public void UpdateTopBtnShow()
	{
        SetHelpBtnState(DrawCardAdvanceWindow.Instance == null && RoleDisplayController.Instance == null && DrawCardComboWindow.Instance == null && DrawCardTeamWindow.Instance == null);
        m_TopBtnGrid.Reposition();
    }
	
	/// <summary>
	/// Shows the counts of pack items 194, 195 and 196 in their three labels. It runs again on
	/// every pack change.
	/// </summary>
	void InitMaterial()
	{
		m_ShaoLaoLabel.text = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(194).ToString();
		m_TaiLaoLabel.text = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195).ToString();
		m_YuBoLabel.text = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(196).ToString();
	}
	
	/// <summary>
	/// Each cost label reads "owned/needed" and is wrapped in the red color when the count is
	/// short. Example: with 7 of item 195 the single label reads "7/1" uncolored, and the combo
	/// label reads "7/10" in red because 7 &lt; 10.
	/// </summary>
	void InitCost()
	{
        int shaolaoCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(194);
        m_NormalCostLabel.text = string.Format("{0}/{1}", shaolaoCount, 8);
        // The normal label shows 8 as the need, but it turns red only when the count is 0 or less.
        if (shaolaoCount <= 0)
        {
            m_NormalCostLabel.text = "[c]" + GlobeVar.COLOR_RED + m_NormalCostLabel.text + "[-][/c]";
        }

        int taiLaoCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195);
        m_AdvanceCostLabel.text = string.Format("{0}/{1}", taiLaoCount, 1);
		
		m_weightAdvanceCostLabel.text = string.Format("{0}/{1}", taiLaoCount, 1);
        m_AdvanceComboCostLabel.text = string.Format("{0}/{1}", taiLaoCount, 10);
		m_weightAdvanceComboCostLabel.text = string.Format("{0}/{1}", taiLaoCount, 10);
        m_LeaderCostLabel.text = string.Format("{0}/{1}", taiLaoCount, 1);
		m_ActivityCostLabel.text = string.Format("{0}/{1}", taiLaoCount, 1);

        if (taiLaoCount <= 0)
        {
            m_AdvanceCostLabel.text = "[c]" + GlobeVar.COLOR_RED + m_AdvanceCostLabel.text + "[-][/c]";
			m_weightAdvanceCostLabel.text = "[c]" + GlobeVar.COLOR_RED + m_AdvanceCostLabel.text + "[-][/c]";
			
            m_LeaderCostLabel.text = "[c]" + GlobeVar.COLOR_RED + m_AdvanceCostLabel.text + "[-][/c]";
			m_ActivityCostLabel.text = "[c]" + GlobeVar.COLOR_RED + m_ActivityCostLabel.text + "[-][/c]";
        }
        if (taiLaoCount < 10)
        {
            m_AdvanceComboCostLabel.text = "[c]" + GlobeVar.COLOR_RED + m_AdvanceComboCostLabel.text + "[-][/c]";
			m_weightAdvanceComboCostLabel.text = "[c]" + GlobeVar.COLOR_RED + m_AdvanceComboCostLabel.text + "[-][/c]";
        }

        int yuBoCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(196);
        m_TeamCostLabel.text = string.Format("{0}/{1}", yuBoCount, 1);
        if (yuBoCount <= 0)
        {
            m_TeamCostLabel.text = "[c]" + GlobeVar.COLOR_RED + m_TeamCostLabel.text + "[-][/c]";
        }
    }

    /// <summary>
    /// Shows the lock overlays and their texts for the leader and team entries, and shows the
    /// combined lock when both functions are still locked.
    /// </summary>
    void InitBtnLock()
    {
        m_LeaderLock.SetActive(!TutorialManager.IsFunctionUnlock(FunctionUnlockTable.eFunction.DrawCard_Leader, 0));
        Tab_FunctionUnlock dataItem = TableManager.GetFunctionUnlockByID((int)FunctionUnlockTable.eFunction.DrawCard_Leader, 0);
        if (dataItem != null)
        {
            m_LeaderLockInfo.text = StrDictionary.GetClientDictionaryString("#{8343}", dataItem.ReqLevel);
			_darwCardLockLabel.text = m_LeaderLockInfo.text;
        }

        bool isDrawCardTeamTime = !GameManager.PlayerDataPool.DrawCardData.IsOpenTeam((System.DayOfWeek)GlobeVar._GameConfig.m_DrawCardTeamOpenTime);
        // Despite its name, isFunctionOpened is true when the team function is still locked. The
        // team lock is shown in that case or when today is not a team day.
        bool isFunctionOpened = !TutorialManager.IsFunctionUnlock(FunctionUnlockTable.eFunction.DrawCard_Team, 0);
        m_TeamLock.SetActive(isFunctionOpened || isDrawCardTeamTime);
        dataItem = TableManager.GetFunctionUnlockByID((int)FunctionUnlockTable.eFunction.DrawCard_Team, 0);
        if (dataItem != null)
        {
            // The level text wins over the closed-day text when both apply.
            if (isFunctionOpened)
            {
                m_TeamLockInfo.text = StrDictionary.GetClientDictionaryString("#{8343}", dataItem.ReqLevel);
            }
            else if (isDrawCardTeamTime)
            {
                m_TeamLockInfo.text = StrDictionary.GetDicByID(10359);
            }
            else
            {
                m_TeamLockInfo.text = StrDictionary.GetClientDictionaryString("#{8343}", dataItem.ReqLevel);
            }

        }

        if (_darwCardLock != null)
        {
            _darwCardLock.SetActive(!TutorialManager.IsFunctionUnlock(FunctionUnlockTable.eFunction.DrawCard_Leader, 0)&&!TutorialManager.IsFunctionUnlock(FunctionUnlockTable.eFunction.DrawCard_Team, 0));
        }
    }

    private void InitAugurMember()
    {
        m_AugurMemberLabel.text = StrDictionary.GetDicByID(7462, GameManager.PlayerDataPool.DrawCardData.GetAugurMemberRemain());
    }

    /// <summary>
    /// The self-augur button is shown only when the player's draw-card augur id resolves to augur
    /// data.
    /// </summary>
    private void InitAugurSelf()
    {
        int nAugurId = GameManager.PlayerDataPool.PlayerAugurData.GetDrawCardFunctionAugurId();
        _Augur augur = AugurTool.GetAugurDataByID(nAugurId);
        m_AugurSelfBtn.SetActive(augur != null);
    }

    /// <summary>
    /// Runs every guard before the normal draw: draw locks, draw-card switches, free card slots and
    /// at least one item 194. When all pass, it hides the entry UI and lets the scene prepare the
    /// normal effect.
    /// </summary>
    public void OnNormalClick()
    {
        if (m_IsNormalLock)
        {
            Games.Utils.CenterNotice(5441, false);
            return;
        }
        if(m_IsDrawCardLock)
        {
            Games.Utils.CenterNotice(5441, false);
            return;
        }
        if (m_IsRoleDisplayLock)
        {
            return;
        }
        if (!GlobeVar._GameConfig.m_IsDrawCardOpen)
        {
            Games.Utils.CenterNotice(5492, false);
            return;
        }
        if (!GlobeVar._GameConfig.m_IsDrawCardOpen_Normal)
        {
            Games.Utils.CenterNotice(5493, false);
            return;
        }
        if (!GameManager.PlayerDataPool.IsCanAddCard(1))
        {
            Games.Utils.CenterNotice(5225, false);
            return;
        }
        if(GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(194) < 1)
        {
            Games.Utils.CenterNotice(5397, false);
            return;
        }

        JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
        if(jisiScene == null)
        {
            return;
        }

        SetDrawBtnState(false);
        SetCloseBtnState(!m_TutorialIn);
        SetHelpBtnState(!m_TutorialIn);
        SetAddBtnState(false);
        if (jisiScene != null)
        {
            jisiScene.ReadyAdvanceEffect(DrawCardType.Normal);
        }
        CloseEnter(true);
        SetBottomRightState(false);
        SetBottomLeftState(false);
        SetDrawCardShowTipsState(true);
        PushTitleLabel(StrDictionary.GetDicByID(7843));
        SetDrawCardUpBtnState(false);
        SetLuckEmperorBtnState(false);
    }

    /// <summary>
    /// Called by name through Invoke two seconds after a draw packet is sent, so the name must stay
    /// as it is.
    /// </summary>
    void DrawCardLockAutoOver()
    {
        m_IsDrawCardLock = false;
    }

    /// <summary>
    /// Opens the normal result window and hides the draw buttons and the top bar. A null list is
    /// ignored.
    /// </summary>
    public void HandleDrawCardFinish_Normal(List<Card> cardList,int column)
    {
        if(cardList == null)
        {
            return;
        }
        SetDrawBtnState(false);
        SetTopUIState(false);
        DrawCardNormalWindow.Show(cardList,column);
    }

    //抽到10连抽的地方 触发
    public void HandleDrawCardFinish_AdvanceCombo(List<Card> cardList)
    {
        if (cardList == null)
        {
            return;
        }
        SetDrawBtnState(false);
        SetTopUIState(false);
        TutorialQuestCompleteWindow.ShowLuckEmperorScoreUp();
        DrawCardComboWindow.Show(cardList);
    }

    public void OnNormalEffectOver()
    {
        m_IsNormalLock = false;
    }

    public void OnAdvanceClick()
    {
        PushTitleLabel(StrDictionary.GetDicByID(7492));
    }

    /// <summary>
    /// With no item 195 and friends help available, the click goes to friends help. Otherwise it
    /// makes a single draw and advances the draw tutorial.
    /// </summary>
    public void OnAdvanceSingleClick()
    {
        if (IsShowFriendsHelpWindow())
        {
            OnFriendsHelpClick();
            return;
        }
        AdvanceCombo = false;
        DoDrawCardAdvance();
        UpdateTutorialOnAdvanceSingleClick();
    }

    public void OnAdvanceComboClick()
    {
        AdvanceCombo = true;
        DoDrawCardAdvance();
    }

    public void OnAdvanceActivityClick()
    {
        AdvanceCombo = false;
        DoDrawCardAdvance();
    }

    //点击高级单抽或高级连抽后 如果符合要求就开始触发抽卡动画
    void DoDrawCardAdvance()
    {
        if (m_IsNormalLock)
        {
            Games.Utils.CenterNotice(5441, false);
            upWeightType = -1;
            return;
        }
        if (m_IsDrawCardLock)
        {
            Games.Utils.CenterNotice(5441, false);
            upWeightType = -1;
            return;
        }
        if (m_IsRoleDisplayLock)
        {
            upWeightType = -1;
            return;
        }
        if (!GlobeVar._GameConfig.m_IsDrawCardOpen)
        {
            Games.Utils.CenterNotice(5492, false);
            upWeightType = -1;
            return;
        }
        if (!GlobeVar._GameConfig.m_IsDrawCardOpen_Advance)
        {
            Games.Utils.CenterNotice(5494, false);
            upWeightType = -1;
            return;
        }
        // A combo needs room for 10 cards and 10 of item 195; a single needs 1 of each.
        int count = AdvanceCombo ? 10 : 1;
        if (!GameManager.PlayerDataPool.IsCanAddCard(count))
        {
            Games.Utils.CenterNotice(5225, false);
            upWeightType = -1;
            return;
        }
        if (GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195) < count)
        {
			UIRechargeTipEx.ShowEasyBuyItem (Games.GlobeDefine.EEasyBuyType.GaoJiXingYao,false);
            upWeightType = -1;
        }
        else
        {
			// An UP draw hides the UP panel and enters the scene as UPWeightCombo or
			// UPWeightSingle; a plain draw enters as Advance_combo or Advance. The combo title is
			// 7842 and the single title 7492.
			if(upWeightType != -1)
			{
				if(AdvanceCombo)
				{
					EnterAdvance(DrawCardType.UPWeightCombo);
					SetWeightObjState(false);
					PushTitleLabel(StrDictionary.GetDicByID(7842));
				}
				else
				{
					EnterAdvance(DrawCardType.UPWeightSingle);
					SetWeightObjState(false);
					PushTitleLabel(StrDictionary.GetDicByID(7492));
				}
			}
			else
			{
				if (AdvanceCombo)
				{
					EnterAdvance(DrawCardType.Advance_combo);
					PushTitleLabel(StrDictionary.GetDicByID(7842));
				}
				else
				{
					EnterAdvance(DrawCardType.Advance);
					PushTitleLabel(StrDictionary.GetDicByID(7492));
				}
			}
			
            SetDrawCardUpBtnState(false);
            SetAddBtnState(false);
        }
    }

    void BuyOK()
    {
        ShopController.OpenCommonShopBindYuanbaoPage(null, null);
    }

    /// <summary>
    /// Gives up silently outside JiSiScene. Otherwise it hides the entry UI, keeps close and help
    /// shown only outside the tutorial, and starts the scene's ready effect for the given type.
    /// </summary>
    void EnterAdvance(DrawCardType drawCardType)
    {
        JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
        if (jisiScene == null)
        {
            return;
        }
        SetDrawBtnState(false);
        SetCloseBtnState(!m_TutorialIn);
        SetHelpBtnState(!m_TutorialIn);
        jisiScene.ReadyAdvanceEffect(drawCardType);
        CloseEnter(true);
        SetBottomRightState(false);
        SetBottomLeftState(false);
        SetDrawCardShowTipsState(true);
        _curDrawCardType = drawCardType;
        SetLuckEmperorBtnState(false);
    }

    /// <summary>
    /// Sends the draw request with its type code: 6 for an UP combo, 5 for any other UP value, 4
    /// for a plain combo and 1 for a plain single. Example: upWeightType -1 with AdvanceCombo true
    /// sends 4. It then locks drawing for two seconds.
    /// </summary>
    public void OnAdvanceEffectPart()
    {
        CG_DRAWCARD_START_PAK packet = new CG_DRAWCARD_START_PAK();
        if(upWeightType != -1)
        {
            if (upWeightType == 6)
            {
                packet.data.DrawCardType = 6;
            }
            else
            {
                packet.data.DrawCardType = 5;
            }

        }
        else
        {
            if (AdvanceCombo)
            {
                packet.data.DrawCardType = 4;
            }
            else
            {
                packet.data.DrawCardType = 1;
            }
        }
        packet.SendPacket();
        m_IsDrawCardLock = true;
        Invoke("DrawCardLockAutoOver", 2f);
    }

    /// <summary>
    /// Sends draw type 0 and applies the same two-second lock as the advance path.
    /// </summary>
    public void OnNormalEffectPart()
    {
        CG_DRAWCARD_START_PAK packet = new CG_DRAWCARD_START_PAK();
        packet.data.DrawCardType = 0;
        packet.SendPacket();
        m_IsDrawCardLock = true;
        Invoke("DrawCardLockAutoOver", 2f);
    }

    /// <summary>
    /// Stores the server result so OnAdvanceEffectOver can show it, then lets the scene play the
    /// rest of the effect.
    /// </summary>
    public void HandleDrawCardFinish_Advance(AdvanceCardInfo card, bool bNewCard)
    {
        m_AdvanceInfo = card;
        m_IsAddNewCard = bNewCard;

        JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
        if (jisiScene == null)
        {
            return;
        }
        jisiScene.PlayAdvanceEffectRemain(card);
        InitAugurMember();
    }

    /// <summary>
    /// Shows only the first card of the stored result. A missing result or a null first card skips
    /// the window and the effect cleanup.
    /// </summary>
    public void OnAdvanceEffectOver(DrawCardRingStoneItem.State[] insideLight, DrawCardRingStoneItem.State[] outsideLight, float angle)
    {
        m_IsReturnMyRoom = false;

        if(m_AdvanceInfo == null || m_AdvanceInfo.cards.Count <= 0)
        {
            return;
        }
        if(m_AdvanceInfo.cards[0] == null)
        {
            return;
        }

        TutorialQuestCompleteWindow.ShowLuckEmperorScoreUp();
        DrawCardAdvanceWindow.Show(m_AdvanceInfo.cards[0], insideLight, outsideLight, angle, true, false, false, m_AdvanceInfo.isFirstDrawcard);

        if (null == GameManager.CurScene)
        {
            return;
        }

        JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
        if (jisiScene != null)
        {
            jisiScene.HandleCloseDrawCardEffect();
        }
        HandleCloseAdvanceEffect();
    }

	public void HandleCloseAdvanceEffect()
	{
		SetCloseBtnState(!m_TutorialIn);
        SetHelpBtnState(!m_TutorialIn);
	}

    /// <summary>
    /// Checks the leader-draw guards, then opens the room list for room type 0 with a title and
    /// hides the draw and bottom UI.
    /// </summary>
    public void OnLeaderClick()
    {
        if (m_IsNormalLock)
        {
            Games.Utils.CenterNotice(5441, false);
            return;
        }
        if (m_IsDrawCardLock)
        {
            Games.Utils.CenterNotice(5441, false);
            return;
        }
        if (m_IsRoleDisplayLock)
        {
            return;
        }
        if (!TutorialManager.IsFunctionUnlock(FunctionUnlockTable.eFunction.DrawCard_Leader, 0))
        {
            Games.Utils.CenterNotice(5747, false);
            return;
        }
        if (!GameManager.PlayerDataPool.IsCanAddCard(1))
        {
            Games.Utils.CenterNotice(5225, false);
            return;
        }
        m_CurRoomType = 0;
        SetDrawBtnState(false);
        SetTopUIState(true);
        PushTitleLabel(StrDictionary.GetDicByID(5442));
        DrawCardRoomListWindow.Show(m_CurRoomType);
        SetCloseBtnState(!m_TutorialIn);
        CloseEnter(true);
        SetBottomRightState(false);
        SetBottomLeftState(false);
        SetDrawCardUpBtnState(false);
        SetLuckEmperorBtnState(false);
        if (_topGrid != null)
        {
            _topGrid.Reposition();
        }
    }

    /// <summary>
    /// Same guards as the leader path, but for room type 1. It also hides the augur member button.
    /// </summary>
    public void OnTeamClick()
    {
        if (m_IsNormalLock)
        {
            Games.Utils.CenterNotice(5441, false);
            return;
        }
        if (m_IsDrawCardLock)
        {
            Games.Utils.CenterNotice(5441, false);
            return;
        }
        if (m_IsRoleDisplayLock)
        {
            return;
        }
        if (!TutorialManager.IsFunctionUnlock(FunctionUnlockTable.eFunction.DrawCard_Team, 0))
        {
            Games.Utils.CenterNotice(5747, false);
            return;
        }
        if (!GameManager.PlayerDataPool.IsCanAddCard(1))
        {
            Games.Utils.CenterNotice(5225, false);
            return;
        }
        m_CurRoomType = 1;
        PushTitleLabel(StrDictionary.GetDicByID(5443));
        SetDrawBtnState(false);
        SetTopUIState(true);
        m_AugurMemberBtn.SetActive(false);
        DrawCardRoomListWindow.Show(m_CurRoomType);
        CloseEnter(true);
        SetBottomRightState(false);
        SetBottomLeftState(false);
        SetDrawCardUpBtnState(false);
        SetLuckEmperorBtnState(false);
    }

    /// <summary>
    /// Syncs for a room type other than the one currently open are ignored.
    /// </summary>
    public void HandleRoomListSync(List<ProtobufPacket._DrawCardRoomPreview> previewList, int nRoomType)
    {
        if (nRoomType != m_CurRoomType)
            return;
        if (DrawCardRoomListWindow.Instance != null)
        {
            DrawCardRoomListWindow.Instance.UpdatePreviewList(previewList);
        }
    }

    /// <summary>
    /// Opening a room while the augur window is up first closes that window through OnCloseClick.
    /// </summary>
    public void HandleMyRoomShow(int nRoomId)
    {
        if (DrawCardAugurWindow.Instance != null)
            OnCloseClick();
        SetDrawBtnState(false);
        SetTopUIState(false);
        PushTitleLabel(StrDictionary.GetDicByID(6355, nRoomId));
    }

    /// <summary>
    /// Returns to the room list for the current type unless a tutorial is running, and clears any
    /// queued room.
    /// </summary>
    public void HandleMyRoomClose()
    {
        if (m_RightInfo != null)
        {
            m_RightInfo.SetActive(true);
        }
        SetDrawBtnState(false);
        SetTopUIState(true);
        SetCloseBtnState(!m_TutorialIn);
        if (!m_TutorialIn)
        {
            DrawCardRoomListWindow.Show(m_CurRoomType);
        }
        m_WaitRoomInfo = null;

        if (m_CurRoomType == 0)
        {
            PopTitleLabel();
        }
        else if (m_CurRoomType == 1)
        {
            PopTitleLabel();
        }
    }

    /// <summary>
    /// Joining and creating open the same room window. Both also keep the UP button off for the
    /// rest of this screen.
    /// </summary>
    public void HandleRoomJoin(ProtobufPacket._DrawCardRoom room)
    {
        if (room == null)
            return;
        _isCloseWeigetUp = true;
        SetDrawCardUpBtnState(false);
        DrawCardMyRoomWindow.Show(room);
    }

    public void HandleRoomCreate(ProtobufPacket._DrawCardRoom room)
    {
        if (room == null)
            return;
        _isCloseWeigetUp = true;
        SetDrawCardUpBtnState(false);
        DrawCardMyRoomWindow.Show(room);
    }

    /// <summary>
    /// Forwards a room change to each room-related window that is open; the team window needs a
    /// non-null room.
    /// </summary>
    public void HandleRoomUpdate(ProtobufPacket._DrawCardRoom room)
    {
        if (DrawCardMyRoomWindow.Instance != null)
        {
            DrawCardMyRoomWindow.Instance.HandleRoomUpdate(room);
        }
        if (DrawCardPaperWindow.Instance != null)
        {
            DrawCardPaperWindow.Instance.UpdateRoom(room);
        }
        if (DrawCardTeamWindow.Instance != null && room != null)
        {
            DrawCardTeamWindow.Instance.UpdateMember(room.MemberList);
        }
    }

    /// <summary>
    /// Finds the local player's entry by guid to learn whether they got a new card. Null entries
    /// are skipped, and a missing entry leaves the flag false. The close button stays hidden while
    /// the scene plays the result.
    /// </summary>
    public void HandleDrawCardFinish_LeaderTeam(List<ProtobufPacket._DrawCardMember> memberList, DrawCardType drawCardType, ProtobufPacket.GC_DRAWCARD_FINISH pakcet)
    {
        JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
        if (jisiScene == null)
        {
            return;
        }
        if (LoginData.user == null)
        {
            return;
        }

        m_DrawCardMemberList = memberList;
        m_IsAddNewCard = false;
        for (int i = 0; i < memberList.Count; ++i)
        {
            if (memberList[i] == null)
            {
                continue;
            }
            if (memberList[i].Guid == LoginData.user.guid)
            {
                m_IsAddNewCard = memberList[i].AddNewCard;
                break;
            }
        }
        InitAugurMember();
        if (DrawCardMyRoomWindow.Instance != null)
        {
            DrawCardMyRoomWindow.Instance.HandleDrawCardFinish(memberList);
            DrawCardMyRoomWindow.Instance.Hide();
        }
        jisiScene.HandleLeaderTeamFinish(memberList, drawCardType, pakcet);
        SetCloseBtnState(false);
    }

    public void OnShowLeaderTeamCardModelOver(DrawCardRingStoneItem.State[] insideLight, DrawCardRingStoneItem.State[] outsideLight, float angle)
    {
        // A destroyed MonoBehaviour compares equal to null in Unity, so a late callback after the
        // screen closed stops here.
        if (this == null)
        {
            return;
        }
        if (DrawCardMyRoomWindow.Instance != null)
        {
            DrawCardMyRoomWindow.Instance.Hide();
        }
        SetCloseBtnState(!m_TutorialIn);
        // Room type 0: the player's own card goes to the advance window, and a non-self leader's
        // card goes to the paper window one second later. Room type 1 shows the team window with
        // all members.
        if (m_CurRoomType == 0)
        {
            if (LoginData.user != null)
            {
                for (int i = 0; i < m_DrawCardMemberList.Count; ++i)
                {
                    if (m_DrawCardMemberList[i] == null)
                    {
                        continue;
                    }
                    if (m_DrawCardMemberList[i].Guid == LoginData.user.guid)
                    {
                        Card myCard = new Card();
                        myCard.BuildFromProtoCard(m_DrawCardMemberList[i].GetCard, GC_CARD_UPDATE.UPDATETYPE.NONE);
                        m_IsReturnMyRoom = true;
						TutorialQuestCompleteWindow.ShowLuckEmperorScoreUp();
                        if (m_IsAddNewCard)
                        {
                            // A new card sets the role display lock, which stays on until the role
                            // display or result window reports it is shown.
                            m_IsRoleDisplayLock = true;
                            DrawCardAdvanceWindow.Show(myCard, insideLight, outsideLight, angle, true, false, false, false);
                        }
                        else
                        {
                            DrawCardAdvanceWindow.Show(myCard, insideLight, outsideLight, angle, true, false, false, false);
                        }

                        JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
                        if (jisiScene != null)
                        {
                            jisiScene.HandleCloseDrawCardEffect();
                        }
                    }
                    else if (m_DrawCardMemberList[i].IsLeader)
                    {
                        JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
                        if (jisiScene != null)
                        {
                            // Started on the scene so OnAdvanceWindowClose and OnRoleDisplayClose
                            // can stop it through the same object.
                            m_PaperWindowCor = jisiScene.StartCoroutine(ShowPaperWindow(m_DrawCardMemberList[i]));
                        }
                    }
                }
            }
        }
        else if (m_CurRoomType == 1)
        {
            DrawCardTeamWindow.Show(m_DrawCardMemberList);
        }
    }

    /// <summary>
    /// Waits one second before showing the leader's card, so it appears after the player's own
    /// result window.
    /// </summary>
    IEnumerator ShowPaperWindow(ProtobufPacket._DrawCardMember member)
    {
        yield return new WaitForSeconds(1f);
        DrawCardPaperWindow.Show(member);
        yield return null;
    }

    public void HandleAdvanceResultShow()
    {
        m_IsRoleDisplayLock = false;
    }

    /// <summary>
    /// A room draw hands back to the room window; otherwise the main buttons return. Any paper
    /// window is closed, or its pending coroutine is stopped before it can open one.
    /// </summary>
    void OnAdvanceWindowClose()
    {
        if (m_IsReturnMyRoom)
        {
            if (DrawCardMyRoomWindow.Instance != null)
            {
                DrawCardMyRoomWindow.Instance.HandleAdvanceWindowClose();
            }
        }
        else
        {
            PopTitleLabel();
            SetDrawBtnState(true);
            SetTopUIState(true);
            SetBottomRightState(true);
            SetBottomLeftState(false);
            SetLuckEmperorBtnState(false);
        }
        if (DrawCardPaperWindow.Instance != null)
        {
            DrawCardPaperWindow.Instance.OnCloseClick();
        }
        else
        {
            if (m_PaperWindowCor != null)
            {
                JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
                if (jisiScene != null)
                {
                    jisiScene.StopCoroutine(m_PaperWindowCor);
                }
                m_PaperWindowCor = null;
            }
        }
    }

    public void HandleRoleDisplayShow()
    {
        m_IsRoleDisplayLock = false;
    }

    void OnRoleDisplayClose()
    {
        if (m_IsReturnMyRoom)
        {
            if (DrawCardMyRoomWindow.Instance != null)
            {
                DrawCardMyRoomWindow.Instance.HandleRoleDisplayClose();
            }
        }
        else
        {
            PopTitleLabel();
            SetDrawBtnState(true);
            SetTopUIState(true);
            SetBottomRightState(true);
            SetBottomLeftState(true);
            SetLuckEmperorBtnState(true);
        }
        if (DrawCardPaperWindow.Instance != null)
        {
            DrawCardPaperWindow.Instance.OnCloseClick();
        }
        else
        {
            if (m_PaperWindowCor != null)
            {
                JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
                if (jisiScene != null)
                {
                    jisiScene.StopCoroutine(m_PaperWindowCor);
                }
                m_PaperWindowCor = null;
            }
        }
    }

    /// <summary>
    /// The draw-again button restores the main view, then repeats the same kind of single draw: an
    /// UP single when upWeightType is 5, otherwise a plain single.
    /// </summary>
    public void HandleAdvanceMore()
    {
        SetDrawBtnState(true);
        SetTopUIState(true);
        SetBottomRightState(true);
        SetBottomLeftState(true);
        SetLuckEmperorBtnState(true);
        m_RightInfo.SetActive(true);
        SetDrawCardUpBtnState(DrawCardUpTools.IsUpActivity());
        SetAddBtnState(true);
        if (Instance != null)
        {
            Instance.PopTitleLabel();
        }

		if(upWeightType == 5)
		{
			OnWeightSingleEnterClick();
		}
		else
		{
        	OnAdvanceSingleClick();
		}
	}

    /// <summary>
    /// For a room draw, it closes the current layer and asks the room window to draw again.
    /// </summary>
    public void TeamAdvanceMore()
    {
        OnCloseClick();
        if (DrawCardMyRoomWindow.Instance != null)
        {
            DrawCardMyRoomWindow.Instance.OnDrawClick();
        }		
		SetTopUIState(true);
    }
	
    public void HandleDrawCardSync()
    {
        InitMaterial();
    }

    /// <summary>
    /// Opens the augur window for the player's draw-card augur. If the UP panel was visible, it is
    /// hidden and _isAugurWeight is set so closing the augur returns to it.
    /// </summary>
    public void OnAugurClick()
    {
        int nAugurId = GameManager.PlayerDataPool.PlayerAugurData.GetDrawCardFunctionAugurId();
        _Augur augur = AugurTool.GetAugurDataByID(nAugurId);
        if (augur == null)
        {
            return;
        }
        HandleAugurClick(augur.Id,augur.Count);
        SetDrawBtnState(false);
        if (m_RightInfo != null)
        {
            m_RightInfo.SetActive(false);
        }
		
		_isAugurWeight = false;
		if(m_WeightUPObj.activeSelf)
		{
			SetWeightObjState(false);
			_isAugurWeight = true;
		}
		
		SetDrawCardUpBtnState(false);
    }

    public void HandleAugurClick(int nAugurId, int nCount)
    {
        PushTitleLabel(StrDictionary.GetDicByID(7463));
        DrawCardAugurWindow.Show(nAugurId, nCount);
    }

    /// <summary>
    /// Sets the label and pushes the title, so each push should be matched by one PopTitleLabel on
    /// the way back.
    /// </summary>
    void PushTitleLabel(string szTitle)
    {
        m_TitleLabel.text = szTitle;
        m_TitleList.Add(szTitle);
    }

    /// <summary>
    /// Example: [A, B] becomes [A] and shows A; a further pop leaves [A] unchanged.
    /// </summary>
    public void PopTitleLabel()
    {
		if (m_TitleList.Count <= 1)
			return;
		
        m_TitleList.RemoveAt(m_TitleList.Count - 1);
        m_TitleLabel.text = m_TitleList[m_TitleList.Count-1];
    }

    public void OnAugurMemberClick()
    {
        m_AugurMemberWindow.SetActive(true);
    }

    public void OnAugurMemberCloseClick()
    {
        m_AugurMemberWindow.SetActive(false);
    }

    public void HandleDrawCardOperateGo()
    {
        SetCloseBtnState(false);
        SetHelpBtnState(false);
        SetTopUIState(false);
    }

    /// <summary>
    /// Shows the queued step only for the three group and step pairs handled below. The queued
    /// values are then reset, so the tutorial does not show again on a later Start.
    /// </summary>
    void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.Invalid && m_TutorialStepOnShow == -1)
            return;

        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.DrawCard_1 && m_TutorialStepOnShow == (int)DrawCardTutorialStep.DrawCard_Click_Normal_btn)
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.DrawCard_1, (int)DrawCardTutorialStep.DrawCard_Click_Normal_btn, m_AdvanceBtnWidget.gameObject, m_AdvanceBtnWidget.width, m_AdvanceBtnWidget.height);
        }
        else if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.DrawCard_3 && m_TutorialStepOnShow == (int)FollowingTheDaoTutorialStep.DrawCard_Show_RateWindow)
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.DrawCard_3, (int)FollowingTheDaoTutorialStep.DrawCard_Show_RateWindow);
        }
        else if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.DrawCard_Leader && m_TutorialStepOnShow == (int)FirstLeaderDrawTutorialStep.DrawCard_Click_TeamBtn)
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.DrawCard_Leader, (int)FirstLeaderDrawTutorialStep.DrawCard_Click_TeamBtn, _tutorialTeamBtn.gameObject, _tutorialTeamBtn.width, _tutorialTeamBtn.height);
        }
        m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.DrawCard_3, (int)FollowingTheDaoTutorialStep.DrawCard_Show_RateWindow))
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.DrawCard_3, (int)FollowingTheDaoTutorialStep.DrawCard_Click_Normal_btn, m_AdvanceBtnWidget.gameObject, m_AdvanceBtnWidget.width, m_AdvanceBtnWidget.height);
        }
    }

    /// <summary>
    /// Points the leader tutorial at the team node, but only while that node is active in the
    /// hierarchy.
    /// </summary>
    public void UpdateTutorialByTypeChoose()
	{
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.DrawCard_Leader, (int)FirstLeaderDrawTutorialStep.DrawCard_Click_TeamBtn))
        {
            if (_tutorialTeamNode == null)
            {
                return;
            }

            if (!_tutorialTeamNode.gameObject.activeSelf || !_tutorialTeamNode.gameObject.activeInHierarchy)
            {
                return;
            }

            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.DrawCard_Leader, (int)FirstLeaderDrawTutorialStep.DrawCard_Txt_Team, _tutorialTeamNode.gameObject, _tutorialTeamNode.width, _tutorialTeamNode.height);
        }
	}

    /// <summary>
    /// Subscribes a one-shot handler to the scene's sky-animation end and advances whichever draw
    /// tutorial is waiting for the draw click.
    /// </summary>
    void UpdateTutorialOnAdvanceSingleClick()
    {
        if (GameManager.CurScene != null)
        {
            JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
            if (jisiScene != null)
            {
                jisiScene.OnDrawSkyOver += UpdateTutorialOnBeginDrawCard;
            }
        }
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.DrawCard_1, (int)DrawCardTutorialStep.DrawCard_Click_Normal_btn))
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.DrawCard_1, (int)DrawCardTutorialStep.DrawCard_BeginDraw); //下一步结束动画显示时再更改开始新手引导
        }
        else if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.DrawCard_3, (int)FollowingTheDaoTutorialStep.DrawCard_Click_Normal_btn))
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.DrawCard_3, (int)FollowingTheDaoTutorialStep.DrawCard_BeginDraw);  //下一步结束动画显示时再更改开始新手引导
        }
    }

    /// <summary>
    /// Removes itself from the event, then queues the role-click step on the advance window and
    /// ends the current tutorial.
    /// </summary>
    void UpdateTutorialOnBeginDrawCard()
    {
        JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
        if (jisiScene != null)
        {
            jisiScene.OnDrawSkyOver -= UpdateTutorialOnBeginDrawCard;
        }
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.DrawCard_1, (int)DrawCardTutorialStep.DrawCard_BeginDraw))
        {
            DrawCardAdvanceWindow.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.DrawCard_1;
            DrawCardAdvanceWindow.m_TutorialStepOnShow = (int)DrawCardTutorialStep.DrawCard_Click_Role;
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.DrawCard_3, (int)FollowingTheDaoTutorialStep.DrawCard_BeginDraw))
        {
            DrawCardAdvanceWindow.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.DrawCard_3;
            DrawCardAdvanceWindow.m_TutorialStepOnShow = (int)FollowingTheDaoTutorialStep.DrawCard_Click_Role;
            TutorialRoot.TutorialOver();
        }
    }

    public void UpdateTutorialOnRoleDisplayClose(Games.GlobeDefine.TutorialGroup group, int nStep)
    {
		// Only the DrawCard_1 close-button step is handled; any other group or step is ignored.
		if(nStep != -1)
		{
	        if (group == Games.GlobeDefine.TutorialGroup.DrawCard_1 && nStep == (int)DrawCardTutorialStep.DrawCard_Click_Close_btn)
	        {
	            SetCloseBtnState(true);
                UpdateTopBtnShow();
	            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.DrawCard_1, (int)DrawCardTutorialStep.DrawCard_Click_Close_btn, m_CloseBtn, m_CloseBtnIcon.width, m_CloseBtnIcon.height);
	        }
		}
    }

    public void OnReconnect()
    {
        StartCoroutine(UpdateTutorialOnReconnect());
    }

    /// <summary>
    /// Two seconds after a reconnect, restores the first unfinished step: DrawCard_1, then story
    /// 44's close step, then DrawCard_3. When all are done, it ends the tutorial and leaves any
    /// draw-card story event.
    /// </summary>
    IEnumerator UpdateTutorialOnReconnect()
    {
        yield return new WaitForSeconds(2f);

        if (!TutorialManager.IsGroupFinish(Games.GlobeDefine.TutorialGroup.DrawCard_1))
        {
            m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.DrawCard_1;
            m_TutorialStepOnShow = (int)DrawCardTutorialStep.DrawCard_Click_Normal_btn;
            UpdateTutorialOnShow();
        }
        else if (GameManager.PlayerDataPool.GetStoryFin(44) == 0)
        {
            SetCloseBtnState(true);
            UpdateTopBtnShow();
            DrawCardAdvanceWindow.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
            DrawCardAdvanceWindow.m_TutorialStepOnShow = -1;
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.DrawCard_1, (int)DrawCardTutorialStep.DrawCard_Click_Close_btn, m_CloseBtn, m_CloseBtnIcon.width, m_CloseBtnIcon.height);
        }
        else if (!TutorialManager.IsGroupFinish(Games.GlobeDefine.TutorialGroup.DrawCard_3))
        {
            m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.DrawCard_3;
            m_TutorialStepOnShow = (int)FollowingTheDaoTutorialStep.DrawCard_Show_RateWindow;
            UpdateTutorialOnShow();
        }
        else
        {
            TutorialRoot.TutorialOver();
            if (null != GameManager.storyManager && GameManager.storyManager.CurStory != null && GameManager.storyManager.CurStory.EventList != null)
            {
                for (int i = 0; i < GameManager.storyManager.CurStory.EventList.Count; ++i)
                {
                    StoryEvent s = GameManager.storyManager.CurStory.EventList[i];
                    if (s != null && s.GetStoryEventType() == STORY_EVENT.DrawCard)
                    {
                        StoryEvent_DrawCard drawCard = s as StoryEvent_DrawCard;
                        if (drawCard != null)
                        {
                            DrawCardAdvanceWindow.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
                            DrawCardAdvanceWindow.m_TutorialStepOnShow = -1;
                            drawCard.Leave();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Ends the DrawCard_1 tutorial at its close step, then enters story 44 if tutorials are on and
    /// that story is not finished.
    /// </summary>
    void UpdateTutorialOnClose()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.DrawCard_1, (int)DrawCardTutorialStep.DrawCard_Click_Close_btn))
        {
            TutorialRoot.TutorialOver();
        }
        if (TutorialManager.IsOpenTutorial && GameManager.PlayerDataPool.GetStoryFin(44) == 0)
        {
            StoryHandler.ReqEnterStory(44, true, -1, false);
        }
    }

    public void HandleDrawCardUpdate()
    {
        InitAugurMember();
    }

    public void HandleQuickChatShow()
    {
        m_TopBtnGrid.gameObject.SetActive(false);
    }

    public void HandleQuickChatHide()
    {
        m_TopBtnGrid.gameObject.SetActive(true);
    }

    public void HandleExpressionShow()
    {
        m_TopBtnGrid.gameObject.SetActive(false);
    }

    public void HandleExpressionHide()
    {
        m_TopBtnGrid.gameObject.SetActive(true);
    }

    /// <summary>
    /// True when the stored advance result is flagged as a first draw. It needs m_AdvanceInfo to be
    /// set.
    /// </summary>
    public bool isFirstDrawcard()
    {
        bool curDrawcardIsFrist = true;
        return m_AdvanceInfo.isFirstDrawcard == curDrawcardIsFrist;
    }

    /// <summary>
    /// Shows the level needed by the first of the leader and team functions that is still locked.
    /// </summary>
    public void OnDrawCardLockClick()
    {
        if (!TutorialManager.IsFunctionUnlock(FunctionUnlockTable.eFunction.DrawCard_Leader, 0))
        {
            Tab_FunctionUnlock dataItem = TableManager.GetFunctionUnlockByID((int)FunctionUnlockTable.eFunction.DrawCard_Leader, 0);
            if (dataItem != null)
            {
                Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8343}", dataItem.ReqLevel), false);
            }
        }
        else if(!TutorialManager.IsFunctionUnlock(FunctionUnlockTable.eFunction.DrawCard_Team,0))
        {
            Tab_FunctionUnlock dataItem = TableManager.GetFunctionUnlockByID((int)FunctionUnlockTable.eFunction.DrawCard_Team, 0);
            if (dataItem != null)
            {
	            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8343}", dataItem.ReqLevel),false);
            }
        }
    }

    /// <summary>
    /// These field initializers run before Awake, so the true set there is not overwritten.
    /// </summary>
    bool isStartTiming = false;
    float _updateTime = 0;
    int del = 0;
    /// <summary>
    /// Counts whole seconds while timing is on, advances the close-click timer, applies tab alphas,
    /// and once per FIXED_REFRESH_TIME refreshes the UP countdown and award panel.
    /// </summary>
    void Update()
    {
        if (isStartTiming == true)
        {
            _updateTime += Time.deltaTime;
            // Example: frames of 0.4, 0.4 and 0.3 s reach 1.1; del goes up by one and the
            // remainder is dropped, not carried over.
            if (_updateTime >= 1f)
            {
                del++;
                _updateTime = 0;
            }
        }

        m_TutorialClickCloseBtnTime += Time.deltaTime;

        SetItemsAlphaValue();

        _passTime += Time.deltaTime;
        if (_passTime > FIXED_REFRESH_TIME)
        {
            _passTime = 0;
            RefreshWeigetActivityPanel();
            RefreshDrawCardUpAward();
        }
    }

    private bool[] m_isVisibleShareObjs = null;

	/// <summary>
	/// Remembers which objects were visible and hides them before a share. The array is sized on
	/// the first call, and null entries count as not visible.
	/// </summary>
	public void OnShareBegin()
	{
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            if (m_isVisibleShareObjs == null)
            {
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            }
            for (int i = 0; i < m_shareHideList.Length; ++i)
            {
                if (m_shareHideList[i] != null)
                {
                    m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;
                    if (m_isVisibleShareObjs[i])
                    {
                        m_shareHideList[i].SetActive(false);
                    }
                }
                else
                {
                    m_isVisibleShareObjs[i] = false;
                }
            }
        }

		SetTopUIState(false);
	}

	/// <summary>
	/// Re-shows only the objects that were visible at OnShareBegin. The top bar hidden there is not
	/// restored here.
	/// </summary>
	public void OnShareEnd()
	{
        if (m_shareHideList != null && m_shareHideList.Length > 0 && m_isVisibleShareObjs != null)
        {
            for (int i = 0; i < m_isVisibleShareObjs.Length; ++i)
            {
                if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                {
                    m_shareHideList[i].SetActive(true);
                }
            }
        }
	}

    public void ShowQuitAdvanceTop()
    {
        SetTopUIState(true);
        if (m_RightInfo != null)
        {
            m_RightInfo.SetActive(false);
        }
    }

    public void HideTopUI()
    {
        SetTopUIState(false);
        if (m_RightInfo != null)
        {
            m_RightInfo.SetActive(false);
        }
    }

    /// <summary>
    /// The state setters below tolerate missing references, and some skip SetActive when the object
    /// is already in the requested state.
    /// </summary>
    public void SetTopUIState(bool state)
    {
        if (m_TopInfo != null && m_TopInfo.activeSelf != state)
        {
            m_TopInfo.SetActive(state);
        }
    }
   
    public void SetCloseBtnState(bool state)
    {
        if (m_CloseBtn != null && m_CloseBtn.activeSelf != state)
        {
            m_CloseBtn.SetActive(state);
        }
    }

    public void SetHelpBtnState(bool state)
    {
        if (m_HelpBtn != null && m_HelpBtn.activeSelf != state)
        {
            m_HelpBtn.SetActive(state);
        }
    }

    public void SetBottomRightState(bool state)
    {
        if (m_BottomRight != null && m_BottomRight.activeSelf != state)
        {
            m_BottomRight.SetActive(state);
        }
    }

    public void SetBottomLeftState(bool state)
    {
        if (m_BottomLeft != null && m_BottomLeft.activeSelf != state)
        {
            m_BottomLeft.SetActive(state);
        }
    }

    public void SetDrawBtnState(bool state)
    {
        if (m_DrawBtns != null && m_DrawBtns.activeSelf != state)
        {
            m_DrawBtns.SetActive(state);
        }
    }

    /// <summary>
    /// Showing the UP panel also refreshes its chat feed and award box.
    /// </summary>
    public void SetWeightObjState(bool state)
    {
        if (m_WeightUPObj != null)
        {
            m_WeightUPObj.SetActive(state);
        }

        if (state)
        {
            UpdateWeigetScrollView(GameManager.PlayerDataPool.DrawCardData.GetMessages());
            RefreshDrawCardUpAward();
        }
    }

    public void SetAddBtnState(bool state)
    {
        if (_addObj != null)
        {
            _addObj.SetActive(state);
        }
    }

    /// <summary>
    /// On hide, rewinds the tips tween and sets its alpha to 0, so the next show fades in from the
    /// start.
    /// </summary>
    public void SetDrawCardShowTipsState(bool state)
    {
        if (_drawCardShowTipsTween != null)
        {
            if (!state)
            {
                UITweener tween = _drawCardShowTipsTween.GetComponent<UITweener>();
                if (tween != null)
                {
                    tween.ResetToBeginning();
                }

                UIWidget widget = _drawCardShowTipsTween.GetComponent<UIWidget>();
                if (widget != null)
                {
                    widget.alpha = 0;
                }
            }
            _drawCardShowTipsTween.SetActive(state);
        }
    }

    public void SetDrawCardUpBtnState(bool state)
    {
        if (_drawCardUpObj != null)
        {
            _drawCardUpObj.SetActive(state);
        }
    }

    public void SetLuckEmperorBtnState(bool state)
    {
        if (m_LuckemperorBtn != null)
        {
            m_LuckemperorBtn.SetActive(state);
        }
    }

    public void SetDrawCardHelpContextByID(int helpId)
    {
        if (m_helpCom != null)
        {
            m_helpCom.m_HelpID = helpId;
        }
    }

    /// <summary>
    /// Dismissing the notice continues with the entry that opened it: combo, single or normal.
    /// </summary>
    public void OnDrawCardNoticeCancelClick()
    {
        if (_drawCardNoticeWndObj != null)
        {
            _drawCardNoticeWndObj.SetActive(false);
        }
        if (_curClickCardType == DrawCardType.Advance_combo)
        {
            OnAdvanceComboClick();
        }
        else if (_curClickCardType == DrawCardType.Advance)
        {
            OnAdvanceSingleClick();
        }
        else if (_curClickCardType == DrawCardType.Normal)
        {
            OnNormalClick();
        }
    }

    /// <summary>
    /// A checked toggle stores today's server day number, which suppresses the notice until the day
    /// changes; unchecking stores -1.
    /// </summary>
    public void OnToggleChange()
    {
        if (UIToggle.current == null)
        {
            return;
        }

        int nDay = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
        if (UIToggle.current.value)
        {
            PlayerPreferenceData.DrawCardControllerNoticeDay = nDay;
        }
        else
        {
            PlayerPreferenceData.DrawCardControllerNoticeDay = -1;
        }
    }

    /// <summary>
    /// Accepting the notice switches the draw to an UP single.
    /// </summary>
    public void OnDrawCardNoticeWndOK()
    {
        NGUITools.SetActive(_drawCardNoticeWndObj, false);
        OnWeightSingleEnterClick();
    }

    /// <summary>
    /// Keeps only the cards that pass FilterCard and shows them one by one, without the ring-stone
    /// lights.
    /// </summary>
    public void PlayAdvanceTenEffect(List<Card> cardList)
    {
        if (cardList == null || cardList.Count < 0)
        {
            return;
        }

        cardList = FilterCard(cardList);
        StartCoroutine(ShowTenUI(cardList));
    }

    /// <summary>
    /// Shows each kept card for 1.5 s with the close button hidden, then closes the window and
    /// opens the combo window with every card from m_AdvanceInfo. With no kept cards, it goes
    /// straight to the combo window.
    /// </summary>
    public IEnumerator ShowTenUI(List<Card> cardList)
    {
        if (cardList == null)
        {
            yield break;
        }
        for (int i = 0; i < cardList.Count; ++i)
        {
            m_IsReturnMyRoom = false;
            DrawCardAdvanceWindow.Show(cardList[i], new DrawCardRingStoneItem.State[0], new DrawCardRingStoneItem.State[0], 0f, true, false, true, false);

            if (null == GameManager.CurScene)
            {
                continue;
            }
            JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
            if (jisiScene != null)
            {
                jisiScene.HandleCloseDrawCardEffect();
            }
            HandleCloseAdvanceEffect();
            SetCloseBtnState(false);
            yield return new WaitForSeconds(1.5f);
        }

        DrawCardAdvanceWindow.Close();
        HandleCloseAdvanceEffect();
        HandleDrawCardFinish_AdvanceCombo(m_AdvanceInfo.cards);
    }

	// 过滤普通卡 仅保留红卡
	List<Card> FilterCard(List<Card> cardList)
	{
		List<Card> retList = new List<Card>();
		if (cardList == null)
		{
			return retList;
		}

		for (int i = 0; i < cardList.Count; ++i)
		{
			if (cardList[i] == null)
			{
				continue;
			}
			if (cardList[i].GetRare() == 4)
			{
				retList.Add(cardList[i]);
			}
		}

		return retList;
	}
	
	private System.Action _augurCallBack;

    /// <summary>
    /// Sets the augur texture and plays its tween forward. OnAugurTweenFinshed then reverses it and
    /// runs the callback.
    /// </summary>
    public void ShowAugurEffect(System.Action callBack, string spriteName)
	{
		_augurCallBack = callBack;
        if (_augurTexture != null)
	    {
            AssetManager.SetTexture(_augurTexture, spriteName);
	    }
		
		if(_augurPlayTween != null)
		{
			_augurPlayTween.gameObject.SetActive(true);
			_augurPlayTween.Play(true);
		}
	}
	
	/// <summary>
	/// Reacts to tween completion by direction. Forward plays it back in reverse; reverse hides the
	/// tween and runs the stored callback once, then clears it.
	/// </summary>
	public void OnAugurTweenFinshed()
	{
		if(_augurCallBack != null && UITweener.current != null && UITweener.current.direction == AnimationOrTween.Direction.Reverse)
		{
			if(_augurPlayTween != null && _augurPlayTween.gameObject.activeSelf)
			{
				_augurPlayTween.gameObject.SetActive(false);
			}
			_augurCallBack();
			_augurCallBack = null;
		}
		else if(_augurPlayTween != null && UITweener.current != null && UITweener.current.direction == AnimationOrTween.Direction.Forward)
		{
			_augurPlayTween.Play(false);
		}
	}

    private float _effectAlpha = 1;
    /// <summary>
    /// Applies alpha through a property block on _Color, _TintColor and _MainColor, so shared
    /// materials stay unchanged. Renderer arrays are cached per object hash, and an object with no
    /// renderers is not cached.
    /// </summary>
    public void SetEffectAlpha(GameObject go, float alpha)
    {
        if (go == null)
        {
            return;
        }

        _effectAlpha = alpha;
        Renderer[] renderers = null;
        if (_renderCache.ContainsKey(go.GetHashCode()))
        {
            renderers = _renderCache[go.GetHashCode()];
        }
        else
        {
            renderers = go.GetComponentsInChildren<Renderer>();
            if (renderers == null || renderers.Length <= 0)
            {
                return;
            }
            _renderCache[go.GetHashCode()] = renderers;
        }

        if (renderers == null)
        {
            return;
        }

        MaterialPropertyBlock materialPropertyBlock = new MaterialPropertyBlock();
        materialPropertyBlock.SetColor("_Color", new Color(1f, 1f, 1f, alpha));
        materialPropertyBlock.SetColor("_TintColor", new Color(1f, 1f, 1f, alpha));
        materialPropertyBlock.SetColor("_MainColor", new Color(1f, 1f, 1f, alpha));
        foreach (Renderer r in renderers)
        {
            if (r != null)
            {
                r.SetPropertyBlock(materialPropertyBlock);
            }
        }
    }

    private Dictionary<int, Renderer[]> _renderCache = new Dictionary<int, Renderer[]>();
    /// <summary>
    /// Removes the property block from every child renderer, which takes off the alpha set by
    /// SetEffectAlpha. It fetches the renderers again instead of using the cache.
    /// </summary>
    public void ReSetEffectAlpha(GameObject go)
    {
        if (go == null)
        {
            return;
        }

        Renderer[] renderers = go.GetComponentsInChildren<Renderer>();
        foreach (Renderer r in renderers)
        {
            if (r != null)
            {
                r.SetPropertyBlock(null);
            }
        }
    }

    // 限时概率UP
    public void InithWeigetActivityPanel()
    {
        // Fills the UP panel from DrawCardUP row 1: two titles, the card textures, two official
        // textures and the button sprite. A missing row leaves the panel as it is.
        Tab_DrawCardUP dataItem = TableManager.GetDrawCardUPByID(1, 0);
        if (dataItem == null)
        {
            return;
        }

        if (_weigetTitle != null)
        {
            _weigetTitle.text = dataItem.GetTitlebyIndex(0);
        }

        if (_weigetTitle1 != null)
        {
            _weigetTitle1.text = dataItem.GetTitlebyIndex(1);
        }

        if (_weigetCardTexture != null)
        {
            AssetManager.SetTexture(_weigetCardTexture, dataItem.CardTexture);
        }

        if (_weigetBtnCardTexture != null)
        {
            AssetManager.SetTexture(_weigetBtnCardTexture, dataItem.CardTexture);
        }

        if (_weigetOfficialTexture != null)
        {
            AssetManager.SetTexture(_weigetOfficialTexture, dataItem.GetOfficialTexturebyIndex(0));
        }

        if (_weigetOfficialTexture1 != null)
        {
            AssetManager.SetTexture(_weigetOfficialTexture1, dataItem.GetOfficialTexturebyIndex(1));
        }

        if (_weigetBtnCardSprite != null)
        {
            _weigetBtnCardSprite.spriteName = dataItem.DrawCardBtnDesc;
        }
    }

    void RefreshWeigetActivityPanel()
    {
        if (_weigeiTimeLabel != null)
        {
            _weigeiTimeLabel.text = GetTimeString();
        }
    }

    /// <summary>
    /// Remaining time is the configured UP end time minus server time, formatted after text 9729.
    /// </summary>
    string GetTimeString()
    {
        System.DateTime serverTime = Games.Utils.GetServerDateTime();
        System.DateTime endTime = Games.Utils.GetNumeralDateTime(GlobeVar._GameConfig.DrawCardAdvanceUpEndTime);
        System.TimeSpan leftTime = endTime - serverTime;
        return StrDictionary.GetDicByID(9729) + Games.Utils.GetTimeCDString(leftTime);
    }

    /// <summary>
    /// Builds the chat feed, skipping augur messages. It rewrites "[url=0" and "[url=1" as
    /// "[url=0,i" and "[url=1,i", where i is the message index, so OnClickTable can find the
    /// message. A message missing either tag is dropped.
    /// </summary>
    public void UpdateWeigetScrollView(List<_Chat> context)
    {
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < context.Count; ++i)
        {
            if (DrawCard.IsAugurChat(context[i].Content))
            {
                continue;
            }

            if (i != 0)
            {
                builder.Append('\n');
                builder.Append('\n');
            }

            List<string> parts = Games.Utils.Split(context[i].Content, "[url=0");
            string content = string.Empty;
            if (parts.Count < 2)
            {
                continue;
            }

            content = parts[0];
            content += string.Format("[url=0,{0}", i);
            content += parts[1];

            parts = Games.Utils.Split(content, "[url=1");
            if (parts.Count < 2)
            {
                continue;
            }

            builder.Append(parts[0]);
            builder.Append(string.Format("[url=1,{0}", i));
            builder.Append(parts[1]);
        }

        _messageLabel.text = builder.ToString();
        _uiScrollView.ResetPosition();
    }

    /// <summary>
    /// Opens the UP card's detail at star 2 and level 1. A missing row or a negative card id does
    /// nothing.
    /// </summary>
    public void OnWeigetClickCard()
    {
        Tab_DrawCardUP dataItem = TableManager.GetDrawCardUPByID(1, 0);
        if (dataItem == null)
        {
            return;
        }

        if (dataItem.ActivityCardID < 0)
        {
            return;
        }

        int star = 2;
        int level = 1;
        CardDynamicInfoWindow.Show(new Card(dataItem.ActivityCardID) { Star = star, Level = level }, null, false, true, false);
    }

    /// <summary>
    /// Reads the link under the last touch. Example: url "1,3" means link 1 of message 3. The
    /// message must exist and carry link objects, or a notice is shown.
    /// </summary>
    public void OnClickTable()
    {
        string url = _chatLabel.GetUrlAtPosition(UICamera.lastWorldPosition);
        if (!string.IsNullOrEmpty(url))
        {
            List<_Chat> messages = GameManager.PlayerDataPool.DrawCardData.GetMessages();
            if (messages == null)
            {
                return;
            }

            string[] urlParams = url.Split(',');
            if (urlParams.Length < 2)
            {
                return;
            }

            int index = -1;
            if (!int.TryParse(urlParams[1], out index))
            {
                return;
            }

            if (index >= messages.Count)
            {
                return;
            }

            _Chat chat = messages[index];
            if (chat == null)
            {
                return;
            }

            if (chat.linkObjs == null || chat.linkObjs.objs == null || chat.linkObjs.objs.Count <= 0)
            {
                Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5704}"), false);
                return;
            }

            if (!ConvenientNoticeItem.IsCanHandle(chat.linkObjs, true))
            {
                return;
            }

            int linkIndex = -1;
            if (int.TryParse(urlParams[0], out linkIndex))
            {
                HyperlinkBase.HandleLinkObjs(linkIndex, chat.linkObjs, EConvenientOpType.CHECK, null);
            }
        }
    }

    /// <summary>
    /// With no luck-emperor state, it shows notice 9865. A waiting state for the current emperor
    /// opens the red-bag window, and any other state opens the lucky-king window.
    /// </summary>
    public void OnLuckEmperorBtnClick()
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LuckEmperorData != null)
        {
            _LUCKEMPERORDATA luckEmperorData = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
            if (luckEmperorData != null && luckEmperorData.state != default(luckmperopState))
            {
                if (luckEmperorData.state == luckmperopState.WAITING && GameManager.PlayerDataPool.LuckEmperorData.IsLuckEmperor())
                {
                    UILuckEmperorPassword.bOpenAugurLuckyKingRootOnClose = true;
                    UIManager.ShowUI(UIInfo.AugurRedBagRoot, null, null, UIStack.StackType.None);
                }
                else
                {
                    UIManager.ShowUI(UIInfo.AugurLuckyKingRoot, null, null, UIStack.StackType.None);
                }
            }
            else
            {
                Games.Utils.CenterNotice(9865, false);
            }
        }
    }

    public void UpdateFriendsHelp()
    {
        bool isShow = GameManager.PlayerDataPool.FriendsHelp.IsShowBtnByHelpType(_FriendsHelp.HelpType.SingleDrawCard);
        m_FriendsHelpBtn.SetActive(isShow);
    }

    /// <summary>
    /// True only when friends help for single draws is shown and the player has exactly 0 of item
    /// 195.
    /// </summary>
    public bool IsShowFriendsHelpWindow()
    {
        bool isShow = GameManager.PlayerDataPool.FriendsHelp.IsShowBtnByHelpType(_FriendsHelp.HelpType.SingleDrawCard);
        int taiLaoCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195);
        if (isShow && taiLaoCount == 0)
        {
            return true;
        }
        return false;
    }

    public void OnFriendsHelpClick()
    {
        UIFriendsHelpScene.OpenWindow(FriendsHelpSceneType.SingleDrawCard);
    }

    /// <summary>
    /// Shows the award entry according to config and switches between the shaking and normal box
    /// depending on whether an award is ready. It also writes the progress text from the draw count
    /// and the current award number.
    /// </summary>
    public void RefreshDrawCardUpAward()
    {
        DrawCard drawCardData = GameManager.PlayerDataPool.DrawCardData;
        if (drawCardData == null)
        {
            return;
        }

        if (_drawCardUpAwardObj != null)
        {
            _drawCardUpAwardObj.SetActive(GlobeVar._GameConfig.m_DrawCardUpAward);
        }

        bool isAward = drawCardData.IsDrawCardUpAward();
        if (_shakeBoxObj != null)
        {
            _shakeBoxObj.SetActive(isAward);
        }

        if (_normalBoxObj != null)
        {
            _normalBoxObj.SetActive(!isAward);
        }

        if (_drawCardUpNumberLabel != null)
        {
            _drawCardUpNumberLabel.text = StrDictionary.GetDicByID(10198, drawCardData.DrawCardUpNumber, drawCardData.GetCurAwardNumber());
        }
    }

    public void OpenDrawCardUPAward()
    {
        DrawCardUpAward.Show();
    }

    /// <summary>
    /// One-time entry flags: CloudSummon goes to the leader draw if item 195 is available,
    /// otherwise to quick-buy; ActivityTeam goes straight to the team draw. Each flag is cleared
    /// once it is consumed.
    /// </summary>
    public void InitSamllProgrammerDrawCard()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.DrawCardData == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.DrawCardData.CloudSummon)
        {
            if (GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195) <= 0)
            {
                UIRechargeTipEx.ShowEasyBuyItem(Games.GlobeDefine.EEasyBuyType.GaoJiXingYao, false);
                return;
            }

            StartCoroutine(EnterCloudSummon());
            return;
        }

        if (GameManager.PlayerDataPool.DrawCardData.ActivityTeam)
        {
            GameManager.PlayerDataPool.DrawCardData.ActivityTeam = false;
            DrawCardTypeChoose(_teamBtnButton);
            OnTeamEnterClick();
        }
    }

    /// <summary>
    /// Selects the team tab first, then waits a second before entering the leader draw so the tab
    /// switch can play.
    /// </summary>
    public IEnumerator EnterCloudSummon()
    {
        GameManager.PlayerDataPool.DrawCardData.CloudSummon = false;
        DrawCardTypeChoose(_teamBtnButton);
        yield return new WaitForSeconds(1f);
        OnLeaderEnterClick();
    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.DrawCard_Leader, (int)FirstLeaderDrawTutorialStep.DrawCard_Txt_Team))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Resets the first-UR draw flag when the draw-card iOS comment setting is on.
    /// </summary>
    public void UpdateRefreshIoscomments()
    {
        if (!GlobeVar._GameConfig.m_IsOpenDrawCardIosComment)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.DrawCardData == null)
        {
            return;
        }

        DrawCard drawCardData = GameManager.PlayerDataPool.DrawCardData;
        drawCardData.IsFirstDrawCardUR = false;
    }

    public bool IsPlaySkyAnim()
    {
        if (GameManager.CurScene is JiSiScene)
        {
            JiSiScene jiSiScene = GameManager.CurScene as JiSiScene;
            if (jiSiScene != null && jiSiScene.IsPlaySkyAnim())
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Skips the combo animation by stopping the scene's coroutines, restoring normal time scale
    /// and starting the scene's ShowUI directly.
    /// </summary>
    public void JumpComboAnimation()
    {
        if (GameManager.CurScene == null)
        {
            return;
        }

        if (GameManager.CurScene is JiSiScene)
        {
            JiSiScene jiSiScene = GameManager.CurScene as JiSiScene;
            if (jiSiScene != null)
            {
                jiSiScene.StopAllCoroutine();
                Time.timeScale = 1f;
                jiSiScene.AddCoroutine(jiSiScene.ShowUI());
                SetJumpComboState(false);
            }
        }
    }

    public void SetJumpComboState(bool state)
    {
        if (_jumpComboAnimObj != null)
        {
            NGUITools.SetActive(_jumpComboAnimObj, state);
        }
    }

    /// <summary>
    /// Repeats the last kind of combo draw, UP or plain, as recorded in IsUpCombo.
    /// </summary>
    public void EnterReDrawCard()
    {
        if (!IsUpCombo)
        {
            OnAdvanceComboEnterClick();
        }
        else
        {
            OnWeightComboEnterClick();
        }
    }

    /// <summary>
    /// Tab entry set in the inspector. type is matched against _curChooseType, tweenCom drives the
    /// fade, and curValue holds the last applied tweenFactor so alpha is written only when it
    /// changes.
    /// </summary>
    [System.Serializable]
    public class DrawCardCom
    {
        public GameObject go;
        public TweenAlpha tweenCom;
        public UIPlayEffect effectCom;
        public EDarwCardType type;
        public float curValue = -1f;
    }
}
