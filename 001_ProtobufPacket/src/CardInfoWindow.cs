/*
 * Drives the detail window for one card: it shows the card's name, rarity, voice actor, lock, call
 * and battle state, and either a 3D model or a flat painting. Show or UpdateCard set m_Card and
 * rebuild every widget, and the info tab controller then routes page changes through
 * OnInfoTabWillChange and OnInfoTabChanged. Model clicks play effects, animations and voices under
 * a five-second cooldown, and StopFakeVoice later stops only the sound this window started. Skin
 * previews override the displayed model until recovered or the window is disabled. Update
 * accumulates seconds spent on the first four tabs, and OnDisable reports them as one event.
 */
using UnityEngine;
using Games.Table;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.Animation_Modle;
using System.Collections.Generic;

public class CardInfoWindow : MonoBehaviour
{
	/// <summary>
	/// Assigned in OnEnable and cleared in OnDisable, so Instance is null whenever the window is
	/// inactive.
	/// </summary>
	private static CardInfoWindow m_Instance = null;
	public static CardInfoWindow Instance
	{
		get{return m_Instance;}
	}
	// ---------------- 必备变量 ---------------- //
	// 符灵信息
	private Card m_Card = null;
	/// <summary>
	/// The card currently displayed. OnDisable clears it unless IsHide was set, so a hidden window
	/// keeps its card for the next enable.
	/// </summary>
	public Card Card{ get{return m_Card;}}

	// 详情论调
	public TabController m_InfoTab;
	// 展开/合并动画
	public TweenAlpha[] m_OpenTweenAlpha;
	/// <summary>
	/// Each tween here is reset and replayed forward by Show to animate the window opening.
	/// </summary>
	public TweenPosition[] m_OpenTweenPosition;

	// 基本信息
    public UILabel m_NameLabel;            // 符灵名称
	public UISprite m_RareSprite;          // 符灵稀有度
	// 模型控制相关
	public SpinWithMouse m_SpinWithMouse;  // 旋转
	// 欢聚度Tab上红点
	public GameObject m_IntimacyTabRed;
    public UISprite m_IntimacyTabIcon;     // 欢聚度图标
    // 外形Tab上红点
    public GameObject m_AppearanceTabRed;
	// 解锁提示
	public GameObject m_lockOnSprite;      // 锁上
	public GameObject m_lockOffSprite;     // 锁打开
	// 呼叫符灵
	public GameObject m_CallBtn;
	/// <summary>
	/// Tinted cyan while the card's intimacy level is below the call unlock level, and white
	/// otherwise.
	/// </summary>
	public UISprite m_CallCardOnBG;        // 呼叫符灵底图
	public GameObject m_CallCardOn;        // 未呼叫时显示
	public GameObject m_CallCardOff;       // 已呼叫时显示

	// 闲话
	public GameObject m_BubbleWindow;

	// 折叠按钮
	public GameObject m_BubbleBtn;
	public UISprite m_BubbleBtnIcon;
	public UIGrid m_BtnGrid;
	public GameObject m_BtnList;
	public GameObject m_BtnListBG;
	public GameObject m_FoldBtnOn;
    public GameObject m_FoldBtnOff;

	// 换形态
	public GameObject m_ToModelBtn;
	public GameObject m_ToPaintingBtn;
	/// <summary>
	/// Parent of the 3D model display; InitInfoFake activates it and hides the painting.
	/// </summary>
	public GameObject m_FakeRoot;
	/// <summary>
	/// Painting shown instead of the model when m_CurShowModel is false.
	/// </summary>
	public PaintNormalizer m_CardPainting;
	/// <summary>
	/// Growth icon tint follows the card's class and hire state (see UpdateGrowthBtn), and it also
	/// anchors several tutorial steps.
	/// </summary>
	public UISprite m_GrowthBtnIcon;

	// 修炼按钮
	public GameObject m_GrowhObj;
	public GameObject m_NameBoard;
    // 好感度提示
	public GameObject m_BubbleObj;
	public UISprite m_BubbleSpr;

    // 上阵切换
	public GameObject m_ChangeCardBtn;

	// 引导相关
	public UISprite m_QuartzTabIcon;
    public UIWidget m_TutorialModelCenter;
    public UIWidget m_TutorialBiography;
    public UISprite m_TutorialIntegrate;
    public UISprite m_TutorialCallCard;

    // 配音
    public UILabel m_CVName;
    public GameObject m_DubbinglObj;
   
    /// 右侧
    public GameObject m_RightObj;
   
    /// 分享
    public GameObject m_ShareObj;

	#region 故事
	// 符灵故事面板
	public GameObject m_StoryInfo;
	// 诗句
	public UILabel m_Poetry;
	// 介绍
	public UILabel m_Intro;
	// 推荐恋物种类
	public UILabel m_RecommendLabel;
	public ItemSlot[] m_RecommendCardItem;
	// 故事按钮
	public GameObject m_StoryBtn;
	#endregion

    #region 日夜
    public UISprite m_ThemeBtnIcon;
    #endregion

    #region 婴儿
    // 婴儿
    public GameObject m_BabyOn;
    public GameObject m_BabyOff;
    public UISprite m_BabyOnSprite;
    public UISprite m_BabyOffSprite;
    #endregion

    public TabController m_TabController;

	// --------------- 运行变量 ---------------- //
	private int					m_FakeAnimId = -1;
	/// <summary>
	/// Id of the last animation and sound started by a model click or the enter voice, or -1 when
	/// none. IsInfoFakeCanDrag reads the animation id and StopFakeVoice reads the sound id.
	/// </summary>
	private int					m_FakeSoundId = -1;

	// ----------------- 预览变量 -------------- //
	private int					m_PreviewSkinId = -1;

	// -------------- Fake、Painting -------------- //
	private bool				m_CurShowModel = true;

    public CardInfoWindow()
	{

	}
    public int PreviewSkinId
    {
        get { return this.m_PreviewSkinId; }
    }
	public bool CurShowModel
	{
		get{return m_CurShowModel;}
	}

