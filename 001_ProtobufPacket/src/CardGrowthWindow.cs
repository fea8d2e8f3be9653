/*
 * Runs a card-growth screen with Tab1-Exp, Tab2-Star and Tab3-Awakening tabs. It shows a 3D model
 * of the chosen card, builds a filtered and sorted list of the player's other cards to use as
 * material, and passes level, star, skill and awakening results on to follow-up windows. Show
 * looks up the card in the player's card bag, loads the model, restores the last sort option and
 * picks a tab. Tab changes, option picks and the reverse button each rebuild m_CardList through
 * InitCardList, which feeds a wrap list that calls OnUpdateCardItem for each row it binds. The
 * sort option string and reverse flag are static, so they persist between openings until CleanUp
 * resets them; OnDisable reports per-tab seconds counted by Update.
 */
using Games;
using Games.GlobeDefine;
using Pandora;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CardGrowthWindow : MonoBehaviour
{
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance is null whenever the window is
    /// inactive; other windows null-check it before calling in.
    /// </summary>
    private static CardGrowthWindow m_Instance;

    public TabController m_GrowthTab;
    public GameObject m_CardItemGrid;
    public UIPanel m_CardListPanel;
    public ListWrapController m_CardListWrap;
    public OptionList m_CardSortOption;
    public GameObject m_CountObject;
    public UILabel m_CountLabel;
    public GameObject m_NoCardTexture;
    public UILabel m_NoCardLabel;
    public GameObject m_CardListWindow;
    public SpinWithMouse m_SpinWithMouse;
    public OptionList m_StarFilterOption;
    public OptionList m_RareFilterOption;
    public UIGrid m_FilterOptionGrid;
    public UIGrid m_MoneyGrid;
    public TweenPosition m_CardListTween;
    public TweenPosition m_LeftTween;
    public UISprite m_AwakeTabSprite;
    public UISprite m_StarUpSprite;
    public GameObject m_SortObject;
    public GameObject m_SortReverseOn;
    public GameObject m_SortReverseOff;

    /// <summary>
    /// Tutorial request read by UpdateTutorialOnShow after each enable and reset to Invalid and -1
    /// once read; the CardLevelUp group also makes InitCardList remember the first listed card.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    public static int m_TutorialStepOnTShow = -1;

    /// <summary>
    /// Show fills this by looking up the bag's card by Guid; UpdateCard replaces it with the card
    /// it is given, and every list, filter and tab check reads it.
    /// </summary>
    private Card m_Card;
    /// <summary>
    /// Row component bound at index 0 while m_TutorialCard is set; UpdateTutorialOnShow points the
    /// CardLevelUp tutorial at this row.
    /// </summary>
    private CardBagItemLogic m_TutorialCardItem;
    private Card m_TutorialCard;

    /// <summary>
    /// Cleared and rebuilt by each InitCardList call; OnUpdateCardItem indexes into it with the
    /// wrap list's row index.
    /// </summary>
    private List<Card> m_CardList = new List<Card>();
    /// <summary>
    /// Static, so the reversed order carries over when the window is closed and reopened until
    /// CleanUp resets it.
    /// </summary>
    private static bool m_IsReverseSort = false;
    /// <summary>
    /// False while shown; OnCloseClick sets it, and OnDisable sets it too unless the window is only
    /// hidden.
    /// </summary>
    private bool m_IsClose = true;
    /// <summary>
    /// When set before deactivation, OnDisable keeps the card, list and flags; the next OnEnable
    /// reloads the model once the background scene exists, then clears the flag.
    /// </summary>
    private bool m_IsHide = false;
    /// <summary>
    /// False while the slide-in tweens started by Show are running; OnCardListTweenOver sets it
    /// back to true.
    /// </summary>
    private bool m_IsTweenOver = true;
    /// <summary>
    /// Fraction of a second gathered toward the next tick of whichever tab is highlighted; the
    /// three counters below share it and it returns to zero after each tick.
    /// </summary>
    private float _updateTime = 0;
    /// <summary>
    /// Whole seconds counted by Update for highlighted tab index 0, 1 and 2 respectively; OnDisable
    /// converts and reports them.
    /// </summary>
    private int reportShenjiTime = 0;
    private int reportShengxingTime = 0;
    private int reportDujieTime = 0;

    /// <summary>
    /// Name of the last chosen sort option, default "Option4-Level"; Show applies it again, and
    /// OnOptionItemChoose overwrites it.
    /// </summary>
    private static string m_OptionListStr = "Option4-Level";

    public static CardGrowthWindow Instance
    {
        get { return m_Instance; }
    }

    public Card ChooseCard
    {
        get { return m_Card; }
    }

    public List<Card> CardList
    {
        get { return m_CardList; }
    }

    public bool IsClose
    {
        get { return m_IsClose; }
    }

    public bool IsHide
    {
        get { return m_IsHide; }
        set { m_IsHide = value; }
    }

    public bool IsTweenOver
    {
        get { return m_IsTweenOver; }
    }

    /// <summary>
    /// Delegates are wired again on every enable, so the option lists and tab controller call this
    /// instance even after the component has been off.
    /// </summary>
    private void OnEnable()
    {
        m_Instance = this;

        m_GrowthTab.delTabChanged = OnGrowthTabChanged;

        m_CardSortOption.delOnOptionClick = OnCardSortOptionClick;
        m_CardSortOption.delOnOptionItemChoose = OnOptionItemChoose;
        m_StarFilterOption.delOnOptionItemChoose = OnCardStarFilterOptionChange;
        m_RareFilterOption.delOnOptionItemChoose = OnCardRareFilterOptionChange;
        m_StarFilterOption.delOnOptionClick = OnStarFilterOptionClick;
        m_RareFilterOption.delOnOptionClick = OnRareFilterOptionClick;

        // A dropdown left open when the window was disabled would reappear expanded, so all three
        // are collapsed on enable.
        if (m_CardSortOption.IsOptionOpen())
        {
            m_CardSortOption.CloseOption();
        }
        if (m_StarFilterOption.IsOptionOpen())
        {
            m_StarFilterOption.CloseOption();
        }
        if (m_RareFilterOption.IsOptionOpen())
        {
            m_RareFilterOption.CloseOption();
        }

        UpdateReverseBtn();

        // m_IsHide is read before it is cleared below; only a return from the hidden state starts
        // the deferred model load.
        if (m_IsHide)
        {
            StartCoroutine(InitFakeWaitBGSceneLoading());
        }

        m_IsClose = false;
        m_IsHide = false;

        // Started on every enable; the coroutine ends at once when no tutorial request is pending.
        StartCoroutine(UpdateTutorialOnShow());

        GyroCamera.SetOpen(true);
    }

    private void OnDisable()
    {
        // Runs on every deactivation, including hiding, so Instance-based calls from other windows
        // stop while hidden.
        m_Instance = null;

        // A hidden window keeps its card, list and tween state for the next OnEnable; a real close
        // clears them and marks the window closed.
        if (!m_IsHide)
        {
            m_Card = null;
            m_CardList.Clear();
            m_IsTweenOver = true;
            m_IsClose = true;
        }

        // The report is sent on every disable, hidden or not, with each counter converted by
        // MsdkController.GetReportTime under its own key.
        Dictionary<string, string> eventActive = new Dictionary<string, string>();
        eventActive.Add("ShengjiTime", MsdkController.GetReportTime(reportShenjiTime));
        eventActive.Add("ShengxingTime", MsdkController.GetReportTime(reportShengxingTime));
        eventActive.Add("DujieTime", MsdkController.GetReportTime(reportDujieTime));
        MsdkController.WGReportEvent("FulingXiulian", eventActive, true);
    }

    IEnumerator InitFakeWaitBGSceneLoading()
    {
        // InitCardFake returns without loading when ModelBGPointLogic.Instance is null, so this
        // waits one frame at a time until the background scene provides it.
        while(null == ModelBGPointLogic.Instance)
        {
            yield return null;
        }

        InitCardFake();
    }

    public static void CleanUp()
    {
        // Resets only the static sort state (option name and reverse flag) to the defaults the
        // fields start with.
        m_OptionListStr = "Option4-Level";
        m_IsReverseSort = false;
    }

    // Tab1-Exp, Tab2-Star
    public void Show(Card card, string page = "")
    {
        // A null or invalid card ends Show before anything changes. The bag lookup by Guid then
        // makes m_Card whatever the bag holds for that Guid, and a card no longer in the bag also
        // stops Show before the window is activated.
        if(null == card || !card.IsValid())
        {
            return;
        }

        m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(card.Guid);
        if(null == m_Card)
        {
            return;
        }

        // Activation runs OnEnable, which wires the delegates and starts the tutorial coroutine,
        // before the model, sort option and tab are set below.
        gameObject.SetActive(true);

        InitCardFake();

        // The remembered sort is applied again; for Star and Rare sorts the matching filter is
        // reset to its show-all entry, and an empty remembered name falls back to the Level sort.
        if(!string.IsNullOrEmpty(m_OptionListStr))
        {
            m_CardSortOption.SetDefaultOption(m_OptionListStr);
            if (m_OptionListStr == "Option1-Star")
            {
                m_StarFilterOption.SetDefaultOption("Option00");
            }
            else if (m_OptionListStr == "Option5-Rare")
            {
                m_RareFilterOption.SetDefaultOption("Option00-ALL");
            }
        }
        else
        {
            m_CardSortOption.SetDefaultOption("Option4-Level");
        }
        ShowCardOptionFilter();

        UpdateTabShow();

        // An explicit page is used only if that tab exists and is enabled. Otherwise the level tab
        // is chosen unless the level is maxed, then the star tab unless stars are maxed, else the
        // level tab. Example: a max-level card with stars left opens on Tab2-Star.
        TabButton tab = m_GrowthTab.GetTabButton(page);
        if(!string.IsNullOrEmpty(page) && tab != null && !tab.IsDisabled)
        {
            m_GrowthTab.ChangeTab(page);
        }
        else
        {
            if(!m_Card.IsLevelMax())
            {
                m_GrowthTab.ChangeTab("Tab1-Exp");
            }
            else if(!m_Card.IsStarMax())
            {
                m_GrowthTab.ChangeTab("Tab2-Star");
            }
            else
            {
                m_GrowthTab.ChangeTab("Tab1-Exp");
            }
        }

        // The slide-in tweens play only when page names Tab1-Exp or Tab2-Star; an empty page
        // leaves IsTweenOver true and plays nothing, even though a tab was chosen above.
        if(page == "Tab1-Exp" || page == "Tab2-Star")
        {
            m_IsTweenOver = false;
            m_LeftTween.ResetToBeginning();
            m_LeftTween.PlayForward();
            m_CardListTween.ResetToBeginning();
            m_CardListTween.PlayForward();
        }
        else
        {
            m_IsTweenOver = true;
        }
    }

    public void UpdateCard(Card card)
    {
        // A null card sets m_Card to null and returns. Otherwise the model is reloaded and each
        // open sub-window refreshes its selection; the list is rebuilt once per open level or star
        // window.
        m_Card = card;
        if(null == m_Card)
        {
            return;
        }

        InitCardFake();

        if(null != CardLevelWindow.Instance)
        {
            CardLevelWindow.Instance.HandleUpdateCardBagChoose();
            InitCardList();
        }

        if (null != CardStarWindow.Instance)
        {
            CardStarWindow.Instance.HandleUpdateCardBagChoose();
            InitCardList();
        }

        if (null != CardAwakeningRootWindow.Instance)
        {
            CardAwakeningRootWindow.Instance.HandleUpdateCardBagChoose();
        }

        if(null != DyeColorTrigger.Ins)
        {
            DyeColorTrigger.Ins.gameObject.SetActive(false);
        }
        
        // The new card may not qualify for awakening, so the enable state is recomputed and a
        // highlighted tab that became disabled is swapped for Tab1-Exp.
        UpdateTabShow();
        if(m_GrowthTab.GetHighlightTab().IsDisabled)
        {
            m_GrowthTab.ChangeTab("Tab1-Exp");
        }
    }

    private void UpdateTabShow()
    {
        if(null == m_Card)
        {
            return;
        }

        if (null != m_GrowthTab.GetTabButton("Tab3-Awakening"))
        {
            // The awakening tab is disabled while function Card1 is locked or the card's rarity is
            // 1 or less; clicking it in that state calls OnTabAwakeingDisableClick.
            m_GrowthTab.GetTabButton("Tab3-Awakening").SetDisabled(!TutorialManager.IsFunctionUnlock((int)FunctionID.Card1, 0) || m_Card.GetRare() <= 1);
            m_GrowthTab.GetTabButton("Tab3-Awakening").delOnDisableClick = OnTabAwakeingDisableClick;
        }
    }

    private void OnTabAwakeingDisableClick()
    {
        if(null == m_Card)
        {
            return;
        }

        // The lock notice takes precedence; the rarity notice (text id 8194) shows only once the
        // function is unlocked.
        if(!TutorialManager.IsFunctionUnlock((int)FunctionID.Card1, 0))
        {
            TutorialManager.SendFunctionLockNotice((int)FunctionID.Card1, string.Empty);
        }
        else if(m_Card.GetRare() <= 1)
        {
            Utils.CenterNotice(8194);
        }
    }

    private void InitCardFake()
    {
        // Both the card and the background scene are needed. Any existing model is destroyed
        // before the new one loads, and the model faces the camera only while Tab3-Awakening is
        // highlighted.
        if(null == m_Card || null == ModelBGPointLogic.Instance)
        {
            return;
        }

        if(null != ModelBGPointLogic.Instance.SceneObj)
        {
            ModelBGPointLogic.Instance.DestroySceneObjModel();
        }

        bool isLookAtCamera = (null != m_GrowthTab.GetHighlightTab() && m_GrowthTab.GetHighlightTab().name == "Tab3-Awakening");
        ModelBGPointLogic.Instance.LoadCardModel(m_Card.GetGrowthFakeObjId(), m_Card.GetCharModelId(), m_Card.DyeColorID, m_Card.OrnamentEffectId, isLookAtCamera);
        // The spin handler targets the loaded avatar's transform so dragging rotates the new model
        // rather than the destroyed one.
        if(null != ModelBGPointLogic.Instance.SceneObj)
        {
            // spin with mouse
            m_SpinWithMouse.target = ModelBGPointLogic.Instance.SceneObj.FakeAvatar.AvatarTrans;
        }
    }

    public void OnCloseClick()
    {
        // Deactivating runs OnDisable before CardBagController is told, so the card and list are
        // already cleared unless IsHide was set.
        m_IsClose = true;

        gameObject.SetActive(false);

        if(null != CardBagController.Instance)
        {
            CardBagController.Instance.HandleCardGrowthClose();
        }
    }

    public void OnCardListTweenOver()
    {
        // Ends the in-flight state set by Show; IsTweenOver reads this flag.
        m_IsTweenOver = true;
    }

    private void OnGrowthTabChanged(TabButton tab)
    {
        if(null == tab)
        {
            return;
        }

        // The level and star tabs show the material list, rebuild it for the new tab and move the
        // model with ChangeModelTransPos(false); the awakening tab hides the list and passes true.
        if(tab.name == "Tab1-Exp" ||tab.name == "Tab2-Star")
        {
            m_CardListWindow.SetActive(true);
            InitCardList();

            if(null != ModelBGPointLogic.Instance)
            {
                ModelBGPointLogic.Instance.ChangeModelTransPos(false);
            }
        }
        else if(tab.name == "Tab3-Awakening")
        {
            m_CardListWindow.SetActive(false);

            if (null != ModelBGPointLogic.Instance)
            {
                ModelBGPointLogic.Instance.ChangeModelTransPos(true);
            }
        }

        // The money grid is repositioned after every tab change, including names that match no
        // branch above.
        m_MoneyGrid.Reposition();
    }

    private void OnOptionItemChoose(OptionItem item)
    {
        if(null == item)
        {
            return;
        }

        // InitCardList reads the highlighted tab's name, so option picks do nothing before a tab
        // is highlighted.
        if(null == m_GrowthTab.GetHighlightTab())
        {
            return;
        }

        // Filter dropdown visibility is updated first so it matches the option read back just
        // below.
        ShowCardOptionFilter();

        string optionStr = m_CardSortOption.GetCurOptionName();

        // Star and Rare sorts reset their filter through ChooseOption instead of rebuilding here;
        // the other four named options rebuild the list directly.
        if (optionStr == "Option1-Star")
        {
            m_StarFilterOption.ChooseOption("Option00");
        }
        else if (optionStr == "Option2-RecentlyUse" || optionStr == "Option3-RecentlyGet" ||
                 optionStr == "Option4-Level" || optionStr == "Option6-SkillUp")
        {
            InitCardList();
        }
        else if (optionStr == "Option5-Rare")
        {
            m_RareFilterOption.ChooseOption("Option00-ALL");
        }
        
        // Stored in the static field so the next Show reopens with this sort.
        m_OptionListStr = optionStr;
    }

    private void InitCardList()
    {
        if (null == m_Card)
        {
            return;
        }

        if(null == GameManager.PlayerDataPool.PlayerCardBag)
        {
            return;
        }

        // The list is emptied before any check on growth state, so a maxed card or the awakening
        // tab leaves it empty.
        m_CardList.Clear();

        // True when the card is maxed for the highlighted tab: level (or star) at max and every
        // skill at max.
        bool isCardMaxGrowth = IsCardMaxGrowth();

        if(m_GrowthTab.GetHighlightTab().name == "Tab1-Exp")
        {
            if(!isCardMaxGrowth)
            {
                // Each option uses the same bag filter (CardFilter_Exp here, CardFilter_Star on
                // the star tab) with IsCardFilter, then sorts with its own comparer; unknown
                // option names add nothing.
                if (m_CardSortOption.GetCurOptionName() == "Option1-Star")
                {
                    m_CardList.AddRange(GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Exp(m_Card, CardSortType.Invalid, IsCardFilter));
                    m_CardList.Sort(CardTool.CardSort_GrowthLevel_Star);
                }
                else if (m_CardSortOption.GetCurOptionName() == "Option2-RecentlyUse")
                {
                    m_CardList.AddRange(GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Exp(m_Card, CardSortType.Invalid, IsCardFilter));
                    m_CardList.Sort(CardTool.CardSort_GrowthLevel_NewBattle);
                }
                else if (m_CardSortOption.GetCurOptionName() == "Option3-RecentlyGet")
                {
                    m_CardList.AddRange(GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Exp(m_Card, CardSortType.Invalid, IsCardFilter));
                    m_CardList.Sort(CardTool.CardSort_GrowthLevel_NewGet);
                }
                else if (m_CardSortOption.GetCurOptionName() == "Option4-Level")
                {
                    m_CardList.AddRange(GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Exp(m_Card, CardSortType.Invalid, IsCardFilter));
                    m_CardList.Sort(CardTool.CardSort_GrowthLevel_Level);
                }
                else if (m_CardSortOption.GetCurOptionName() == "Option5-Rare")
                {
                    m_CardList.AddRange(GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Exp(m_Card, CardSortType.Invalid, IsCardFilter));
                    m_CardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                else if(m_CardSortOption.GetCurOptionName() == "Option6-SkillUp")
                {
                    // For SkillUp, cards that can raise a skill of m_Card are collected and sorted
                    // first, then every other card is sorted and appended, so the two groups never
                    // mix.
                    List<Card> preCardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Exp(m_Card, CardSortType.Invalid, IsCardFilter_SkillUp);
                    if(null != preCardList)
                    {
                        preCardList.Sort(CardTool.CardSort_GrowthLevel_SkillUp);
                        m_CardList.AddRange(preCardList);
                    }
                    List<Card> preCardList_Other = GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Exp(m_Card, CardSortType.Invalid, IsCardFilter_SkillUpOther);
                    if(null != preCardList_Other)
                    {
                        preCardList_Other.Sort(CardTool.CardSort_GrowthLevel_SkillUp);
                        m_CardList.AddRange(preCardList_Other);
                    }
                }
            }
        }
        else if(m_GrowthTab.GetHighlightTab().name == "Tab2-Star")
        {
            if (!isCardMaxGrowth)
            {
                if (m_CardSortOption.GetCurOptionName() == "Option1-Star")
                {
                    m_CardList.AddRange(GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Star(m_Card, CardSortType.Invalid, IsCardFilter));
                    m_CardList.Sort(CardTool.CardSort_GrowthStar_Star);
                }
                else if (m_CardSortOption.GetCurOptionName() == "Option2-RecentlyUse")
                {
                    m_CardList.AddRange(GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Star(m_Card, CardSortType.Invalid, IsCardFilter));
                    m_CardList.Sort(CardTool.CardSort_GrowthStar_NewBattle);
                }
                else if (m_CardSortOption.GetCurOptionName() == "Option3-RecentlyGet")
                {
                    m_CardList.AddRange(GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Star(m_Card, CardSortType.Invalid, IsCardFilter));
                    m_CardList.Sort(CardTool.CardSort_GrowthStar_NewGet);
                }
                else if (m_CardSortOption.GetCurOptionName() == "Option4-Level")
                {
                    m_CardList.AddRange(GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Star(m_Card, CardSortType.Invalid, IsCardFilter));
                    m_CardList.Sort(CardTool.CardSort_GrowthStar_Level);
                }
                else if (m_CardSortOption.GetCurOptionName() == "Option5-Rare")
                {
                    m_CardList.AddRange(GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Star(m_Card, CardSortType.Invalid, IsCardFilter));
                    m_CardList.Sort(CardTool.CardSort_GrowthStar_Rare);
                }
                else if(m_CardSortOption.GetCurOptionName() == "Option6-SkillUp")
                {
                    List<Card> preCardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Star(m_Card, CardSortType.Invalid, IsCardFilter_SkillUp);
                    if (null != preCardList)
                    {
                        preCardList.Sort(CardTool.CardSort_GrowthStar_SkillUp);
                        m_CardList.AddRange(preCardList);
                    }
                    List<Card> preLevelCardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Star(m_Card, CardSortType.Invalid, IsCardFilter_SkillUpOther);
                    if(null != preLevelCardList)
                    {
                        preLevelCardList.Sort(CardTool.CardSort_GrowthStar_SkillUp);
                        m_CardList.AddRange(preLevelCardList);
                    }
                }
            }
        }

        // Only the Star, Level and Rare orders are reversed; recency and SkillUp orders ignore the
        // flag, which matches ShowCardOptionFilter hiding the sort control for those options.
        if(m_IsReverseSort && m_CardSortOption.GetCurOptionName() != "Option2-RecentlyUse"
           && m_CardSortOption.GetCurOptionName() != "Option3-RecentlyGet" && m_CardSortOption.GetCurOptionName() != "Option6-SkillUp")
        {
            m_CardList.Reverse();
        }

        // Three display states follow: a maxed message, an empty-list message, or the grid with a
        // count.
        if(isCardMaxGrowth)
        {
            if(m_GrowthTab.GetHighlightTab().name == "Tab1-Exp")
            {
                m_NoCardLabel.text = StrDictionary.GetDicByID(6372);
            }
            else if(m_GrowthTab.GetHighlightTab().name == "Tab2-Star")
            {
                m_NoCardLabel.text = StrDictionary.GetDicByID(6371);
            }

            m_NoCardTexture.SetActive(true);
            m_CardItemGrid.SetActive(false);
            m_CountObject.SetActive(false);
        }
        else if(m_CardList.Count <= 0)
        {
            // An empty list gets a text chosen by what is maxed: level tab 6050 if the level is
            // maxed, else 5910; star tab 6371 if stars are maxed, else 7308 formatted with the
            // current star count.
            if(m_GrowthTab.GetHighlightTab().name == "Tab1-Exp")
            {
                if(m_Card.IsLevelMax())
                {
                    m_NoCardLabel.text = StrDictionary.GetDicByID(6050);
                }
                else
                {
                    m_NoCardLabel.text = StrDictionary.GetDicByID(5910);
                }
            }
            else if(m_GrowthTab.GetHighlightTab().name == "Tab2-Star")
            {
                if(m_Card.IsStarMax())
                {
                    m_NoCardLabel.text = StrDictionary.GetDicByID(6371);
                }
                else
                {
                    m_NoCardLabel.text = StrDictionary.GetDicByID(7308, m_Card.Star);
                }
            }

            m_NoCardTexture.SetActive(true);
            m_CardItemGrid.SetActive(false);
            m_CountObject.SetActive(false);
        }
        else
        {
            m_NoCardTexture.SetActive(false);
            m_CardItemGrid.SetActive(true);
            m_CountObject.SetActive(true);
            // Shows the listed count against the bag capacity from game config; for example, 12
            // listed cards with capacity 300 shows "12/300".
            m_CountLabel.text = string.Format("{0}/{1}", m_CardList.Count, GlobeVar._GameConfig.m_nCardBagCapacity);

            // For the CardLevelUp tutorial the first listed card is remembered, so
            // OnUpdateCardItem can capture its row at index 0.
            if (m_TutorialGroupOnShow == TutorialGroup.CardLevelUp && m_CardList.Count > 0)
            {
                m_TutorialCard = m_CardList[0];
            }

            // The wrap controller is given the count and calls OnUpdateCardItem with each row it
            // binds.
            m_CardListWrap.InitList(m_CardList.Count, OnUpdateCardItem);
        }
    }

    private bool IsCardMaxGrowth()
    {
        if(null == m_Card)
        {
            return false;
        }

        if(null == m_GrowthTab.GetHighlightTab())
        {
            return false;
        }

        // Example: a max-level card with one skill below max is not maxed, so the level tab still
        // lists material for raising that skill.
        if(m_GrowthTab.GetHighlightTab().name == "Tab1-Exp")
        {
            return m_Card.IsLevelMax() && m_Card.IsAllSkillMax();
        }
        else if(m_GrowthTab.GetHighlightTab().name == "Tab2-Star")
        {
            return m_Card.IsStarMax() && m_Card.IsAllSkillMax();
        }

        return false;
    }

    private void OnUpdateCardItem(GameObject item, int index)
    {
        if(null == item)
        {
            return;
        }

        // Indexes outside the current m_CardList are ignored, so a row bound after the list shrank
        // shows no stale card.
        if(index < 0 || index >= m_CardList.Count)
        {
            return;
        }

        CardBagItemLogic logic = item.GetComponent<CardBagItemLogic>();
        if(null == logic)
        {
            return;
        }

        // A card counts as selected material if its Guid is in the level window's material list,
        // or the star window's when no level window is open; selected rows are never shown with
        // the skill-up icon.
        bool isBufferCard = false;
        if(null != CardLevelWindow.Instance)
        {
            isBufferCard = CardLevelWindow.Instance.MaterialGuidList.Contains(m_CardList[index].Guid);
        }
        else if(null != CardStarWindow.Instance)
        {
            isBufferCard = CardStarWindow.Instance.MaterialGuidList.Contains(m_CardList[index].Guid);
        }

        logic.InitGrowth(m_CardList[index], isBufferCard);
        if(null != m_Card)
        {
            logic.UpdateSkillUpIcon(!isBufferCard && m_Card.IsCanSkillUp(m_CardList[index]));
        }

        // Any rebind of index 0 while m_TutorialCard is set replaces the captured row with the one
        // now bound.
        if (null != m_TutorialCard && index == 0)
        {
            m_TutorialCardItem = logic;
        }
    }

    public void HandleCardUpdate_Exp()
    {
        if(null == m_Card)
        {
            return;
        }

        // do effect
        if(null != ModelBGPointLogic.Instance && null != ModelBGPointLogic.Instance.SceneObj)
        {
            ModelBGPointLogic.Instance.SceneObj.PlayEffect((int)SpecialEffectId.LevelUp, OnLevelUpEffectLoadOver);
        }

        // levelup show levelup window
        if(null != CardLevelWindow.Instance &&
            null != CardLevelWindow.Instance.CardBuffer &&
            m_Card.Guid == CardLevelWindow.Instance.CardBuffer.Guid)
        {
            // The level-up window appears only if m_Card's level now exceeds the level held by the
            // level window's CardBuffer for the same Guid; HandleSkillUpClose consumes a deferred
            // LevelUp.
            if(m_Card.Level > CardLevelWindow.Instance.CardBuffer.Level)
            {
                // 如果存在技能升级窗口 就等技能升级窗口关闭以后显示等级提升
                if(null != CardSkillUpWindow.Instance || CardSkillUpWindow.Opening)
                {
                    CardSkillUpWindow.BackWindow = CardSkillUpWindow.ShowAfterClose.LevelUp;
                }
                else
                {
                    UIManager.ShowUI(UIInfo.CardLevelUp);
                }
            }
        }
    }

    public void HandleCardLevelUpShow()
    {
        if(null == m_Card)
        {
            return;
        }

        // A card that has just reached max level with stars left moves to the star tab, whose
        // change handler rebuilds the list; otherwise the list is rebuilt here.
        if(m_Card.IsLevelMax() && !m_Card.IsStarMax())
        {
            // tonext
            m_GrowthTab.ChangeTab("Tab2-Star");
        }
        else
        {
            // refresh card list
            InitCardList();
        }
    }

    private void OnLevelUpEffectLoadOver(GameObject effGo, object param)
    {
        // Sets layer 12 on the loaded effect object and all its children.
        Utils.SetAllChildLayer(effGo.transform, 12);
    }

    public void HandleCardUpdate_Star()
    {
        if(null == m_Card)
        {
            return;
        }

        // The list is rebuilt before the star-up window opens or is deferred; HandleSkillUpClose
        // consumes a deferred StarUp.
        InitCardList();

        // 如果存在技能升级窗口 就等技能升级窗口关闭以后显示升星
        if(null != CardSkillUpWindow.Instance || CardSkillUpWindow.Opening)
        {
            CardSkillUpWindow.BackWindow = CardSkillUpWindow.ShowAfterClose.StarUp;
        }
        else
        {
            UIManager.ShowUI(UIInfo.CardStarUp);
        }
    }

    public void HandleCardUpdate_Awakening()
    {
        if(null == m_Card)
        {
            return;
        }

        if(null == CardAwakeningRootWindow.Instance)
        {
            return;
        }

        // The root window refreshes first. Below max awakening the normal result window opens; at
        // max the extended window gets its own Card object filled by CopyFrom from the root
        // window's CardBuffer.
        CardAwakeningRootWindow.Instance.HandleCardAwakening();

        if(m_Card.Awakening < m_Card.GetMaxAwakening())
        {
            UIManager.ShowUI(UIInfo.CardAwakeningUp);
        }
        else
        {
            Card card = new Card();
            card.CopyFrom(CardAwakeningRootWindow.Instance.CardBuffer);
            UIManager.ShowUI(UIInfo.CardAwakeningUpEx, CardAwakeningUpExWindow.OnShowUI, card);
        }
    }

    public void HandleAwakeningUpExClose()
    {
        // The extended awakening window closing triggers a model reload so the model shows the
        // card's current state.
        InitCardFake();
    }

    // 技能升级时触发
    public void HandleCardUpdate_Skill()
    {
        // After the list is rebuilt, the skill-up window opens with the matching window's
        // CardBuffer and the current card; if both the level and star windows hold this Guid, Show
        // is called once for each.
        if(null == m_Card)
        {
            return;
        }

        InitCardList();

        if(null != CardLevelWindow.Instance &&
            null != CardLevelWindow.Instance.CardBuffer &&
            m_Card.Guid == CardLevelWindow.Instance.CardBuffer.Guid)
        {
            CardSkillUpWindow.Show(CardLevelWindow.Instance.CardBuffer, m_Card);
        }

        if (null != CardStarWindow.Instance &&
            null != CardStarWindow.Instance.CardBuffer &&
            m_Card.Guid == CardStarWindow.Instance.CardBuffer.Guid)
        {
            CardSkillUpWindow.Show(CardStarWindow.Instance.CardBuffer, m_Card);
        }
    }

    public void HandleSkillUpClose()
    {
        // Reads BackWindow as set by the level or star handlers; any other value opens nothing,
        // and the value is not reset here.
        if(CardSkillUpWindow.BackWindow == CardSkillUpWindow.ShowAfterClose.LevelUp)
        {
            UIManager.ShowUI(UIInfo.CardLevelUp);
        }
        else if(CardSkillUpWindow.BackWindow == CardSkillUpWindow.ShowAfterClose.StarUp)
        {
            UIManager.ShowUI(UIInfo.CardStarUp);
        }
    }

    public void HandleCardDelete()
    {
        // Nothing happens while the list is hidden. Otherwise both material selections are
        // cleared, so no Guid of a removed card stays selected, and the list is rebuilt.
        if(!m_CardListWindow.activeSelf)
        {
            return;
        }

        if(null != CardLevelWindow.Instance)
        {
            CardLevelWindow.Instance.MaterialGuidList.Clear();
        }
        if(null != CardStarWindow.Instance)
        {
            CardStarWindow.Instance.MaterialGuidList.Clear();
        }

        InitCardList();
    }

    private void ShowCardOptionFilter()
    {
        // Star and Rare sorts show their own filter. The reverse control (m_SortObject) is shown
        // only for Star, Level and Rare, the same set InitCardList reverses. An unknown option
        // leaves visibility as it was.
        if (m_CardSortOption.GetCurOptionName() == "Option1-Star")
        {
            m_StarFilterOption.gameObject.SetActive(true);
            m_RareFilterOption.gameObject.SetActive(false);
            m_SortObject.SetActive(true);
        }
        else if (m_CardSortOption.GetCurOptionName() == "Option2-RecentlyUse")
        {
            m_StarFilterOption.gameObject.SetActive(false);
            m_RareFilterOption.gameObject.SetActive(false);
            m_SortObject.SetActive(false);
        }
        else if (m_CardSortOption.GetCurOptionName() == "Option3-RecentlyGet")
        {
            m_StarFilterOption.gameObject.SetActive(false);
            m_RareFilterOption.gameObject.SetActive(false);
            m_SortObject.SetActive(false);
        }
        else if (m_CardSortOption.GetCurOptionName() == "Option4-Level")
        {
            m_StarFilterOption.gameObject.SetActive(false);
            m_RareFilterOption.gameObject.SetActive(false);
            m_SortObject.SetActive(true);
        }
        else if (m_CardSortOption.GetCurOptionName() == "Option5-Rare")
        {
            m_StarFilterOption.gameObject.SetActive(false);
            m_RareFilterOption.gameObject.SetActive(true);
            m_SortObject.SetActive(true);
        }
        else if (m_CardSortOption.GetCurOptionName() == "Option6-SkillUp")
        {
            m_StarFilterOption.gameObject.SetActive(false);
            m_RareFilterOption.gameObject.SetActive(false);
            m_SortObject.SetActive(false);
        }

        m_FilterOptionGrid.Reposition();
    }

    private void OnCardStarFilterOptionChange(OptionItem item)
    {
        if (null == item)
        {
            return;
        }

        // Any filter choice rebuilds the list with the new IsCardFilter result.
        InitCardList();
    }

    private void OnCardRareFilterOptionChange(OptionItem item)
    {
        if (null == item)
        {
            return;
        }

        InitCardList();
    }

    private bool IsCardFilter(Card card)
    {
        if (null == card)
        {
            return false;
        }

        // Star buckets accept 1-2 stars for Option01 and exactly 3, 4, 5 or 6 for
        // Option02-Option05; for example, a 3-star card passes only Option00 and Option02. Cards
        // outside 1-6 stars pass only Option00.
        if (m_CardSortOption.GetCurOptionName() == "Option1-Star")
        {
            if (string.IsNullOrEmpty(m_StarFilterOption.GetCurOptionName()))
            {
                return false;
            }

            switch (m_StarFilterOption.GetCurOptionName())
            {
                case "Option00":
                    return true;
                case "Option01":
                    return 0 < card.Star && card.Star <= 2;
                case "Option02":
                    return 2 < card.Star && card.Star <= 3;
                case "Option03":
                    return 3 < card.Star && card.Star <= 4;
                case "Option04":
                    return 4 < card.Star && card.Star <= 5;
                case "Option05":
                    return 5 < card.Star && card.Star <= 6;
                default:
                    return false;
            }
        }
        else if (m_CardSortOption.GetCurOptionName() == "Option5-Rare")
        {
            // Rarity entries map to rare values 1-4; an empty or unknown filter name rejects every
            // card, which leaves the list empty.
            if (string.IsNullOrEmpty(m_RareFilterOption.GetCurOptionName()))
            {
                return false;
            }

            switch (m_RareFilterOption.GetCurOptionName())
            {
                case "Option00-ALL":
                    return true;
                case "Option02-R":
                    return card.GetRare() == 1;
                case "Option03-SR":
                    return card.GetRare() == 2;
                case "Option04-SSR":
                    return card.GetRare() == 3;
                case "Option05-UR":
                    return card.GetRare() == 4;
                default:
                    return false;
            }
        }

        // Sort options other than Star and Rare apply no filtering.
        return true;
    }

    private bool IsCardFilter_SkillUp(Card card)
    {
        // Together with IsCardFilter_SkillUpOther this splits the bag into two disjoint groups for
        // the SkillUp order; with no card both return false.
        if(null == m_Card)
        {
            return false;
        }

        return m_Card.IsCanSkillUp(card);
    }

    private bool IsCardFilter_SkillUpOther(Card card)
    {
        if(null == m_Card)
        {
            return false;
        }

        return (!m_Card.IsCanSkillUp(card));
    }

    private void OnCardSortOptionClick()
    {
        // Opening one dropdown closes the other two; the star and rare handlers below do the same
        // for their own pair.
        if (m_StarFilterOption.IsOptionOpen())
        {
            m_StarFilterOption.CloseOption();
        }
        if (m_RareFilterOption.IsOptionOpen())
        {
            m_RareFilterOption.CloseOption();
        }
    }

    private void OnStarFilterOptionClick()
    {
        if (m_CardSortOption.IsOptionOpen())
        {
            m_CardSortOption.CloseOption();
        }
        if (m_RareFilterOption.IsOptionOpen())
        {
            m_RareFilterOption.CloseOption();
        }
    }

    private void OnRareFilterOptionClick()
    {
        if (m_CardSortOption.IsOptionOpen())
        {
            m_CardSortOption.CloseOption();
        }
        if (m_StarFilterOption.IsOptionOpen())
        {
            m_StarFilterOption.CloseOption();
        }
    }

    public void HandleCardItemClick()
    {
        // Tapping a card item collapses every open dropdown.
        if (m_CardSortOption.IsOptionOpen())
        {
            m_CardSortOption.CloseOption();
        }
        if (m_StarFilterOption.IsOptionOpen())
        {
            m_StarFilterOption.CloseOption();
        }
        if (m_RareFilterOption.IsOptionOpen())
        {
            m_RareFilterOption.CloseOption();
        }
    }

    public void HandleMaterialItemCancel(ulong cardGuid)
    {
        // Only rows currently under the wrap list are scanned. The row with the cancelled Guid is
        // unchecked and gets its skill-up icon recomputed, as OnUpdateCardItem does for unselected
        // cards.
        CardBagItemLogic[] items = m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>();
        for(int i = 0; i < items.Length; ++i)
        {
            if(null != items[i] && items[i].GetGuid() == cardGuid && null != m_Card)
            {
                items[i].UpdateCheck(false);
                items[i].UpdateSkillUpIcon(m_Card.IsCanSkillUp(items[i].Card));
            }
        }
    }

    private void UpdateReverseBtn()
    {
        // m_SortReverseOn is active while the flag is false and m_SortReverseOff while it is true.
        m_SortReverseOn.SetActive(!m_IsReverseSort);
        m_SortReverseOff.SetActive(m_IsReverseSort);
    }

    public void OnReverseBtnClick()
    {
        // The flag is static, so the flip also applies to later openings; recency and SkillUp
        // lists rebuild unchanged because InitCardList skips reversing them.
        m_IsReverseSort = !m_IsReverseSort;
        UpdateReverseBtn();
        InitCardList();

        if (m_CardSortOption.IsOptionOpen())
        {
            m_CardSortOption.CloseOption();
        }
        if (m_StarFilterOption.IsOptionOpen())
        {
            m_StarFilterOption.CloseOption();
        }
        if (m_RareFilterOption.IsOptionOpen())
        {
            m_RareFilterOption.CloseOption();
        }
    }

    private void Update()
    {
        if (m_GrowthTab.GetHighlightTab() == null)
        {
            return;
        }
        int highlightIndex = m_GrowthTab.GetHighlightTab().Index;
        // Time counts only toward the highlighted tab's index; reaching one second adds one to
        // that counter and zeroes the timer, dropping the excess. Example: frames of 0.4s give
        // 0.4, 0.8, then 1.2, which counts one second and loses 0.2.
        if (highlightIndex == 0)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1f)
            {
                reportShenjiTime++;
                _updateTime = 0;
            }
        }
        if (highlightIndex == 1)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1f)
            {
                reportShengxingTime++;
                _updateTime = 0;
            }
        }
        if (highlightIndex == 2)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1f)
            {
                reportDujieTime++;
                _updateTime = 0;
            }
        }
    }

    private IEnumerator UpdateTutorialOnShow()
    {
        // With no request pending the coroutine ends before its first yield.
        if (m_TutorialGroupOnShow == TutorialGroup.Invalid && m_TutorialStepOnTShow == -1)
        {
            yield break;
        }

        // OnEnable starts this during Show's SetActive, so waiting one frame lets Show finish
        // choosing the tab and building the list, which captures the tutorial row, before the
        // tutorial looks for it.
        yield return null;

        // Each awaken tutorial points at the awaken tab sprite and hands its next step (12 or 6)
        // to CardAwakeningRootWindow's static tutorial fields.
        if (m_TutorialGroupOnShow == TutorialGroup.CardAwaken_1 && m_TutorialStepOnTShow == 11)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 11, m_AwakeTabSprite.gameObject, m_AwakeTabSprite.width, m_AwakeTabSprite.height);
            CardAwakeningRootWindow.m_TutorialGroupOnShow = TutorialGroup.CardAwaken_1;
            CardAwakeningRootWindow.m_TutorialStepOnShow = 12;
        }
        else if (m_TutorialGroupOnShow == TutorialGroup.CardAwaken_2 && m_TutorialStepOnTShow == 5)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_2, 5, m_AwakeTabSprite.gameObject, m_AwakeTabSprite.width, m_AwakeTabSprite.height);
            CardAwakeningRootWindow.m_TutorialGroupOnShow = TutorialGroup.CardAwaken_2;
            CardAwakeningRootWindow.m_TutorialStepOnShow = 6;
        }
        else if (m_TutorialGroupOnShow == TutorialGroup.CardAwaken_3 && m_TutorialStepOnTShow == 5)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_3, 5, m_AwakeTabSprite.gameObject, m_AwakeTabSprite.width, m_AwakeTabSprite.height);
            CardAwakeningRootWindow.m_TutorialGroupOnShow = TutorialGroup.CardAwaken_3;
            CardAwakeningRootWindow.m_TutorialStepOnShow = 6;
        }
        else if (m_TutorialGroupOnShow == TutorialGroup.CardLevelUp && m_TutorialStepOnTShow == 10)
        {
            // The level-up step highlights the captured row at its background sprite's size; if no
            // row was captured, the tutorial is ended instead.
            if (null != m_TutorialCardItem)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 10, m_TutorialCardItem.gameObject, m_TutorialCardItem.m_BGSprite.width, m_TutorialCardItem.m_BGSprite.height);
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }

        // The request is cleared whether or not it matched a case, so each one is used at most
        // once.
        m_TutorialGroupOnShow = TutorialGroup.Invalid;
        m_TutorialStepOnTShow = -1;
    }

}
