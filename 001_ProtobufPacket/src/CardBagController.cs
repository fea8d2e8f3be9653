/*
 * Runs the card bag screen: a list of whole cards and a list of card pieces on two tabs, with
 * sort, star and rarity filters, a detail window, a growth window, piece-to-card making, lock and
 * baby toggles, sharing and tutorial prompts. Callers outside reach it through static entry points
 * such as OpenCardBag or OrbmentReturnCardBag. Each of these goes through ShowCardBagUI, which
 * records an OpenType and parameter and then lets HandleModelBGLoadOver pick the open callback
 * that prepares the shown instance. Sort direction, the chosen sort option, the chosen filters and
 * the pending tutorial step live in static fields, so they carry over from one opening to the next
 * until CleanUp resets them. Server results arrive through the public Handle* methods, which
 * rebuild whichever list belongs to the highlighted tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Games;
using Games.Crown;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using Games.Team;
using GameTable.TableDefine;
using GameTable.TableStructure;
using UnityEngine;

/// <summary>
/// Only one instance is reachable at a time: OnEnable publishes it as m_Instance and OnDisable
/// clears it, so static callbacks that arrive while the screen is hidden see null and do nothing.
/// </summary>
public class CardBagController : MonoBehaviour
{
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable; the static open callbacks check it for null before
    /// they touch any window.
    /// </summary>
    private static CardBagController m_Instance = null;

    public CardGrowthWindow m_GrowthWindow;

    public TweenAlpha m_CardDataTween;

    public CardInfoWindow m_CardInfoWindow;

    public GameObject m_CardData;

    public GameObject m_CardListWindow;

    public ListWrapController m_CardListWrap;

    public GameObject m_CardPieceWindow;

    public ListWrapController m_CardPieceListWrap;

    public OptionList m_CardSortOption;

    public GameObject m_PieceSortObject;

    public UILabel m_CountLabel;

    public TabController m_CardPieceTab;

    public UILabel m_TitleLabel;

    public GameObject m_HelpBtn;

    public GameObject m_NoCardTexture;

    public GameObject m_NoPieceTexture;

    public GameObject m_PieceTabRed;

    public UISprite m_TutorialCloseBtn;

    public OptionList m_StarFilterOption;

    public OptionList m_RareFilterOption;

    public UIGrid m_FilterOptionGrid;

    public GameObject m_SortObject;

    public GameObject m_SortReverseOn;

    public GameObject m_SortReverseOff;

    public GameObject[] m_hideGoList;

    public UIGrid m_cardInfoBtnGrid;

    public UIScrollView _tutorialCom;

    public GameObject _burnBtn;

    public UIWidget _babyTutorialBtn;

    /// <summary>
    /// The card currently selected or shown in the info or growth window; the tab switch methods
    /// reset it to null, and it also drives the selection highlight in the list and the left/right
    /// paging.
    /// </summary>
    private Card m_Card;

    /// <summary>
    /// Whether m_CardListWrap has already had InitList called, so later refreshes can use the
    /// cheaper UpdateItemCount unless forceUpdate is set.
    /// </summary>
    private bool m_CardListInited;

    private bool m_PieceListInited;

    private List<Card> m_CardList = new List<Card>();

    /// <summary>
    /// Index of m_Card inside m_CardList, kept in step by UpdateChooseIndex and moved by the
    /// left/right paging; -1 until a card has been found.
    /// </summary>
    private int m_ChooseIndex = -1;

    private List<CardPiece> m_CardPieceList = new List<CardPiece>();

    /// <summary>
    /// Scratch lists that InitCardPieceList uses to regroup pieces when the sort is not reversed:
    /// pieces reporting IsEnough go first, the rest after.
    /// </summary>
    private List<CardPiece> m_EnoughPieceList = new List<CardPiece>();

    private List<CardPiece> m_SavingPieceList = new List<CardPiece>();

    /// <summary>
    /// Card id stored by HandleCardPieceItemClick before a confirmation box opens, so MakeOK can
    /// read it later; MakeOK resets it to -1 after sending.
    /// </summary>
    private int m_WaitMakeCardId = -1;

    /// <summary>
    /// Only LOADING is tested in this class, and OnCloseClick ignores close clicks while it holds.
    /// </summary>
    public static CardBagController.ResumeState ResumeFromStoryState { get; private set; }

    /// <summary>
    /// Pending open request: anything other than Invalid makes ShowCardBagUI refuse new requests,
    /// and both HandleModelBGLoadOver and OnDisable reset it to Invalid.
    /// </summary>
    public static CardBagController.OpenType m_OpenType = CardBagController.OpenType.Invalid;

    /// <summary>
    /// Boxed parameter for the pending open request; for Orbment it must hold a ulong card guid,
    /// because HandleModelBGLoadOver unboxes it with a direct cast.
    /// </summary>
    private static object m_OpenParam = null;

    /// <summary>
    /// List item that was bound at index 0 while a tutorial card was pinned there; tutorial steps
    /// point their highlight at this item's GameObject and background sprite size.
    /// </summary>
    private CardBagItemLogic m_TutorialCardItem;

    private Card m_TutorialCard;

    public OptionList[] m_OptionList;

    private const int UnloadUnusedModelCount = 10;

    /// <summary>
    /// Remembered sort option per list; only slot 0 is written, by OnOptionItemChoose, and
    /// SwitchToCardContent reads it back to restore the last sort when the card tab is shown again.
    /// </summary>
    [HideInInspector]
    public static string[] m_OptionListStr = new string[]
    {
        "Option4-Level",
        "Option4-Level"
    };

    /// <summary>
    /// True by default, which leaves lists in the order the bag returns them; when false,
    /// InitCardList reverses the card list (except for the two recency sorts) and InitCardPieceList
    /// regroups pieces.
    /// </summary>
    private static bool m_isReverseSort = true;

    private static ulong m_LastChooseCardGuid = ulong.MaxValue;

    /// <summary>
    /// Last star filter and rarity filter choices, restored by SwitchToCardContent when the
    /// matching sort is active; empty until a filter is picked.
    /// </summary>
    private static string m_StarFilterOptionChoose = string.Empty;

    private static string m_RareFilterOptionChoose = string.Empty;

    /// <summary>
    /// Pending tutorial for the card tab, set by InitCardList or from outside, consumed and reset
    /// to Invalid / -1 by UpdateTutorialOnCardTab so each prompt is shown once.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnCardTab = TutorialGroup.Invalid;

    public static int m_TutorialStepOnCardTab = -1;

    public static CardBagController Instance
    {
        get
        {
            return CardBagController.m_Instance;
        }
    }

    public Card CurCard
    {
        get
        {
            return this.m_Card;
        }
    }

    public List<Card> CardList
    {
        get
        {
            return this.m_CardList;
        }
    }

    /// <summary>
    /// Hooks the dropdowns and the tab control to this controller. It also registers
    /// SetScrollViewState as the tutorial auto-close action, so the scroll view is enabled again
    /// when a tutorial closes by itself.
    /// </summary>
    private void Awake()
    {
        this.m_CardSortOption.delOnOptionItemChoose = new OptionList.OnItemChoose(this.OnOptionItemChoose);
        this.m_CardPieceTab.delTabWillChange = new TabController.TabWillChangeDelegate(this.OnCardPieceTabWillChange);
        this.m_CardPieceTab.delTabChanged = new TabController.TabChangedDelegate(this.OnCardPieceTabChanged);
        this.m_StarFilterOption.delOnOptionItemChoose = new OptionList.OnItemChoose(this.OnStarFilterOptionChange);
        this.m_RareFilterOption.delOnOptionItemChoose = new OptionList.OnItemChoose(this.OnRareFilterOptionChange);
        this.m_CardSortOption.delOnOptionClick = new OptionList.DelOnOptionClick(this.OnCardSortOptionClick);
        this.m_StarFilterOption.delOnOptionClick = new OptionList.DelOnOptionClick(this.OnStarFilterOptionClick);
        this.m_RareFilterOption.delOnOptionClick = new OptionList.DelOnOptionClick(this.OnRareFilterOptionClick);
        TutorialRoot.autoCloseAction = new Action(SetScrollViewState);
    }

    /// <summary>
    /// Becomes the live instance. In battle or with no scene loaded the UI closes itself at once;
    /// otherwise any open dropdowns are closed, the sort direction indicators are synced with the
    /// static flag, and the overlay scene and main camera state for the card bag are set up.
    /// </summary>
    private void OnEnable()
    {
        CardBagController.m_Instance = this;
        LogModule.DebugLog("CardBagController OnEnable", true);
        if (GameManager.CurScene == null || GameManager.CurScene.IsBattle())
        {
            UIManager.CloseUI(UIInfo.CardBag, false);
        }
        else
        {
            this.RefreshUIForHideGo();
            if (this.m_CardSortOption.IsOptionOpen())
            {
                this.m_CardSortOption.CloseOption();
            }
            if (this.m_StarFilterOption.IsOptionOpen())
            {
                this.m_StarFilterOption.CloseOption();
            }
            if (this.m_RareFilterOption.IsOptionOpen())
            {
                this.m_RareFilterOption.CloseOption();
            }
            // Exactly one of the two indicators is active: the "On" object shows when
            // m_isReverseSort is false, matching the state in which InitCardList reverses the
            // list.
            this.m_SortReverseOn.SetActive(!CardBagController.m_isReverseSort);
            this.m_SortReverseOff.SetActive(CardBagController.m_isReverseSort);
            this.UpdatePieceTabRedShow();
            if (ConvenientNoticeController.Instance != null)
            {
                ConvenientNoticeController.Instance.gameObject.SetActive(false);
            }
            UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.CARDBAG, true);
            GameManager.LoadCardBagOverlayScene();
            this.SetScrollViewState();
            if (this._burnBtn != null)
            {
                // The burn button follows the same config flag that OpenBurn checks, so it is
                // hidden whenever the feature is off.
                this._burnBtn.SetActive(GlobeVar._GameConfig.m_IsFuLingBurnOpen);
            }
        }
    }

    /// <summary>
    /// Undoes OnEnable: hides the overlay scene, restores the main camera state and the notice bar,
    /// and drops the instance and any pending open request so a later ShowCardBagUI is not blocked.
    /// </summary>
    private void OnDisable()
    {
        LogModule.DebugLog("CardBagController OnDisable", true);
        GameManager.HideOverlayScene();
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.CARDBAG, false);
        CardBagController.m_Instance = null;
        if (ConvenientNoticeController.Instance != null)
        {
            ConvenientNoticeController.Instance.gameObject.SetActive(true);
        }
        CardBagController.m_OpenType = CardBagController.OpenType.Invalid;
        CardBagController.m_OpenParam = null;
    }

    /// <summary>
    /// Records the guid of the card that was selected when the controller is destroyed into the
    /// static m_LastChooseCardGuid.
    /// </summary>
    private void OnDestroy()
    {
        if (this.m_Card != null)
        {
            CardBagController.m_LastChooseCardGuid = this.m_Card.Guid;
        }
    }

    /// <summary>
    /// Resets the static view settings (sort option, sort direction and both filters) to their
    /// defaults. These statics outlive any instance, so without this the previous choices would
    /// come back on the next open.
    /// </summary>
    public static void CleanUp()
    {
        if (CardBagController.m_OptionListStr.Length >= 2)
        {
            CardBagController.m_OptionListStr[0] = "Option4-Level";
            CardBagController.m_OptionListStr[1] = "Option4-Level";
        }
        CardBagController.m_isReverseSort = true;
        CardBagController.m_RareFilterOptionChoose = string.Empty;
        CardBagController.m_StarFilterOptionChoose = string.Empty;
    }

    /// <summary>
    /// Shared entry point for every static open method. A request is dropped while another card bag
    /// or hero screen request is still pending, while there is no scene or a battle is running, or
    /// within the one-second MODELBGSCENE cooldown. An accepted request stores its type and
    /// parameter and dispatches right away through HandleModelBGLoadOver.
    /// </summary>
    private static void ShowCardBagUI(CardBagController.OpenType openType, object param = null)
    {
        if (CardBagController.m_OpenType != CardBagController.OpenType.Invalid
            || HeroController.m_OpenType != HeroController.OpenType.Invalid)
        {
            LogModule.DebugLog("ShowCardBagUI m_OpenType = " + CardBagController.m_OpenType + " HeroController.m_OpenType = " + HeroController.m_OpenType, true);
            return;
        }
        if (GameManager.CurScene == null || GameManager.CurScene.IsBattle())
        {
            return;
        }
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.MODELBGSCENE))
        {
            return;
        }
        // Starting the cooldown before dispatching blocks a second request made within the next
        // second.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.MODELBGSCENE, 1f);
        CardBagController.m_OpenType = openType;
        CardBagController.m_OpenParam = param;
        CardBagController.HandleModelBGLoadOver();
    }

    /// <summary>
    /// Opens the card bag UI with the callback that matches m_OpenType, then clears the type and
    /// parameter in every case. Types with no branch here (Invalid, Story) open nothing but are
    /// still cleared. An Orbment request with a null parameter returns early and leaves the pending
    /// type set.
    /// </summary>
    public static void HandleModelBGLoadOver()
    {
        LogModule.DebugLog("CardBagController HandleModelBGLoadOver m_OpenType = " + CardBagController.m_OpenType, true);
        if (CardBagController.m_OpenType == CardBagController.OpenType.Normal)
        {
            Scene curScene = GameManager.CurScene;
            if (curScene != null && curScene.BubbleTextMgr != null)
            {
                // Floating bubble texts in the current scene are cleared before a normal open.
                curScene.BubbleTextMgr.ClearAllFlyTex();
            }
            LogModule.DebugLog("CardBagController ShowUI Normal ", true);
            UIManager.ShowUI(UIInfo.CardBag, new UIManager.OnOpenUIDelegate(CardBagController.OnOpenCardBag), null, UIStack.StackType.PushAndPop);
        }
        else if (CardBagController.m_OpenType == CardBagController.OpenType.Intimacy)
        {
            UIManager.ShowUI(UIInfo.CardBag, new UIManager.OnOpenUIDelegate(CardBagController.OnOpenIntimacy), null, UIStack.StackType.PushAndPop);
        }
        else if (CardBagController.m_OpenType == CardBagController.OpenType.Evaluate)
        {
            UIManager.ShowUI(UIInfo.CardBag, new UIManager.OnOpenUIDelegate(CardBagController.OnEvaluateReturnCardBag), null, UIStack.StackType.PushAndPop);
        }
        else if (CardBagController.m_OpenType == CardBagController.OpenType.Orbment)
        {
            if (CardBagController.m_OpenParam == null)
            {
                return;
            }
            // Unboxing needs the exact boxed type; OrbmentReturnCardBag always boxes a ulong, so
            // this cast succeeds for requests that come through it.
            ulong param = (ulong)CardBagController.m_OpenParam;
            UIManager.ShowUI(UIInfo.CardBag, new UIManager.OnOpenUIDelegate(CardBagController.OnOrbmentReturnCardBag), param, UIStack.StackType.PushAndPop);
        }
        else if (CardBagController.m_OpenType == CardBagController.OpenType.AwakeningEx)
        {
            UIManager.ShowUI(UIInfo.CardBag, new UIManager.OnOpenUIDelegate(CardBagController.OnReturnCardAwakeningEx), null, UIStack.StackType.PushAndPop);
        }
        CardBagController.m_OpenType = CardBagController.OpenType.Invalid;
        CardBagController.m_OpenParam = null;
    }

    public static void OpenCardBag()
    {
        CardBagController.ShowCardBagUI(CardBagController.OpenType.Normal, null);
    }

    /// <summary>
    /// Open callback for a normal open; it starts the tab change as a coroutine on the live
    /// instance and does nothing if opening failed or no instance is registered.
    /// </summary>
    private static void OnOpenCardBag(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }
        if (CardBagController.m_Instance == null)
        {
            return;
        }
        CardBagController.m_Instance.StartCoroutine(CardBagController.m_Instance.OnOpenCardBag_ChangeTab());
    }

    /// <summary>
    /// Puts the screen into its list view: growth and info windows hidden, detail tween rewound,
    /// list title set. After a 0.1 second wait it selects "Tab-Card", which reaches
    /// OnCardPieceTabChanged through the delegate set in Awake and rebuilds the card list there.
    /// </summary>
    private IEnumerator OnOpenCardBag_ChangeTab()
    {
        this.m_GrowthWindow.gameObject.SetActive(false);
        this.m_CardDataTween.ResetToBeginning(true);       
        this.m_TitleLabel.text = StrDictionary.GetDicByID(5179);       
        this.m_CardInfoWindow.gameObject.SetActive(false);
        if (this.m_HelpBtn != null)
        {
            this.m_HelpBtn.SetActive(false);
        }
        yield return new WaitForSeconds(0.1f);
        this.m_CardPieceTab.ChangeTab("Tab-Card");
    }

    public static void OpenIntimacy()
    {
        CardBagController.ShowCardBagUI(CardBagController.OpenType.Intimacy, null);
    }

    /// <summary>
    /// Reopens the info window on its intimacy tab for the card that was selected before the screen
    /// was left; it does nothing if no card is held.
    /// </summary>
    private static void OnOpenIntimacy(bool bSuccess, object param)
    {
        if (!bSuccess || CardBagController.m_Instance == null)
        {
            return;
        }
        if (CardBagController.m_Instance == null)
        {
            return;
        }
        if (CardBagController.m_Instance.m_Card == null)
        {
            return;
        }
        CardBagController.m_Instance.m_CardInfoWindow.Show(CardBagController.m_Instance.m_Card, "Tab05-Intimacy");
    }

    public static void EvaluateReturnCardBag()
    {
        CardBagController.ShowCardBagUI(CardBagController.OpenType.Evaluate, null);
    }

    /// <summary>
    /// Returns to the info tab of the held card after another screen closes, refreshing all list
    /// items first so changes made meanwhile show up in the list.
    /// </summary>
    private static void OnEvaluateReturnCardBag(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }
        if (CardBagController.m_Instance == null)
        {
            return;
        }
        if (CardBagController.m_Instance.m_Card == null)
        {
            return;
        }
        CardBagController.m_Instance.m_CardListWrap.UpdateAllItem();
        CardBagController.m_Instance.m_CardInfoWindow.Show(CardBagController.m_Instance.m_Card, "Tab01-Info");
    }

    public static void OrbmentReturnCardBag(ulong cardGuid)
    {
        CardBagController.ShowCardBagUI(CardBagController.OpenType.Orbment, cardGuid);
    }

    /// <summary>
    /// Looks up the card by the guid passed through the open request and shows it on the info
    /// window's orbment tab. UpdateChooseIndex runs first so left/right paging continues from this
    /// card's position.
    /// </summary>
    private static void OnOrbmentReturnCardBag(bool bSuccess, object param)
    {
        if (!bSuccess || CardBagController.m_Instance == null)
        {
            return;
        }
        ulong cardGuid = (ulong)param;
        CardBagController.m_Instance.m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(cardGuid, true);
        if (CardBagController.m_Instance.m_Card == null)
        {
            return;
        }
        if (!CardBagController.m_Instance.m_Card.IsValid())
        {
            return;
        }
        CardBagController.m_Instance.UpdateChooseIndex();
        CardBagController.m_Instance.m_CardListWrap.UpdateAllItem();
        CardBagController.m_Instance.m_CardInfoWindow.Show(CardBagController.m_Instance.m_Card, "Tab02-Orbment");
    }

    public static void ReturnCardAwakeningEx()
    {
        CardBagController.ShowCardBagUI(CardBagController.OpenType.AwakeningEx, null);
    }

    /// <summary>
    /// Returns straight into the growth window's awakening tab for the card whose guid
    /// CardAwakeningRootWindow stored, with the growth title shown and the help button hidden.
    /// </summary>
    private static void OnReturnCardAwakeningEx(bool bSuccess, object param)
    {
        if (!bSuccess || CardBagController.m_Instance == null)
        {
            return;
        }
        CardBagController.m_Instance.m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardAwakeningRootWindow.m_AwakeningCardGuid, true);
        CardBagController.m_Instance.m_TitleLabel.text = StrDictionary.GetDicByID(5180);
        CardBagController.m_Instance.m_GrowthWindow.Show(CardBagController.m_Instance.m_Card, "Tab3-Awakening");
        if (CardBagController.m_Instance.m_HelpBtn != null)
        {
            CardBagController.m_Instance.m_HelpBtn.SetActive(false);
        }
    }

    /// <summary>
    /// Closes one layer per click. An open growth window is closed first; otherwise an open info
    /// window is closed and the list is re-centred on the selected card (card tab) or the piece
    /// list is refreshed (piece tab); with neither open, the whole card bag UI is closed. Clicks
    /// are ignored while a story resume is loading or while the growth window tween is running.
    /// </summary>
    public void OnCloseClick()
    {
        this.SetScrollViewState();
        if (CardBagController.ResumeFromStoryState == CardBagController.ResumeState.LOADING)
        {
            return;
        }
        if (!this.m_GrowthWindow.IsTweenOver)
        {
            return;
        }
        if (!this.m_GrowthWindow.IsClose)
        {
            this.m_GrowthWindow.OnCloseClick();
        }
        else if (this.m_CardInfoWindow.gameObject.activeSelf)
        {
            this.m_CardInfoWindow.HandleCloseClick();
            this.m_CardDataTween.PlayReverse();           
            this.m_TitleLabel.text = StrDictionary.GetDicByID(5179);
            if (this.m_HelpBtn != null)
            {
                this.m_HelpBtn.SetActive(false);
            }
            if (this.m_CardPieceTab.GetHighlightTab() != null)
            {
                if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Card")
                {
                    if (this.m_Card == null)
                    {
                        return;
                    }
                    // Index to centre on, left at 0 when the selected card is no longer in the
                    // list, so the list then scrolls to its first item.
                    int num = 0;
                    for (int i = 0; i < this.m_CardList.Count; i++)
                    {
                        if (this.m_CardList[i] == null)
                        {
                            continue;
                        }
                        if (this.m_CardList[i].Guid == this.m_Card.Guid)
                        {
                            num = i;
                            break;
                        }
                    }
                    this.m_CardListWrap.CenterOn(num, false, false);
                }
                if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Piece")
                {
                    this.InitCardPieceList(false);
                }
            }
            GyroCamera.SetOpen(false);
        }
        else
        {
            // Closing the whole screen ends a running QuartzEquip tutorial group.
            if (TutorialRoot.IsGroup(TutorialGroup.QuartzEquip))
            {
                TutorialRoot.TutorialGroupOver(TutorialGroup.QuartzEquip);
            }
            // The list is rebuilt with forceUpdate before the UI closes, and the highlighted tab
            // is cleared, so the next OnOpenCardBag_ChangeTab starts from a clean tab state.
            this.InitCardList(true);
            UIManager.CloseUI(UIInfo.CardBag, false);
            this.m_CardPieceTab.ClearHighLight();
            if (SpecialUIManager.s_openUIType == SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_CARDBAG)
            {
                SpecialUIManager.s_openUIType = SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE;
            }
        }
        // Runs after every branch, including the ones that only close a sub-window, so
        // close-button tutorial steps advance on each click.
        this.UpdateTutorialOnCloseBtnClick();
    }

    /// <summary>
    /// Tab veto used by the tab control: switching to "Tab-Piece" is refused when the card bag is
    /// missing or holds no pieces, with a notice in the latter case. Every other tab is allowed.
    /// </summary>
    private bool OnCardPieceTabWillChange(TabButton tab)
    {
        if (tab.name == "Tab-Piece")
        {
            if (GameManager.PlayerDataPool.PlayerCardBag == null)
            {
                return false;
            }
            if (GameManager.PlayerDataPool.PlayerCardBag.CardPieceList.Count <= 0)
            {
                Utils.CenterNotice(5128, false);
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Records a platform analytics event for the tab and switches the visible content; tab names
    /// other than "Tab-Card" and "Tab-Piece" are ignored.
    /// </summary>
    private void OnCardPieceTabChanged(TabButton tab)
    {
        if (tab.name == "Tab-Card")
        {
            PlatformHelper.RecordEvent("符灵-整卡按钮");
            this.SwitchToCardContent();
        }
        else if (tab.name == "Tab-Piece")
        {
            PlatformHelper.RecordEvent("符灵-碎片按钮");
            this.SwitchToPieceContent();
        }
    }

    /// <summary>
    /// Handles a pick in the sort dropdown. Other dropdowns are closed, filter visibility is
    /// updated, the pick is saved in m_OptionListStr[0] so it is restored later, and the list is
    /// rebuilt. Picking the star sort resets the star filter to "Option00", and the rarity sort
    /// resets the rarity filter to "Option00-ALL", so the new sort starts by showing every card.
    /// </summary>
    private void OnOptionItemChoose(OptionItem item)
    {
        if (item == null)
        {
            return;
        }
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
        this.ShowCardOptionFilter();
        CardSortType cardSortBySortOption = this.GetCardSortBySortOption(item.name);
        if (cardSortBySortOption == CardSortType.Star)
        {
            CardBagController.m_OptionListStr[0] = "Option1-Star";
            this.m_StarFilterOption.ChooseOption("Option00");
        }
        else if (cardSortBySortOption == CardSortType.NewBattle)
        {
            CardBagController.m_OptionListStr[0] = "Option2-RecentlyUse";
        }
        else if (cardSortBySortOption == CardSortType.NewGet)
        {
            CardBagController.m_OptionListStr[0] = "Option3-RecentlyGet";
        }
        else if (cardSortBySortOption == CardSortType.Level)
        {
            CardBagController.m_OptionListStr[0] = "Option4-Level";
        }
        else if (cardSortBySortOption == CardSortType.Rare)
        {
            CardBagController.m_OptionListStr[0] = "Option5-Rare";
            this.m_RareFilterOption.ChooseOption("Option00-ALL");
        }       
        else if (cardSortBySortOption == CardSortType.Baby)
        {
            CardBagController.m_OptionListStr[0] = "Option6-Baby";
        } 
        this.InitCardList(true);
    }

    /// <summary>
    /// Rebuilds m_CardList from the player's bag: the bag filters and sorts with IsCardFilter,
    /// TryAddHireCard may add a hire card, and the order may then be reversed. After that a
    /// tutorial card can be pinned to index 0, the selection index is resynced, the count label is
    /// updated and the list widget is refilled. When forceUpdate is false and the list was built
    /// before, only the item count changes.
    /// </summary>
    private void InitCardList(bool forceUpdate = false)
    {
        if (GameManager.PlayerDataPool.PlayerCardBag == null)
        {
            return;
        }
        this.m_CardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(this.GetCardSortBySortOption(this.m_CardSortOption.GetCurOptionName()), new CardBag.SelfCardFilter(this.IsCardFilter), new int[0]);
        bool addResult = GameManager.PlayerDataPool.PlayerCardBag.TryAddHireCard(this.m_CardList, new CardBag.SelfCardFilter(this.IsCardFilter), new int[0]);
        CardSortType cardSortBySortOption = this.GetCardSortBySortOption(this.m_CardSortOption.GetCurOptionName());
        // The two recency sorts keep the bag's order whatever the direction flag says;
        // ShowCardOptionFilter also hides the direction control for them.
        if (!CardBagController.m_isReverseSort && cardSortBySortOption != CardSortType.NewBattle && cardSortBySortOption != CardSortType.NewGet)
        {
            this.m_CardList.Reverse();
        }
        // ulong.MaxValue marks "no tutorial target card"; it is compared against below.
        ulong nCardGuid = 18446744073709551615uL;
        // The star-up tutorial is decided here only when no other tutorial is pending, or when the
        // star-up one itself is pending. If the tutorial's step 1 is not complete and the bag
        // reports a card that can star up, that card becomes the target; otherwise the pending
        // state is cleared.
        if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.Invalid || CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardStarUp)
        {
            if (!TutorialManager.IsTutorialComplete(TutorialGroup.CardStarUp, 1))
            {
                Card canStarUpCard = GameManager.PlayerDataPool.PlayerCardBag.GetCanStarUpCard(this.m_CardList);
                if (canStarUpCard != null)
                {
                    CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.CardStarUp;
                    CardBagController.m_TutorialStepOnCardTab = 1;
                    nCardGuid = canStarUpCard.Guid;
                }
                else
                {
                    CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.Invalid;
                    CardBagController.m_TutorialStepOnCardTab = -1;
                }
            }
            else
            {
                CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.Invalid;
                CardBagController.m_TutorialStepOnCardTab = -1;
            }
        }

        // For a pending tutorial, the groups listed below use the bag's TutorialCardGuid as the
        // target, and the star-up group keeps the card found above. A target found in the list is
        // moved to index 0, where OnUpdateCardItem captures its item for highlighting. With no
        // target guid, the first card is used in place. Example: target guid at index 5 of 8 is
        // removed and inserted at 0, shifting former indices 0–4 to 1–5.
        if (CardBagController.m_TutorialGroupOnCardTab != TutorialGroup.Invalid && CardBagController.m_TutorialStepOnCardTab != -1)
        {
            if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardAwaken_1
                || CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardAwaken_2
                || CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardAwaken_3
                || CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardLevelUp
                || CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.QuartzEquip
                || CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardIntimacy
                || CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.QuartzSuit)
            {
                nCardGuid = GameManager.PlayerDataPool.PlayerCardBag.TutorialCardGuid;
            }

            this.m_TutorialCard = null;
            if (nCardGuid != ulong.MaxValue)
            {
                for (int i = 0; i < this.m_CardList.Count; i++)
                {
                    if (this.m_CardList[i] == null)
                    {
                        continue;
                    }
                    if (this.m_CardList[i].Guid == nCardGuid)
                    {
                        this.m_TutorialCard = this.m_CardList[i];
                        this.m_CardList.RemoveAt(i);
                        break;
                    }
                }
                if (this.m_TutorialCard != null)
                {
                    this.m_CardList.Insert(0, this.m_TutorialCard);
                }
            }
            else if (this.m_CardList.Count > 0)
            {
                this.m_TutorialCard = this.m_CardList[0];
            }
        }
        this.UpdateChooseIndex();
        // The shown count leaves out one entry when TryAddHireCard reported true. Example: 31
        // entries including an added hire card show as "30/capacity".
        int num = this.m_CardList.Count;
        if (addResult && num > 0)
        {
            num--;
        }
        this.m_CountLabel.text = string.Format("{0}/{1}", num, GlobeVar._GameConfig.m_nCardBagCapacity);
        // InitList also installs the item callback; it runs on the first build and whenever
        // forceUpdate is set.
        if (this.m_CardListInited && !forceUpdate)
        {
            this.m_CardListWrap.UpdateItemCount(this.m_CardList.Count, true);
        }
        else
        {
            this.m_CardListWrap.InitList(this.m_CardList.Count, new ListWrapController.OnUpdateItem(this.OnUpdateCardItem), true);
            this.m_CardListInited = true;
        }
        this.m_NoCardTexture.SetActive(this.m_CardList.Count <= 0);
    }

    /// <summary>
    /// Filter callback passed to the bag; the result depends on the current sort option. With the
    /// star sort, "Option01" keeps stars 1–2 and "Option02" to "Option05" keep exactly 3, 4, 5 or
    /// 6, while "Option00" keeps all. With the rarity sort, the options map to rarity 1–4 and
    /// "Option00-ALL" keeps all. The baby sort keeps only baby cards, and every other sort keeps
    /// every non-null card. An empty or unknown filter name rejects every card, so the list comes
    /// up empty.
    /// </summary>
    private bool IsCardFilter(Card card)
    {
        if (card == null)
        {
            return false;
        }
        if (this.m_CardSortOption.GetCurOptionName() == "Option1-Star")
        {
            if (string.IsNullOrEmpty(this.m_StarFilterOption.GetCurOptionName()))
            {
                return false;
            }
            string curOptionName = this.m_StarFilterOption.GetCurOptionName();
            switch (curOptionName)
            {
                case "Option00":
                    return true;
                case "Option01":
                    return card.Star > 0 && card.Star <= 2;
                case "Option02":
                    return card.Star > 2 && card.Star <= 3;
                case "Option03":
                    return card.Star > 3 && card.Star <= 4;
                case "Option04":
                    return card.Star > 4 && card.Star <= 5;
                case "Option05":
                    return card.Star > 5 && card.Star <= 6;
                default:
                    return false;
            }
        }
        else if (this.m_CardSortOption.GetCurOptionName() == "Option5-Rare")
        {
            if (string.IsNullOrEmpty(this.m_RareFilterOption.GetCurOptionName()))
            {
                return false;
            }
            string curOptionName = this.m_RareFilterOption.GetCurOptionName();
            switch (curOptionName)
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
        else if (this.m_CardSortOption.GetCurOptionName() == "Option6-Baby")
        {
            return card.IsBaby;
        }
        return true;
    }

    /// <summary>
    /// Binds one recycled list item to the card at that index; out-of-range, null and invalid cards
    /// leave the item as it was. The item is marked selected when its guid matches m_Card.
    /// </summary>
    private void OnUpdateCardItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        if (index < 0 || index >= this.m_CardList.Count)
        {
            return;
        }
        CardBagItemLogic component = item.GetComponent<CardBagItemLogic>();
        if (component == null)
        {
            return;
        }
        if (this.m_CardList[index] == null)
        {
            return;
        }
        if (!this.m_CardList[index].IsValid())
        {
            return;
        }
        // While a tutorial card is pinned at index 0, this item is kept for the tutorial
        // highlight; it is whatever item was last bound to index 0.
        if (this.m_TutorialCard != null && index == 0)
        {
            this.m_TutorialCardItem = component;
        }
        component.InitNormal(this.m_CardList[index], this.m_Card != null && this.m_CardList[index].Guid == this.m_Card.Guid, CardBagItemLogic.ItemType.Normal);
    }

    /// <summary>
    /// Shows the piece list. The card sort dropdown is hidden but set to the rarity sort so that
    /// ShowCardOptionFilter shows the rarity filter, which is the only filter the piece list uses;
    /// that filter is reset to "Option00-ALL". The selected card and the card list are cleared.
    /// </summary>
    public void SwitchToPieceContent()
    {
        this.m_CardListWindow.SetActive(false);
        this.m_CardPieceWindow.SetActive(true);
        this.m_Card = null;
        this.m_CardList.Clear();
        this.m_CardSortOption.gameObject.SetActive(false);
        this.m_CardSortOption.SetDefaultOption("Option5-Rare");
        this.ShowCardOptionFilter();
        this.m_PieceSortObject.SetActive(true);
        this.m_RareFilterOption.SetDefaultOption("Option00-ALL");
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
        this.InitCardPieceList(true);
    }

    /// <summary>
    /// Shows the card list and restores the saved sort from m_OptionListStr[0] together with the
    /// saved star or rarity filter for that sort, falling back to the level sort with empty
    /// filters. It then rebuilds the list with forceUpdate and shows any pending card-tab tutorial,
    /// which needs the tutorial item bound during that rebuild.
    /// </summary>
    public void SwitchToCardContent()
    {
        this.m_CardListWindow.SetActive(true);
        this.m_CardPieceWindow.SetActive(false);
        this.m_Card = null;
        this.m_CardPieceList.Clear();
        this.m_CardSortOption.gameObject.SetActive(true);
        if (0 < CardBagController.m_OptionListStr.Length && !string.Empty.Equals(CardBagController.m_OptionListStr[0]))
        {
            this.m_CardSortOption.SetDefaultOption(CardBagController.m_OptionListStr[0]);
            if (this.m_CardSortOption.GetCurOptionName() == "Option1-Star")
            {
                this.m_StarFilterOption.SetDefaultOption(CardBagController.m_StarFilterOptionChoose);
            }
            if (this.m_CardSortOption.GetCurOptionName() == "Option5-Rare")
            {
                this.m_RareFilterOption.SetDefaultOption(CardBagController.m_RareFilterOptionChoose);
            }
        }
        else
        {
            this.m_CardSortOption.SetDefaultOption("Option4-Level");
            this.m_RareFilterOption.SetDefaultOption(string.Empty);
            this.m_StarFilterOption.SetDefaultOption(string.Empty);
        }
        this.ShowCardOptionFilter();
        this.m_PieceSortObject.SetActive(false);
        this.InitCardList(true);
        this.UpdateTutorialOnCardTab();
    }

    /// <summary>
    /// Rebuilds the piece list from the bag for the current rarity filter. The filter name is
    /// mapped by GetCardRareByOptionName, and an empty name means no rebuild at all. When the sort
    /// is not reversed, pieces reporting IsEnough are placed first, each group in reverse of the
    /// bag's order. Example: bag order A(enough), B, C(enough), D gives C, A, D, B. The count label
    /// here shows only the piece count, with no capacity.
    /// </summary>
    private void InitCardPieceList(bool forceUpdate = false)
    {
        if (string.IsNullOrEmpty(this.m_RareFilterOption.GetCurOptionName()))
        {
            return;
        }
        if (GameManager.PlayerDataPool.PlayerCardBag == null)
        {
            return;
        }
        this.m_CardPieceList = GameManager.PlayerDataPool.PlayerCardBag.CardPieceFilter(this.GetCardRareByOptionName(this.m_RareFilterOption.GetCurOptionName()));
        if (!CardBagController.m_isReverseSort)
        {
            this.m_EnoughPieceList.Clear();
            this.m_SavingPieceList.Clear();
            for (int i = 0; i < this.m_CardPieceList.Count; i++)
            {
                if (this.m_CardPieceList[i] == null)
                {
                    continue;
                }
                if (this.m_CardPieceList[i].IsEnough())
                {
                    this.m_EnoughPieceList.Add(this.m_CardPieceList[i]);
                }
                else
                {
                    this.m_SavingPieceList.Add(this.m_CardPieceList[i]);
                }
            }
            this.m_EnoughPieceList.Reverse();
            this.m_SavingPieceList.Reverse();
            this.m_CardPieceList.Clear();
            this.m_CardPieceList.AddRange(this.m_EnoughPieceList);
            this.m_CardPieceList.AddRange(this.m_SavingPieceList);
        }
        this.UpdateChooseIndex();
        if (this.m_PieceListInited && !forceUpdate)
        {
            this.m_CardPieceListWrap.UpdateItemCount(this.m_CardPieceList.Count, true);
        }
        else
        {
            this.m_CardPieceListWrap.InitList(this.m_CardPieceList.Count, new ListWrapController.OnUpdateItem(this.OnUpdateCardPieceItem), true);
            this.m_PieceListInited = true;
        }
        this.m_CountLabel.text = this.m_CardPieceList.Count.ToString();
        this.m_NoPieceTexture.SetActive(this.m_CardPieceList.Count <= 0);
    }

    /// <summary>
    /// Binds one recycled piece item; out-of-range, null and invalid entries leave the item as it
    /// was.
    /// </summary>
    private void OnUpdateCardPieceItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        if (index < 0 || index >= this.m_CardPieceList.Count)
        {
            return;
        }
        CardPieceItem component = item.GetComponent<CardPieceItem>();
        if (component == null)
        {
            return;
        }
        if (this.m_CardPieceList[index] == null)
        {
            return;
        }
        if (!this.m_CardPieceList[index].IsValid())
        {
            return;
        }
        component.Init(this.m_CardPieceList[index]);
    }

    /// <summary>
    /// Selects a card by guid and opens its info window on the info tab. It returns false without
    /// changing the view when the growth tween is still running, the bag is missing, or the card
    /// cannot be found or is invalid. A hire card guid is resolved through CardThemeTool instead of
    /// the bag when that data is present.
    /// </summary>
    public bool HandleCardItemClick(ulong cardGuid, bool bReModel = true, bool forceUpdate = false)
    {
        if (!this.m_GrowthWindow.IsTweenOver)
        {
            return false;
        }
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
        if (GameManager.PlayerDataPool.PlayerCardBag == null)
        {
            return false;
        }
        this.m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(cardGuid, true);
        //打开雇佣卡牌数据
        if(CardThemeTool.IsHireCard(cardGuid)) 
            if (CardThemeTool.Data() != null)
                this.m_Card = CardThemeTool.Data().HireCard;

        if (this.m_Card == null)
        {
            return false;
        }
        if (!this.m_Card.IsValid())
        {
            return false;
        }
        this.m_CardDataTween.PlayForward();       
        this.m_CardInfoWindow.Show(this.m_Card, "Tab01-Info");        
        this.m_TitleLabel.text = StrDictionary.GetDicByID(6364);
        if (this.m_HelpBtn != null)
        {
            this.m_HelpBtn.SetActive(true);
        }
        this.UpdateChooseIndex();
        return true;
    }

    public void HandleCardPieceItemClick(int nCardId)
    {
        if (GameManager.PlayerDataPool.PlayerCardBag == null)
        {
            return;
        }
        // The piece requirement comes from the piece table row keyed by the card's rarity, not by
        // the card id.
        Tab_Card cardByID = TableManager.GetCardByID(nCardId, 0);
        if (cardByID == null)
        {
            return;
        }
        Tab_CardPiece cardPieceByID = TableManager.GetCardPieceByID(cardByID.Rare, 0);
        if (cardPieceByID == null)
        {
            return;
        }
        CardPiece cardPiece = GameManager.PlayerDataPool.PlayerCardBag.GetCardPiece(nCardId);
        if (cardPiece == null)
        {
            return;
        }
        if (!cardPiece.IsValid())
        {
            return;
        }
        // Making is refused with a notice when pieces are short or the one-second CARD_MAKE
        // cooldown set by MakeOK is still running.
        if (cardPiece.Count < cardPieceByID.PieceNeed)
        {
            Utils.CenterNotice(5067, false);
            return;
        }
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.CARD_MAKE))
        {
            Utils.CenterNotice(5650, false);
            return;
        }
        this.m_WaitMakeCardId = nCardId;
        // Cards of rarity 3 and above ask for confirmation, naming the role from the card's first
        // base attribute entry; MakeOK runs only on OK. Lower rarities are sent at once.
        if (cardByID.Rare >= 3)
        {
            Tab_RoleBaseAttr roleBaseAttrByID = TableManager.GetRoleBaseAttrByID(cardByID.GetRoleBaseIDStepbyIndex(0), 0);
            if (roleBaseAttrByID == null)
            {
                return;
            }
            string strContent = StrDictionary.GetDicByID(7711, new object[]
            {
                roleBaseAttrByID.Name
            });
            MessageBoxController.OpenOKCancel(strContent, string.Empty, new MessageBoxController.OnOKClick(this.MakeOK), null, string.Empty, string.Empty, -1, -1, true);
            return;
        }
        this.MakeOK();
    }

    /// <summary>
    /// Sends the make request for m_WaitMakeCardId, clears the waiting id and starts the one-second
    /// cooldown that HandleCardPieceItemClick checks.
    /// </summary>
    private void MakeOK()
    {
        CG_CARD_MAKE_PAK cg_CARD_MAKE_PAK = new CG_CARD_MAKE_PAK();
        cg_CARD_MAKE_PAK.data.CardId = this.m_WaitMakeCardId;
        cg_CARD_MAKE_PAK.SendPacket();
        this.m_WaitMakeCardId = -1;
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.CARD_MAKE, 1f);
    }

    /// <summary>
    /// After the make result window closes, the made card is opened in the info window as if it had
    /// been clicked.
    /// </summary>
    public void HandleCardMakeResultClose(ulong cardGuid)
    {
        this.HandleCardItemClick(cardGuid, true, false);
    }

    /// <summary>
    /// Server notification that a card was added; the card list is rebuilt only while the card tab
    /// is highlighted.
    /// </summary>
    public void HandleCardAdd()
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Card")
        {
            this.InitCardList(false);
        }
    }

    /// <summary>
    /// The experience, star, awakening and delete handlers all rebuild the card list unless the
    /// piece tab is highlighted, so a changed card re-sorts and re-filters.
    /// </summary>
    public void HandleCardUpdate_Exp()
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Piece")
        {
            return;
        }
        this.InitCardList(false);
    }

    public void HandleCardUpdate_Star()
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Piece")
        {
            return;
        }
        this.InitCardList(false);
    }

    public void HandleCardUpdate_Awakening()
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Piece")
        {
            return;
        }
        this.InitCardList(false);
    }

    /// <summary>
    /// Lock and call changes only redraw the visible items, since they do not change the list's
    /// membership or order; they do nothing when no card is selected.
    /// </summary>
    public void HandleCardUpdate_Lock()
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Piece")
        {
            return;
        }
        if (this.m_Card == null)
        {
            return;
        }
        this.m_CardListWrap.UpdateAllItem();
    }

    public void HandleCardCall()
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Piece")
        {
            return;
        }
        if (this.m_Card == null)
        {
            return;
        }
        this.m_CardListWrap.UpdateAllItem();
    }

    /// <summary>
    /// Result of making cards from pieces, handled only on the piece tab and for a non-empty list.
    /// The piece tab badge is refreshed. When the bag has no pieces left the view falls back to the
    /// card tab, otherwise the piece list is refreshed; then the result window lists the new guids.
    /// </summary>
    public void HandleCardMake(List<ulong> makeGuidList)
    {
        if (makeGuidList.Count <= 0)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Card")
        {
            return;
        }
        this.UpdatePieceTabRedShow();
        if (GameManager.PlayerDataPool.PlayerCardBag.CardPieceList.Count <= 0)
        {
            this.m_CardPieceTab.ChangeTab("Tab-Card");
        }
        else
        {
            this.InitCardPieceList(false);
        }
        CardMakeResultWindow.Show(makeGuidList);
    }

    /// <summary>
    /// Piece count change from the server; refreshes the piece list and its tab badge while the
    /// piece tab is highlighted.
    /// </summary>
    public void HandleCardPiece()
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Card")
        {
            return;
        }
        this.InitCardPieceList(false);
        this.UpdatePieceTabRedShow();
    }

    public void HandleCardDelete()
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Piece")
        {
            return;
        }
        this.InitCardList(false);
    }

    /// <summary>
    /// Opens the growth window for the selected card. It is refused with a notice when no card is
    /// selected, when the card is a hire card, or when the card's class id is non-zero, and it also
    /// stops when function 19 is locked or the orbment screen is loading or open. On success the
    /// info window is hidden and a quest update is sent.
    /// </summary>
    public void HandleGrowthClick()
    {
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
        if (this.m_Card == null)
        {
            Utils.CenterNotice(5478, false);
            return;
        }
        if (CardThemeTool.IsHireCard(this.m_Card.Guid))
        {
            Utils.CenterNotice(11336, false);
            return;
        }
        if (this.m_Card.GetClassId() != 0)
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(7780, new object[]
            {
                this.m_Card.GetName()
            }), false);
            return;
        }
        if (!TutorialManager.IsFunctionUnlock(19, 0))
        {
            TutorialManager.SendFunctionLockNotice(19, string.Empty);
            return;
        }
        if (UIManager.IsLoadingUI(UIInfo.OrbmentRoot))
        {
            return;
        }
        if (OrbmentController.Instance != null)
        {
            return;
        }
        this.m_CardInfoWindow.HandleCardGrowthClick();
        this.m_CardInfoWindow.gameObject.SetActive(false);
        if (this.m_HelpBtn != null)
        {
            this.m_HelpBtn.SetActive(false);
        }
        this.m_TitleLabel.text = StrDictionary.GetDicByID(5180);
        this.m_GrowthWindow.Show(this.m_Card, string.Empty);
        SendUpdateYuChengUIQuest();
    }

    /// <summary>
    /// Returns from the growth window to the info window for the same card, refreshing the list
    /// items first so growth changes show.
    /// </summary>
    public void HandleCardGrowthClose()
    {
        if (this.m_Card == null)
        {
            return;
        }
        this.m_CardListWrap.UpdateAllItem();
        this.m_CardInfoWindow.Show(this.m_Card, "Tab01-Info");
        if (this.m_HelpBtn != null)
        {
            this.m_HelpBtn.SetActive(true);
        }
        this.m_TitleLabel.text = StrDictionary.GetDicByID(6364);
    }

    /// <summary>
    /// Opens the orbment screen for the selected card, passing the whole card list so that screen
    /// can page through it. Tutorial QuartzEquip step 9 and QuartzSuit step 4 are handed on as the
    /// next step for the orbment screen. Opening is refused when no card is selected, its table row
    /// has a non-zero ClassId, function 18 is locked, or the growth tween is running.
    /// </summary>
    public void OnOrbmentClick(int idx = -1)
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzEquip, 9))
        {
            OrbmentController.m_TutorialGroupOnShow = TutorialGroup.QuartzEquip;
            OrbmentController.m_TutorialStepOnShow = 10;
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzSuit, 4))
        {
            OrbmentController.m_TutorialGroupOnShow = TutorialGroup.QuartzSuit;
            OrbmentController.m_TutorialStepOnShow = 5;
        }
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
        if (this.m_Card == null)
        {
            Utils.CenterNotice(5478, false);
            return;
        }
        Tab_Card table_Card = this.m_Card.GetTable_Card();
        if (table_Card == null)
        {
            return;
        }
        if (table_Card.ClassId != 0)
        {
            Utils.CenterNotice(6810, false);
            return;
        }
        if (!TutorialManager.IsFunctionUnlock(18, 0))
        {
            TutorialManager.SendFunctionLockNotice(18, string.Empty);
            return;
        }
        if (!this.m_GrowthWindow.IsTweenOver)
        {
            return;
        }
        this.m_CardInfoWindow.IsHide = true;
        this.m_CardInfoWindow.StopFakeVoice();
        OrbmentController.ShowOrbment(this.m_Card, this.m_CardList, idx);
        SendUpdateOrbmentUIQuest();
    }

    /// <summary>
    /// Sends an unlock request for a locked card and a lock request otherwise; the local card state
    /// is not changed here. Hire cards only show a notice.
    /// </summary>
    public void OnLockClick()
    {
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
        if (this.m_Card == null)
        {
            return;
        }
        if (CardThemeTool.IsHireCard(this.m_Card.Guid))
        {
            Utils.CenterNotice("#{12857}", false);
            return;
        }
        if (this.m_Card.Locked)
        {
            CG_CARD_UNLOCK_PAK cg_CARD_UNLOCK_PAK = new CG_CARD_UNLOCK_PAK();
            cg_CARD_UNLOCK_PAK.data.Guid = this.m_Card.Guid;
            cg_CARD_UNLOCK_PAK.SendPacket();
        }
        else
        {
            CG_CARD_LOCK_PAK cg_CARD_LOCK_PAK = new CG_CARD_LOCK_PAK();
            cg_CARD_LOCK_PAK.data.Guid = this.m_Card.Guid;
            cg_CARD_LOCK_PAK.SendPacket();
        }
    }

    /// <summary>
    /// Closes whichever of the three dropdowns is open.
    /// </summary>
    private void CloseOption()
    {
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
    }

    /// <summary>
    /// Toggles the baby flag of the selected battle card. Turning a card into a baby is refused at
    /// maximum level or when the bag already holds the configured maximum of baby cards; turning it
    /// back has no such checks. Toggles are ignored during the one-second cooldown. Baby cards and
    /// cards below rarity 4 toggle at once. Rarity 4 and above ask for confirmation, except during
    /// CardBaby tutorial step 1, where UpdateTutorialOnTutorialBottomClick asks instead.
    /// </summary>
    public void OnBabyClick()
    {
        this.CloseOption();
        if (this.m_Card == null)
        {
            return;
        }
        if (CardThemeTool.IsHireCard(this.m_Card.Guid))
        {
            Utils.CenterNotice("#{12858}", false);
            return;
        }
        if (!this.m_Card.IsBattleCard)
        {
            return;
        }
        if (!m_Card.IsBaby)
        {
            if (m_Card.Level >= m_Card.GetLevelMax())   
            {
                MessageBoxController.OpenOK(11392);
                return;
            }

            int nBabyCardCount =GameManager.PlayerDataPool.PlayerCardBag.GetCardCountIsBaby();
            int nMaxBabyCardCount = GlobeVar._GameConfig.m_nCardBabyCountMax;
            if (nBabyCardCount >= nMaxBabyCardCount)
            {
                MessageBoxController.OpenOK(11391);
                return;
            }
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.CARD_IS_BABY))
        {
            return;
        }

        UpdateBabyTutorial();
        if (m_Card.IsBaby || m_Card.GetRare() < 4)
        {
            DoChangeBabyFlag();
            return;
        }
        else if (!TutorialRoot.IsGroupStep(TutorialGroup.CardBaby, 1))
        {
            MessageBoxController.OpenOKCancel(11382,-1, delegate 
            {
                DoChangeBabyFlag();
            });
        }
    }

    /// <summary>
    /// Starts the cooldown and asks the server for the opposite of the card's current baby flag.
    /// </summary>
    private void DoChangeBabyFlag()
    {
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.CARD_IS_BABY, 1f);
        CG_CARD_BABY_PAK cg_CARD_BABY_PAK = new CG_CARD_BABY_PAK();
        cg_CARD_BABY_PAK.data.CardGuid = m_Card.Guid;
        cg_CARD_BABY_PAK.data.IsBaby = !m_Card.IsBaby;
        cg_CARD_BABY_PAK.SendPacket();
    }

    /// <summary>
    /// Finds m_Card's position in the card list, skipping null and invalid entries; only done on
    /// the card tab. If the card is not found, m_ChooseIndex keeps its previous value.
    /// </summary>
    private void UpdateChooseIndex()
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Card")
        {
            if (this.m_Card == null)
            {
                return;
            }
            for (int i = 0; i < this.m_CardList.Count; i++)
            {
                if (this.m_CardList[i] == null)
                {
                    continue;
                }
                if (!this.m_CardList[i].IsValid())
                {
                    continue;
                }
                if (this.m_CardList[i].Guid == this.m_Card.Guid)
                {
                    this.m_ChooseIndex = i;
                    break;
                }
            }
        }
    }

    public void OnLeftCardClick()
    {
        this.ShowLeftCard(false);
    }

    public void OnGrowthLeftCardClick()
    {
        this.ShowLeftCard(true);
    }

    /// <summary>
    /// Pages to the previous card on the card tab. In growth mode it walks backwards with
    /// wrap-around, at most one full lap, to the nearest card whose class id is 0, and stops
    /// without change if the lap ends back where it started. Example: 4 cards, index 0 selected,
    /// card 3 has class id 2 and card 2 has 0 gives index 2. Outside growth mode it steps back one
    /// with wrap-around. The new card is pushed to the open info and growth windows and its "new"
    /// mark is cleared.
    /// </summary>
    private void ShowLeftCard(bool bGrowth)
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Card")
        {
            if (bGrowth)
            {
                int num = this.m_ChooseIndex;
                int num2 = this.m_CardList.Count;
                while (num2 > 0)
                {
                    num--;
                    if (num < 0)
                    {
                        num += this.m_CardList.Count;
                    }
                    if (num < 0 || num >= this.m_CardList.Count)
                    {
                        break;
                    }
                    if (this.m_CardList[num] == null)
                    {
                        break;
                    }
                    Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(this.m_CardList[num].Guid, true);
                    if (card != null && card.GetClassId() == 0)
                    {
                        break;
                    }
                    num2--;
                }
                if (num == this.m_ChooseIndex)
                {
                    return;
                }
                this.m_ChooseIndex = num;
            }
            else
            {
                this.m_ChooseIndex--;
                if (this.m_ChooseIndex < 0)
                {
                    this.m_ChooseIndex += this.m_CardList.Count;
                }
            
            }
            // Covers a starting index of -1; with an empty list it stays negative and the bounds
            // check below returns.
            if (this.m_ChooseIndex < 0)
            {
                this.m_ChooseIndex += this.m_CardList.Count;
            }
            if (this.m_ChooseIndex < 0 || this.m_ChooseIndex >= this.m_CardList.Count)
            {
                return;
            }
            if (this.m_CardList[this.m_ChooseIndex] == null)
            {
                return;
            }
            this.m_Card = this.m_CardList[this.m_ChooseIndex];
            if (this.m_CardInfoWindow.gameObject.activeSelf && 0 <= this.m_ChooseIndex && this.m_ChooseIndex < this.m_CardList.Count)
            {
                this.m_CardInfoWindow.HandleCardBagLeftRightClick(this.m_CardList[this.m_ChooseIndex]);
            }
            if (!this.m_GrowthWindow.IsClose)
            {
                this.m_GrowthWindow.UpdateCard(this.m_CardList[this.m_ChooseIndex]);
            }
            GameManager.PlayerDataPool.PlayerCardBag.DelNewCardGuid(this.m_CardList[this.m_ChooseIndex].Guid);            
        }
    }

    public void OnRightCardClick()
    {
        this.ShowRightCard(false);
    }

    public void OnGrowthRightCardClick()
    {
        this.ShowRightCard(true);
    }

    /// <summary>
    /// Mirror of ShowLeftCard moving forward: growth mode skips ahead with wrap to the next card
    /// whose class id is 0, at most one lap, and plain mode steps to index+1, wrapping to 0 after
    /// the last card.
    /// </summary>
    private void ShowRightCard(bool bGrowth)
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Card")
        {
            if (bGrowth)
            {
                int num = this.m_ChooseIndex;
                int num2 = this.m_CardList.Count;
                while (num2 > 0)
                {
                    num++;
                    if (num >= this.m_CardList.Count)
                    {
                        num = 0;
                    }
                    if (num < 0 || num >= this.m_CardList.Count)
                    {
                        break;
                    }
                    if (this.m_CardList[num] == null)
                    {
                        break;
                    }
                    Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(this.m_CardList[num].Guid, true);
                    if (card != null && card.GetClassId() == 0)
                    {
                        break;
                    }
                    num2--;
                }
                if (num == this.m_ChooseIndex)
                {
                    return;
                }
                this.m_ChooseIndex = num;
            }
            else
            {
                this.m_ChooseIndex++;
                if (this.m_ChooseIndex >= this.m_CardList.Count)
                {
                    this.m_ChooseIndex = 0;
                }                
            }
            if (this.m_ChooseIndex < 0 || this.m_ChooseIndex >= this.m_CardList.Count)
            {
                return;
            }
            if (this.m_CardList[this.m_ChooseIndex] == null)
            {
                return;
            }
            this.m_Card = this.m_CardList[this.m_ChooseIndex];
            if (this.m_CardInfoWindow.gameObject.activeSelf && 0 <= this.m_ChooseIndex && this.m_ChooseIndex < this.m_CardList.Count)
            {
                this.m_CardInfoWindow.HandleCardBagLeftRightClick(this.m_CardList[this.m_ChooseIndex]);
            }
            if (!this.m_GrowthWindow.IsClose)
            {
                this.m_GrowthWindow.UpdateCard(this.m_CardList[this.m_ChooseIndex]);
            }
            GameManager.PlayerDataPool.PlayerCardBag.DelNewCardGuid(this.m_CardList[this.m_ChooseIndex].Guid);            
        }
    }

    /// <summary>
    /// Shows the star filter only for the star sort and the rarity filter only for the rarity sort,
    /// and hides the direction control for the two recency sorts, whose order InitCardList never
    /// reverses. An unknown sort leaves visibility as it was; the grid is repositioned either way.
    /// </summary>
    private void ShowCardOptionFilter()
    {
        CardSortType cardSortBySortOption = this.GetCardSortBySortOption(this.m_CardSortOption.GetCurOptionName());
        if (cardSortBySortOption == CardSortType.Star)
        {
            this.m_StarFilterOption.gameObject.SetActive(true);
            this.m_RareFilterOption.gameObject.SetActive(false);
            this.m_SortObject.SetActive(true);
        }
        else if (cardSortBySortOption == CardSortType.NewBattle)
        {
            this.m_StarFilterOption.gameObject.SetActive(false);
            this.m_RareFilterOption.gameObject.SetActive(false);
            this.m_SortObject.SetActive(false);
        }
        else if (cardSortBySortOption == CardSortType.NewGet)
        {
            this.m_StarFilterOption.gameObject.SetActive(false);
            this.m_RareFilterOption.gameObject.SetActive(false);
            this.m_SortObject.SetActive(false);
        }
        else if (cardSortBySortOption == CardSortType.Level)
        {
            this.m_StarFilterOption.gameObject.SetActive(false);
            this.m_RareFilterOption.gameObject.SetActive(false);
            this.m_SortObject.SetActive(true);
        }
        else if (cardSortBySortOption == CardSortType.Rare)
        {
            this.m_StarFilterOption.gameObject.SetActive(false);
            this.m_RareFilterOption.gameObject.SetActive(true);
            this.m_SortObject.SetActive(true);
        }
        else if (cardSortBySortOption == CardSortType.Baby)
        {
            this.m_StarFilterOption.gameObject.SetActive(false);
            this.m_RareFilterOption.gameObject.SetActive(false);
            this.m_SortObject.SetActive(true);
        }
        this.m_FilterOptionGrid.Reposition();
    }

    /// <summary>
    /// Saves the star filter pick statically so SwitchToCardContent can restore it, closes the
    /// other dropdowns and rebuilds the card list.
    /// </summary>
    private void OnStarFilterOptionChange(OptionItem item)
    {
        if (item == null)
        {
            return;
        }
        CardBagController.m_StarFilterOptionChoose = this.m_StarFilterOption.GetCurOptionName();
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
        this.InitCardList(true);
    }

    /// <summary>
    /// The rarity filter serves both tabs: the pick is saved statically, then the piece list is
    /// rebuilt on the piece tab or the card list otherwise. Nothing is rebuilt when no tab is
    /// highlighted.
    /// </summary>
    private void OnRareFilterOptionChange(OptionItem item)
    {
        if (item == null)
        {
            return;
        }
        CardBagController.m_RareFilterOptionChoose = this.m_RareFilterOption.GetCurOptionName();
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Piece")
        {
            this.InitCardPieceList(true);
        }
        else
        {
            this.InitCardList(true);
        }
    }

    /// <summary>
    /// The piece tab badge shows while the bag reports any piece with enough count to make its
    /// card.
    /// </summary>
    private void UpdatePieceTabRedShow()
    {
        this.m_PieceTabRed.SetActive(this.IsPieceTabRedShow());
    }

    private bool IsPieceTabRedShow()
    {
        return GameManager.PlayerDataPool.PlayerCardBag.IsHavePieceEnough();
    }

    /// <summary>
    /// Maps a rarity filter option to the value given to the bag's piece filter: 999 for
    /// "Option00-ALL", 1 to 4 for the R to UR options, and -1 for anything else.
    /// </summary>
    private int GetCardRareByOptionName(string szOptionName)
    {
        switch (szOptionName)
        {
            case "Option00-ALL":
                return 999;
            case "Option02-R":
                return 1;
            case "Option03-SR":
                return 2;
            case "Option04-SSR":
                return 3;
            case "Option05-UR":
                return 4;
            default:
                return -1;
        }
    }

    /// <summary>
    /// Maps a sort option name to its sort type; unknown names, including an empty one, give
    /// CardSortType.Invalid.
    /// </summary>
    private CardSortType GetCardSortBySortOption(string szOption)
    {
        switch (szOption)
        {
            case "Option1-Star":
                return CardSortType.Star;
            case "Option2-RecentlyUse":
                return CardSortType.NewBattle;
            case "Option3-RecentlyGet":
                return CardSortType.NewGet;
            case "Option4-Level":
                return CardSortType.Level;
            case "Option5-Rare":
                return CardSortType.Rare;
            case "Option6-Baby":
                return CardSortType.Baby;
            default:
                return CardSortType.Invalid;
        }
    }

    /// <summary>
    /// Flips the static sort direction, updates both indicators and rebuilds the list for the
    /// highlighted tab. The piece list rebuild is not forced, so its existing widget only has its
    /// count updated.
    /// </summary>
    public void OnReverseBtnClick()
    {
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
        m_isReverseSort = !m_isReverseSort;
        this.m_SortReverseOn.SetActive(!CardBagController.m_isReverseSort);
        this.m_SortReverseOff.SetActive(CardBagController.m_isReverseSort);
        this.InitCardList(true);
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Piece")
        {
            this.InitCardPieceList(false);
        }
        else
        {
            this.InitCardList(true);
        }
    }

    /// <summary>
    /// These three click handlers keep at most one dropdown open, closing the other two when one is
    /// clicked.
    /// </summary>
    private void OnCardSortOptionClick()
    {
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
    }

    private void OnStarFilterOptionClick()
    {
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_RareFilterOption.IsOptionOpen())
        {
            this.m_RareFilterOption.CloseOption();
        }
    }

    private void OnRareFilterOptionClick()
    {
        if (this.m_CardSortOption.IsOptionOpen())
        {
            this.m_CardSortOption.CloseOption();
        }
        if (this.m_StarFilterOption.IsOptionOpen())
        {
            this.m_StarFilterOption.CloseOption();
        }
    }

    /// <summary>
    /// Redraws all card items, for example to refresh their red marks, but only on the card tab.
    /// </summary>
    public void UpdateCardItemRed()
    {
        if (this.m_CardPieceTab.GetHighlightTab() == null)
        {
            return;
        }
        if (this.m_CardPieceTab.GetHighlightTab().name == "Tab-Card")
        {
            this.m_CardListWrap.UpdateAllItem();
        }
    }

    /// <summary>
    /// Shows the pending card-tab tutorial step, pointing at the pinned tutorial card's item and
    /// its background sprite size; the star-up step has no target object. Steps whose item was
    /// never bound show nothing. The pending group and step are cleared afterwards in every case,
    /// so a prompt is offered once per set.
    /// </summary>
    private void UpdateTutorialOnCardTab()
    {
        if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.Invalid && CardBagController.m_TutorialStepOnCardTab == -1)
        {
            return;
        }
        if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.QuartzEquip
            && CardBagController.m_TutorialStepOnCardTab == 7)
        {
            if (this.m_TutorialCardItem != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.QuartzEquip, 7, this.m_TutorialCardItem.gameObject,m_TutorialCardItem.m_BGSprite.width,m_TutorialCardItem.m_BGSprite.height);
            }
        }
        else if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.QuartzSuit
            && CardBagController.m_TutorialStepOnCardTab == 2)
        {
            if (this.m_TutorialCardItem != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.QuartzSuit, 2, this.m_TutorialCardItem.gameObject,m_TutorialCardItem.m_BGSprite.width, m_TutorialCardItem.m_BGSprite.height);
            }
        }
        else if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardIntimacy
            && CardBagController.m_TutorialStepOnCardTab == 6)
        {
            if (this.m_TutorialCardItem != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardIntimacy, 6, this.m_TutorialCardItem.gameObject,m_TutorialCardItem.m_BGSprite.width,m_TutorialCardItem.m_BGSprite.height);
            }
        }
        else if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardAwaken_1
            && CardBagController.m_TutorialStepOnCardTab == 9)
        {
            if (this.m_TutorialCardItem != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 9, this.m_TutorialCardItem.gameObject,m_TutorialCardItem.m_BGSprite.width, m_TutorialCardItem.m_BGSprite.height);
            }
        }
        else if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardAwaken_2
            && CardBagController.m_TutorialStepOnCardTab == 3)
        {
            if (this.m_TutorialCardItem != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_2, 3, this.m_TutorialCardItem.gameObject,m_TutorialCardItem.m_BGSprite.width,m_TutorialCardItem.m_BGSprite.height);
            }
        }
        else if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardAwaken_3
            && CardBagController.m_TutorialStepOnCardTab == 3)
        {
            if (this.m_TutorialCardItem != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_3, 3, this.m_TutorialCardItem.gameObject,m_TutorialCardItem.m_BGSprite.width, m_TutorialCardItem.m_BGSprite.height);
            }
        }
        else if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardLevelUp
            && CardBagController.m_TutorialStepOnCardTab == 8)
        {
            if (this.m_TutorialCardItem != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 8, this.m_TutorialCardItem.gameObject,m_TutorialCardItem.m_BGSprite.width, m_TutorialCardItem.m_BGSprite.height);
            }
        }
        else if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.CardStarUp
            && CardBagController.m_TutorialStepOnCardTab == 1)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardStarUp, 1, null, 0, 0);
        }
        else if (CardBagController.m_TutorialGroupOnCardTab == TutorialGroup.FenXing
            && CardBagController.m_TutorialStepOnCardTab == 2)
        {
            if (this.m_TutorialCardItem != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.FenXing, 2, this.m_TutorialCardItem.gameObject,m_TutorialCardItem.m_BGSprite.width, m_TutorialCardItem.m_BGSprite.height);
            }
        }
        // The scroll view state is refreshed after a tutorial may have been shown, since
        // IsDrawScrollView depends on the tutorial state.
        this.SetScrollViewState();
        CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.Invalid;
        CardBagController.m_TutorialStepOnCardTab = -1;
    }

    /// <summary>
    /// Moves tutorials on when the tutorial's bottom area is clicked. Star-up step 1 goes to step 2
    /// on the pinned card. In CardBaby step 1 a card below rarity 4 jumps to step 3 on the baby
    /// button, while other cards get the confirmation that OnBabyClick skipped. CardBaby step 2
    /// goes to step 3.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardStarUp, 1))
        {
            if (this.m_TutorialCardItem != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardStarUp, 2, this.m_TutorialCardItem.gameObject,m_TutorialCardItem.m_BGSprite.width, m_TutorialCardItem.m_BGSprite.height);
                this.SetScrollViewState();
            }
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardBaby, 1))
        {
            if (this.m_Card != null && this.m_Card.GetRare() < 4)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardBaby, 3, this._babyTutorialBtn.gameObject,_babyTutorialBtn.width,_babyTutorialBtn.height);
            }
            else
            {
                MessageBoxController.OpenOKCancel(11382, -1, delegate
                {
                    DoChangeBabyFlag();
                });
            }
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardBaby, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardBaby, 3, this._babyTutorialBtn.gameObject, _babyTutorialBtn.width, _babyTutorialBtn.height);
        }
    }

    /// <summary>
    /// Called when a level-up, awakening or orbment sub-screen closes at a given tutorial step; it
    /// points the tutorial at this screen's close button, the first two only while their window
    /// instance still exists.
    /// </summary>
    public void UpdateTutorialOnCardLevelUpClose(TutorialGroup group, int nStep)
    {
        if (group == TutorialGroup.CardLevelUp && nStep == 12)
        {
            if (CardLevelWindow.Instance != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 12, this.m_TutorialCloseBtn.gameObject,m_TutorialCloseBtn.width,m_TutorialCloseBtn.height);
            }
        }
        else if (group == TutorialGroup.CardAwaken_1 && nStep == 14)
        {
            if (CardAwakeningRootWindow.Instance != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 14, this.m_TutorialCloseBtn.gameObject,m_TutorialCloseBtn.width, m_TutorialCloseBtn.height);
            }
        }
        else if (group == TutorialGroup.QuartzEquip && nStep == 17)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzEquip, 17, this.m_TutorialCloseBtn.gameObject,m_TutorialCloseBtn.width, m_TutorialCloseBtn.height);
        }
    }

    /// <summary>
    /// Walks the close-button tutorial chains one step per close click: CardLevelUp 12 to 13 to 14
    /// to end, CardAwaken_1 14 to 15 to 16 to end, QuartzEquip 17 to 18, and QuartzEquip 19 ends.
    /// </summary>
    private void UpdateTutorialOnCloseBtnClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 12))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 13, this.m_TutorialCloseBtn.gameObject,m_TutorialCloseBtn.width, m_TutorialCloseBtn.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 13))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 14, this.m_TutorialCloseBtn.gameObject,m_TutorialCloseBtn.width, m_TutorialCloseBtn.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 14))
        {
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 14))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 15, this.m_TutorialCloseBtn.gameObject,m_TutorialCloseBtn.width, m_TutorialCloseBtn.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 15))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 16, this.m_TutorialCloseBtn.gameObject,m_TutorialCloseBtn.width, m_TutorialCloseBtn.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 16))
        {
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzEquip, 17))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzEquip, 18, this.m_TutorialCloseBtn.gameObject,m_TutorialCloseBtn.width, m_TutorialCloseBtn.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzEquip, 19))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Tells the server the growth UI was opened (quest type 1, update type 37);
    /// SendUpdateOrbmentUIQuest does the same for the orbment UI with update type 38.
    /// </summary>
    private static void SendUpdateYuChengUIQuest()
    {
        CG_UPDATE_QUEST_PAK cg_UPDATE_QUEST_PAK = new CG_UPDATE_QUEST_PAK();
        cg_UPDATE_QUEST_PAK.data.questType = 1;
        cg_UPDATE_QUEST_PAK.data.updateType = 37;
        cg_UPDATE_QUEST_PAK.SendPacket();
    }

    private static void SendUpdateOrbmentUIQuest()
    {
        CG_UPDATE_QUEST_PAK cg_UPDATE_QUEST_PAK = new CG_UPDATE_QUEST_PAK();
        cg_UPDATE_QUEST_PAK.data.questType = 1;
        cg_UPDATE_QUEST_PAK.data.updateType = 38;
        cg_UPDATE_QUEST_PAK.SendPacket();
    }

    /// <summary>
    /// The objects in m_hideGoList are visible only when no special UI type is active; the button
    /// grid is repositioned to close the gaps, and the same refresh is passed on to an open orbment
    /// screen.
    /// </summary>
    public void RefreshUIForHideGo()
    {
        if (this.m_hideGoList != null)
        {
            for (int i = 0; i < this.m_hideGoList.Length; i++)
            {
                if (m_hideGoList[i] != null)
                {
                    this.m_hideGoList[i].SetActive(SpecialUIManager.s_openUIType == SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE);
                }
            }
            this.m_cardInfoBtnGrid.Reposition();
        }       
        if (null != OrbmentController.Instance)
        {
            OrbmentController.Instance.RefreshUIForHideGo();
        }
    }

    /// <summary>
    /// Opens the share window for the selected card as a single-card board, with OnShareBegin and
    /// OnShareEnd hiding and restoring parts of this screen around the capture.
    /// </summary>
    public void OnShare()
    {
        ShareController.ShareBoardPreInfo info = new ShareController.ShareBoardPreInfo();
        info.shareBoardType = ShareController.ShareBoardType.SingleCard;
        info.shareCardGuid = m_Card.Guid;
        info.card = m_Card;
        info.needURSprite = false;
        info.needMaxLevelSprite = true;
        info.needAugurSprite = false;
        info.needAwakeSprite = false;
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_CARDBAGINFO, info);
    }

    public GameObject[] m_shareHideList;

    /// <summary>
    /// Visibility of each m_shareHideList entry saved by OnShareBegin; allocated once, at the
    /// list's length on the first share.
    /// </summary>
    private bool[] m_isVisibleShareObjs;

    /// <summary>
    /// Records each share-hide object's active state and hides the active ones; null entries are
    /// recorded as not visible, so OnShareEnd skips them.
    /// </summary>
    private void OnShareBegin()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            if (m_isVisibleShareObjs == null)
            {
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            }
            for (int i = 0; i < m_shareHideList.Length; i++)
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
    }

    /// <summary>
    /// Reactivates only the objects OnShareBegin found active, leaving ones that were already
    /// hidden untouched.
    /// </summary>
    private void OnShareEnd()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            for (int i = 0; i < m_isVisibleShareObjs.Length; i++)
            {
                if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                {
                    m_shareHideList[i].SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Enables the tutorial-related scroll view only when the tutorial system allows it; also run
    /// as the tutorial auto-close action registered in Awake.
    /// </summary>
    public void SetScrollViewState()
    {
        if (_tutorialCom != null)
        {
            _tutorialCom.enabled = TutorialRoot.IsDrawScrollView();
        }
    }

    /// <summary>
    /// Opens the burn window only when the config flag that also shows the burn button is on.
    /// </summary>
    public void OpenBurn()
    {
        if (GlobeVar._GameConfig.m_IsFuLingBurnOpen)
        {
            UIFuLingBurn.Show();
        }
    }

    /// <summary>
    /// Shows CardBaby step 1, and ends the group when it is already at step 3; OnBabyClick calls it
    /// before each toggle.
    /// </summary>
    public void UpdateBabyTutorial()
    {
        TutorialRoot.ShowTutorial(TutorialGroup.CardBaby, 1, null,0,0);
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardBaby, 3))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Kinds of open request handled by HandleModelBGLoadOver; Invalid (-1) means no request is
    /// pending.
    /// </summary>
    public enum OpenType
    {
        Invalid = -1,
        Normal,
        Story,
        Intimacy,
        Evaluate,
        Orbment,
        AwakeningEx
    }

    /// <summary>
    /// Progress of a resume from a story; only LOADING is acted on in this class.
    /// </summary>
    public enum ResumeState
    {
        NONE,
        LOADING,
        FAILED,
        SUCCEED
    }
}