    // 是否正常出动画
    bool m_PlayBorn = false;
    /// <summary>
    /// Set from outside before disabling to keep m_Card across OnDisable; OnEnable and
    /// HandleCardBagLeftRightClick reset it to false.
    /// </summary>
    bool m_IsHide = false;
    public bool IsHide
	{
		get { return m_IsHide; }
        set
        {
            m_IsHide = value;
        }
    }
    /// <summary>
    /// Hooks the tab and drag delegates on every enable, then redraws the model or painting. Show
    /// assigns m_Card before activating the object, so this draw already uses the new card.
    /// </summary>
    void OnEnable()
	{
		m_Instance = this;
        m_BubbleObj.SetActive(false);

        m_InfoTab.delTabWillChange = OnInfoTabWillChange;
		m_InfoTab.delTabChanged = OnInfoTabChanged;

		m_SpinWithMouse.deleCanDrag = IsInfoFakeCanDrag;

		// 符灵展示

		UpdateShowModelPainting();

        // Cleared after the redraw so later UpdateCard calls redraw the model again.
        m_IsHide = false;

		GyroCamera.SetOpen(true);
    }
	/// <summary>
	/// Stops this window's voice, drops any skin preview and reports the accumulated per-tab
	/// seconds.
	/// </summary>
	void OnDisable()
	{
		m_Instance = null;
		StopFakeVoice();
		m_FakeSoundId = -1;

		m_PreviewSkinId = -1;

        m_PlayBorn = false;
        // Flag on another window, set back to true whenever this window closes.
        CardInformationWindow.m_CurShowInformation = true;

        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Each value is a whole-second count that Update collected while the matching tab
            // index (0 to 3) was highlighted.
            dic.Add("FulingQingbaoTime", MsdkController.GetReportTime(reportQingbaoTime));
            dic.Add("FulingQingyuanTime", MsdkController.GetReportTime(reportQingyuanTime));
            dic.Add("FulingWuhuaTime", MsdkController.GetReportTime(reportWuhuaTime));
            dic.Add("FulingQingmiduTime", MsdkController.GetReportTime(reportQingmiduTime));
            MsdkController.WGReportEvent("FulingJiemian", dic, true);
        }

        StopCoroutine(_LoveLevel());

