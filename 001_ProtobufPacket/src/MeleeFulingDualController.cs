/*
 * Drives the melee formation screen. It caches the player's melee cards, then filters and sorts
 * them for a scrolling list. The player picks a card, places or swaps it in the five-position
 * team, equips or removes suits in five slots, and starts or cancels matchmaking. Start wires it
 * up: it registers the instance, runs Init, subscribes to three static Melee events (removed again
 * in OnDestroy) and attaches the click handlers. Most handlers share the selected card's Guid in
 * mCurSelCard, with ulong.MaxValue meaning none, and look it up in mCachedCardPool before reading
 * the player's suit data. Requests go to the server through static Melee.Send methods, and Update
 * closes the screen when a periodic activity check fails.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;
using Games;
using System;
using Games.LogicObj;
using ClientScripts.PropertyData_Scripts;

/// <summary>
/// Singleton UI controller; Start registers this instance through SetInstance before anything else
/// runs.
/// </summary>
public class MeleeFulingDualController : UIControllerBase<MeleeFulingDualController>
{
    /// <summary>
    /// Scrolling list of the filtered cards, built with OnUpdateCard as its item callback and sized
    /// from mCardFilter.Count, so it has to be re-initialised whenever mCardFilter is rebuilt.
    /// </summary>
    [SerializeField]
    private ListWrapController mCardPoolListWrap;
    /// <summary>
    /// Passed as a format argument for the base part of each attribute line in RefreshDetailWindow;
    /// RefixAttrColor below goes with the bonus part appended after it.
    /// </summary>
    private const string BaseAttrColor = "[46190E]";
    private const string RefixAttrColor = "[C7460F]";
    private Obj_Fake[] mCardFake = new Obj_Fake[5];
    /// <summary>
    /// Rarity filters for the card list. Count is not a filter: it sizes mFilters and bounds loops.
    /// The ordinals of R to UR (1 to 4) equal the GetRare values tested by CardFilterR to
    /// CardFilterUR. InitQualityButton and OnClickQualityFilter also match button object names
    /// against these member names, so renaming or reordering members changes which buttons are
    /// found.
    /// </summary>
    private enum FILTERS
    {
        All,
        R,
        SR,
        SSR,
        UR,
        Count,
    }

    /// <summary>
    /// Predicates indexed by FILTERS, filled in Init; before that every entry is null, and
    /// CardFilter returns without touching the list when handed a null predicate.
    /// </summary>
    private Func<Card, bool>[] mFilters = new Func<Card, bool>[(int)FILTERS.Count];
    /// <summary>
    /// Guid of the selected card; ulong.MaxValue means no selection, and since lookups first test
    /// mCachedCardPool.ContainsKey, the sentinel simply fails those checks.
    /// </summary>
    private ulong mCurSelCard;
    /// <summary>
    /// Every card forged from the player's card pool, keyed by Guid; Init adds each Guid once and
    /// skips repeats.
    /// </summary>
    private Dictionary<ulong, Card> mCachedCardPool = new Dictionary<ulong, Card>();
    /// <summary>
    /// Cards passing the active filter, in display order; index i here is item i of
    /// mCardPoolListWrap.
    /// </summary>
    private List<Card> mCardFilter = new List<Card>();
    /// <summary>
    /// The team of five positions; TeamSL loads it per melee table id in InitTeam and saves it
    /// under that id before each match request.
    /// </summary>
    public MeleeTeam mTeam = new MeleeTeam();
    /// <summary>
    /// True between sending a match request and a result or cancel; OnDestroy reads it to send a
    /// cancel when the screen goes away while a request is still out.
    /// </summary>
    private bool mMatching = false;
    public static GlobeDefine.TutorialGroup m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    [SerializeField]
    private Transform qualityButtonTrans;
    [Header("btn_ChooseOption")]
    [SerializeField]
    private UIEventListener m_selectQualityBtn;
    [SerializeField]
    private UILabel m_selectQualityLabel;
    [SerializeField]
    private UILabel m_selectQualityDir;
    [Header("OptionList")]
    [SerializeField]
    private Transform m_optionListTrans;
    [Header("Mask")]
    [SerializeField]
    private UIEventListener m_maskTrans;
    [Header("Default")]
    [SerializeField]
    private Transform m_defaultTrans;
    [Header("Close")]
    [SerializeField]
    private UIEventListener m_closeTrans;
    [Header("DetailWindow")]
    [SerializeField]
    private Transform m_etailWindowTrans;
    [SerializeField]
    private UIEventListener m_etailWindowCloseBtn;
    [Header("starTypeTrans")]
    [SerializeField]
    private Transform m_starTypeTrans;
    [Header("starTypeList")]
    [SerializeField]
    private UIEventListener[] m_starTypeList;
    [Header("starTypeAll")]
    [SerializeField]
    private UIEventListener m_starTypeAllTrans;
    [Header("Information")]
    [SerializeField]
    private Transform m_informationTrans;
    [Header("StarBag")]
    [SerializeField]
    private Transform m_starBagTrans;
    [Header("TabList")]
    [SerializeField]
    private Transform m_tabListTrans;
    [SerializeField]
    private UIEventListener[] m_tabList;
    [SerializeField]
    private tablistCom[] m_tablistCom;
    [Header("btn_Fight")]
    [SerializeField]
    private UIEventListener m_macthingTrans;
    [Header("Slider")]
    [SerializeField]
    private UISlider m_sliderTrans;
    [Header("num")]
    [SerializeField]
    private UILabel m_curScoreLabel;
    [Header("FulingSkill")]
    [SerializeField]
    private Transform m_fuLingSkillTrans;
    [Header("TipSkillIcon")]
    [SerializeField]
    private UITexture m_TipSkillIcon;
    [Header("TipSkillLevelLabel")]
    [SerializeField]
    private UILabel m_TipSkillLevelLabel;
    [Header("TipSkillNameLabel")]
    [SerializeField]
    private UILabel m_TipSkillNameLabel;
    [Header("SkillFirstDescLabel")]
    [SerializeField]
    private UILabel m_SkillFirstDescLabel;
    [Header("SkillEnvironmentScroll")]
    [SerializeField]
    private UIScrollView m_SkillEnvironmentScroll;
    [Header("SkillTipChangeBtn")]
    [SerializeField]
    private GameObject m_SkillTipChangeBtn;
    [Header("CloseWindow")]
    [SerializeField]
    private UIEventListener m_closeWindowBtn;
    [Header("suitGrid")]
    [SerializeField]
    private ListWrapController m_suitListWrapTrans;
    [Header("Star")]
    [SerializeField]
    private Transform m_suitStarTrans;
    [SerializeField]
    private MeleeSuitComponent[] m_suitArray;
    [Header("StarTips")]
    [SerializeField]
    private Transform m_starTipsTrans;
    [SerializeField]
    private UISprite m_starTipsIcon;
    [SerializeField]
    private UILabel m_starTipsName;
    [SerializeField]
    private UILabel m_starTipsLevel;
    [SerializeField]
    private GameObject m_starTipsEquip;
    [SerializeField]
    private GameObject m_starTipsUnEquip;
    [SerializeField]
    private UILabel m_starTipsAttrLabel;
    [SerializeField]
    private UIEventListener m_starTipsMaskEvent;
    [SerializeField]
    private UIEventListener m_starTipsUnEquipEvent;
    [SerializeField]
    private UIEventListener m_starTipsEquipEvent;
    [SerializeField]
    private UISprite m_starTipsComparedIcon;
    [SerializeField]
    private UILabel m_starTipsComparedName;
    [SerializeField]
    private UILabel m_starTipsComparedLevel;
    [Header("StarTips-Compared")]
    [SerializeField]
    private Transform m_starTipsComparedTrans;
    [SerializeField]
    private GameObject m_starTipsComparedEquipedIcon;
    [Header("StarTips")]
    [SerializeField]
    private Transform m_starTipsTaiJiTrans;
    [SerializeField]
    private UIEventListener m_starTipsTaiJiUnEquipEvent;
    [SerializeField]
    private UIEventListener m_starTipsTaiJiEquipEvent;
    [SerializeField]
    private UIEventListener m_starTipsTaiJiMaskEvent;
    [SerializeField]
    private UISprite m_starTipsTaiJiIcon;
    [SerializeField]
    private UILabel m_starTipsTaiJiName;
    [SerializeField]
    private UILabel m_starTipsTaiJiAttrLabel;
    [SerializeField]
    private GameObject m_starTipsTaiJiUnEquip;
    [SerializeField]
    private GameObject m_starTipsTaiJiEquip;
    [Header("StarTips-Compared")]
    [SerializeField]
    private Transform m_starTipsComparedTaiJiTrans;
    [SerializeField]
    private UISprite m_starTipsComparedTaiJiIconSprite;
    [SerializeField]
    private UILabel m_starTipsComparedTaiJiName;
    [SerializeField]
    private UILabel m_starTipsComparedTaiJiLevel;
    [SerializeField]
    private UILabel m_starTipsComparedTaiJiAttrLabel;
    [SerializeField]
    private GameObject m_starTipsComparedTaiJiEquipedIcon;
    [Header("root")]
    [SerializeField]
    private Transform m_popWindowTrans;
    [Header("Label")]
    [SerializeField]
    private UILabel m_suitLabelObj;
    [Header("Label")]
    [SerializeField]
    private UITexture m_heroIcon;
    [Header("快捷聊天")]
    [SerializeField]
    private UIEventListener m_chatBtn;
    [Header("StarLabel")]
    [SerializeField]
    private UILabel m_StarShowLabel;
    [Header("SkillDamageTypeLabel")]
    [SerializeField]
    private UILabel[] m_SkillDamageTypeLabel;
    [Header("attributeLabel")]
    [SerializeField]
    private UILabel[] m_attributeLabel;
    [Header("Skills")]
    [SerializeField]
    private MeleeSuitSkill[] m_skills;
    [SerializeField]
    private MeleeScoreComponent[] m_boxListCom;
    [Header("SkillEnhanceDescLabel")]
    [SerializeField]
    private UILabel[] m_SkillEnhanceDescLabel;
    [Header("SuitList")]
    [SerializeField]
    private UIEventListener[] m_SuitList;
    [Header("StarTipsAttri")]
    [SerializeField]
    private UILabel[] m_StarTipsAttriList;
    [Header("StarTipsName")]
    [SerializeField]
    private UILabel[] m_StarTipsNameList;
    [Header("StarTipsAttri")]
    [SerializeField]
    private UILabel[] m_StarTipsComparedAttriList;
    [Header("StarTipsName")]
    [SerializeField]
    private UILabel[] m_StarTipsComparedNameList;
    [SerializeField]
    private UIButton m_popWindowReturnBtn;
    [SerializeField]
    private UIButton m_popWindowRetryBtn;
    /// <summary>
    /// Last star-type button clicked; set to the first button during setup and replaced on each
    /// star-type click.
    /// </summary>
    private GameObject m_lastTrans;
    /// <summary>
    /// Tab whose on/off visuals currently show it as selected; OnClickTabList switches it back to
    /// off before marking the new tab.
    /// </summary>
    private tablistCom m_tabLastTrans;
    [SerializeField]
    private MeleeRewardComponent m_RewardWindowCom;
    [SerializeField]
    private UILabel m_configWindowLabel;
    [Header("StarTipsName")]
    [SerializeField]
    private UIToggle[] m_suitToggleArray;
    [SerializeField]
    private TaiJiTipsCom _TaiJiCom;
    [SerializeField]
    private TaiJiTipsCom _TaiJiCompared;
    [SerializeField]
    private UITexture _comicTexture;
    [SerializeField]
    private GameObject _comicObj;
    [SerializeField]
    private UISprite _themeSprite;
    /// <summary>
    /// Suit slot clicked last; CloseCurSelectSlot turns its toggle off when another card or the
    /// information tab is chosen.
    /// </summary>
    private GameObject m_curClickSuitSlot;
    /// <summary>
    /// List item of the selected card, used by RefreshCardPool to redraw its suit state after equip
    /// changes.
    /// </summary>
    private BattleCardItem m_curItem;
    /// <summary>
    /// Star-type toggle switched on by the last filter click; selecting a different card switches
    /// it off again.
    /// </summary>
    private UIToggle m_curToggle;
    /// <summary>
    /// Arrow state of the quality dropdown: true rotates the arrow 180 degrees. Button and mask
    /// clicks flip it, and choosing a filter sets it false.
    /// </summary>
    private bool _bDir;
    /// <summary>
    /// First card list item, captured in OnUpdateCard as the anchor for tutorial step 2.
    /// </summary>
    private BattleCardItem _tutorialCardItem;

    /// <summary>
    /// SetInstance and Init run before any panel setup. The static events subscribed here are
    /// removed again in OnDestroy, so the delegates stop calling this controller once it is
    /// destroyed. Every popup starts hidden and the information page visible; then labels, buttons,
    /// score, hero picture and suit slots are filled in that order.
    /// </summary>
    void Start()
    {
        UIControllerBase<MeleeFulingDualController>.SetInstance(this);
        Init();
        Melee.sDelMeleeInfoChanged += OnMeleeChanged;
        Melee.sDelMeleeMatchResult += OnMatchResult;
        Melee.sDelMeleeStateChanged += RefreshRedPoint;

        if (m_etailWindowTrans != null)
        {
            m_etailWindowTrans.gameObject.SetActive(false);
        }

        if (m_starTypeTrans != null)
        {
            m_starTypeTrans.gameObject.SetActive(false);
        }

        if (m_starBagTrans != null)
        {
            m_starBagTrans.gameObject.SetActive(false);
        }

        if (m_informationTrans != null)
        {
            m_informationTrans.gameObject.SetActive(true);
        }

        if (m_fuLingSkillTrans != null)
        {
            m_fuLingSkillTrans.gameObject.SetActive(false);
        }

        if (m_starTipsTrans != null)
        {
            m_starTipsTrans.gameObject.SetActive(false);
        }

        if (m_starTipsComparedTrans != null)
        {
            m_starTipsComparedTrans.gameObject.SetActive(false);
        }


        if (m_starTipsTaiJiTrans != null)
        {
            m_starTipsTaiJiTrans.gameObject.SetActive(false);
        }


        if (m_starTipsComparedTaiJiTrans != null)
        {
            m_starTipsComparedTaiJiTrans.gameObject.SetActive(false);
        }

        if (m_popWindowTrans != null)
        {
            m_popWindowTrans.gameObject.SetActive(false);
        }


        if (m_RewardWindowCom.gameobj != null)
        {
            m_RewardWindowCom.gameobj.SetActive(false);
        }

        InitString();
        InitButton();
        InitQualityButton();
        RefreshScore();
        RefreshHeroUI(GameManager.PlayerDataPool.MeleeGeneric.CurHeroID);
        RefreshLeftSuit();

        // Melee.ShowComic is a one-shot flag: the comic opens once and the flag is cleared, so a
        // later Start only refreshes the theme art with the comic hidden.
        if (Melee.ShowComic)
        {
            ShowThemeComic(true);
            Melee.ShowComic = false;
        }
        else
        {
            ShowThemeComic(false);
        }
    }

    /// <summary>
    /// Attaches the click handlers, each behind a null check on its listener; most only toggle
    /// panels or forward to methods below. The two equip handlers read mcurBagPos and mcurBagtabID,
    /// so they depend on OnClickSuitIcon having stored a slot and suit id first.
    /// </summary>
    void InitButton()
    {
        if (m_selectQualityBtn != null)
        {
            // Toggles the quality dropdown and flips the arrow: when _bDir is true the arrow is
            // rotated to 180 degrees, otherwise it is set back to 0.
            m_selectQualityBtn.onClick = delegate (GameObject go)
            {
                if (m_optionListTrans != null)
                {
                    m_optionListTrans.gameObject.SetActive(!m_optionListTrans.gameObject.activeSelf);
                }

                _bDir = !_bDir;
                if (m_selectQualityDir != null)
                {
                    m_selectQualityDir.transform.rotation = _bDir ? Quaternion.Euler(new Vector3(0, 0, 180)) : Quaternion.Euler(new Vector3(0, 0, 0));
                }
            };
        }

        if (m_maskTrans != null)
        {
            // Clicking the mask hides the dropdown and flips the arrow state the same way the
            // dropdown button does.
            m_maskTrans.onClick = delegate (GameObject go)
            {
                if (m_optionListTrans != null)
                {
                    m_optionListTrans.gameObject.SetActive(false);
                }

                _bDir = !_bDir;
                if (m_selectQualityDir != null)
                {
                    m_selectQualityDir.transform.rotation = _bDir ? Quaternion.Euler(new Vector3(0, 0, 180)) : Quaternion.Euler(new Vector3(0, 0, 0));
                }
            };
        }

        if (m_closeTrans != null)
        {
            m_closeTrans.onClick = delegate (GameObject go)
            {
                OnClose();
            };
        }

        if (m_etailWindowCloseBtn != null)
        {
            m_etailWindowCloseBtn.onClick = delegate (GameObject go)
            {
                m_etailWindowTrans.gameObject.SetActive(false);
            };
        }

        if (m_starTypeAllTrans != null)
        {
            m_starTypeAllTrans.onClick = delegate (GameObject go)
            {
                if (m_starTypeTrans != null)
                {
                    m_starTypeTrans.gameObject.SetActive(!m_starTypeTrans.gameObject.activeSelf);
                }
            };
        }

        if (m_macthingTrans != null)
        {
            m_macthingTrans.onClick = delegate (GameObject go)
            {
                OnStartClicked();
            };
        }

        if (m_closeWindowBtn != null)
        {
            m_closeWindowBtn.onClick = delegate (GameObject go)
            {
                if (m_fuLingSkillTrans != null)
                {
                    m_fuLingSkillTrans.gameObject.SetActive(false);
                }
            };
        }

        if (m_starTipsMaskEvent != null)
        {
            m_starTipsMaskEvent.onClick = delegate (GameObject go)
            {
                // Either tip panel may be open; the mask closes whichever of the two is active.
                if (m_starTipsComparedTrans.gameObject.activeSelf)
                {
                    m_starTipsComparedTrans.gameObject.SetActive(false);
                }

                if (m_starTipsTrans.gameObject.activeSelf)
                {
                    m_starTipsTrans.gameObject.SetActive(false);
                }
            };
        }

        if (m_starTipsEquipEvent != null)
        {
            // Equips the suit shown in the comparison tip: the card from mCurSelCard, the slot
            // from mcurBagPos and the suit table id from mcurBagtabID, then closes both normal tip
            // panels.
            m_starTipsEquipEvent.onClick = delegate (GameObject go)
            {
                Melee.SendMeleeSuit(mCurSelCard, mcurBagPos, mcurBagtabID);
                ChangeSuitAllTips(false, false);
            };
        }

        if (m_starTipsUnEquipEvent != null)
        {
            // Both unequip buttons share UnSuit, which uses the slot stored by the last
            // OnClickSuit.
            m_starTipsUnEquipEvent.onClick = delegate (GameObject go)
            {
                UnSuit();
            };
        }

        if (m_starTipsTaiJiUnEquipEvent != null)
        {
            m_starTipsTaiJiUnEquipEvent.onClick = delegate (GameObject go)
            {
                UnSuit();
            };
        }

        if (m_starTipsTaiJiEquipEvent != null)
        {
            m_starTipsTaiJiEquipEvent.onClick = delegate (GameObject go)
            {
                Melee.SendMeleeSuit(mCurSelCard, mcurBagPos, mcurBagtabID);
                ChangeTaiJiSuitAllTips(false, false);
            };
        }

        if (m_starTipsTaiJiMaskEvent != null)
        {
            m_starTipsTaiJiMaskEvent.onClick = delegate (GameObject go)
            {
                ChangeTaiJiSuitAllTips(false, false);
            };
        }

        if (m_popWindowReturnBtn != null)
        {
            // Buttons of the popup shown when suits are incomplete: Return only hides it, while
            // Retry sends the match request without repeating the suit check.
            m_popWindowReturnBtn.onClick.Add(new EventDelegate(OnCancelMatch));
        }

        if (m_popWindowRetryBtn != null)
        {
            m_popWindowRetryBtn.onClick.Add(new EventDelegate(TryStartMatch));
        }

        if (m_RewardWindowCom != null && m_RewardWindowCom.maskCom)
        {
            m_RewardWindowCom.maskCom.onClick = delegate (GameObject obj)
            {
                if (m_RewardWindowCom.gameobj != null)
                {
                    m_RewardWindowCom.gameobj.SetActive(false);
                }
            };
        }

        if (m_RewardWindowCom != null && m_RewardWindowCom.CloseBtn)
        {
            m_RewardWindowCom.CloseBtn.onClick = delegate (GameObject obj)
            {
                if (m_RewardWindowCom.gameobj != null)
                {
                    m_RewardWindowCom.gameobj.SetActive(false);
                }
            };
        }

        if (m_RewardWindowCom != null && m_RewardWindowCom.GetRewardBtn)
        {
            // Claims the prize for the box that opened the window, then hides the window and
            // clears CurClickObj, so another click on the button does nothing until a box is
            // clicked again.
            m_RewardWindowCom.GetRewardBtn.onClick = delegate (GameObject obj)
            {
                if (m_RewardWindowCom.CurClickObj != null)
                {
                    OnClickReward(m_RewardWindowCom.CurClickObj);
                    if (m_RewardWindowCom.gameobj != null)
                    {
                        m_RewardWindowCom.gameobj.SetActive(false);
                    }
                    m_RewardWindowCom.CurClickObj = null;
                }
            };
        }

        if (m_RewardWindowCom != null && m_RewardWindowCom.UnRewardBtn)
        {
            m_RewardWindowCom.UnRewardBtn.onClick = delegate (GameObject obj)
            {
            };
        }

        if (m_RewardWindowCom != null && m_RewardWindowCom.GetRewardFinishBtn)
        {
            m_RewardWindowCom.GetRewardFinishBtn.onClick = delegate (GameObject obj)
            {
            };
        }
    }

    void InitString()
    {
        if (m_configWindowLabel != null)
        {
            m_configWindowLabel.text = StrDictionary.GetDicByID(9035);
        }
    }

    //点击界面中的X
    void OnCancelMatch()
    {
        if (m_popWindowTrans != null)
        {
            m_popWindowTrans.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 点击开始匹配
    /// </summary>
    void TryStartMatch()
    {
        // Same request sequence as the end of OnStartClicked, but reached from the Retry button,
        // so the open switch, cooldown, leader and suit checks are not run here.
        Tab_MeleeGeneric melee = GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee;
        if (melee == null)
        {
            return;
        }

        // BuildPacket turns the team into the id list sent with the request; the same team is then
        // saved under this melee table id so InitTeam can load it next time.
        List<int> pkt = mTeam.BuildPacket();
        /// 发送匹配请求
        Melee.SendMatch(melee.Id, pkt);

        // 保存配方
        GameManager.PlayerDataPool.MeleeGeneric.TeamSL.Save(melee.Id, mTeam);

        /// 显示等待界面
        WattingTipController.DelClick = delegate
        {
            // Runs when the player dismisses the waiting tip: it restarts the 5-second ENTER_MELEE
            // cooldown, cancels on the server, closes the tip and clears mMatching.
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.ENTER_MELEE, 5.0f);

            Melee.SendCancelMatch();
            WattingTipController.Close();
            mMatching = false;
            return true;
        };
        WattingTipController.Show(6788, true, true, true);
        mMatching = true;

        // The cooldown is also set when the request goes out, so another start is rejected for 5
        // seconds whether the player waits or cancels.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.ENTER_MELEE, 5.0f);

        if (m_popWindowTrans != null)
        {
            m_popWindowTrans.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Unsubscribes from the static Melee events, closes any waiting tip and, if a match request is
    /// still out, cancels it before Release.
    /// </summary>
    void OnDestroy()
    {
        Melee.sDelMeleeInfoChanged -= OnMeleeChanged;
        Melee.sDelMeleeMatchResult -= OnMatchResult;
        Melee.sDelMeleeStateChanged -= RefreshRedPoint;

        WattingTipController.Close();
        if (mMatching)
        {
            Melee.SendCancelMatch();
        }
        Release();
    }

    /// <summary>
    /// Order matters here. The card cache and filter table must exist before CardFilter and
    /// InitTeam read them, and InitTeam must load the team before SelectFirst picks its first valid
    /// member. When player data or melee data is missing, the method returns early and leaves the
    /// cache empty.
    /// </summary>
    void Init()
    {
        mMatching = false;

        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        Melee rank = GameManager.PlayerDataPool.MeleeGeneric;
        if (rank == null)
        {
            return;
        }

        mCurSelCard = ulong.MaxValue;
        // Each id in the player's card pool is forged into a Card; null results and Guids already
        // cached are skipped.
        foreach (int cardId in rank.CardPool)
        {
            Card card = Melee.ForgeCard(cardId);
            if (card != null && !mCachedCardPool.ContainsKey(card.Guid))
            {
                mCachedCardPool.Add(card.Guid, card);
            }
        }

        mFilters[(int)FILTERS.All] = CardFilterAll;
        mFilters[(int)FILTERS.R] = CardFilterR;
        mFilters[(int)FILTERS.SR] = CardFilterSR;
        mFilters[(int)FILTERS.SSR] = CardFilterSSR;
        mFilters[(int)FILTERS.UR] = CardFilterUR;
        // Builds the all-cards list first because TeamSL.Load in InitTeam takes it;
        // RefreshFilterBtns later rebuilds it and fills the list view.
        CardFilter(mCardFilter, mCachedCardPool, mFilters[(int)FILTERS.All]);

        InitTeam();
        SelectFirst();
        RefreshFilterBtns(FILTERS.All, true);
        
        // FilterSuit treats type 5 as every suit type, so the suit list starts unfiltered.
        m_suitPool = FilterSuit(5);
        if (m_suitListWrapTrans != null)
        {
            m_suitListWrapTrans.InitList(m_suitPool.Count, UpdateSuitPool);
        }

        if (m_defaultTrans != null)
        {
            // The empty-state panel shows only when no card passes the filter.
            m_defaultTrans.gameObject.SetActive(mCardFilter.Count <= 0);
        }

        // 红点检测
        RefreshRedPoint();
    }

    /// <summary>
    /// Loads the saved team for the current melee table id into mTeam, resolving members against
    /// the cache and the filtered list, then rebuilds the list view with the All filter. Nothing
    /// happens without a current melee table.
    /// </summary>
    public void InitTeam()
    {
        Melee melee = GameManager.PlayerDataPool.MeleeGeneric;
        if (melee == null || melee.CurTabMelee == null)
            return;
        GameManager.PlayerDataPool.MeleeGeneric.TeamSL.Load(melee.CurTabMelee.Id, mTeam, mCachedCardPool, mCardFilter);
        RefreshFilterBtns(FILTERS.All, true);
    }

    /// <summary>
    /// Item callback for the card list: the item index maps straight into mCardFilter, and an
    /// out-of-range index hides the item. Each redraw resets the highlight to false, which is why
    /// OnClickListCard sets its highlight afterwards.
    /// </summary>
    void OnUpdateCard(GameObject item, int index)
    {
        if (item == null)
            return;

        if (mCardFilter == null || index < 0 || index >= mCardFilter.Count)
        {
            item.SetActive(false);
            return;
        }

        BattleCardItem cardItem = item.GetComponent<BattleCardItem>();
        if (cardItem == null)
            return;
        Card card = mCardFilter[index];
        if (card == null)
            return;
        cardItem.Refresh(card, true);
        cardItem.SetSelected(true);
        cardItem.onClickCard = OnClickListCard;
        cardItem.handleLongPress = false;
        cardItem.RefreshSuitState(card);
        cardItem.SetHighLight(false);

        // The first list item is remembered for the tutorial, which later points at its config
        // widget.
        if (index == 0)
        {
            _tutorialCardItem = cardItem;
        }
    }

    /// <summary>
    /// Handler for melee state changes; the score bar and prize boxes are the parts of this screen
    /// that depend on that state.
    /// </summary>
    void RefreshRedPoint()
    {
        RefreshScore();
    }

    /// <summary>
    /// Selects the team's first valid member, or clears the selection to ulong.MaxValue when there
    /// is none or that member holds no card.
    /// </summary>
    void SelectFirst()
    {
        Card card = null;
        MeleeTeamMember pos = mTeam.GetFirstValid();
        if (pos != null)
        {
            card = pos.card;
        }

        if (card == null)
        {
            mCurSelCard = ulong.MaxValue;
        }
        else
        {
            mCurSelCard = pos.card.Guid;
        }
    }


    //更改Fake对象
    public void UpdateFakeObj(Card card)
    {
        if (card == null)
        {
            return;
        }

        // If either the card table row or its role base row is missing, the scene model is left
        // unchanged.
        Tab_Card tableCard = TableManager.GetCardByID(card.CardId, 0);
        if (tableCard == null)
        {
            return;
        }

        // A role base id of -1 falls back to the first role base step listed in the card's table
        // row.
        Tab_RoleBaseAttr tableBaseAttr = null;
        if (card.GetRoleBaseId() == -1)
        {
            tableBaseAttr = TableManager.GetRoleBaseAttrByID(tableCard.GetRoleBaseIDStepbyIndex(0), 0);
        }
        else
        {
            tableBaseAttr = TableManager.GetRoleBaseAttrByID(card.GetRoleBaseId(), 0);
        }
        if (tableBaseAttr == null)
        {
            return;
        }

        // Only team members have a model; the member's team position picks which scene model slot
        // SetNPCModel fills, and a card outside the team changes nothing.
        int pos = mTeam.GetMemberPos(card);
        if (pos == -1)
        {
            return;
        }

        // Models exist only in MeleeFormationScene; in any other scene the call has no effect.
        if (GameManager.CurScene != null && GameManager.CurScene is MeleeFormationScene)
        {
            MeleeFormationScene scene = GameManager.CurScene as MeleeFormationScene;
            scene.SetNPCModel(card, pos);
        }
    }

    //销毁Fake对象
    public void DestroyFakeObj(Card card)
    {
        // Clears the model slot at the card's current team position; a card outside the team
        // clears nothing.
        int pos = mTeam.GetMemberPos(card);
        if (pos == -1)
        {
            return;
        }

        if (GameManager.CurScene != null && GameManager.CurScene is MeleeFormationScene)
        {
            MeleeFormationScene scene = GameManager.CurScene as MeleeFormationScene;
            scene.DestoryFakeObj(pos);
        }
    }

    //销毁Fake对象
    public void DestroyAllFakeObj()
    {
        if (GameManager.CurScene != null && GameManager.CurScene is MeleeFormationScene)
        {
            MeleeFormationScene scene = GameManager.CurScene as MeleeFormationScene;
            // Clears model slots 0 to 4, one per team position.
            for (int i = 0; i < 5; ++i)
            {
                scene.DestoryFakeObj(i);
            }
        }
    }

    /// <summary>
    /// Rebuilds list from every card in cardPool that passes filter, then sorts it: higher rarity
    /// first, then more stars, then higher level, then lower Guid. Example: a rarity 3 card comes
    /// before any rarity 2 card, and two rarity 3 cards with 5 stars at levels 40 and 30 come as 40
    /// then 30. Full ties fall back to ascending Guid, so equal cards keep one order across calls.
    /// A null filter leaves list unchanged.
    /// </summary>
    void CardFilter(List<Card> list, Dictionary<ulong, Card> cardPool, Func<Card, bool> filter)
    {
        if (filter == null)
        {
            return;
        }

        list.Clear();

        foreach (KeyValuePair<ulong, Card> it in cardPool)
        {
            if (filter(it.Value))
            {
                list.Add(it.Value);
            }
        }

        list.Sort(delegate (Card lhs, Card rhs)
        {
            if (lhs.GetRare() < rhs.GetRare())
            {
                return 1;
            }
            else if (lhs.GetRare() > rhs.GetRare())
            {
                return -1;
            }
            else
            {
                if (lhs.Star < rhs.Star)
                {
                    return 1;
                }
                else if (lhs.Star > rhs.Star)
                {
                    return -1;
                }
                else
                {
                    if (lhs.Level < rhs.Level)
                    {
                        return 1;
                    }
                    else if (lhs.Level > rhs.Level)
                    {
                        return -1;
                    }
                    else
                    {
                        if (lhs.Guid < rhs.Guid)
                        {
                            return -1;
                        }
                        else if (lhs.Guid > rhs.Guid)
                        {
                            return 1;
                        }
                        return 0;
                    }
                }
            }
        });
    }

    /// <summary>
    /// The All predicate accepts every card, null included.
    /// </summary>
    bool CardFilterAll(Card card)
    {
        return true;
    }

    /// <summary>
    /// Rarity 1 only; the SR, SSR and UR predicates below test 2, 3 and 4, and a null card passes
    /// none of them.
    /// </summary>
    bool CardFilterR(Card card)
    {
        return (card != null && card.GetRare() == 1) ? true : false;
    }

    bool CardFilterSR(Card card)
    {
        return (card != null && card.GetRare() == 2) ? true : false;
    }

    bool CardFilterSSR(Card card)
    {
        return (card != null && card.GetRare() == 3) ? true : false;
    }

    bool CardFilterUR(Card card)
    {
        return (card != null && card.GetRare() == 4) ? true : false;
    }

    /// <summary>
    /// Only the entry equal to sel does anything: it rebuilds mCardFilter with that predicate and,
    /// when refreshNow is set, re-initialises the list view with the new count. A value outside All
    /// to UR matches nothing and leaves the list as it was.
    /// </summary>
    void RefreshFilterBtns(FILTERS sel, bool refreshNow)
    {
        for (FILTERS f = FILTERS.All; f < FILTERS.Count; ++f)
        {
            if (f == sel)
            {
                CardFilter(mCardFilter, mCachedCardPool, mFilters[(int)f]);
                if (refreshNow && mCardPoolListWrap != null)
                {
                    mCardPoolListWrap.InitList(mCardFilter.Count, OnUpdateCard, false);
                }
            }
        }
    }

    /// <summary>
    /// Makes card the shared selection in MeleeGeneric.CurSelectCard and mCurSelCard, then
    /// refreshes the suit list, slot toggle, detail window and suit slots in that order. Picking a
    /// card other than the previous one switches the current star-type toggle off.
    /// </summary>
    public void OnClickListCard(Card card, BattleCardItem item)
    {
        if (card == null || item == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard != card && m_curToggle != null)
        {
            m_curToggle.Set(false);
        }
        m_curItem = item;

        GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard = card;
        mCurSelCard = GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard.Guid;
        RefreshSuitBtn();
        CloseCurSelectSlot();
        RefreshDetailWindow(GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard);
        RefreshLeftSuit();

        if (null != mCardPoolListWrap)
        {
            mCardPoolListWrap.UpdateAllItem();
        }

        if (GameManager.CurScene != null && GameManager.CurScene is MeleeFormationScene)
        {
            MeleeFormationScene scene = GameManager.CurScene as MeleeFormationScene;
            scene.ShowAllNPCEffect();
        }

        // The highlight is set last, after the list refresh, because OnUpdateCard sets every
        // redrawn item's highlight to false.
        item.SetHighLight(true);
    }

    // 点击开始按钮
    public void OnStartClicked()
    {
        // Checks run in order and the first failure stops the start. They are: the server switch,
        // an active ENTER_MELEE cooldown (the notice shows the value from GetCoolDownEclipseTime),
        // a team that AllReady rejects, and finally incomplete suits, which open the retry popup
        // instead of a notice.
        if (GlobeVar._GameConfig.m_bIsMeleeOpen == false)
        {
            Utils.CenterNotice(5480);
            return;
        }

        /// --- 检查时间间隔
        if (null != GameManager.CDManager && GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.ENTER_MELEE))
        {
            int elipseTime = (int)GameManager.CDManager.GetCoolDownEclipseTime(COOLDOWN_TYPE.ENTER_MELEE);
            Utils.CenterNotice(StrDictionary.GetDicByID(6784, elipseTime));
            return;
        }

        if (mTeam.AllReady() == false)
        {
            /// 不能为空，一定要有一个Leader
            Utils.CenterNotice(6689);
            return;
        }

        if (mTeam.AllSuitReady() == false)
        {
            // Incomplete suits are not a hard stop: the popup's Retry button calls TryStartMatch,
            // which sends the request anyway.
            m_popWindowTrans.gameObject.SetActive(true);
            return;
        }

        Tab_MeleeGeneric melee = GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee;
        if (melee == null)
        {
            return;
        }

        List<int> pkt = mTeam.BuildPacket();
        /// 发送匹配请求
        Melee.SendMatch(melee.Id, pkt);

        // 保存配方
        GameManager.PlayerDataPool.MeleeGeneric.TeamSL.Save(melee.Id, mTeam);

        /// 显示等待界面
        WattingTipController.DelClick = delegate
        {
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.ENTER_MELEE, 5.0f);

            Melee.SendCancelMatch();
            WattingTipController.Close();
            mMatching = false;
            return true;
        };
        // mMatching is set once the tip is shown; OnMatchResult and the tip's dismiss callback
        // both clear it.
        WattingTipController.Show(6788, true, true, true);
        mMatching = true;

        if (GameManager.CDManager != null)
        {
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.ENTER_MELEE, 5.0f);
        }


    }

    /// <summary>
    /// Enters the main lobby and closes this screen; Update also calls it when the activity check
    /// fails.
    /// </summary>
    public void OnClose()
    {
        GameManager.EnterMainLobby();
        UIManager.CloseUI(UIInfo.MeleeRoot);
    }


    /// <summary>
    /// Any change to melee info closes both the rank prize screen and this screen.
    /// </summary>
    void OnMeleeChanged()
    {
        UIManager.CloseUI(UIInfo.MeleeRankPrizeRoot);
        UIManager.CloseUI(UIInfo.MeleeRoot);
    }

    /// <summary>
    /// Clears mMatching for either result; the waiting tip closes here only on failure.
    /// </summary>
    void OnMatchResult(bool suc)
    {
        mMatching = false;

        if (!suc)
        {
            WattingTipController.Close();
        }
    }

    public void OnOpenRankPrize()
    {
        UIManager.ShowUI(UIInfo.MeleeRankPrizeRoot);
    }

    /// <summary>
    /// Two timers run on frame time. While the screen is enabled, del counts whole seconds for the
    /// report sent in OnDisable. Independently, every 5 seconds the activity check may close the
    /// screen. Example: with 0.4 s frames, _updateTime reaches 1.2 on the third frame, del goes up
    /// by 1 and _updateTime restarts at 0, dropping the extra 0.2.
    /// </summary>
    void Update()
    {

        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1.0f)
            {
                del++;
                _updateTime = 0;
            }
        }

        _passTime += Time.deltaTime;
        // 检查活动是否关闭
        if( _passTime >=  _CHECK_ACTIVITY_STATE_TIME)
        {
            // Resetting to 0 rather than subtracting means each check comes at least 5 s after the
            // previous one, later by up to one frame.
            _passTime = 0;
            if(false == CheckActivityState())
            {
                OnClose();
            }
        }


    }


    /// <summary>
    /// Starts the seconds counter each time the screen is shown.
    /// </summary>
    void OnEnable()
    {
        isStartTiming = true;
    }

    /// <summary>
    /// Stops counting and reports the seconds in del, formatted by MsdkController.GetReportTime,
    /// under the LuanDou event; the enhance skill level list is cleared as well.
    /// </summary>
    void OnDisable()
    {
        isStartTiming = false;

        Dictionary<string, string> segmentation = new Dictionary<string, string>();
        segmentation.Add("LuanDouTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("LuanDou", segmentation);

        m_EnhanceSkillLevelList.Clear();
    }

    /// <summary>
    /// Binds every selector button to its handler: quality buttons by child path, then star-type
    /// buttons, tabs, suit slots and prize boxes. Child i of qualityButtonTrans must hold a
    /// grandchild named after FILTERS value i, e.g. child "1" holds "R" at path "1/R"; a missing
    /// path is skipped. Because GetValue indexes the enum values by child index, there may be at
    /// most six children, the number of FILTERS values including Count.
    /// </summary>
    void InitQualityButton()
    {
        // Unity's overloaded equality makes a destroyed component compare equal to null, so this
        // stops the setup on a controller that is already destroyed.
        if (this == null)
            return;
        if (null == qualityButtonTrans)
            return;
        Array filter = Enum.GetValues(typeof(FILTERS));

        for (int childIndex = 0; childIndex < qualityButtonTrans.childCount; childIndex++)
        {

            string name = filter.GetValue(childIndex).ToString();
            Transform tran = qualityButtonTrans.Find(string.Format("{0}/{1}", childIndex.ToString(), name));
            if (tran == null)
            {
                continue;
            }

            UIEventListener l = tran.GetComponent<UIEventListener>();
            if (l != null)
            {
                l.onClick = OnClickQualityFilter;
            }

        }

        if (m_starTypeList != null)
        {
            for (int i = 0; i < m_starTypeList.Length; ++i)
            {
                UIEventListener l = m_starTypeList[i];
                if (l == null)
                {
                    continue;
                }

                // The first star-type button starts as m_lastTrans.
                if (i == 0)
                {
                    m_lastTrans = l.gameObject;
                }
                l.onClick = OnClickStarTypeFilter;
            }
        }

        if (m_tabList != null)
        {
            for (int i = 0; i < m_tabList.Length; ++i)
            {
                UIEventListener l = m_tabList[i];
                if (l == null)
                {
                    continue;
                }

                // The first tab starts as the selected tab; when m_tablistCom is empty, that tab
                // is skipped and gets no click handler.
                if (i == 0)
                {
                    if (m_tablistCom.Length <= 0)
                    {
                        continue;
                    }
                    m_tabLastTrans = m_tablistCom[0];
                }
                l.onClick = OnClickTabList;
            }
        }

        // Suit slot buttons are named by slot index; OnClickSuit parses that name.
        for (int i=0;i < m_SuitList.Length;++i)
        {
            UIEventListener l = m_SuitList[i];
            if (l == null)
            {
                continue;
            }
            l.onClick = OnClickSuit;
        }

        for (int i = 0; i < m_boxListCom.Length; ++i)
        {
            MeleeScoreComponent com = m_boxListCom[i];
            if (com == null)
            {
                continue;
            }
            // Prize box buttons open the reward window; each box's object name is the prize index
            // parsed there.
            com.onclickCom.onClick = OnClickRewardWindow;
        }
    }

    /// <summary>
    /// Opens the reward window and stores the clicked box as CurClickObj, which the claim button
    /// later hands to OnClickReward. The box name is parsed as the prize index for
    /// RefreshRewardWindow.
    /// </summary>
    void OnClickRewardWindow(GameObject go)
    {
        if (m_RewardWindowCom != null && m_RewardWindowCom.gameobj != null)
        {
            m_RewardWindowCom.gameobj.SetActive(true);
        }

        if (m_RewardWindowCom != null)
        {
            m_RewardWindowCom.CurClickObj = go;
        }

        int val = -1;
        int.TryParse(go.name, out val);
        if (val == -1)
        {
            return;
        }

        RefreshRewardWindow(val);
    }

    /// <summary>
    /// Sends the claim for the prize index parsed from the box name.
    /// </summary>
    void OnClickReward(GameObject go)
    {
        int val = -1;
        int.TryParse(go.name, out val);
        if (val == -1)
        {
            return;
        }

        Melee.SendGetRankPrize(val);
    }

    /// <summary>
    /// Widgets of one prize box: the threshold label and three state objects, of which RefreshScore
    /// keeps only the one matching the prize state active.
    /// </summary>
    [Serializable]
    public class MeleeScoreComponent
    {
        public UILabel value;
        public GameObject normal;
        public GameObject award;
        public GameObject getAward;
        public UIEventListener onclickCom;
    }

    /// <summary>
    /// Item callback for the suit list: the index maps into m_suitPool, and an out-of-range index
    /// returns without hiding the item. A null row hides it; otherwise the item's MeleeSuitItem is
    /// refreshed with this controller and the row.
    /// </summary>
    void UpdateSuitPool(GameObject go, int index)
    {
        if (go == null)
            return;
        if (index < 0 || index >= m_suitPool.Count)
            return;
        Tab_MeleeSuitPool temp = m_suitPool[index];
        if (temp == null)
        {
            go.gameObject.SetActive(false);
            return;
        }
        MeleeSuitItem item = go.GetComponent<MeleeSuitItem>();
        if (item != null)
        {
            item.Refresh(this, temp);
        }
    }

    /// <summary>
    /// Sends an equip request for the selected card, with suitID as the slot and tabid as the suit
    /// table id, then closes both tip pairs. It does nothing without a selection that is present in
    /// the cache.
    /// </summary>
    public void OnClickSuitSubmit(GameObject go, int suitID, int tabid)
    {
        if (mCurSelCard == ulong.MaxValue)
        {
            return;
        }
        if (!mCachedCardPool.ContainsKey(mCurSelCard))
        {
            return;
        }
        Melee.SendMeleeSuit(mCurSelCard, suitID, tabid);
        ChangeSuitAllTips(false, false);
        ChangeTaiJiSuitAllTips(false, false);
    }

    /// <summary>
    /// When slot pos already holds a suit, it shows a comparison between the equipped suit and
    /// tabid, slot 4 using the TaiJi panels. It also records pos and tabid for the equip buttons.
    /// When the slot is empty, all tips close instead.
    /// </summary>
    public void OnClickSuitIcon(GameObject go, int pos, int tabid)
    {
        if (IsEquip(pos))
        {
            if (pos == 4)
            {
                ShowTaiJiComparison(pos, tabid);
            }
            else
            {
                ShowStarTips(pos, tabid); ;
            }
            mcurBagPos = pos;
            mcurBagtabID = tabid;
        }
        else
        {
            ChangeSuitAllTips(false, false);
            ChangeTaiJiSuitAllTips(false, false);
        }
    }

    /// <summary>
    /// Handles a click on a suit slot: the object name gives the slot, which is stored for UnSuit.
    /// An equipped slot opens its tip, slot 4 the TaiJi tip. In either case the view then jumps to
    /// the bag tab, filtered by the star-type button whose index equals the slot.
    /// </summary>
    void OnClickSuit(GameObject go)
    {
        if (go == null)
            return;
        int val = -1;
        int.TryParse(go.name, out val);
        if (val == -1)
            return;
        mCurSelectSuitPos = val;
        m_curClickSuitSlot = go;

        if (IsEquip(val))
        {
            if (val == 4)
            {
                ShowTaiJiTips(val);
            }
            else
            {
                OpenTips(val);
            }
        }

        JumpToSuitByIndex(val);
    }

    /// <summary>
    /// Fills the single tip with the suit equipped in slot pos of the selected card, showing the
    /// unequip control rather than equip. It also stores that suit's id in mcurBagtabID, which
    /// UnSuit sends.
    /// </summary>
    void OpenTips(int pos)
    {
        if (this == null)
            return;
        if (mTeam == null)
            return;
        if (!mCachedCardPool.ContainsKey(mCurSelCard))
        {
            return;
        }
        Card card = mCachedCardPool[mCurSelCard];
        if (card == null || card.Guid == ulong.MaxValue)
        {
            return;
        }
        if (!GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic.ContainsKey(card.Guid))
        {
            return;
        }
        // Suit data is an array indexed by slot; a null entry is an empty slot.
        _DBMeleeSuitData[] tempdata = GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic[card.Guid];
        if (tempdata[pos] == null)
        {
            return;
        }

        if (m_starTipsTrans != null)
        {
            m_starTipsTrans.gameObject.SetActive(true);
        }

        Tab_MeleeSuitPool temp = TableManager.GetMeleeSuitPoolByID(tempdata[pos].tabId, 0);
        if (temp == null)
        {
            return;
        }
        mcurBagtabID = temp.Id;
        if (m_starTipsIcon != null)
        {
            m_starTipsIcon.spriteName = temp.IconName;
        }
        if (m_starTipsName != null)
        {
            m_starTipsName.text = temp.Name;
        }
        if (m_starTipsLevel != null)
        {
            m_starTipsLevel.text = string.Empty;
        }

        if (m_starTipsEquip != null)
        {
            m_starTipsEquip.SetActive(false);
        }

        if (m_starTipsUnEquip != null)
        {
            m_starTipsUnEquip.SetActive(true);
        }

        if (m_starTipsAttrLabel != null)
        {
            m_starTipsAttrLabel.text = string.Empty;
        }

        // Name labels beyond the suit's attribute count are blanked; e.g. with 2 attributes and 4
        // labels, labels 2 and 3 show nothing.
        int preNameItemCount = temp.getAttributeCount();
        for (int attriNameIndex = 0; attriNameIndex < m_StarTipsNameList.Length; attriNameIndex++)
        {
            UILabel attriLabel = m_StarTipsNameList[attriNameIndex];
            if (attriLabel == null)
            {
                continue;
            }

            if (attriNameIndex >= preNameItemCount)
            {
                attriLabel.text = string.Empty;
            }
            else
            {

                attriLabel.text = Melee.GetAttachNanmeByType(temp.GetAttributeTypebyIndex(attriNameIndex));
            }
        }


        int preItemCount = temp.getAttributeCount();
        for (int attriIndex = 0; attriIndex < m_StarTipsAttriList.Length; attriIndex++)
        {
            UILabel attriLabel = m_StarTipsAttriList[attriIndex];
            if (attriLabel == null)
            {
                continue;
            }

            if (attriIndex >= preItemCount)
            {
                attriLabel.text = string.Empty;
            }
            else
            {

                // Each value text comes from Melee.GetAttachValueByType, given the attribute type
                // and the table value at the same index.
                int attriType = temp.GetAttributeTypebyIndex(attriIndex);
                int tabValue = temp.GetAttributebyIndex(attriIndex);

                attriLabel.text = Melee.GetAttachValueByType(attriType, tabValue);
            }
        }
    }
    /// <summary>
    /// Tab "0" shows the information page and closes the bag, the star-type dropdown and the slot
    /// toggle; any other tab shows the bag. The previous tab's visuals are switched off before the
    /// parsed name picks the new entry of m_tablistCom; a name outside its range leaves no tab
    /// marked.
    /// </summary>
    void OnClickTabList(GameObject go)
    {
        if (go == null)
            return;
        if (go.name == "0")
        {
            if (m_informationTrans != null)
            {
                m_informationTrans.gameObject.SetActive(true);
            }

            if (m_starBagTrans != null)
            {
                m_starBagTrans.gameObject.SetActive(false);
            }
            if (m_starTypeTrans != null)
            {
                m_starTypeTrans.gameObject.SetActive(false);
            }
            CloseCurSelectSlot();
        }
        else
        {
            if (m_informationTrans != null)
            {
                m_informationTrans.gameObject.SetActive(false);
            }

            if (m_starBagTrans != null)
            {
                m_starBagTrans.gameObject.SetActive(true);
            }
        }

        if (m_tabLastTrans != null)
        {
            GameObject on = m_tabLastTrans.on;
            if (on != null)
            {
                on.gameObject.SetActive(false);
            }

            GameObject off = m_tabLastTrans.off;
            if (off != null)
            {
                off.gameObject.SetActive(true);
            }
        }

        int val = -1;
        if (int.TryParse(go.name, out val))
        {

            if (val < 0 || val >= m_tablistCom.Length)
            {
                return;
            }
            m_tabLastTrans = m_tablistCom[val];
            if (m_tabLastTrans != null)
            {
                GameObject on = m_tabLastTrans.on;
                if (on != null)
                {
                    on.gameObject.SetActive(true);
                }

                GameObject off = m_tabLastTrans.off;
                if (off != null)
                {
                    off.gameObject.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// The selected and unselected visuals of one tab; OnClickTabList activates one and hides the
    /// other.
    /// </summary>
    [Serializable]
    public class tablistCom
    {
        public GameObject on;
        public GameObject off;
    }

    /// <summary>
    /// The button name is the suit type. The suit list is rebuilt for it (5 meaning all types) and
    /// the dropdown closes. The label then shows the matching one of six strings, and the toggle at
    /// that index is switched on and kept as m_curToggle. A value above 5 stops right after the
    /// list rebuild and dropdown close.
    /// </summary>
    void OnClickStarTypeFilter(GameObject go)
    {
        if (go == null)
            return;
        m_lastTrans = go;
        int val = -1;
        int.TryParse(go.name, out val);
        if (val == -1)
            return;
        
        m_suitPool = FilterSuit(val);
        if (m_suitListWrapTrans != null)
        {
            m_suitListWrapTrans.InitList(m_suitPool.Count, UpdateSuitPool,true);
        }
        
        if (m_starTypeTrans != null)
        {
            m_starTypeTrans.gameObject.SetActive(false);
        }


        // The label strings are indexed by the parsed value: 0 to 4 for single types and 5 for the
        // all-types view.
        string[] names = { StrDictionary.GetString(8992), StrDictionary.GetString(8993), StrDictionary.GetString(8994), StrDictionary.GetString(8995), StrDictionary.GetString(8996), StrDictionary.GetString(8997) };
        if (val < 0 || val >= names.Length)
            return;
        if (m_StarShowLabel != null)
        {
            m_StarShowLabel.text = names[val];
        }

        if (val < 0 || val >= m_suitToggleArray.Length)
        {
            return;
        }
        UIToggle toggle = m_suitToggleArray[val];
        if (toggle != null)
        {
            toggle.Set(true, true);
        }
        m_curToggle = toggle;
        
    }
    /// <summary>
    /// Takes the first row of each suit group in the table and keeps it when its Type equals type,
    /// or for every group when type is 5; null or empty groups are skipped. Example: type 2 keeps
    /// only groups whose first row has Type 2.
    /// </summary>
    private List<Tab_MeleeSuitPool> FilterSuit(int type)
    {

        List<Tab_MeleeSuitPool> temp = new List<Tab_MeleeSuitPool>();
        foreach (KeyValuePair<int, List<Tab_MeleeSuitPool>> it in TableManager.GetMeleeSuitPool())
        {
            if (it.Value == null)
            {
                continue;
            }
            if (it.Value.Count <= 0)
                continue;
            Tab_MeleeSuitPool tempdata = it.Value[0];
            if (tempdata == null )
            {
                continue;
            }
            if (type == 5 || tempdata.Type == type)
            {
                temp.Add(tempdata);
            }
        }
        return temp;
    }

    /// <summary>
    /// Maps the button name to a filter and its label string, falling back to All for any other
    /// name. It then applies the filter, closes the dropdown, updates the empty-state panel and
    /// resets the arrow. The button must carry a UIToggle, and its parent must have a numeric name,
    /// since int.Parse throws on anything else.
    /// </summary>
    void OnClickQualityFilter(GameObject go)
    {
        if (go == null)
            return;
        string name = go.name;
        Func<Card, bool> filter = CardFilterAll;
        string text = StrDictionary.GetDicByID(9270);
        FILTERS f = FILTERS.All;
        if (name == FILTERS.R.ToString())
        {
            f = FILTERS.R;
            text = StrDictionary.GetDicByID(9271);
        }
        else if (name == FILTERS.SR.ToString())
        {
            f = FILTERS.SR;
            text = StrDictionary.GetDicByID(9272);
        }
        else if (name == FILTERS.SSR.ToString())
        {
            f = FILTERS.SSR;
            text = StrDictionary.GetDicByID(9273);
        }
        else if (name == FILTERS.UR.ToString())
        {
            f = FILTERS.UR;
            text = StrDictionary.GetDicByID(9274);
        }
        UIToggle l = go.GetComponent<UIToggle>();
        l.Set(true);

        RefreshFilterBtns(f, true);
        if (m_optionListTrans != null)
        {
            m_optionListTrans.gameObject.SetActive(false);
        }
        if (m_defaultTrans != null)
        {
            m_defaultTrans.gameObject.SetActive(mCardFilter.Count <= 0);
        }


        int prttval = int.Parse(go.transform.parent.name);
        if (m_selectQualityLabel != null)
        {
            m_selectQualityLabel.text = text;
        }

        _bDir = false;
        if (m_selectQualityDir != null)
        {
            m_selectQualityDir.transform.rotation = _bDir ? Quaternion.Euler(new Vector3(0, 0, 180)) : Quaternion.Euler(new Vector3(0, 0, 0));
        }
    }

    /// <summary>
    /// Fills one label per entry of attrEnum from the card's base value plus a bonus from
    /// MeleeSuit, then refreshes each skill widget with its index. Percentage attributes are shown
    /// divided by 100: a base of 1550 displays as 15 after the int cast, and a bonus of 250 as 2.5.
    /// Other attributes show raw values. The bonus part is appended only when it is positive.
    /// </summary>
    void RefreshDetailWindow(Card card)
    {
        if (card == null)
        {
            return;
        }

        for (int attrIndex = 0; attrIndex < m_attributeLabel.Length; ++attrIndex)
        {
            UILabel attrLabel = m_attributeLabel[attrIndex];
            if (attrLabel == null)
            {
                continue;
            }

            if (attrIndex >= attrEnum.Length)
            {
                return;
            }

            AttrType type = attrEnum[attrIndex];
            bool bPercentage = false;
            // An attribute counts as a percentage when it appears in percebEnum.
            for (int j = 0; j < percebEnum.Length; ++j)
            {
                if (type == percebEnum[j])
                {
                    bPercentage = true;
                    break;
                }
            }

            if (bPercentage)
			{
                attrLabel.text = StrDictionary.GetString(8998, BaseAttrColor, (int)(card.GetBaseAttrValue(attrEnum[attrIndex]) / 100.0f));
				
				int refixAttrValue = MeleeSuit.GetRefixAttrValueSelf(attrEnum[attrIndex]);
				if (refixAttrValue > 0)
				{
                    attrLabel.text += StrDictionary.GetString(8999, RefixAttrColor, refixAttrValue / 100.0f);
				}
			}
			else
			{
                attrLabel.text = StrDictionary.GetString(9000, BaseAttrColor, card.GetBaseAttrValue(attrEnum[attrIndex]));
				
				int refixAttrValue = MeleeSuit.GetRefixAttrValueSelf(attrEnum[attrIndex]);
				if (refixAttrValue > 0)
				{
                    attrLabel.text += StrDictionary.GetString(9001, RefixAttrColor, refixAttrValue);
				}
			}
        }

        for (int skillIndex = 0; skillIndex < m_skills.Length; ++skillIndex)
        {
            MeleeSuitSkill skill = m_skills[skillIndex];
            if (skill == null)
            {
                continue;
            }

            skill.Refresh(this, card, skillIndex);
        }
    }

    /// <summary>
    /// Opens the skill tip panel, then fills it for the skill index given by the object name.
    /// </summary>
    public void OnClickSkill(GameObject go)
    {
        if (go == null)
            return;
        if (m_fuLingSkillTrans != null)
        {
            m_fuLingSkillTrans.gameObject.SetActive(true);
        }
        int val = -1;
        if (!int.TryParse(go.name, out val))
            return;
        if (val == -1)
            return;
        ShowSkillTips(val);
    }

    /// <summary>
    /// Sets the slider to Score divided by MaxRankScore, e.g. 300 of 1200 gives 0.25, returning
    /// first when the maximum is zero or less so no division by zero happens. Each prize box whose
    /// index is below the table's score rank count gets its threshold text and shows only the state
    /// object matching its prize state. Boxes past that count keep their previous content.
    /// </summary>
    void RefreshScore()
    {
        if (this == null)
            return;
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.MeleeGeneric == null)
        {
            return;
        }


        Melee rank = GameManager.PlayerDataPool.MeleeGeneric;

        int maxScore = rank.MaxRankScore;
        if (maxScore <= 0)
        {
            return;
        }

        if (m_sliderTrans != null)
        {
            m_sliderTrans.value = (float)(rank.Score) / (float)(maxScore);
        }

        if (m_curScoreLabel != null)
        {
            m_curScoreLabel.text = rank.Score.ToString();
        }

        if (m_boxListCom == null)
            return;
        for (int i = 0; i < m_boxListCom.Length; ++i)
        {
            MeleeScoreComponent com = m_boxListCom[i];
            if (com == null)
            {
                continue;
            }
            if (i < rank.CurTabMelee.getScoreRankCount())
            {
                int val = rank.CurTabMelee.GetScoreRankbyIndex(i);

                if (com.value != null)
                {
                    com.value.text = val.ToString();
                }

                RANLPRIZE state = rank.RankPrizeGetStateByIndex(i);
                if (com.normal != null)
                {
                    com.normal.SetActive(state == RANLPRIZE.NORMAL);
                }

                if (com.award != null)
                {
                    com.award.SetActive(state == RANLPRIZE.AWARD);
                }

                if (com.getAward != null)
                {
                    com.getAward.gameObject.SetActive(state == RANLPRIZE.GETAWARD);
                }
            }
        }
    }

    /// <summary>
    /// Fills the skill tip for skill index of the selected card, stopping as soon as the skill, its
    /// description or its base row is missing.
    /// </summary>
    void ShowSkillTips(int index)
    {
        if (!mCachedCardPool.ContainsKey(mCurSelCard))
        {
            return;
        }
        Card card = mCachedCardPool[mCurSelCard];
        if (card == null)
        {
            return;
        }
        Tab_SkillEx tab = card.GetCurSkillEx(index);
        if (tab == null)
        {
            return;
        }
        Tab_SkillDesc desc = TableManager.GetSkillDescByID(tab.Id, 0);
        if (desc == null)
        {
            return;
        }
        Tab_SkillBase tabBase = TableManager.GetSkillBaseByID(tab.BaseID, 0);
        if (tabBase == null)
        {
            return;
        }
        // Bit 1 of SkillClass marks a special skill, whose level always shows as 1. The shift
        // binds before &, so the test is SkillClass & 2: SkillClass 3 gives 2 and counts as
        // special, while 5 gives 0.
        bool isSpSkill = (tabBase.SkillClass & 1 << 1) != 0 ? true : false;
        int lv = card.SkillLevel[index];
        AssetManager.SetIconSkillTexture(m_TipSkillIcon, card.GetSkillIcon(index));
        if (m_TipSkillLevelLabel != null)
        {
            m_TipSkillLevelLabel.text = isSpSkill ? "1" : lv.ToString();
        }
        
        if(m_TipSkillNameLabel != null)
        {
            m_TipSkillNameLabel.text = card.GetSkillName(index);
        }

        if (m_SkillTipChangeBtn != null)
        {
            // The change button shows only at maximum awakening and when the card reports that
            // this skill can change.
            m_SkillTipChangeBtn.SetActive(card.Awakening == card.GetMaxAwakening() && card.IsSkillCanChangeAwakening(index));
        }
        int preSkillStepCount = desc.getDamageTypeCount();
        for (int skillIndex = 0; skillIndex < preSkillStepCount && skillIndex < m_SkillDamageTypeLabel.Length; skillIndex++)
        {
            UILabel skillLabel = m_SkillDamageTypeLabel[skillIndex];
            if (skillLabel == null)
            {
                continue;
            }
            skillLabel.text = Utils.GetSkillDamageTypeName(desc.GetDamageTypebyIndex(skillIndex));
        }
        if (m_SkillFirstDescLabel != null)
        {
            // The #r markers in the table text become line breaks.
            m_SkillFirstDescLabel.text = desc.SkillInfo.Replace("#r", "\n");
        }
        if (m_SkillEnvironmentScroll != null)
        {
            m_SkillEnvironmentScroll.ResetPosition();
        }

        // All enhance labels are hidden first, so none from a previously shown skill remain; the
        // loop below reveals one per matching entry.
        for (int i = 0; i < m_SkillEnhanceDescLabel.Length; ++i)
        {
            UILabel temp = m_SkillEnhanceDescLabel[i];
            if (temp == null)
            {
                continue;
            }
            temp.gameObject.SetActive(false);
        }

        int curSkillEnhanceLabelIndex = 0;
        // Scans the first row of every SkillEx group for skills that CardTool reports as enhancing
        // this one, filling labels in order until they run out. An entry whose Level is above the
        // card's skill level gets a colour prefix. For example, at skill level 3 an entry needing
        // level 5 is prefixed and one needing level 2 is not.
        foreach (KeyValuePair<int, List<Tab_SkillEx>> pair in TableManager.GetSkillEx())
        {
            if (curSkillEnhanceLabelIndex >= m_SkillEnhanceDescLabel.Length)
            {
                break;
            }
            if (pair.Value == null || pair.Value.Count < 1)
            {
                continue;
            }
            Tab_SkillEx synergyTab = pair.Value[0];
            if (synergyTab == null)
            {
                continue;
            }
            bool signal = CardTool.IsCardEnhanceSkill(tab.Id, synergyTab.Id);
            if (signal == false)
            {
                continue;
            }

            Tab_SkillDesc synergyDesc = TableManager.GetSkillDescByID(synergyTab.Id, 0);
            if (synergyDesc == null)
            {
                continue;
            }

            UILabel temp = m_SkillEnhanceDescLabel[curSkillEnhanceLabelIndex];
            if (temp == null)
            {
                continue;
            }
            temp.gameObject.SetActive(true);
            temp.text = (lv >= synergyTab.Level ? string.Empty : "[c][857E7A]") + synergyDesc.EnhanceDesc + "[-][/c]";
            ++curSkillEnhanceLabelIndex;
        }
    }

    /// <summary>
    /// Switches to the bag tab by calling the tab handler for tab 1, then applies the star-type
    /// button at index, so both steps run the same code as real clicks.
    /// </summary>
    void JumpToSuitByIndex(int index)
    {
        if (this == null)
            return;
        if (m_tabList == null)
            return;
        if (m_tabList.Length < 1)
            return;
        UIEventListener l = m_tabList[1];
        if (l == null)
            return;
        OnClickTabList(l.gameObject);
        if (index < 0 || index >= m_starTypeList.Length)
            return;
        UIEventListener suitIndex = m_starTypeList[index];
        if (suitIndex == null)
            return;
        OnClickStarTypeFilter(suitIndex.gameObject);
    }

    /// <summary>
    /// Redraws the five suit slots of the selected card, but only while the slot panel is active
    /// and the card is cached; it then refreshes the card's list item and the detail window.
    /// Equipped slots take icon and background from the suit table, empty slots get a blank icon,
    /// and a card with no suit data gets placeholder sprites on every slot. Slots 0 to 4 are read,
    /// so each suit data array needs at least five entries.
    /// </summary>
    public void RefreshLeftSuit()
    {
        if (this == null)
            return;
        if (mTeam == null)
            return;
        if (m_suitStarTrans == null || !m_suitStarTrans.gameObject.activeSelf)
            return;
        if (!mCachedCardPool.ContainsKey(mCurSelCard))
        {
            return;
        }
        Card card = mCachedCardPool[mCurSelCard];
        if (card == null)
        {
            // 设置空背景
            for (int i = 0; i < 5; i++)
            {
                if (i >= m_suitArray.Length)
                {
                    continue;
                }
                MeleeSuitComponent com = m_suitArray[i];
                if (com == null)
                {
                    continue;
                }
                //装备图标
                com.star.spriteName = "Star_Quality_1";
                //底
                com.sign.spriteName = "CommonNew_Bg_level";
                if (m_suitLabelObj != null)
                {
                    m_suitLabelObj.text = string.Empty;
                    m_suitLabelObj.gameObject.SetActive(false);
                }
            }
            return;
        }
        if (card.Guid == ulong.MaxValue)
        {
            return;
        }
        if (GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic.ContainsKey(card.Guid))
        {
            _DBMeleeSuitData[] tempdata = GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic[card.Guid];
            for (int i = 0; i < 5; i++)
            {
                _DBMeleeSuitData temp = tempdata[i];
                if (i >= m_suitArray.Length)
                {
                    continue;
                }
                if (temp == null)
                {
                    MeleeSuitComponent com = m_suitArray[i];
                    if (com == null)
                    {
                        continue;
                    }
                    //装备图标
                    if (com.star != null)
                    {
                        com.star.spriteName = string.Empty;
                    }
                    //底
                    if (com.sign != null)
                    {
                        com.sign.spriteName = "CommonNew_Bg_level";
                    }
                    if (m_suitLabelObj != null)
                    {
                        m_suitLabelObj.text = string.Empty;
                        m_suitLabelObj.gameObject.SetActive(false);
                    }
                }
                else
                {
                    MeleeSuitComponent com = m_suitArray[i];
                    if (com == null)
                    {
                        continue;
                    }
                    Tab_MeleeSuitPool t = TableManager.GetMeleeSuitPoolByID(temp.tabId, 0);
                    if (t == null)
                    {
                        continue;
                    }
                    //装备图标
                    if (com.star != null)
                    {
                        com.star.spriteName = t.IconName;
                    }
                    //底
                    if (com.sign != null)
                    {
                        com.sign.spriteName = t.SignIconName;
                    }
                }
                // The TaiJi description label follows slot 4. Since slot 4 is handled last, an
                // equipped slot 4 sets the label after any clearing done by empty slots before it.
                if (temp != null && temp.suitPos == 4)
                {
                    Tab_MeleeSuitPool t = TableManager.GetMeleeSuitPoolByID(temp.tabId, 0);
                    if (t != null && m_suitLabelObj != null)
                    {
                        m_suitLabelObj.text = Melee.GetTaiJiSuitDesc(t.Skill);
                        m_suitLabelObj.gameObject.SetActive(!string.IsNullOrEmpty(m_suitLabelObj.text));
                    }
                }


            }
        }
        else
        {
            for (int i = 0; i < 5; i++)
            {
                if (i >= m_suitArray.Length)
                {
                    continue;
                }
                MeleeSuitComponent com = m_suitArray[i];
                if (com == null)
                {
                    continue;
                }
                //装备图标
                if (com.star != null)
                {
                    com.star.spriteName = "Star_Quality_1";
                }
                //底
                if (com.sign != null)
                {
                    com.sign.spriteName = "CommonNew_Bg_level";
                }
            }
            if (m_suitLabelObj != null)
            {
                m_suitLabelObj.text = string.Empty;
                m_suitLabelObj.gameObject.SetActive(false);
            }
        }

        RefreshCardPool();
        RefreshDetailWindow(card);
    }

    /// <summary>
    /// Redraws every suit list item, e.g. after the selected card changes.
    /// </summary>
    public void RefreshSuitBtn()
    {
        if (m_suitListWrapTrans != null)
        {
            m_suitListWrapTrans.UpdateAllItem();
        }
    }
    /// <summary>
    /// Updates the suit state shown on the selected card's list item; skipped while no item has
    /// been clicked.
    /// </summary>
    void RefreshCardPool()
    {
        if (!mCachedCardPool.ContainsKey(mCurSelCard))
        {
            return;
        }
        Card card = mCachedCardPool[mCurSelCard];
        if (m_curItem == null)
        {
            return;
        }
        m_curItem.RefreshSuitState(card);
    }

    /// <summary>
    /// True only when the selected card is cached, has suit data, and slot pos of that data is
    /// filled; any missing link gives false.
    /// </summary>
    bool IsEquip(int pos)
    {
        if (this == null)
            return false;
        if (mTeam == null)
            return false;
        if (!mCachedCardPool.ContainsKey(mCurSelCard))
        {
            return false;
        }
        Card card = mCachedCardPool[mCurSelCard];
        if (card == null)
        {
            return false;
        }
        if (card == null || card.Guid == ulong.MaxValue)
        {
            return false;
        }
        if (GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic.ContainsKey(card.Guid))
        {
            _DBMeleeSuitData[] tempdata = GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic[card.Guid];
            if (tempdata[pos] == null)
            {
                return false;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Fills the comparison panel with the suit equipped in slot pos and the main panel with
    /// candidate tabid and an equip control, then shows both and hides the TaiJi panels. If the
    /// slot is empty, nothing changes.
    /// </summary>
    void ShowStarTips(int pos, int tabid)
    {
        Tab_MeleeSuitPool temp = GetEquipSuitTable(pos);
        if (temp == null)
        {
            return;
        }
        if (m_starTipsComparedIcon != null)
        {
            m_starTipsComparedIcon.spriteName = temp.IconName;
        }
        if (m_starTipsComparedName != null)
        {
            m_starTipsComparedName.text = temp.Name;
        }
        if (m_starTipsComparedLevel != null)
        {
            m_starTipsComparedLevel.text = string.Empty;
        }

        int preNameItemCount = temp.getAttributeCount();
        for (int attriNameIndex = 0; attriNameIndex < m_StarTipsComparedNameList.Length; attriNameIndex++)
        {
            UILabel attriLabel = m_StarTipsComparedNameList[attriNameIndex];
            if (attriLabel == null)
            {
                continue;
            }

            if (attriNameIndex >= preNameItemCount)
            {
                attriLabel.text = string.Empty;
            }
            else
            {
                attriLabel.text = Melee.GetAttachNanmeByType(temp.GetAttributeTypebyIndex(attriNameIndex));
            }
        }


        int preItemCount = temp.getAttributeCount();
        for (int attriIndex = 0; attriIndex < m_StarTipsComparedAttriList.Length; attriIndex++)
        {
            UILabel attriLabel = m_StarTipsComparedAttriList[attriIndex];
            if (attriLabel == null)
            {
                continue;
            }

            if (attriIndex >= preItemCount)
            {
                attriLabel.text = string.Empty;
            }
            else
            {
                int attriType = temp.GetAttributeTypebyIndex(attriIndex);
                int tabValue = temp.GetAttributebyIndex(attriIndex);

                attriLabel.text = Melee.GetAttachValueByType(attriType, tabValue);
            }
        }

        // Without a table row for tabid, only the compared side is filled, but both panels still
        // open.
        Tab_MeleeSuitPool selectSuit = TableManager.GetMeleeSuitPoolByID(tabid, 0);
        if (selectSuit != null)
        {
            if (m_starTipsIcon != null)
            {
                m_starTipsIcon.spriteName = selectSuit.IconName;
            }
            if (m_starTipsName != null)
            {
                m_starTipsName.text = selectSuit.Name;
            }
            if (m_starTipsLevel != null)
            {
                m_starTipsLevel.text = string.Empty;
            }
            if (m_starTipsAttrLabel != null)
            {
                m_starTipsAttrLabel.text = string.Empty;
            }


            int preNameItemCount2 = selectSuit.getAttributeCount();
            for (int attriNameIndex = 0; attriNameIndex < m_StarTipsNameList.Length; attriNameIndex++)
            {
                UILabel attriLabel = m_StarTipsNameList[attriNameIndex];
                if (attriLabel == null)
                {
                    continue;
                }

                if (attriNameIndex >= preNameItemCount2)
                {
                    attriLabel.text = string.Empty;
                }
                else
                {
                    attriLabel.text = Melee.GetAttachNanmeByType(selectSuit.GetAttributeTypebyIndex(attriNameIndex));
                }
            }



            int preItemCount2 = selectSuit.getAttributeCount();
            for (int attriIndex = 0; attriIndex < m_StarTipsAttriList.Length; attriIndex++)
            {
                UILabel attriLabel = m_StarTipsAttriList[attriIndex];
                if (attriLabel == null)
                {
                    continue;
                }

                if (attriIndex >= preItemCount2)
                {
                    attriLabel.text = string.Empty;
                }
                else
                {
                    int attriType = selectSuit.GetAttributeTypebyIndex(attriIndex);
                    int tabValue = selectSuit.GetAttributebyIndex(attriIndex);
                    string text = Melee.GetAttachValueByType(attriType, tabValue);



                    attriLabel.text = text;
                }
            }
        }

        if (m_starTipsComparedEquipedIcon != null)
        {
            m_starTipsComparedEquipedIcon.SetActive(true);
        }

        if (m_starTipsEquip != null)
        {
            m_starTipsEquip.SetActive(true);
        }

        if (m_starTipsUnEquip != null)
        {
            m_starTipsUnEquip.SetActive(false);
        }

        ChangeSuitAllTips(true, true);
        ChangeTaiJiSuitAllTips(false, false);
    }
    /// <summary>
    /// Shows the single TaiJi panel for the suit in slot pos, with its description and an unequip
    /// control, stores its id for UnSuit and hides the normal tips.
    /// </summary>
    void ShowTaiJiTips(int pos)
    {
        Tab_MeleeSuitPool temp = GetEquipSuitTable(pos);
        if (temp == null)
        {
            return;
        }
        mcurBagtabID = temp.Id;
        if (m_starTipsTaiJiIcon != null)
        {
            m_starTipsTaiJiIcon.spriteName = temp.IconName;
        }
        if (m_starTipsTaiJiName != null)
        {
            m_starTipsTaiJiName.text = temp.Name;
        }
        if (m_starTipsTaiJiAttrLabel != null)
        {
            m_starTipsTaiJiAttrLabel.text = Melee.GetTaiJiSuitDesc(temp.Skill);
        }

        if (m_starTipsTaiJiUnEquip != null)
        {
            m_starTipsTaiJiUnEquip.SetActive(true);
        }

        if (m_starTipsTaiJiEquip != null)
        {
            m_starTipsTaiJiEquip.gameObject.SetActive(false);
        }


        RefreshTaiJiTips(_TaiJiCom, temp);


        ChangeTaiJiSuitAllTips(false, true);
        ChangeSuitAllTips(false, false);
    }
    /// <summary>
    /// TaiJi version of ShowStarTips: the compared panel shows the suit equipped in the slot, the
    /// main panel shows candidate tabid with an equip control. If tabid has no table row, the
    /// method stops with only the compared side filled and no panel visibility changed.
    /// </summary>
    void ShowTaiJiComparison(int pos, int tabid)
    {
        Tab_MeleeSuitPool temp = GetEquipSuitTable(pos);
        if (temp == null)
        {
            return;
        }
        if (m_starTipsComparedTaiJiIconSprite != null)
        {
            m_starTipsComparedTaiJiIconSprite.spriteName = temp.IconName;
        }
        if (m_starTipsComparedTaiJiName != null)
        {
            m_starTipsComparedTaiJiName.text = temp.Name;
        }
        if (m_starTipsComparedTaiJiLevel != null)
        {
            m_starTipsComparedTaiJiLevel.text = string.Empty;
        }
        if (m_starTipsComparedTaiJiAttrLabel != null)
        {
            m_starTipsComparedTaiJiAttrLabel.text = Melee.GetTaiJiSuitDesc(temp.Skill);
        }
        if (m_starTipsComparedTaiJiEquipedIcon != null)
        {
            m_starTipsComparedTaiJiEquipedIcon.SetActive(true);
        }

        RefreshTaiJiTips(_TaiJiCompared, temp);



        Tab_MeleeSuitPool selectSuit = TableManager.GetMeleeSuitPoolByID(tabid, 0);
        if (selectSuit == null)
        {
            return;
        }
        if (m_starTipsTaiJiIcon != null)
        {
            m_starTipsTaiJiIcon.spriteName = selectSuit.IconName;
        }
        if (m_starTipsTaiJiName != null)
        {
            m_starTipsTaiJiName.text = selectSuit.Name;
        }
        if (m_starTipsTaiJiAttrLabel != null)
        {
            m_starTipsTaiJiAttrLabel.text = Melee.GetTaiJiSuitDesc(selectSuit.Skill);
        }


        if (m_starTipsTaiJiUnEquip != null)
        {
            m_starTipsTaiJiUnEquip.SetActive(false);
        }

        if (m_starTipsTaiJiEquip != null)
        {
            m_starTipsTaiJiEquip.SetActive(true);
        }
        RefreshTaiJiTips(_TaiJiCom, selectSuit);



        ChangeTaiJiSuitAllTips(true, true);
        ChangeSuitAllTips(false, false);
    }

    /// <summary>
    /// Resolves slot pos of the selected card to its suit table row, or null at the first missing
    /// link: no cached card, sentinel Guid, no suit data, empty slot or no row.
    /// </summary>
    Tab_MeleeSuitPool GetEquipSuitTable(int pos)
    {
        if (this == null)
            return null;
        if (!mCachedCardPool.ContainsKey(mCurSelCard))
        {
            return null;
        }
        Card card = mCachedCardPool[mCurSelCard];
        if (card == null || card.Guid == ulong.MaxValue)
        {
            return null;
        }
        if (!GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic.ContainsKey(card.Guid))
        {
            return null;
        }
        _DBMeleeSuitData[] tempdata = GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic[card.Guid];
        if (tempdata[pos] == null)
        {
            return null;
        }
        Tab_MeleeSuitPool temp = TableManager.GetMeleeSuitPoolByID(tempdata[pos].tabId, 0);
        if (temp == null)
        {
            return null;
        }

        return temp;
    }

    /// <summary>
    /// Sends an unequip for the slot stored by the last OnClickSuit, together with the suit id
    /// recorded by the tip; while that slot is -1 nothing is sent.
    /// </summary>
    void UnSuit()
    {
        if (mCurSelectSuitPos == -1)
        {
            return;
        }
        Melee.SendUnSuit(mCurSelCard, mCurSelectSuitPos, mcurBagtabID);
        ChangeSuitAllTips(false, false);
        ChangeTaiJiSuitAllTips(false, false);
    }




    /// <summary>
    /// Sets visibility of the normal comparison panel and main tip panel; (false, false) closes
    /// both.
    /// </summary>
    void ChangeSuitAllTips(bool comparedTrans, bool starTipsTrans)
    {
        if (m_starTipsComparedTrans != null)
        {
            m_starTipsComparedTrans.gameObject.SetActive(comparedTrans);
        }
        if (m_starTipsTrans != null)
        {
            m_starTipsTrans.gameObject.SetActive(starTipsTrans);
        }
    }

    /// <summary>
    /// TaiJi counterpart with the same argument meaning: compared panel first, main tip second.
    /// </summary>
    void ChangeTaiJiSuitAllTips(bool comparedTrans, bool starTipsTrans)
    {
        if (m_starTipsTaiJiTrans != null)
        {
            m_starTipsTaiJiTrans.gameObject.SetActive(starTipsTrans);
        }
        if (m_starTipsComparedTaiJiTrans != null)
        {
            m_starTipsComparedTaiJiTrans.gameObject.SetActive(comparedTrans);
        }
    }

    /// <summary>
    /// Turns off the toggle of the last clicked suit slot.
    /// </summary>
    void CloseCurSelectSlot()
    {
        if (m_curClickSuitSlot != null)
        {
            UIToggle toggle = m_curClickSuitSlot.GetComponent<UIToggle>();
            if (toggle != null)
            {
                toggle.Set(false);
            }
        }
    }
    /// <summary>
    /// Loads the picture of heroID's current skin into the hero icon; any missing step leaves the
    /// icon unchanged.
    /// </summary>
    public void RefreshHeroUI(int heroID)
    {
        if (this == null)
            return;
        if (m_heroIcon == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return;
        }

        Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetHero(heroID);
        if (hero == null)
        {
            return;
        }

        Tab_HeroSkinData skin = hero.GetTable_HeroSkinData();
        if (skin == null)
        {
            return;
        }


        AssetManager.SetTexture(m_heroIcon, skin.HeroChangePic);
    }

    /// <summary>
    /// Shows the drop preview of prize index. Every item slot is hidden first. Then item i is shown
    /// for each pair below both the id count and the number count, as long as its id is not -1 and
    /// its number is positive. Example: ids {10, -1, 12} with numbers {1, 1, 0} show only slot 0.
    /// One button is shown per prize state: claim for AWARD, the unreached button for NORMAL, and
    /// the finished one for GETAWARD.
    /// </summary>
    void RefreshRewardWindow(int index)
    {

        Melee rank = GameManager.PlayerDataPool.MeleeGeneric;
        if (rank == null)
        {
            return;
        }

        Tab_MeleeGeneric tab = rank.CurTabMelee;
        if (tab == null)
        {
            return;
        }

        // The index is checked against the rank drop count before its drop preview id is read, and
        // a negative id stops the refresh.
        if (index < 0 || index > tab.getRankDropCount())
        {
            return;
        }
        int dropId = tab.GetRankDropPreviewbyIndex(index);
        if (dropId < 0)
        {
            return;
        }


        Tab_DropPreview dropTab = TableManager.GetDropPreviewByID(dropId, 0);
        if (dropTab == null)
        {
            return;
        }

        if (m_RewardWindowCom == null || m_RewardWindowCom.itemList == null)
            return;
        for (int i = 0; i < m_RewardWindowCom.itemList.Count; i++)
        {
            DropPreviewItem item = m_RewardWindowCom.itemList[i];
            if (item != null)
            {
                NGUITools.SetActive(item.gameObject, false);
            }
        }

        int curStep = dropTab.getDropPreviewCount();

        int preNumStep = dropTab.getDropPreviewNumCount();

        for (int i = 0; i < curStep && i < preNumStep; ++i)
        {
            int itemId = dropTab.GetDropPreviewbyIndex(i);
            int itemNum = dropTab.GetDropPreviewNumbyIndex(i);
            if (itemId == -1 || itemNum <= 0)
            {

            }
            else if (m_RewardWindowCom.itemList.Count > 0 && i < m_RewardWindowCom.itemList.Count)
            {
                DropPreviewItem item = m_RewardWindowCom.itemList[i];
                if (item == null)
                {
                    continue;
                }
                item.gameObject.SetActive(true);
                item.Refresh(itemId, itemNum, false, false, null);
            }
        }

        RANLPRIZE prize = rank.RankPrizeGetStateByIndex(index);
        if (m_RewardWindowCom.GetRewardBtn != null)
        {
            m_RewardWindowCom.GetRewardBtn.gameObject.SetActive(prize == RANLPRIZE.AWARD);
        }
        if (m_RewardWindowCom.UnRewardBtn != null)
        {
            m_RewardWindowCom.UnRewardBtn.gameObject.SetActive(prize == RANLPRIZE.NORMAL);
        }
        if (m_RewardWindowCom.GetRewardFinishBtn != null)
        {
            m_RewardWindowCom.GetRewardFinishBtn.gameObject.SetActive(prize == RANLPRIZE.GETAWARD);
        }
    }
    /// <summary>
    /// Entry point from a card item's config button. It opens the detail window, selects the item's
    /// card (also through OnClickListCard), refreshes the slots and suit list, and moves the
    /// tutorial from step 2 to 3. The window opens even when the item has no card.
    /// </summary>
    public void OnClickConfigSuit(BattleCardItem go)
    {
        if (m_etailWindowTrans != null)
        {
            m_etailWindowTrans.gameObject.SetActive(true);
        }
        if (go == null || go.ItemCard == null)
            return;
        if (GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard != go.ItemCard && m_curToggle != null)
        {
            m_curToggle.Set(false);
        }

        mCurSelCard = go.ItemCard.Guid;
        m_curItem = go;
        GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard = go.ItemCard;

        RefreshDetailWindow(go.ItemCard);
        OnClickListCard(go.ItemCard, go);
        RefreshLeftSuit();
        RefreshSuitBtn();

        OnClickItemConfigBtn();
    }

    /// <summary>
    /// Moves the selected card to card's team position. When both are in the team they swap;
    /// otherwise the selected card takes that position. Example: selected at position 1 and card at
    /// 3 end up as selected at 3 and card at 1. Clicking the selected card itself only hides the
    /// NPC effects.
    /// </summary>
    public void TransitionCard(Card card)
    {
        if (card == null)
        {
            return;
        }
        if (mTeam == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard == null)
        {
            return;
        }

        if (card == GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard)
        {
            if (GameManager.CurScene != null)
            {
                MeleeFormationScene scene = GameManager.CurScene as MeleeFormationScene;
                if (scene != null)
                {
                    scene.HideAllNPCEffect();
                }
            }
            return;
        }

        int pos = mTeam.GetMemberPos(card);
        if (pos == -1)
        {
            return;
        }

        int mCurSelCardPos = mTeam.GetMemberPos(GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard);
        if (pos >= 0 && mCurSelCardPos >= 0)
        {
            // After the swap, DestroyFakeObj looks up each card's new position, so both affected
            // model slots are cleared and UpdateFakeObj then rebuilds them.
            mTeam.PustCardByPos(card, mCurSelCardPos);
            mTeam.PustCardByPos(GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard, pos);
            DestroyFakeObj(card);
            DestroyFakeObj(GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard);
            UpdateFakeObj(card);
            UpdateFakeObj(GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard);
        }
        else
        {
            // Here only the selected card's new slot is cleared and rebuilt.
            mTeam.PustCardByPos(GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard, pos);
            DestroyFakeObj(GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard);
            UpdateFakeObj(GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard);
        }

        // The selection is cleared after a move, so the next click starts a new pick.
        GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard = null;
        if (mCardPoolListWrap != null)
        {
            mCardPoolListWrap.UpdateAllItem();
        }
        if (GameManager.CurScene != null)
        {
            MeleeFormationScene scene = GameManager.CurScene as MeleeFormationScene;
            if (scene != null)
            {
                scene.HideAllNPCEffect();
            }
        }
    }

    /// <summary>
    /// A Type 4 row with a positive Skill is treated as TaiJi, and its attribute labels are
    /// blanked; any other row fills the labels from its attributes.
    /// </summary>
    void RefreshTaiJiTips(TaiJiTipsCom com, Tab_MeleeSuitPool tab)
    {
        if (tab == null)
        {
            return;
        }
        if (tab.Type == 4 && tab.Skill > 0)
        {
            RefreshTaiJi(com, tab);
        }
        else
        {
            RefreshNormal(com, tab);
        }
    }

    void RefreshTaiJi(TaiJiTipsCom Com, Tab_MeleeSuitPool tab)
    {
        if (Com == null || tab == null)
        {
            return;
        }
        // Blanks name and value labels up to the attribute count inclusive, skipping indices past
        // each label array.
        for (int j = 0; j <= tab.getAttributeCount(); j++)
        {
            if (j >= Com.name.Length)
            {
                continue;
            }
            UILabel attriLabel = Com.name[j];
            if (attriLabel == null)
            {
                continue;
            }
            attriLabel.text = string.Empty;

        }
        for (int k = 0; k <= tab.getAttributeCount(); k++)
        {
            if (k >= Com.attri.Length)
            {
                continue;
            }
            UILabel attriLabel = Com.attri[k];
            if (attriLabel == null)
            {
                continue;
            }
            attriLabel.text = string.Empty;

        }
    }

    void RefreshNormal(TaiJiTipsCom Com, Tab_MeleeSuitPool tab)
    {
        if (Com == null || tab == null)
        {
            return;
        }
        // Each label is hidden when its formatted text is empty, so an attribute with no text
        // takes no visible label.
        for (int j = 0; j <= tab.getAttributeCount(); j++)
        {
            if (j >= Com.attri.Length)
            {
                continue;
            }
            UILabel attriLabel = Com.attri[j];
            if (attriLabel == null)
            {
                continue;
            }
            int attriType = tab.GetAttributeTypebyIndex(j);
            int tabValue = tab.GetAttributebyIndex(j);

            attriLabel.text = Melee.GetAttachValueByType(attriType, tabValue);
            attriLabel.gameObject.SetActive(!string.IsNullOrEmpty(attriLabel.text));

        }
        for (int k = 0; k <= tab.getAttributeCount(); k++)
        {
            if (k >= Com.name.Length)
            {
                continue;
            }
            UILabel attriLabel = Com.name[k];
            if (attriLabel == null)
            {
                continue;
            }
            int attriType = tab.GetAttributeTypebyIndex(k);
            attriLabel.text = Melee.GetAttachNanmeByType(attriType);
            attriLabel.gameObject.SetActive(!string.IsNullOrEmpty(attriLabel.text));

        }
    }

    /// <summary>
    /// Matching name and value label arrays of one TaiJi tip panel; index i in both is attribute i.
    /// </summary>
    [Serializable]
    public class TaiJiTipsCom
    {
        public UILabel[] name;
        public UILabel[] attri;
    }

    /// <summary>
    /// Sends one equip request per suit listed in the card pool table row, with slot i getting suit
    /// i; the row is looked up with the selected Guid cast to int. It then ends the tutorial if the
    /// tutorial is at step 3.
    /// </summary>
    public void QuickEquip()
    {
        if (mCurSelCard == ulong.MaxValue)
        {
            return;
        }
        if (!mCachedCardPool.ContainsKey(mCurSelCard))
        {
            return;
        }
        Tab_MeleeCardPool tab = TableManager.GetMeleeCardPoolByID((int)mCurSelCard, 0);
        if (tab == null)
        {
            return;
        }
        for (int i = 0; i < tab.getSuitCount(); ++i)
        {
            Melee.SendMeleeSuit(mCurSelCard, i, tab.GetSuitbyIndex(i));
        }

        OnClickQuickEquip();
    }

    /// <summary>
    /// False when the server switch is off. Otherwise it is true only if the open rule's copy scene
    /// is open and TutorialManager reports function 28 unlocked. With no current melee table it
    /// stays false, so Update closes the screen at the next check.
    /// </summary>
    bool CheckActivityState()
    {
        bool signal = false;

        //服务器控制开关位
        if (!GlobeVar._GameConfig.m_bIsMeleeOpen)
        {
            signal = GlobeVar._GameConfig.m_bIsMeleeOpen;
        }
        else
        {
            Tab_MeleeGeneric tabMelee = GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee;
            if (tabMelee != null)
            {
                //时间开关
                int copyID = tabMelee.OpenRule;
                signal = Utils.IsCopySceneOpen(copyID);
                signal &= TutorialManager.IsFunctionUnlock(28); 
            }

        }

        return signal;
    }

    /// <summary>
    /// Shows or hides the comic, and always refreshes the comic texture and theme icon from the
    /// current melee table.
    /// </summary>
    void ShowThemeComic(bool isopenComic)
    {
        if (this == null)
            return;
        if (GameManager.PlayerDataPool.MeleeGeneric == null)
        {
            return;
        }

        Tab_MeleeGeneric melee = GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee;
        if (melee == null)
        {
            return;
        }

        if (_comicObj != null)
        {
            _comicObj.SetActive(isopenComic);
        }
        if (_comicTexture != null)
        {
            AssetManager.SetTexture(_comicTexture, melee.ComicName);
        }
        if (_themeSprite != null)
        {
            _themeSprite.spriteName = melee.ThemeIcon;
        }
    }

    /// <summary>
    /// Hiding the comic starts tutorial step 1 through UpdateTutorial.
    /// </summary>
    public void CloseThemeComic()
    {
        if (_comicObj != null)
        {
            _comicObj.SetActive(false);
        }

        UpdateTutorial();
    }

    public void OpenThemeComic()
    {
        ShowThemeComic(true);
    }

    //从新手进入“四格”开始的引导
    public void UpdateTutorial()
    {
        // Shows step 1 of the Melee tutorial group with no anchor widget.
        TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.Melee, 1);        
    }

    /// <summary>
    /// Moves from step 1 to 2 by pointing the tutorial at the config widget of the first card item;
    /// without that item or widget the tutorial ends.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.Melee, 1))
        {   
            if (_tutorialCardItem == null)
            {
                TutorialRoot.TutorialOver();
                return;
            }
            UIWidget widget = _tutorialCardItem.GetTutorialConfigWidget();
            if (widget == null)
            {
                TutorialRoot.TutorialOver();
                return;
            }
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.Melee, 2, widget.gameObject, widget.width, widget.height);            
        }
    }

    public UIWidget _tutorialWidget;
    /// <summary>
    /// Moves from step 2 to 3 by pointing at _tutorialWidget; the tutorial ends if it is unset.
    /// </summary>
    public void OnClickItemConfigBtn()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.Melee, 2))
        {
            if (_tutorialWidget == null)
            {
                TutorialRoot.TutorialOver();
                return;
            }
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.Melee, 3, _tutorialWidget.gameObject, _tutorialWidget.width, _tutorialWidget.height);
        }
    }

    /// <summary>
    /// Step 3 is the last: a quick equip ends the tutorial.
    /// </summary>
    public void OnClickQuickEquip()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.Melee, 3))
        {
            TutorialRoot.TutorialOver();
        }
    }


    /// <summary>
    /// Frame time gathered toward the next whole second counted in del.
    /// </summary>
    private float _updateTime = 0;
    private int del = 0;
    bool isStartTiming = false; //用于判断是否启动计时
    private const int _CHECK_ACTIVITY_STATE_TIME = 5; //每隔固定时间检查一下活动开启状态
    private float _passTime;
    /// <summary>
    /// Cleared in OnDisable.
    /// </summary>
    private List<int> m_EnhanceSkillLevelList = new List<int>();
    /// <summary>
    /// Suit rows currently listed; FilterSuit rebuilds them on setup and on each star-type click.
    /// </summary>
    private List<Tab_MeleeSuitPool> m_suitPool = new List<Tab_MeleeSuitPool>();
    /// <summary>
    /// Slot stored by the last OnClickSuit and read by UnSuit; -1 until a slot is clicked.
    /// </summary>
    private int mCurSelectSuitPos = -1;
    /// <summary>
    /// Slot and suit id targeted by the equip buttons, set by OnClickSuitIcon; OpenTips and
    /// ShowTaiJiTips also overwrite mcurBagtabID with the equipped suit for UnSuit.
    /// </summary>
    private int mcurBagPos = -1;
    private int mcurBagtabID = -1;
    /// <summary>
    /// Attributes shown by the detail window, in order: label i shows attribute i.
    /// </summary>
    private static AttrType[] attrEnum = 
            {
        AttrType.MaxHP,
        AttrType.Attack,
        AttrType.Defense,
        AttrType.Speed,
        AttrType.CritChance,
        AttrType.CritEffect,
        AttrType.ImpactChance,
        AttrType.ImpactResist
            };

    /// <summary>
    /// Subset of attrEnum whose values RefreshDetailWindow shows divided by 100.
    /// </summary>
    private static AttrType[] percebEnum = 
            {
        AttrType.CritChance,
        AttrType.CritEffect,
        AttrType.ImpactChance,
        AttrType.ImpactResist
            };

    /// <summary>
    /// Icon and background sprites of one suit slot.
    /// </summary>
    [Serializable]
    public class MeleeSuitComponent
    {
        public UISprite star;
        public UISprite sign;
    }

    /// <summary>
    /// Widgets of the prize reward window; CurClickObj holds the box that opened it until the claim
    /// button uses and clears it.
    /// </summary>
    [Serializable]
    public class MeleeRewardComponent
    {
        public GameObject gameobj;
        public UIEventListener maskCom;
        public UIEventListener GetRewardBtn;
        public UIEventListener UnRewardBtn;
        public UIEventListener GetRewardFinishBtn;
        public UIEventListener CloseBtn;
        public List<DropPreviewItem> itemList;
        private GameObject curClickObj;

        public GameObject CurClickObj
        {
            get { return curClickObj; }
            set { curClickObj = value; }
        }

    }


}
