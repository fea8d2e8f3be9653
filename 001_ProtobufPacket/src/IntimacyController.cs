/*
 * Drives one card's intimacy panel. On enable it takes the card shown in CardInfoWindow and reads
 * the gift item IDs and three collection lists (sounds, animations, award tips) from the tables.
 * It then redraws the level labels, experience bar, gift slots, collection list, call button and
 * red dots. Buttons open sub-windows under a shared pop-up root and send call, uncall, lock and
 * quest packets. RefreshShowState picks the visible page, and the static tutorial fields let other
 * code queue one tutorial step that the next enable uses once and then clears.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.GameData;
using Games.Table;

public class IntimacyController : UIControllerBase<IntimacyController>
{
    public UILabel m_IntimacyTitle;
    public GameObject m_Default;
    /// <summary>
    /// Gift slots are filled in order from m_ItemIDList; slots beyond the list's length stay
    /// hidden.
    /// </summary>
    public IntimacyGiftItem[] m_GiftItem;
    /// <summary>
    /// Every label in this array gets the same level text.
    /// </summary>
    public UILabel[] m_Level;
    public GameObject m_InfoWindow;
    public GameObject m_GiftWindow;
    public GameObject m_AwardWindow;
    public UITexture m_SliderShadow;
    public UITexture m_SliderTex;
    public TabController m_CollectTab;
    public ListWrapController m_CollectWrap;
    public UIScrollView m_CollScroll;
	public UIPlayEffect m_LiziEffect;
	public UIPlayEffect m_JinduEffect;
	public UIPlayEffect m_FullEffect;
    public GameObject RightNode;
    public GameObject m_PopWindowRoot;


    public UILabel m_ExpNUm;
    public GameObject m_UpLevel;
    public GameObject m_GiftItemNode;
    public GameObject m_TitleObj;

    public IntimacyTitle m_TitleSelectLogic;
    public IntimacyLegend m_LegendLogic;
    public IntimacyPreview m_PreviewLogic;
    public IntimacyUpWindow m_UpWindowLogic;

    /// <summary>
    /// OnEnable sets state 0 when the card's intimacy level is 6 or more, and state 1 otherwise.
    /// </summary>
    public StateGroup m_State;

    public GameObject m_LegendRed;
    public GameObject m_CollectRed;
    public GameObject m_TiTleRed;
    public GameObject m_CallCardOff;
    public GameObject m_CallCardOn;
    public UISprite m_CallCardOnBG;
    public GameObject m_IntimacyTitleObj; // 指定文本的标题

    /// <summary>
    /// Taken from the card bag by GUID on enable; while it is null, most methods below return
    /// early.
    /// </summary>
    private Card m_Card; // 显示卡牌
    /// <summary>
    /// Gift item IDs from the card's gift table, in table order, with -1 entries dropped.
    /// </summary>
    private List<int> m_ItemIDList = new List<int>(); // 物品列表
    private Games.Table.Tab_CardIntimacyGift _TabGift = null; // 礼物列表
    /// <summary>
    /// The three lists are rebuilt on each enable and shown by the collection tabs named "Sound",
    /// "Action" and "Function".
    /// </summary>
    private List<CollectPair> m_SoundList = new List<CollectPair>();
    private List<CollectPair> m_AnimaList = new List<CollectPair>();
    private List<CollectPair> m_AwardList = new List<CollectPair>();
    /// <summary>
    /// Local Y range of the particle effect; the bar's fill amount is lerped across it, so it runs
    /// from -33.5 when empty to 66.5 when full.
    /// </summary>
    public float LIZI_Y_MIN = -33.5f;
    public float LIZI_Y_MAX = 66.5f;
    /// <summary>
    /// Texture offset range for the progress shader; because MIN is larger than MAX, the offset
    /// falls as the bar fills (0.75 at empty, -0.25 at full).
    /// </summary>
    public float JINDU_MIN = 0.75f;
    public float JINDU_MAX = -0.25f;    
	/// <summary>
	/// Becomes true once RefreshEffect finds a renderer with at least one material; FixedUpdate
	/// keeps retrying until then.
	/// </summary>
	private bool m_bInitEffect = false;

    private enum CurShowPage
    {
        Info,
        Gift,
    }
    /// <summary>
    /// Flipped by OnClickChangeTab and read by RefreshShowState to pick between the info and gift
    /// windows.
    /// </summary>
    private CurShowPage m_CurShow = CurShowPage.Info;

    // 教学
    public UIWidget m_TutorialZengLiBtn;
    public UIWidget m_TutorialBoxBtn;
    /// <summary>
    /// Pending tutorial request. UpdateTutorialOnShow reads it on the next enable and resets both
    /// fields to Invalid and -1.
    /// </summary>
    public static GlobeDefine.TutorialGroup m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;
	/// <summary>
	/// True while this panel is enabled and false after it is disabled.
	/// </summary>
	public static bool shieldCallCardSounf = false;

    /// <summary>
    /// One collection entry: id is the table ID, desc is the text shown, and reqLevel is the
    /// 1-based level slot the entry came from.
    /// </summary>
    public struct CollectPair
    {
        public int id;
        public string desc;
        public int reqLevel;
    }

    public enum CollectType
    {
        Sound = 0,
        /// <summary>
        /// Voice is an alias of Sound; both have the value 0.
        /// </summary>
        Voice = Sound,
        Animation,
        Award
    }

    public Card Card
    {
        get { return m_Card; }
    }

    void Awake()
    {
        // Subscribed once in Awake, so every tab change rebuilds the collection list for the newly
        // highlighted tab.
        m_CollectTab.delTabChanged += OnCollectTabChange;
    }

    void OnDisable()
    {
        Release();
		shieldCallCardSounf = false;
        // Removes the handler added in OnEnable, so pack changes stop refreshing gift slots while
        // the panel is hidden.
        PlayerData.delegateCommonPackItemChanged -= UpdateItemList;
        m_PopWindowRoot.SetActive(false);
    }

    void OnEnable()
    {
        SetInstance(this);

        // Closes any sub-window left open from the last showing and stops a playing voice before
        // the panel is rebuilt.
        HandleOnPopWindowClose();

        SendUpdateGuildSceneQuest();
        // Refreshes gift slots whenever common pack items change; OnDisable removes this handler
        // again.
        PlayerData.delegateCommonPackItemChanged += UpdateItemList;
		shieldCallCardSounf = true;//关闭播放主界面角色的声音
        // The card is fetched from the bag again by GUID. If the info window or its card is
        // missing, m_Card keeps its earlier value and the method stops only if that is null.
        if (CardInfoWindow.Instance != null && CardInfoWindow.Instance.Card != null)
        {
            m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardInfoWindow.Instance.Card.Guid);
        }
        if (m_Card == null)
        {
            return;
        }

        Games.Table.Tab_Card tab = m_Card.GetTable_Card();
        if (tab != null)
        {
            // The right node is visible only for cards whose ClassId is 0.
            RightNode.SetActive(tab.ClassId == 0);
        }

        // 初始化物品
        _TabGift = m_Card.GetTableGift();
        m_ItemIDList.Clear();
        if (_TabGift != null)
        {
            // Entries equal to -1 are skipped without leaving a gap, so slot i shows the i-th
            // valid item.
            for (int i = 0; i < _TabGift.getItemIDCount(); i++)
            {
                if (_TabGift.GetItemIDbyIndex(i) != -1)
                {
                    m_ItemIDList.Add(_TabGift.GetItemIDbyIndex(i));
                }
            }
        }

        m_AwardList.Clear();
        m_SoundList.Clear();
        m_AnimaList.Clear();
        Games.Table.Tab_CardIntimacyAward tabAward = Games.Table.TableManager.GetCardIntimacyAwardByID(m_Card.CardId, 0);
        // Without an award table the method stops here: the sound and animation lists stay empty,
        // and the state, title, views, call button and tutorial are not refreshed.
        if (tabAward == null)
        {
            return;
        }

        // Reads at most six award IDs, with reqLevel set to i + 1 (1 to 6). Each non-empty tip of
        // an award row becomes its own entry, and all of them share that row's Id.
        for (int i = 0; i < 6 && i < tabAward.getAwardIdCount(); ++i)
        {
            Games.Table.Tab_CardIntimacyAwardID tabAwardId = Games.Table.TableManager.GetCardIntimacyAwardIDByID(tabAward.GetAwardIdbyIndex(i), 0);
            if (tabAwardId != null)
            {
                for (int j = 0; j < tabAwardId.getAwardTipsCount(); ++j)
                {
                    if (string.IsNullOrEmpty(tabAwardId.GetAwardTipsbyIndex(j)))
                    {
                        continue;
                    }

                    CollectPair cp = new CollectPair();
                    cp.desc = tabAwardId.GetAwardTipsbyIndex(j);
                    cp.reqLevel = i + 1;
                    cp.id = tabAwardId.Id;
                    m_AwardList.Add(cp);
                }
            }
        }

        Games.Table.Tab_CardExtend extendTab = m_Card.GetTable_CardExtend();
        if (extendTab != null)
        {
            Games.Table.Tab_CardIntimacySound soundTab = Games.Table.TableManager.GetCardIntimacySoundByID(extendTab.IntimacySoundID, 0);
            if (soundTab != null)
            {
                // Each of up to six levels has one animation slot and three sound slots at index
                // i*3+j. For example, i = 2 reads sound indices 6, 7 and 8, all with reqLevel 3;
                // slots holding -1 are skipped.
                for (int i = 0; i < 6 && i < soundTab.getIntimacyAnimationCount(); ++i)
                {
                    if (soundTab.GetIntimacyAnimationbyIndex(i) != -1)
                    {
                        CollectPair cp = new CollectPair();
                        cp.id = soundTab.GetIntimacyAnimationbyIndex(i);
                        cp.desc = soundTab.GetIntroduceAnibyIndex(i);
                        cp.reqLevel = i + 1;
                        m_AnimaList.Add(cp);
                    }

                    for (int j = 0; j < 3; ++j)
                    {
                        if (soundTab.GetIntimacySoundbyIndex(i * 3 + j) != -1)
                        {
                            CollectPair cp = new CollectPair();
                            cp.id = soundTab.GetIntimacySoundbyIndex(i * 3 + j);
                            cp.desc = soundTab.GetIntroduceSoundbyIndex(i * 3 + j);
                            cp.reqLevel = i + 1;
                            m_SoundList.Add(cp);
                        }
                    }
                }
            }
        }

        m_AwardWindow.SetActive(false);
        if (m_Card.Intimacy.IntimacyLevel >= 6)
        {
            // Level 6 or above chooses state 0; every lower level chooses state 1.
            m_State.ChangeState(0);
        }
        else
        {
            m_State.ChangeState(1);
        }
        // 更改头衔显示
        UpdateShowTitle();
        UpdateIntimacy();
        UpdateCallCardState();
        UpdateTutorialOnShow();
    }

    // Use this for initialization
    void Start()
    {
        m_InfoWindow.SetActive(true);
        m_GiftWindow.SetActive(false);
        m_AwardWindow.SetActive(false);
    }
	
	void FixedUpdate()
	{
		// Polls every physics step until the progress shader offset has been applied once.
		if (!m_bInitEffect)
		{
			RefreshEffect();
		}
	}

    /// <summary>
    /// Public refresh entry. It also lets CardInfoWindow update its intimacy red dot, then redraws
    /// the level, experience (which calls RefreshShowState), gift slots, collection list and red
    /// dots.
    /// </summary>
    public void UpdateIntimacy()
    {
        if (m_Card == null)
        {
            return;
        }

        {
            if (CardInfoWindow.Instance != null)
            {
                CardInfoWindow.Instance.UpdateIntimacyRed();
            }
        }

        UpdateView();
        UpdateExp();
        UpdateItemList();
        UpdateCollection();
        UpdateRed();
    }

    /// <summary>
    /// Hides every slot, then shows the first min(slots, items) of them. With 4 slots and 2 item
    /// IDs, only slots 0 and 1 are shown.
    /// </summary>
    private void UpdateItemList()
    {
        for (int i = 0; i < m_GiftItem.Length; i++)
        {
            m_GiftItem[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < m_GiftItem.Length && i < m_ItemIDList.Count; i++)
        {
            m_GiftItem[i].gameObject.SetActive(true);
			m_GiftItem[i].InitItem(m_ItemIDList[i], m_Card);
        }
    }

    /// <summary>
    /// Chooses the list size by the highlighted tab's name. A missing or unknown name leaves the
    /// wrap list as it was, but the scroll position is still reset.
    /// </summary>
    private void UpdateCollection()
    {
        if (m_Card == null)
        {
            return;
        }

        switch (GetCurCollectTabName())
        {
            case "Sound":
                {
                    m_CollectWrap.InitList(m_SoundList.Count, OnCollectWrapScroll);
                    break;
                }
            case "Action":
                {
                    m_CollectWrap.InitList(m_AnimaList.Count, OnCollectWrapScroll);
                    break;
                }
            case "Function":
                {
                    m_CollectWrap.InitList(m_AwardList.Count, OnCollectWrapScroll);
                    break;
                }
        }

        m_CollScroll.ResetPosition();
    }

    private void UpdateView()
    {
        if (m_Card == null)
        {
            return;
        }

        for (int i = 0; i < m_Level.Length; ++i)
        {
            // Formats dictionary entry 7740 with the card's current intimacy level.
            m_Level[i].text = StrDictionary.GetClientDictionaryString("#{7740}", m_Card.GetIntimacyLevel());
        }

        Games.Table.Tab_Card tab = m_Card.GetTable_Card();
        if (tab == null)
        {
            return;
        }

        // The gift node and the level-up button are mutually exclusive: level-up is shown only
        // when the card can level up.
        m_GiftItemNode.SetActive(!m_Card.IsIntimacyCanLevelUp());
        m_UpLevel.SetActive(m_Card.IsIntimacyCanLevelUp());
    }

    private void UpdateExp()
    {
        if (m_Card == null)
        {
            return;
        }

        // Takes the slider textures and EffectLimit from the level row of the card's current
        // intimacy level; with no row, nothing is refreshed, not even RefreshShowState.
        Games.Table.Tab_CardIntimacyLevel tab = Games.Table.TableManager.GetCardIntimacyLevelByID(m_Card.GetIntimacyLevel(), 0);
        if (tab == null)
        {
            return;
        }

        RefreshShowState();

        int maxExp = 0;
        // Per the comment below, a return of -1 marks the level cap.
        maxExp = m_Card.GetNextIntimacyLvExp(m_Card.GetIntimacyLevel());

        AssetManager.SetTexture(m_SliderShadow, tab.SliderShadow);
        AssetManager.SetTexture(m_SliderTex, tab.SliderTexture);

        // At the cap the bar is full, the full effect is on, and the particle and progress effects
        // are off.
        if (maxExp == -1)   // 级别上限
        {
            m_SliderTex.fillAmount = 1.0f;
            m_ExpNUm.text = StrDictionary.GetDicByID(5703);

			m_FullEffect.gameObject.SetActive(true);
			m_LiziEffect.gameObject.SetActive(false);
			m_JinduEffect.gameObject.SetActive(false);
        }
        else if (!m_Card.IsIntimacyCanLevelUp() && maxExp > 0)
        {
            m_SliderTex.fillAmount = (float)m_Card.GetIntimacyExp() / (float)maxExp;
            m_ExpNUm.text = StrDictionary.GetDicByID(5465, m_Card.GetIntimacyExp(), maxExp);

            if (m_SliderTex.fillAmount < tab.EffectLimit / 100f)
            {
                m_LiziEffect.gameObject.SetActive(false);
            }
            else
            {
                m_LiziEffect.gameObject.SetActive(true);
            }

            Transform tr = m_LiziEffect.transform;
            // Moves the particle effect along the bar. At fill 0.5 its Y is -33.5 + 0.5 * 100 =
            // 16.5.
            tr.localPosition = new Vector3(tr.localPosition.x, Mathf.Lerp(LIZI_Y_MIN, LIZI_Y_MAX, m_SliderTex.fillAmount), tr.localPosition.z);
			RefreshEffect();
            
			m_FullEffect.gameObject.SetActive(false);
        }
        else if (m_Card.IsIntimacyCanLevelUp())
        {
            m_SliderTex.fillAmount = 1.0f;
            m_ExpNUm.text = StrDictionary.GetDicByID(5465, m_Card.GetIntimacyExp(), maxExp);
            m_FullEffect.gameObject.SetActive(true);
			m_LiziEffect.gameObject.SetActive(false);
			m_JinduEffect.gameObject.SetActive(false);
        }
    }

	/// <summary>
	/// Applies the offset to every material of the first child renderer. At fill 0.5 the offset Y
	/// is 0.75 + 0.5 * (-1) = 0.25. The flag is set only when a material was found.
	/// </summary>
	private void RefreshEffect()
	{
		Renderer effectREnder = m_JinduEffect.GetComponentInChildren<Renderer>();
		if (effectREnder != null)
		{
			Material[] mas = effectREnder.materials;
			for (int i = 0; i < mas.Length; ++i)
			{
				Vector2 textureOffset = new Vector2(0, Mathf.Lerp(JINDU_MIN, JINDU_MAX, m_SliderTex.fillAmount));
				mas[i].SetTextureOffset("_MainTex", textureOffset);	// 进度条
				m_bInitEffect = true;
			}
		}
	}

    /// <summary>
    /// Opens the level-up window and plays the card's level-up animation, effect and sound. At
    /// level 6 or above it also sends a lock packet for this card.
    /// </summary>
    public void ShowUpWindow()
    {
        _ShowUpWindow();
        PlayUpAnimation();

        if (m_Card == null)
        {
            return;
        }
        if (m_Card.GetIntimacyLevel() >= 6)
        {
            CG_CARD_LOCK_PAK packet = new CG_CARD_LOCK_PAK();
            packet.data.Guid = m_Card.Guid;
            packet.SendPacket();
        }
    }

    private void PlayUpAnimation()
    {
        if (m_Card == null)
        {
            return;
        }

        if (ModelBGPointLogic.Instance == null ||
            ModelBGPointLogic.Instance.SceneObj == null)
        {
            return;
        }

        // The animation, effect and sound IDs come from the card's award row; without that row or
        // a scene model, nothing is played.
        Tab_CardIntimacyAward tab = IntimacyTools.GetTabAward(m_Card.CardId);
        if (tab == null)
        {
            return;
        }

        ModelBGPointLogic.Instance.SceneObj.PlayAnimation(tab.AnimationID, true);
        ModelBGPointLogic.Instance.SceneObj.PlayEffect(tab.EffectID, null, null, null);

        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.PlayRealSound(tab.SoundID, false, null);
        }
    }

    private void _ShowUpWindow()
    {
        if (m_Card == null)
        {
            return;
        }
        // Re-fetches the card before Init so the up window sees the data after the level-up.
        m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_Card.Guid);
        m_PopWindowRoot.SetActive(true);
        PlayPopWindowTween();
        m_UpWindowLogic.Init(m_Card);
    }

    public void OnUpLvClick()
    {
        // Level-up requests are blocked with a notice while intimacy is switched off in the game
        // config.
        if (!GlobeVar._GameConfig.m_IsIntimacyOpen)
        {
            Utils.CenterNotice("#{7047}");
            return;
        }
        IntimacyTools.ReqUpLevel(m_Card);
    }

    public void OnCloseUpWindowClick()
    {
        if (m_Card == null)
        {
            return;
        }

        // Closes all sub-windows first. At level 6 or above the letter is shown, and then any
        // tutorial tied to the new level is checked.
        HandleOnPopWindowClose();
        if (m_Card.GetIntimacyLevel() >= 6)
        {
            IntimacyLetter.Show();
        }        
        UpdateTutorialOnCloseUpWindow();
    }

    public void OnIntimacyTitleClick()
    {
        // Each sub-window opener turns on the shared root and restarts its tween before showing or
        // initialising its own content.
        m_PopWindowRoot.SetActive(true);
        PlayPopWindowTween();
        m_TitleSelectLogic.gameObject.SetActive(true);

        // 头衔，请求红点数据
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.UpdateIntimacyTabRed();
        }
    }

    public void OnLegendClick()
    {
        if (m_Card == null)
        {
            return;
        }
        m_PopWindowRoot.SetActive(true);
        PlayPopWindowTween();
        m_LegendLogic.Init(m_Card);
    }

    public void OnPreviewClick()
    {
        if (m_Card == null)
        {
            return;
        }
        m_PopWindowRoot.SetActive(true);
        PlayPopWindowTween();
        m_PreviewLogic.Init(m_Card);
    }

    public void OnTaliClick()
    {
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.OnClickBubble();
        }
    }

    public void OnClickLetter()
    {
        if (m_Card.Intimacy.IntimacyLevel >= 6)
        {
            IntimacyLetter.Show();
        }
        else
        {
            Utils.CenterNotice(7799);
        }
        
    }
    
    public void UpdateShowTitle()
    {
        if (m_Card == null)
        {
            return;
        }
        SetIntiamcyTitle();
        // The title object is shown only when an intimacy title is active, that is, when
        // ActivateIntimacyTitle is not -1.
        m_TitleObj.SetActive(m_Card.Intimacy.ActivateIntimacyTitle != -1);
    }

    public void SetIntiamcyTitle()
    {
        if (m_Card == null || m_Card.Intimacy == null)
            return;

        m_IntimacyTitle.text = IntimacyTools.GetIntimacyTitleName(m_Card.CardId, m_Card.Intimacy.ActivateIntimacyTitle);
    }

    #region 礼物界面与亲密度界面的切换
    public void OnClickChangeTab()
    {
        // Toggles between the two pages.
        if (m_CurShow == CurShowPage.Info)
            m_CurShow = CurShowPage.Gift;
        else if(m_CurShow == CurShowPage.Gift)
            m_CurShow = CurShowPage.Info;

        // Hides the collection window and calls RefreshShowState, which applies the page just
        // chosen.
        OnClickExitColl();

        if (m_CurShow == CurShowPage.Gift)
        {
            ClickChangeTableUpdateTutorial();
        }
    }
    #endregion

    // 集录
    public void OnClickCollec()
    {
        if (m_Card == null)
        {
            return;
        }
        // Shows only the collection window, opens its first tab and clears the stored collection
        // red flag. The red dot itself changes the next time UpdateRed runs.
        m_InfoWindow.SetActive(false);
        m_GiftWindow.SetActive(false);
        m_AwardWindow.SetActive(true);
        m_CollectTab.ChangeTab(0);

        PlayerPreferenceData.SaveCardCollectRed(m_Card.Guid, false);
    }

    public void OnClickExitColl()
    {
        m_AwardWindow.SetActive(false);
        RefreshShowState();
    }

    public void OnCallClick()
    {
        // The event is recorded before any check, so it is logged even when there is no card.
        PlatformHelper.RecordEvent("符灵-跟随");

        if (m_Card == null)
        {
            return;
        }
        // Below the configured unlock level, the call is refused and a notice shows that level.
        if (m_Card.GetIntimacyLevel() < GlobeVar._GameConfig.m_IntimacyUnLockCallCard)
        {
            string notice = StrDictionary.GetClientDictionaryString("#{7011}", GlobeVar._GameConfig.m_IntimacyUnLockCallCard);
            Utils.CenterNotice(notice);
            return;
        }
        // If this card is already the called card, an uncall packet is sent; otherwise a call
        // packet is sent.
        if (m_Card.Guid == GameManager.PlayerDataPool.PlayerCardBag.CallCardGuid)
        {
            CG_CARD_UNCALL_PAK packet = new CG_CARD_UNCALL_PAK();
            packet.data.CardGuid = m_Card.Guid;
            packet.SendPacket();
        }
        else
        {
            CG_CARD_CALL_PAK packet = new CG_CARD_CALL_PAK();
            packet.data.CardGuid = m_Card.Guid;
            packet.SendPacket();
        }
    }

    // 刷新显示状态
    private void RefreshShowState()
    {
        // While the collection window is open it takes priority, so the page flags are left alone.
        if (m_AwardWindow.activeSelf)
        {
            return;
        }

        switch (m_CurShow)
        {
            case CurShowPage.Info:
                {
                    m_InfoWindow.SetActive(true);
                    m_GiftWindow.SetActive(false);
                    m_Default.SetActive(false);
                    break;
                }
            case CurShowPage.Gift:
                {
                    m_InfoWindow.SetActive(false);

                    // On the gift page, a card at max intimacy level sees the default node instead
                    // of the gift window.
                    if (m_Card.IsIntimacyLevelMax())
                    {
                        m_Default.SetActive(true);
                        m_GiftWindow.SetActive(false);
                    }
                    else
                    {
                        m_GiftWindow.SetActive(true);
                        m_Default.SetActive(false);
                    }
                    break;
                }
        }
    }

    #region 集录
    void OnCollectTabChange(TabButton tab)
    {
        UpdateCollection();
    }

    string GetCurCollectTabName()
    {
        // The tab name is the GameObject name of the highlighted tab, or empty when no tab is
        // highlighted.
        if (m_CollectTab.GetHighlightTab() == null)
        {
            return string.Empty;
        }
        return m_CollectTab.GetHighlightTab().name;
    }

    /// <summary>
    /// Wrap-list callback that fills one row. It picks the list by the current tab and drops an
    /// index outside that list.
    /// </summary>
    void OnCollectWrapScroll(GameObject obj, int idx)
    {
        if (obj == null)
        {
            return;
        }

        List<CollectPair> dataList = null;
        CollectType collectType = CollectType.Award;
        switch (GetCurCollectTabName())
        {
            case "Sound":
                {
                    dataList = m_SoundList;
                    collectType = CollectType.Sound;
                    break;
                }
            case "Action":
                {
                    dataList = m_AnimaList;
                    collectType = CollectType.Animation;
                    break;
                }
            case "Function":
                {
                    dataList = m_AwardList;
                    collectType = CollectType.Award;
                    break;
                }
        }
        
        // An unknown tab name leaves dataList null, so the row is left unfilled even though
        // collectType defaults to Award.
        if (dataList == null)
        {
            return;
        }

        if (idx < 0 || idx >= dataList.Count)
        {
            return;
        }

        IntimacyCollItem cpItem = obj.GetComponent<IntimacyCollItem>();
        if (cpItem != null)
        {
            cpItem.Init(dataList[idx], collectType);
        }
    }
    #endregion

    public void PlayPopWindowTween()
    {
        // Restarts every tweener on the pop-up root from its beginning, so each opening plays the
        // same entry tween.
        UITweener[] tweeners = m_PopWindowRoot.GetComponents<UITweener>();
        foreach (UITweener tween in tweeners)
        {
            tween.ResetToBeginning();
            tween.PlayForward();
        }
    }

    public void HandleOnPopWindowClose()
    {
        // Hides the root and all four sub-windows, so only one can be visible the next time one is
        // opened.
        m_PopWindowRoot.SetActive(false);
        m_LegendLogic.gameObject.SetActive(false);
        m_TitleSelectLogic.gameObject.SetActive(false);
        m_PreviewLogic.gameObject.SetActive(false);
        m_UpWindowLogic.gameObject.SetActive(false);

        if (GameManager.SoundManager.IsRealSoundPlaying())
        {
            GameManager.SoundManager.StopRealSound();
        }
    }

    // 显示led红点
    public void UpdateRed()
    {
        // 传说图鉴（有更新时显示红点）
        m_LegendRed.SetActive(StoryManager.HasNewCardLegend(m_Card));

        // 集录
        m_CollectRed.SetActive(PlayerPreferenceData.IsCardCollectRed(m_Card.Guid));

        // 头衔
        m_TiTleRed.SetActive(m_Card.Intimacy.HasNewTitle());
    }

    // 更新符灵的招魂状态
    public void UpdateCallCardState()
    {
        if (m_Card == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.PlayerCardBag == null)
        {
            return;
        }

        // When this card is the called card, the "off" button is shown. Otherwise "on" is shown,
        // tinted cyan while the level is below the unlock level and white once it reaches it.
        if (GameManager.PlayerDataPool.PlayerCardBag.CallCardGuid == m_Card.Guid)
        {
            m_CallCardOff.SetActive(true);
            m_CallCardOn.SetActive(false);
        }
        else
        {
            m_CallCardOff.SetActive(false);
            m_CallCardOn.SetActive(true);

            if (m_Card.GetIntimacyLevel() < GlobeVar._GameConfig.m_IntimacyUnLockCallCard)
            {
                m_CallCardOnBG.color = Color.cyan;
            }
            else
            {
                m_CallCardOnBG.color = Color.white;
            }
        }
    }

    // 功能， 请求服务器
    // 1 跳转了亲密度界面
    private void SendUpdateGuildSceneQuest()
    {
        // Sends a guide-quest update on every enable of this panel.
        CG_UPDATE_QUEST_PAK packet = new CG_UPDATE_QUEST_PAK();
        packet.data.questType = (int)QuestType.QuestTypeGuide;
        packet.data.updateType = ((int)GuideType.EnterLvController);
        packet.SendPacket();
    }

    #region 教学
    private void UpdateTutorialOnShow()
    {
        // A pending request is handled here only for group CardIntimacy, step 8. Any other pending
        // request is dropped, because both fields are reset before returning.
        if (m_TutorialGroupOnShow != GlobeDefine.TutorialGroup.Invalid && m_TutorialStepOnShow != -1)
        {
            if (m_TutorialGroupOnShow == GlobeDefine.TutorialGroup.CardIntimacy &&
                m_TutorialStepOnShow == 8)
            {
                if (TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.CardIntimacy, 8) == false)
                {
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.CardIntimacy, 8, m_TutorialZengLiBtn.gameObject, (int)m_TutorialZengLiBtn.width, (int)m_TutorialZengLiBtn.height);
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.Invalid;
            m_TutorialStepOnShow = -1;
            return;
        }

        // 亲密度-送礼物E1_3091
        if (!TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.CardIntimacy, 7) &&
            m_TutorialZengLiBtn.gameObject.activeSelf &&
            m_TutorialZengLiBtn.gameObject.activeInHierarchy)
        {
            Invoke("ShowTutorialCardInimacy", 0.2f);
        }
        else
        {
            TutorialRoot.HideMaskWhole();
        }
    }

    public void ShowTutorialCardInimacy()
    {
        // If the card information window exists, the mask is hidden and step 8 is not shown.
        if (CardInformationWindow.Instance != null && CardInformationWindow.Instance.gameObject)
        {
            TutorialRoot.HideMaskWhole();
            return;
        }

        if (!TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.CardIntimacy, 8))
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.CardIntimacy, 8, m_TutorialZengLiBtn.gameObject, (int)m_TutorialZengLiBtn.width, (int)m_TutorialZengLiBtn.height);
        }
    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        // Clicking the mask moves step 9 to step 10 on a full-screen tutorial, or ends the gift
        // tutorial at its step 1.
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.CardIntimacy, 9))
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.CardIntimacy, 10, null, 0, 0);
            return;
        }

        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.CardIntimacy_Gift, 1))
        {
            // 关闭
            TutorialRoot.TutorialOver();
            return;
        }

    }

    public void UpdateTutorialOnTutoriaComicClose()
    {
        // Closing the comic at step 10 ends the CardIntimacy tutorial.
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.CardIntimacy, 10))
        {
            TutorialRoot.TutorialOver();
        }
    }

    public void UpdateTutorialOnCloseUpWindow()
    {
        // The level tutorial is skipped while the buy controller is active in the hierarchy or a
        // card bubble window exists.
        if (IntimacyBuyController.Instance != null && 
            IntimacyBuyController.Instance.gameObject.activeInHierarchy)
        {
            return;
        }

        if (CardBubbleWindow.Ins != null)
        {
            return;
        }


        if (m_Card != null)
        {
            // Levels 2 to 5 map to groups CardIntimacy_2 to CardIntimacy_5, each at step 1, and
            // are started through CardInfoWindow only if that step is not yet complete.
            if (m_Card.GetIntimacyLevel() == 2)
            {
                if (TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.CardIntimacy_2, 1) == false
                   && CardInfoWindow.Instance != null)
                {
                    CardInfoWindow.Instance.UpdateTutorialOnIntimacyUp(GlobeDefine.TutorialGroup.CardIntimacy_2, (int)1);
                }
            }
            else if (m_Card.GetIntimacyLevel() == 3)
            {
                if (TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.CardIntimacy_3, 1) == false
                   && CardInfoWindow.Instance != null)
                {
                    CardInfoWindow.Instance.UpdateTutorialOnIntimacyUp(GlobeDefine.TutorialGroup.CardIntimacy_3, (int)1);
                }
            }
            else if (m_Card.GetIntimacyLevel() == 4)
            {
                if (TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.CardIntimacy_4, 1) == false
                   && CardInfoWindow.Instance != null)
                {
                    CardInfoWindow.Instance.UpdateTutorialOnIntimacyUp(GlobeDefine.TutorialGroup.CardIntimacy_4, (int)1);
                }
            }
            else if (m_Card.GetIntimacyLevel() == 5)
            {
                if (TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.CardIntimacy_5, 1) == false
                   && CardInfoWindow.Instance != null)
                {
                    CardInfoWindow.Instance.UpdateTutorialOnIntimacyUp(GlobeDefine.TutorialGroup.CardIntimacy_5, (int)1);
                }
            }
        }
    }

    public void UpdateTutorialOnGiftBtnClick()
    {
        if (!TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.CardIntimacy_Gift, 1))
        {
        }
    }

    public void ClickChangeTableUpdateTutorial()
    {
        // While step 8 is incomplete, switching to the gift page shows step 9 pointing at the box
        // button.
        if (!TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.CardIntimacy, 8))
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.CardIntimacy, 9, m_TutorialBoxBtn.gameObject, (int)m_TutorialBoxBtn.width, (int)m_TutorialBoxBtn.height);
        }
    }
    #endregion
}