        // Hiding keeps the card so that OnEnable can redraw it, while a real close forgets it.
        if (!m_IsHide)
        {
            m_Card = null;
        }

    }
	/// <summary>
	/// Returns the highlighted tab's GameObject name, such as "Tab01-Info", which this class uses
	/// as the page key; returns an empty string when no tab is highlighted.
	/// </summary>
	public string GetCurPageName()
	{
		if( m_InfoTab.GetHighlightTab() == null )
		{
			return string.Empty;
		}
		return m_InfoTab.GetHighlightTab().name;
	}

	// ------------------ 外部调用接口 ----------------------//
	public void Show(Card card, string page = "Tab01-Info")
	{
        // Invalid or null cards are ignored, so the window stays in its previous state.
        if (card == null || !card.IsValid())
		{
			return;
		}
		m_Card = card;
		gameObject.SetActive(true);

		for(int i=0; i<m_OpenTweenAlpha.Length; ++i)
		{
			m_OpenTweenAlpha[i].ResetToBeginning(true);
			m_OpenTweenAlpha[i].PlayForward();
		}
		for(int i=0; i<m_OpenTweenPosition.Length; ++i)
		{
			m_OpenTweenPosition[i].ResetToBeginning(true);
			m_OpenTweenPosition[i].PlayForward();
		}

		UpdateCard(card, true, page);
		UpdateBtnListShow(false);
        UpdateGrowthBtn();
		// The switch-card button appears only when the card bag holds more than one card.
		m_ChangeCardBtn.SetActive(CardBagController.Instance != null && CardBagController.Instance.CardList.Count > 1);

        UpdateThemeBtnIcon();

        UpdateTutorialOnShow();
    }
	/// <summary>
	/// Delegates to the tab controller by page name; a disabled tab's behaviour is decided by the
	/// controller.
	/// </summary>
	public void ChangeInfoTab(string page)
	{
		m_InfoTab.ChangeTab(page);
	}
	/// <summary>
	/// False when no tab has that name, otherwise whether the tab button is active and enabled in
	/// the hierarchy.
	/// </summary>
	public bool IsTabActive(string page)
	{
		TabButton tabButton = m_InfoTab.GetTabButton(page);
		if(tabButton == null)
		{
			return false;
		}
		return tabButton.isActiveAndEnabled;
	}
	// 切换符灵
	public void UpdateCard(Card card, bool bBorn, string page = "Tab01-Info")
	{
        if (card == null || !card.IsValid())
        {
            return;
        }
        m_Card = card;
		if(m_Card == null)
			return;
		// Missing table rows or no current scene stop the refresh after m_Card is already set,
		// leaving the widgets as they were.
		Tab_Card cardConfig = TableManager.GetCardByID(m_Card.CardId, 0);
		if(cardConfig == null)
			return;
		Tab_RoleBaseAttr roleBaseAttr = TableManager.GetRoleBaseAttrByID(m_Card.GetRoleBaseId(), 0);
		if(roleBaseAttr == null)
			return;
		if(GameManager.CurScene == null)
			return;

		m_PlayBorn = bBorn;
		// 动态Tab
		UpdateBtnTabDisable();

		// 名称
		string name = m_Card.GetName();
		if (name.Length == 2)
		{
			m_NameLabel.text = name[0] + "　" + name[1];
		}
		else
		{
			m_NameLabel.text = name;
		}

		// 稀有度
		m_RareSprite.spriteName = CardTool.GetCardRareIconName(cardConfig.Rare);

        // 语音配音
        m_CVName.text = CardTool.GetCardDefaultCVName(m_Card.CardId);
        // The dubbing block is hidden when the card has no default voice actor name.
        m_DubbinglObj.SetActive(!string.IsNullOrEmpty(m_CVName.text));

		// 符灵模型
		if(!m_IsHide)
		{
		UpdateShowModelPainting();
		}

		// 欢聚度小红点
		UpdateIntimacyRed();
		// 外形小红点
		UpdateAppearanceTabRed();

		// The highlight is cleared first so that ChangeTab starts with no highlighted tab.
		m_InfoTab.ClearHighLight();
		// Falls back to the info tab when the requested page does not exist or is disabled. For
		// example, switching from the intimacy tab to a card without intimacy lands on
		// "Tab01-Info".
		if( m_InfoTab.GetTabButton(page) == null || m_InfoTab.GetTabButton(page).IsDisabled )
		{
			m_InfoTab.ChangeTab("Tab01-Info");
		}
		else
		{
			m_InfoTab.ChangeTab(page);
		}
        LockTagSpriteShow();
		UpdateIsBaby();
        // 呼叫按钮显示
        CallCardBtnShow();

        // 气泡说话
        m_BubbleObj.gameObject.SetActive(false);

		// Resets the click cooldown so the new card responds to its first click immediately.
		m_fLastClickAnimTime = 0;
    }
	// 根据解锁情况禁用Tab
	private void UpdateBtnTabDisable()
	{
		if(m_Card == null)
		{
			return;
		}

		TabButton orbmentTab = m_InfoTab.GetTabButton("Tab02-Orbment");
		if(orbmentTab != null)
		{
			// The orbment tab needs function 18 unlocked, a class id of 0 and the orbment config
			// flag on; failing any of the three disables it.
			bool bOrbmentDisable = !TutorialManager.IsFunctionUnlock(18, 0) || m_Card.GetClassId() != 0 || !GlobeVar._GameConfig.m_bOrbmentOpen;
			orbmentTab.SetDisabled(bOrbmentDisable);
			if(bOrbmentDisable)
			{
				orbmentTab.delOnDisableClick = OnOrbmentDisableClick;
			}
			else
			{
				orbmentTab.delOnDisableClick = null;
			}
		}

		TabButton intimacyTab = m_InfoTab.GetTabButton("Tab05-Intimacy");
		if(intimacyTab != null)
		{
			// Hired cards never get the intimacy or appearance tabs, even when the function is
			// unlocked and the card supports them.
			bool bIntimacyDisable = !TutorialManager.IsFunctionUnlock(43, 0) || !m_Card.IsHaveIntimacy() || CardThemeTool.IsHireCard(m_Card.Guid);
			intimacyTab.SetDisabled(bIntimacyDisable);
			if(bIntimacyDisable)
			{
				intimacyTab.delOnDisableClick = OnIntimacyDisableClick;
			}
			else
			{
				intimacyTab.delOnDisableClick = null;
			}
		}

		TabButton appearanceTab = m_InfoTab.GetTabButton("Tab06-Appearance");
		if(appearanceTab != null)
		{
			bool bAppearanceDisable = !TutorialManager.IsFunctionUnlock(74, 0) || !m_Card.IsHaveAppearance() || CardThemeTool.IsHireCard(m_Card.Guid);
			appearanceTab.SetDisabled(bAppearanceDisable);
			if(bAppearanceDisable)
			{
				appearanceTab.delOnDisableClick = OnAppearanceDisableClick;
			}
			else
			{
				appearanceTab.delOnDisableClick = null;
			}
		}

		// Hired cards tint both battle-state sprites cyan, the same tint this class gives the
		// other unavailable buttons.
		if(CardThemeTool.IsHireCard(m_Card.Guid))
		{
			m_BabyOnSprite.color = Color.cyan;
			m_BabyOffSprite.color = Color.cyan;
		}
		else
		{
			m_BabyOnSprite.color = Color.white;
			m_BabyOffSprite.color = Color.white;
		}
	}
	/// <summary>
	/// The hire notice is checked outside the if/else chain, so one click can show two notices.
	/// Intimacy clicks behave the same way.
	/// </summary>
	private void OnAppearanceDisableClick()
	{
		if(!TutorialManager.IsFunctionUnlock(74, 0))
		{
			TutorialManager.SendFunctionLockNotice(74, string.Empty);
		}
		else if(m_Card != null && !m_Card.IsHaveAppearance())
		{
			Utils.CenterNotice(StrDictionary.GetDicByID(7779, m_Card.GetName()));
		}

		if(m_Card != null && CardThemeTool.IsHireCard(m_Card.Guid))
		{
			Utils.CenterNotice(11338);
		}
	}
	private void OnOrbmentDisableClick()
	{
		if(!TutorialManager.IsFunctionUnlock(18, 0))
		{
			TutorialManager.SendFunctionLockNotice(18, string.Empty);
		}
		else if(m_Card != null && m_Card.GetClassId() != 0)
		{
			Utils.CenterNotice(StrDictionary.GetDicByID(7777, m_Card.GetName()));
		}
		else
		{
			Utils.CenterNotice(5487);
		}
	}
	private void OnIntimacyDisableClick()
	{
		if(!TutorialManager.IsFunctionUnlock(43, 0))
		{
			TutorialManager.SendFunctionLockNotice(43, string.Empty);
		}
		else if(m_Card != null && !m_Card.IsHaveIntimacy())
		{
			Utils.CenterNotice(StrDictionary.GetDicByID(7778, m_Card.GetName()));
		}

		if(m_Card != null && CardThemeTool.IsHireCard(m_Card.Guid))
		{
			Utils.CenterNotice(11337);
		}
	}
	// 是否显示解锁小锁提示
	public void LockTagSpriteShow()
	{
        if (m_Card == null)
        {
            return;
        }

        m_lockOnSprite.SetActive(m_Card.Locked || m_Card.IsLogicLock());
        m_lockOffSprite.SetActive(!m_lockOnSprite.activeSelf);
    }
    // 符灵出战状态
    public void UpdateIsBaby()
    {
        if (m_Card == null)
        {
            return;
        }
        bool bIsBattlecard = m_Card.IsBattleCard;
        bool bIsOpenChangeCard = TutorialManager.IsFunctionUnlock(81, 0);
        bIsOpenChangeCard = bIsOpenChangeCard && GlobeVar._GameConfig.m_bIsQuickChangeCardOpen;
        m_BabyOn.SetActive(bIsOpenChangeCard && bIsBattlecard && m_Card.IsBaby);
        m_BabyOff.SetActive(bIsOpenChangeCard && bIsBattlecard && !m_Card.IsBaby);
    }
    /// <summary>
    /// Shows the "already called" state when this card is the bag's called card. Otherwise it shows
    /// the call state, tinted by whether intimacy reaches the unlock level.
    /// </summary>
    public void CallCardBtnShow()
    {
		if(m_Card == null)
		{
			return;
		}

		if( GameManager.PlayerDataPool.PlayerCardBag == null )
		{
			return;
		}

        if(GameManager.PlayerDataPool.PlayerCardBag.CallCardGuid == m_Card.Guid)
        {
            m_CallCardOff.SetActive(true);
            m_CallCardOn.SetActive(false);
        }
        else
        {
            m_CallCardOff.SetActive(false);
            m_CallCardOn.SetActive(true);

            if(m_Card.GetIntimacyLevel() < GlobeVar._GameConfig.m_IntimacyUnLockCallCard)
            {
                m_CallCardOnBG.color = Color.cyan;
            }
            else
            {
                m_CallCardOnBG.color = Color.white;
            }
        }
    }

	/// <summary>
	/// Runs before each tab switch and always returns true, so it never blocks the change. The
	/// first matching tutorial step stores the group and step that the intimacy or orbment window
	/// reads when it shows.
	/// </summary>
	private bool OnInfoTabWillChange(TabButton tab)
	{
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CardIntimacy, 7))
        {
            IntimacyController.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.CardIntimacy;
            IntimacyController.m_TutorialStepOnShow = 8;
        }
        else if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.QuartzEquip, 8))
        {
            CardOrbmentWindow.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.QuartzEquip;
            CardOrbmentWindow.m_TutorialStepOnShow = 9;
        }
        else if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.QuartzSuit, 3))
        {
            CardOrbmentWindow.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.QuartzSuit;
            CardOrbmentWindow.m_TutorialStepOnShow = 4;
        }
        else if (tab != null && tab.name == "Tab05-Intimacy" && TutorialManager.IsFunctionUnlock(43, 0)
            && !TutorialManager.IsTutorialComplete(Games.GlobeDefine.TutorialGroup.CardIntimacy, 8))
        {
            // 第四次监测：欢聚度开启或关闭
            TutorialRoot.ShowMaskWhole();
        }
        return true;
    }

	/// <summary>
	/// Records a page event, hides the dye trigger, stops this window's voice, then re-evaluates
	/// which bottom widgets fit the new page.
	/// </summary>
	void OnInfoTabChanged(TabButton tab)
	{
		PlatformHelper.RecordEvent("符灵-详情-"+GetCurPageName());

		if( DyeColorTrigger.Ins != null )
		{
			DyeColorTrigger.Ins.gameObject.SetActive(false);
		}

		StopFakeVoice();

		UpdateBtn();
	}

	// 模型点击触发动作
	private float m_fLastClickAnimTime = 0;
	private const float m_fClickAnimCD = 5f;
	/// <summary>
	/// Plays a random click reaction on the 3D model. Nothing happens in painting mode, while the
	/// enter animation plays, or during the cooldown.
	/// </summary>
	public void OnCardFakeClick()
	{
        UpdateTutorialOnCardFakeClick();

        if ( ModelBGPointLogic.Instance == null || ModelBGPointLogic.Instance.SceneObj == null )
		{
			return;
		}
		if(!m_CurShowModel || m_Card == null)
		{
			return;
		}
		Tab_Card card = m_Card.GetTable_Card();
		if(card == null)
		{
			return;
		}
		if( ModelBGPointLogic.Instance.SceneObj.AnimLogic == null || ModelBGPointLogic.Instance.SceneObj.AnimLogic.IsPlaying(card.CardInfoAnim) )
		{//正在播入场动画
			return;
		}
		Tab_CardExtend tbl = GetCurCardExtend();
		if(tbl == null)
			return;
		if( Time.time-m_fLastClickAnimTime < m_fClickAnimCD )
		{
			return;
		}
		// 点击特效
		ModelBGPointLogic.Instance.SceneObj.PlayEffect(tbl.ClickEffect, null, null, null, false);
        // Cards with a non-zero class id or rarity below 2 only play the fixed cold animation and
        // show a notice. That animation does not set m_FakeAnimId, so it does not block dragging.
        if ((m_Card.GetClassId() != 0 || m_Card.GetRare() < 2))
        {//不是同步者且非S符灵
            ModelBGPointLogic.Instance.SceneObj.PlayAnimation(tbl.ClickColdAnimID, true);
            m_fLastClickAnimTime = Time.time;
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7852}", m_Card.GetName()));
        }
        else
        {
            // 播放动作、语音
            Tab_CardIntimacySound tblSound = TableManager.GetCardIntimacySoundByID(tbl.IntimacySoundID, 0);
            if (tblSound == null)
            {
                return;
            }
            // The random upper bound is the card's intimacy level. With level 3 the index is 0 to
            // 2, and if the sound row lists only 2 animations an index of 2 returns without
            // playing anything.
            int randAnimIdex = UnityEngine.Random.Range(0, GetHasAnimCount());
            if (randAnimIdex < 0 || randAnimIdex >= tblSound.getIntimacyAnimationCount())
            {
                return;
            }
            int nAnimId = tblSound.GetIntimacyAnimationbyIndex(randAnimIdex);
            if (nAnimId != -1)
            {
                ModelBGPointLogic.Instance.SceneObj.PlayAnimation(nAnimId, true);

                m_FakeAnimId = nAnimId;
                // The cooldown starts only when a real animation id was found.
                m_fLastClickAnimTime = Time.time;
            }
            // The paired voice uses the same index as the animation so that sound and motion
            // match.
            int nSoundId = IntimacyTools.GetPairRealSound(m_Card.GetTable_CardExtend(), randAnimIdex);
            if (nSoundId != -1)
            {
                m_FakeSoundId = nSoundId;
                GameManager.SoundManager.PlayRealSound(nSoundId);
            }
        }
    }
    /// <summary>
    /// Same flow as OnCardFakeClick but with a caller-chosen animation index. It also shows notice
    /// 5441 when blocked by a missing card row or the cooldown, and stops any playing real sound
    /// before starting the new one.
    /// </summary>
    public void PlayFakeAnima(int animaIndex)
    {
        UpdateTutorialOnCardFakeClick();

        if (ModelBGPointLogic.Instance == null || ModelBGPointLogic.Instance.SceneObj == null)
        {
            return;
        }
        if (!m_CurShowModel || m_Card == null)
        {
            return;
        }
        Tab_Card card = m_Card.GetTable_Card();
        if (card == null)
        {
            Utils.CenterNotice(5441);
            return;
        }
        if (ModelBGPointLogic.Instance.SceneObj.AnimLogic == null || ModelBGPointLogic.Instance.SceneObj.AnimLogic.IsPlaying(card.CardInfoAnim))
        {//正在播入场动画
            return;
        }
        Tab_CardExtend tbl = GetCurCardExtend();
        if (tbl == null)
            return;
        if (Time.time - m_fLastClickAnimTime < m_fClickAnimCD)
        {
            Utils.CenterNotice(5441);
            return;
        }
        // 点击特效
        ModelBGPointLogic.Instance.SceneObj.PlayEffect(tbl.ClickEffect, null, null, null, false);
        if ((m_Card.GetClassId() != 0 || m_Card.GetRare() < 2))
        {//不是同步者且非S符灵
            ModelBGPointLogic.Instance.SceneObj.PlayAnimation(tbl.ClickColdAnimID, true);
            m_fLastClickAnimTime = Time.time;
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7852}", m_Card.GetName()));
        }
        else
        {
            // 播放动作、语音
            Tab_CardIntimacySound tblSound = TableManager.GetCardIntimacySoundByID(tbl.IntimacySoundID, 0);
            if (tblSound == null)
            {
                return;
            }
            if (animaIndex < 0 || animaIndex >= tblSound.getIntimacyAnimationCount())
            {
                return;
            }
            int nAnimId = tblSound.GetIntimacyAnimationbyIndex(animaIndex);
            if (nAnimId != -1)
            {
                ModelBGPointLogic.Instance.SceneObj.PlayAnimation(nAnimId, true);

                m_FakeAnimId = nAnimId;
                m_fLastClickAnimTime = Time.time;
            }
            int nSoundId = IntimacyTools.GetPairRealSound(m_Card.GetTable_CardExtend(), animaIndex);
            if (nSoundId != -1)
            {
                m_FakeSoundId = nSoundId;
                GameManager.SoundManager.StopRealSound();
                GameManager.SoundManager.PlayRealSound(nSoundId);
            }
        }
    }

    /// <summary>
    /// Returns the previewed skin's extend row while a preview is active, otherwise the card's own
    /// row; returns null if the skin row is missing.
    /// </summary>
    private Tab_CardExtend GetCurCardExtend()
    {
        if (m_Card == null)
        {
            return null;
        }
        if (m_PreviewSkinId == -1)
        {
            return m_Card.GetTable_CardExtend();
        }

        Tab_CardSkinData skinData = TableManager.GetCardSkinDataByID(m_PreviewSkinId, 0);
        if (skinData == null)
        {
            return null;
        }

        Tab_CardExtend tabExtend = TableManager.GetCardExtendByID(skinData.CardExtendId, 0);

        return tabExtend;
    }

    /// <summary>
    /// The intimacy level serves as the count of click animations unlocked for random selection,
    /// and it is -1 when there is no card.
    /// </summary>
    private int GetHasAnimCount()
    {
        if(m_Card == null)
        {
            return -1;
        }
        else
        {
            return m_Card.GetIntimacyLevel();
        }
    }

	/// <summary>
	/// Delegate for SpinWithMouse. Rotation is refused while no model exists or while the last
	/// click animation is still playing.
	/// </summary>
	bool IsInfoFakeCanDrag()
	{
		if(ModelBGPointLogic.Instance == null || ModelBGPointLogic.Instance.SceneObj == null)
		{
			return false;
		}
		if(ModelBGPointLogic.Instance.SceneObj.AnimLogic == null)
		{
			return false;
		}
        if (AnimationLogic.CheckIsPlayingAnim(ModelBGPointLogic.Instance.SceneObj.AnimLogic.Animation, m_FakeAnimId))
        {
            return false;
        }
		return true;
	}

	// 动作、表情、语音停止
	public void StopFakeVoice()
	{
		if(m_FakeSoundId == -1)
		{
			return;
		}

		if(GameManager.SoundManager.IsRealSoundPlaying() 
			&& GameManager.SoundManager.GetCurRealSoundId() == m_FakeSoundId )
		{
			GameManager.SoundManager.StopRealSound();
		}
	}
	public void HandleCardGrowthClick()
	{
		StopFakeVoice();
	}

	/// <summary>
	/// Deactivating runs OnDisable (voice stop, preview reset, report) before the scene model is
	/// destroyed.
	/// </summary>
	public void HandleCloseClick()
	{
		gameObject.SetActive(false);

		if(ModelBGPointLogic.Instance != null && ModelBGPointLogic.Instance.SceneObj != null )
		{
			ModelBGPointLogic.Instance.DestroySceneObjModel();
		}
    }

    // 上报时间
    float _updateTime = 0.0f;
    private int reportQingbaoTime = 0;
    private int reportQingyuanTime = 0;
    private int reportWuhuaTime = 0;
    private int reportQingmiduTime = 0;

	/// <summary>
	/// Only tab indexes 0 to 3 are counted; other tabs and frames with no highlighted tab add
	/// nothing.
	/// </summary>
	void Update()
	{			
		if (m_InfoTab.GetHighlightTab() == null)
		{
			return;
		}
		int nInfoTabIndex = m_InfoTab.GetHighlightTab().Index;
		// 详情上报
		if(nInfoTabIndex == 0)
		{
			_updateTime += Time.deltaTime;
			if (_updateTime >= 1.0f)
			{
				reportQingbaoTime++;
				_updateTime = 0.0f;
			}
		}
		// 情愿上上报
		if(nInfoTabIndex == 1)
		{
			_updateTime += Time.deltaTime;
			if (_updateTime >= 1.0f)
			{
				reportQingyuanTime++;
				_updateTime = 0.0f;
			}
		}
		// 物化上报
		if(nInfoTabIndex == 2)
		{
			_updateTime += Time.deltaTime;
			if (_updateTime >= 1.0f)
			{
				reportWuhuaTime++;
				_updateTime = 0.0f;
			}
		}
		// 情密度上报
		if(nInfoTabIndex == 3)
		{
			_updateTime += Time.deltaTime;
			if (_updateTime >= 1.0f)
			{
				reportQingmiduTime++;
				_updateTime = 0.0f;
			}
		}
    }

	// 皮肤预览
	public void HandleSkinPreview(int nSkinId)
	{
		Tab_CardSkinData tblSkin = TableManager.GetCardSkinDataByID(nSkinId, 0);
		if(tblSkin == null)
		{
			return;
		}
		if (m_Card == null || tblSkin.CardId != m_Card.CardId)
		{
			return;
		}

		if(m_PreviewSkinId == -1)
		{
			m_PreviewSkinId = nSkinId;
		}
		else
		{
			m_PreviewSkinId = nSkinId;
			UpdateShowModelPainting();
		}
	}
	// 装扮预览
	public void HandleOrnamentEffectPreview(int ornamentEffectId)
	{
		if( ModelBGPointLogic.Instance != null && ModelBGPointLogic.Instance.SceneObj != null )
		{
			ModelBGPointLogic.Instance.SceneObj.ChangeOrnamentEffect(ornamentEffectId);
		}
	}

	// 皮肤预览取消
	public void HandleSkinRecover()
	{
		if(m_Card == null)
		{
			return;
		}
		if(m_PreviewSkinId == -1)
		{
			return;
		}
		if(m_PreviewSkinId == m_Card.CurSkinId)
		{
			m_PreviewSkinId = -1;
		}
		else
		{
			m_PreviewSkinId = -1;
			UpdateShowModelPainting();
		}
	}

	// -------------- 符灵Fake ------------
	void InitInfoFake()
	{
		if(m_Card == null || ModelBGPointLogic.Instance == null)
		{
			return;
		}
		Tab_Card tblCard = m_Card.GetTable_Card();
		if(tblCard == null)
		{
			return;
		}

		m_FakeRoot.SetActive(true);
		m_CardPainting.gameObject.SetActive(false);

		if( ModelBGPointLogic.Instance.SceneObj != null )
		{
			// 换模型前销毁
			ModelBGPointLogic.Instance.DestroySceneObjModel();
		}
		
		int nCharModelId = -1;
		// -1 is passed as the dye color when previewing a skin the player does not own.
		int nDyeColor = -1;
		int previewModelId = GetPreviewCharModelId();
		if(previewModelId == -1)
			{//卡面预览
				nCharModelId = m_Card.GetCharModelId();
				nDyeColor = m_Card.DyeColorID;
        }
        else
			{//皮肤预览
				nCharModelId = previewModelId;
				
				if(GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardSkin(m_PreviewSkinId, ulong.MaxValue))
				{//有皮肤的话取原染色，没有的话取主题染色（没有就取默认）
					nDyeColor = PlayerPreferenceData.GetCurrSkinDyeColor(m_PreviewSkinId, false);
				}
			}
		ModelBGPointLogic.Instance.LoadCardModel(tblCard.InfoFakeObjId, nCharModelId, nDyeColor, m_Card.OrnamentEffectId, false, OnInfoFakeLoadOver);
		
		// The spin target is assigned only if SceneObj exists after the load call returns.
		if(ModelBGPointLogic.Instance.SceneObj != null)
		{
			m_SpinWithMouse.target = ModelBGPointLogic.Instance.SceneObj.FakeAvatar.AvatarTrans;
		}
	}
	private void OnInfoFakeLoadOver()
	{
		if(m_PlayBorn)
		{
			PlayEnterAnimVoice();
		}
	}

	/// <summary>
	/// Model id of the previewed skin, or -1 when no preview is set or its row is missing;
	/// InitInfoFake treats -1 as "use the card's own model".
	/// </summary>
	public int GetPreviewCharModelId()
	{
		Tab_CardSkinData skinData = TableManager.GetCardSkinDataByID(m_PreviewSkinId, 0);
		if(skinData == null)
		{
			return -1;
		}
		else
		{
			return skinData.CharModelId;
		}
	}

	// -------------- 符灵立绘 ------------
	void InitCardPainting()
	{
		if(m_Card == null)
		{
			return;
		}

		m_CardPainting.gameObject.SetActive(true);
		// 如果有符灵模型
		if(ModelBGPointLogic.Instance != null && ModelBGPointLogic.Instance.SceneObj != null  )
		{
			// 换模型前销毁
			ModelBGPointLogic.Instance.DestroySceneObjModel();
		}

		if(m_PreviewSkinId == -1)
		{
			m_CardPainting.Setup(m_Card.GetCharModelId());
		}
		else
		{
			Tab_CardSkinData skinData = TableManager.GetCardSkinDataByID(m_PreviewSkinId, 0);
			if(skinData != null)
			{
				m_CardPainting.Setup(skinData.CharModelId);
			}
		}
	}

	// ------------- 外形装扮相关 ------------ //
	public void UpdateAppearanceTabRed()
	{
		m_AppearanceTabRed.SetActive(IsAppearanceTabRedShow());
	}
	/// <summary>
	/// The red dot needs a card with appearance support, then any new ornament effect or any new
	/// skin for this card.
	/// </summary>
	private bool IsAppearanceTabRedShow()
	{
		if(m_Card == null || !m_Card.IsHaveAppearance())
		{
			return false;
		}
		if(GameManager.PlayerDataPool.OrnamentEffect == null)
		{
			return false;
		}
		// 装饰特效里有新的
		if(GameManager.PlayerDataPool.OrnamentEffect.IsHaveNewEffect())
		{
			return true;
		}
		// 符灵皮肤有新的
		if (GameManager.PlayerDataPool.PlayerCardBag.IsHaveNewCardSkin(m_Card))
		{
			return true;
		}

		return false;
	}
	// ------------- 闲话 ------------ //
	public void OnClickBubble()
    {
        if (!TutorialManager.IsFunctionUnlock(73, 0))
        {
            TutorialManager.SendFunctionLockNotice(73, string.Empty);
            return;
        }

		PlatformHelper.RecordEvent("符灵-闲话");

		m_BubbleWindow.SetActive(true);
		CardBubbleWindow bubble = m_BubbleWindow.GetComponentInChildren<CardBubbleWindow>(true);
		if( bubble != null )
		{
			bubble.Refresh(this.Card);
			if(!bubble.gameObject.activeSelf)
			{
				bubble.gameObject.SetActive(true);
			}
		}
    }
	// ------------- 折叠相关 ------------ //
	public void OnFoldBtnClick()
	{
		PlatformHelper.RecordEvent("符灵-集成");

		UpdateBtnListShow(!m_BtnList.activeSelf);

        UpdateTutorialOnFoldBtnClick();
    }

	/// <summary>
	/// The fold-on button shows while the list is closed and the fold-off button shows while it is
	/// open; the list contents are rebuilt only when it opens.
	/// </summary>
	private void UpdateBtnListShow(bool bShow)
	{
		m_BtnList.SetActive(bShow);
		m_FoldBtnOn.SetActive( !bShow );
		m_FoldBtnOff.SetActive( !m_FoldBtnOn.activeSelf );

		if( m_BtnList.activeSelf )
		{
			UpdateBtnList();
		}
        
    }
	/// <summary>
	/// The chatter and call buttons appear only for cards with intimacy, and the grid is
	/// repositioned so hidden buttons leave no gaps.
	/// </summary>
	private void UpdateBtnList()
	{
		if(m_Card == null)
		{
			return;
		}

		if(m_Card.IsHaveIntimacy())
		{
			m_BubbleBtn.SetActive(true);
            m_BubbleBtnIcon.color = TutorialManager.IsFunctionUnlock(73, 0) ? Color.white : Color.cyan;
            m_CallBtn.SetActive(true);
		}
		else
		{
			m_BubbleBtn.SetActive(false);
			m_CallBtn.SetActive(false);
		}

		m_BtnGrid.Reposition();

		// Turning the background off and on re-triggers Unity's disable and enable callbacks on
		// its components after the layout changed.
		m_BtnListBG.SetActive(false);
		m_BtnListBG.SetActive(true);
	}
	private void UpdateGrowthBtn()
	{
		if(m_Card == null)
		{
			return;
		}
		// A non-zero class id or a hired card tints the growth icon cyan.
		if(m_Card.GetClassId() != 0 || CardThemeTool.IsHireCard(m_Card.Guid))
		{
			m_GrowthBtnIcon.color = Color.cyan;
		}
		else
		{
			m_GrowthBtnIcon.color = Color.white;
		}
	}
	// ------------ 呼叫相关----------
	public void OnCallClick()
	{
		PlatformHelper.RecordEvent("符灵-跟随");

		if(m_Card == null)
		{
			return;
		}
		if(m_Card.GetIntimacyLevel() < GlobeVar._GameConfig.m_IntimacyUnLockCallCard)
		{//欢聚度不够
			string strUnlockInfo = StrDictionary.GetClientDictionaryString("#{7011}", GlobeVar._GameConfig.m_IntimacyUnLockCallCard);
			Utils.CenterNotice(strUnlockInfo);
			return;
		}
		if(m_Card.Guid == GameManager.PlayerDataPool.PlayerCardBag.CallCardGuid)
		{
			CG_CARD_UNCALL_PAK pak = new CG_CARD_UNCALL_PAK();
			pak.data.CardGuid = m_Card.Guid;
			pak.SendPacket();
		}
		else
		{
			CG_CARD_CALL_PAK pak = new CG_CARD_CALL_PAK();
			pak.data.CardGuid = m_Card.Guid;
			pak.SendPacket();
		}
    }

	// -------------- 评价 ------------
	public void OnCommentButtonClick()
	{
		PlatformHelper.RecordEvent("符灵-评价");

		StopFakeVoice();
		if(m_Card != null)
		{
			// 加载数据
			EvaluateController.CardId = m_Card.CardId;
			if( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Evaluates != null 
				&& GameManager.PlayerDataPool.Evaluates.IsIn(EvaluateController.CardId) 
				&& Utils.GetTimeStamp()-GameManager.PlayerDataPool.Evaluates.Evaluates[m_Card.CardId].LastUpdateTime < GlobeVar.EvaluateIntervalUpdate
				)
			{
				UIManager.ShowUI(UIInfo.EvaluateRoot);
				return;
			}

			CG_CARD_EVALUATE_PAK pak = new CG_CARD_EVALUATE_PAK();
			pak.data.cardId = EvaluateController.CardId;
			pak.SendPacket();
		}
	}
    // ---------------- 立绘相关 ------------ //
    public void OnModelPaintingClick()
	{
		PlatformHelper.RecordEvent("符灵-立绘");

		m_CurShowModel = !m_CurShowModel;

		UpdateShowModelPainting();
	}
	/// <summary>
	/// Rebuilds the current mode, and each of the two mode buttons offers switching to the mode not
	/// shown.
	/// </summary>
	private void UpdateShowModelPainting()
	{
		if(m_CurShowModel)
		{
			InitInfoFake();
		}
		else
		{
			InitCardPainting();
		}
		
		m_ToModelBtn.SetActive(!m_CurShowModel);
		m_ToPaintingBtn.SetActive(!m_ToModelBtn.activeSelf);
	}
    /// <summary>
    /// Switches to a neighbouring card while staying on the current page if the new card allows it,
    /// and refreshes the open button list and any open skin window.
    /// </summary>
    public void HandleCardBagLeftRightClick(Card card)
    {
        IsHide = false;
        UpdateCard(card, true, GetCurPageName());

        UpdateGrowthBtn();

        if (m_BtnList.activeSelf)
		{
			UpdateBtnList();
		}

		if(CardSkinWindow.Instance != null)
		{
			CardSkinWindow.Instance.HandleUpdateCard();
		}
	}

	// -------------- 播入场动作表情语音 ----------
	void PlayEnterAnimVoice()
	{
		if(m_Card == null)
		{
			return;
		}
		Tab_Card tblCard = m_Card.GetTable_Card();
		if(tblCard == null)
		{
			return;
		}
		// SceneObj is tested through Unity's object-to-bool conversion, which is false for null or
		// destroyed objects.
		if( ModelBGPointLogic.Instance != null && ModelBGPointLogic.Instance.SceneObj )
		{
			ModelBGPointLogic.Instance.SceneObj.PlayAnimation(tblCard.CardInfoAnim, true);
		}

		StopFakeVoice();

		Tab_CardExtend tblExtend = GetCurCardExtend();
		if(tblExtend == null)
		{
			return;
		}
		if(tblExtend.CardInfoSound != -1 )
		{
			m_FakeSoundId = tblExtend.CardInfoSound;
			GameManager.SoundManager.PlayRealSound(tblExtend.CardInfoSound);
		}
	}

	// ---------- Tab组 ----------
	/// <summary>
	/// Intimacy组的小红点
	/// </summary>
	public void UpdateIntimacyRed()
	{
		UpdateIntimacyTabRed();
	}
	public void UpdateIntimacyTabRed()
	{
		m_IntimacyTabRed.SetActive(IsShowIntimacyTabRed());
	}
	/// <summary>
	/// No dot for invalid cards, cards without intimacy or while function 43 is locked; otherwise
	/// any of level-up, new title or collection red dot shows it.
	/// </summary>
	private bool IsShowIntimacyTabRed()
	{
		if(m_Card == null || !m_Card.IsValid())
		{
			return false;
		}
		if(!m_Card.IsHaveIntimacy())
		{
			return false;
		}
		if(!TutorialManager.IsFunctionUnlock(43, 0))
		{//未解锁
			return false;
		}

		// 可升级
		if (m_Card.IsIntimacyCanLevelUp())
		{
			return true;
		}
		// 有待查看Title
		if (m_Card.Intimacy.HasNewTitle())
		{
			return true;
		}
		// 收集界面符灵Tab有红点
		if (PlayerPreferenceData.IsCardCollectRed(m_Card.Guid))
		{
			return true;
		}

		return false;
	}
	/// <summary>
	/// 根据当前Tab栏高亮显示底部按钮
	/// </summary>
	public void UpdateBtn()
	{
		if(m_Card == null)
		{
			return;
		}
		m_GrowhObj.SetActive( GetCurPageName() != "Tab05-Intimacy" && GetCurPageName() != "Tab02-Orbment");
		m_StoryBtn.SetActive(GetCurPageName() != "Tab05-Intimacy" && GetCurPageName() != "Tab02-Orbment");
        m_DubbinglObj.SetActive(GetCurPageName() != "Tab02-Orbment");
        m_NameBoard.SetActive(GetCurPageName() != "Tab02-Orbment");

        m_RightObj.SetActive(GetCurPageName() != "Tab02-Orbment" && GetCurPageName() != "Tab05-Intimacy");       
    }
	// 送礼物欢聚等级表现处理
	public void LoveLevel(int nItemId)
	{
		if(nItemId <= 0 || m_Card == null)
		{
			return;
		}
		m_BubbleObj.SetActive(true);
		int nLikeLevel = (int)IntimacyTools.GetGiftItemLikeLevel(m_Card, nItemId);
		Tab_CardIntimacyPhiz tblIntimacyPhiz = TableManager.GetCardIntimacyPhizByID(nLikeLevel, 0);
		if(tblIntimacyPhiz == null)
		{
			return;
		}
		int nIntimacyPhizCount = tblIntimacyPhiz.getPhizCount();
		int nRandIndex1 = UnityEngine.Random.Range(0, nIntimacyPhizCount);
		if(nRandIndex1 < 0 || nRandIndex1 >= nIntimacyPhizCount)
		{
			return;
		}
		string str = tblIntimacyPhiz.GetPhizbyIndex(nRandIndex1);
        m_BubbleSpr.spriteName = str;
		int nRandIndex = UnityEngine.Random.Range(0, nIntimacyPhizCount);
		if(nRandIndex < 0 || nRandIndex >= nIntimacyPhizCount)
		{
			return;
		}
		Utils.CenterNotice(tblIntimacyPhiz.GetTipsbyIndex(nRandIndex));
		StartCoroutine(_LoveLevel());
    }
	IEnumerator<WaitForSeconds> _LoveLevel()
	{
		yield return new WaitForSeconds(2f);
		m_BubbleObj.gameObject.SetActive(false);
	}

	// -------------- 故事相关 --------------
	public void OnShowStoryInfoClick()
	{
		if(m_Card == null)
		{
			return;
		}
		Tab_CardStory tbl_CardStory = m_Card.GetTab_CardStory();
		if(tbl_CardStory == null)
		{
			return;
		}
		Tab_CardExtend extend = m_Card.GetTable_CardExtend();
		if(extend == null)
		{
			return;
		}
		// 打开故事面板
		m_StoryInfo.SetActive(true);
		m_Poetry.text = tbl_CardStory.Poem;
		m_Intro.text = tbl_CardStory.Intro;
		// 关闭所有控件显示
		for(int i=0; i<m_RecommendCardItem.Length; ++i)
		{
			m_RecommendCardItem[i].gameObject.SetActive(false);
		}
		// 开启有配置的
		for(int i=0; i<m_RecommendCardItem.Length && i<extend.getRecommendCardItemCount(); ++i)
		{
			int itemId = extend.GetRecommendCardItembyIndex(i);
			if(itemId == -1)
			{
				break;
			}
			m_RecommendCardItem[i].gameObject.SetActive(true);
            m_RecommendCardItem[i].Init(itemId, null, null, ItemSlot.OnClickOpenTips);
		}
		// "#r" in the table text stands for a line break.
		m_RecommendLabel.text = extend.RecommendDesc.Replace("#r", "\n");
	}
	public void OnCloseStoryInfoClick()
	{
		m_StoryInfo.SetActive(false);
    }

    // --------------- 修炼升阶----------
    public void OnGrowthClick()
	{
		PlatformHelper.RecordEvent("符灵-修炼");

        UpdateTutorialOnOnGrowthClick();

        if (CardBagController.Instance != null)
		{
			CardBagController.Instance.HandleGrowthClick();
		}
	}

    // --------------- 日夜 ------------
    public void OnThemeClick()
    {
        if(ModelBGPointLogic.Instance == null || ModelBGPointLogic.Instance.IsSwitchGoing)
        {
            return;
        }
        GameManager.SoundManager.PlaySoundEffect(18501);

        CardTool.ToggleCardBagEnv();
        UpdateThemeBtnIcon();
        ModelBGPointLogic.Instance.SwitchEnv(PlayerPreferenceData.CardBagTheme);
    }
    private void UpdateThemeBtnIcon()
    {
		m_ThemeBtnIcon.spriteName = CardTool.IsCardBagDay()? "CommonNew_RenJie" : "CommonNew_YaoJie";
	}

    // --------------- 新手引导 ----------
    public void UpdateTutorialOnIntimacyUp(TutorialGroup group, int nStep)
    {
    }
    private void UpdateTutorialOnCardFakeClick()
    {
    }
    private void UpdateTutorialOnIntimacyLegendClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardIntimacy_3, 1))
        {// 教程结束
            TutorialRoot.TutorialOver();
        }
    }
    private void UpdateTutorialOnFoldBtnClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardIntimacy_4, 1))
        {// 弹出呼叫符灵ICON引导
            TutorialRoot.ShowTutorial(TutorialGroup.CardIntimacy_4, 2, m_TutorialCallCard.gameObject, m_TutorialCallCard.width, m_TutorialCallCard.height, null, false);
        }
    }
    public void UpdateTutorialOnTutorialMaskClick()
    {
        if(TutorialRoot.IsGroupStep(TutorialGroup.CardIntimacy_4, 2))
        {// 教程结束
            TutorialRoot.TutorialOver();
        }
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardIntimacy_5, 1))
        {// 教程结束
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Runs on every Show. It has two independent chains (quartz or growth steps, plus the intimacy
    /// step), so more than one tutorial can be triggered in one call.
    /// </summary>
    private void UpdateTutorialOnShow()
    {
        // 符灵直接入道修灵石装备
        if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzEquip, 7))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzEquip, 8, m_QuartzTabIcon.gameObject,
                m_QuartzTabIcon.width, m_QuartzTabIcon.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzSuit, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzSuit, 3, m_QuartzTabIcon.gameObject,
                m_QuartzTabIcon.width, m_QuartzTabIcon.height);
        }
        // 第三次监测：玩家打开你和符灵自己的情愿界面
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardIntimacy, 6))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardIntimacy, 7, m_IntimacyTabIcon.gameObject, m_IntimacyTabIcon.width, m_IntimacyTabIcon.height, null, false);
        }
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 9))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 10, m_GrowthBtnIcon.gameObject, m_GrowthBtnIcon.width, m_GrowthBtnIcon.height, null, false);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_2, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_2, 4, m_GrowthBtnIcon.gameObject, m_GrowthBtnIcon.width, m_GrowthBtnIcon.height, null, false);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_3, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_3, 4, m_GrowthBtnIcon.gameObject, m_GrowthBtnIcon.width, m_GrowthBtnIcon.height, null, false);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 8))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 9, m_GrowthBtnIcon.gameObject, m_GrowthBtnIcon.width, m_GrowthBtnIcon.height, null, false);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardStarUp, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardStarUp, 3, m_GrowthBtnIcon.gameObject, m_GrowthBtnIcon.width, m_GrowthBtnIcon.height, null, false);
        }
        else if(TutorialRoot.IsGroupStep(TutorialGroup.FenXing, 2))
        {
            // Stores the step the orbment window should resume at, before highlighting the quartz
            // tab for step 3.
            CardOrbmentWindow.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.FenXing;
            CardOrbmentWindow.m_TutorialStepOnShow = 4;
            TutorialRoot.ShowTutorial(TutorialGroup.FenXing, 3, m_QuartzTabIcon.gameObject,
                m_QuartzTabIcon.width, m_QuartzTabIcon.height);
        }
    }
    /// <summary>
    /// Stores the tutorial group and step for the growth or star window to read when it opens; only
    /// the first matching step is handed off.
    /// </summary>
    private void UpdateTutorialOnOnGrowthClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 10))
        {// 引导点击养成界面搜刮功能
            CardGrowthWindow.m_TutorialGroupOnShow = TutorialGroup.CardAwaken_1;
            CardGrowthWindow.m_TutorialStepOnTShow = 11;
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_2, 4))
        {
            CardGrowthWindow.m_TutorialGroupOnShow = TutorialGroup.CardAwaken_2;
            CardGrowthWindow.m_TutorialStepOnTShow = 5;
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_3, 4))
        {
            CardGrowthWindow.m_TutorialGroupOnShow = TutorialGroup.CardAwaken_3;
            CardGrowthWindow.m_TutorialStepOnTShow = 5;
        }
        else if(TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 9))
        {
            CardGrowthWindow.m_TutorialGroupOnShow = TutorialGroup.CardLevelUp;
            CardGrowthWindow.m_TutorialStepOnTShow = 10;
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardStarUp, 3))
        {
            CardStarWindow.m_TutorialGroupOnShow = TutorialGroup.CardStarUp;
            CardStarWindow.m_TutorialStepOnShow = 4;
        }
    }
}
