/*
 * Shows a detail view for one card and lets the user step through an optional card list with left
 * and right arrows. Callers use a static Show overload, which packs the card and flags into a
 * five-item list that UIManager passes back to the static Init once the UI is loaded. Init copies
 * the flags onto the single live instance, fills the view through the instance Init, then binds
 * the disabled-click handlers on two tabs. The instance is published through Instance in Awake,
 * and sibling page components read CurCard from it. The last chosen tab page is remembered across
 * card changes and reopened when the new card has content for it.
 */
using System;
using ProtobufPacket;
using System.Collections.Generic;
using Games.Entity;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class CardDynamicInfoWindow : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static Init does nothing while it is null.
    /// </summary>
    static CardDynamicInfoWindow m_Instance = null;

    public static CardDynamicInfoWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    public TabController m_TabController;
    public UIGrid m_TabGrid;
    public UILabel m_CardNameLv;
    public UILabel m_CVName;
    public UISprite m_Rare;
    public GameObject m_Left;
    public GameObject m_Right;

    public GameObject[] m_Star;

    public UILabel m_ShareLable;
    public GameObject m_ShareNode;
    public PaintNormalizer m_CardPainting;
    public GameObject m_BgNode;

    /// <summary>
    /// Optional list for arrow navigation; it is only replaced when the static Init receives a
    /// non-null list.
    /// </summary>
    private List<Card> m_CardList = null;
    /// <summary>
    /// Position of m_Card in m_CardList, or -1 before a match is found.
    /// </summary>
    private int m_ChooseIndex = -1;
    /// <summary>
    /// Index of the last tab page changed to, which ChangeTab reopens when the next card is shown.
    /// </summary>
    private int m_CurPage = 0;
    // QingYuan
    private bool m_IsOpenLoveTab = false;
    private bool m_ShowShare = true;
    private Card m_Card = null;

    public Card CurCard
    {
        get { return m_Card; }
    }

    /// <summary>
    /// Tab delegates are wired here so page changes are tracked from the first switch. The evaluate
    /// controller's object stays hidden while this window exists and is shown again in OnDestroy.
    /// </summary>
    void Awake()
    {
        m_Instance = this;

        m_TabController.delTabChanged = OnPageTabChanged;
        m_TabController.delTabWillChange = OnPageTabWillChange;

        if (EvaluateController.Ins != null)
        {
            EvaluateController.Ins.gameObject.SetActive(false);
        }
    }

    void OnDestroy()
    {
        m_Instance = null;

        if (EvaluateController.Ins != null)
        {
            EvaluateController.Ins.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Undoes BindDel: removes both disabled-click handlers and re-enables the two tabs. Without
    /// it, a later BindDel on the same buttons would add a second copy of each handler, so each
    /// handler would run twice per click.
    /// </summary>
    void OnDelDelgate()
    {
        TabButton tb = m_TabController.GetTabButton("02-XingHun");
        if (tb != null)
        {
            tb.SetDisabled(false);
            tb.delOnDisableClick -= OnOrbmentDisableClick;
        }

        tb = m_TabController.GetTabButton("04-QingYuan");
        if (tb != null)
        {
            tb.SetDisabled(false);
            tb.delOnDisableClick -= OnQingyuanDisableClick;
        }
    }

    /// <summary>
    /// Shows notice 6726 only when the card has an orbment with no valid quartz slot; a null card,
    /// a null orbment or any valid slot shows nothing.
    /// </summary>
    void OnOrbmentDisableClick()
    {
        if (m_Card == null)
        {
            return;
        }

        if (m_Card.Orbment == null)
        {
            return;
        }

        for (int i = 0; i < m_Card.Orbment.QuartzSlot.Length; i++)
        {
            if (m_Card.Orbment.QuartzSlot[i] != null && m_Card.Orbment.QuartzSlot[i].IsValid())
            {
                return;
            }
        }

        Games.Utils.CenterNotice(6726, false);
    }

    /// <summary>
    /// Shows notice 6728 only when the card has an orbment and the love tab flag is off.
    /// </summary>
    void OnQingyuanDisableClick()
    {
        if (m_Card == null)
        {
            return;
        }

        if (m_Card.Orbment == null)
        {
            return;
        }

        if (m_IsOpenLoveTab == false)
        {
            Games.Utils.CenterNotice(6728, false);
            return;
        }
    }

    /// <summary>
    /// The result is returned to the tab controller as the answer to a pending tab change.
    /// </summary>
    private bool OnPageTabWillChange(TabButton tab)
    {
        return IsHaveInfo(tab);
    }

    /// <summary>
    /// Decides whether a tab has content for m_Card. "02-XingHun" needs an orbment with at least
    /// one non-null, valid quartz slot. "04-QingYuan" needs the love tab flag, a loaded card bag,
    /// and that bag holding the card's Guid. Every other tab counts as having content, and a null
    /// card fails every tab.
    /// </summary>
    private bool IsHaveInfo(TabButton tab)
    {
        if (m_Card == null) { return false; }

        if (tab.name == "02-XingHun")
        {
            if (m_Card.Orbment == null)
            {
                return false;
            }

            for (int i = 0; i < m_Card.Orbment.QuartzSlot.Length; i++)
            {
                if (m_Card.Orbment.QuartzSlot[i] != null && m_Card.Orbment.QuartzSlot[i].IsValid())
                {
                    return true;
                }
            }

            return false;
        }
        else if (tab.name == "04-QingYuan")
        {
            if (m_IsOpenLoveTab == false
                || GameManager.PlayerDataPool == null
                || GameManager.PlayerDataPool.PlayerCardBag == null
                || GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardGuid(m_Card.Guid) == false)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// The list order card, cardList, showShare, bHideTab, bShowQingYuan must match the indexes
    /// read in the static Init.
    /// </summary>
    static public void Show(Card card, List<Card>cardList=null, bool showShare = true, bool bHideTab = false, bool bShowQingYuan = false)
    {
        UIManager.ShowUI(UIInfo.CardViewRoot, Init, new List<object>() { card, cardList, showShare, bHideTab, bShowQingYuan }, UIStack.StackType.None);
    }

    /// <summary>
    /// Builds a Card from packet data. The share button is always off on this path, and tabs are
    /// hidden by default.
    /// </summary>
    static public void Show(ProtobufPacket._CARD protoCard, bool bHideTab = true, bool bShowQingYuan = false)
    {
        Card card = new Card();
        card.BuildFromProtoCard(protoCard, GC_CARD_UPDATE.UPDATETYPE.NONE);
        UIManager.ShowUI(UIInfo.CardViewRoot, Init, new List<object>() { card, null, false, bHideTab, bShowQingYuan}, UIStack.StackType.None);
    }

    /// <summary>
    /// Previews a card by id at star 2, with Level taken from LevelMax of the star table row with
    /// id 2. Nothing opens if that row is missing. Share is off and the extra tabs are hidden.
    /// </summary>
    static public void Show(int nCardId)
    {
        Tab_CardStar starData = TableManager.GetCardStarByID(2, 0);
        if (null == starData)
            return;

        Card card = new Card(nCardId);
        card.Star = 2;
        card.Level = starData.LevelMax;

        UIManager.ShowUI(UIInfo.CardViewRoot, Init, new List<object>() { card, null, false, true, false }, UIStack.StackType.None);
    }

    /// <summary>
    /// Callback for UIManager.ShowUI. Lists shorter than five items are ignored, and the (bool)
    /// casts require items 2 to 4 to be boxed bools. The love tab flag is set before the instance
    /// Init because that Init reads it and may turn it off.
    /// </summary>
    static public void Init(bool bSuccess, object param)
    {
        if (!bSuccess || null == m_Instance)
            return;

        List<object> paramList = param as List<object>;
        if (null == paramList)
            return;

        if (paramList.Count < 5)
        {
            return;
        }
        List<Card> cardList = paramList[1] as List<Card>;
        if (cardList != null)
        {
            m_Instance.m_CardList = cardList;
        }
        m_Instance.m_ShowShare = (bool)paramList[2];

        m_Instance.m_IsOpenLoveTab = (bool)paramList[4];

        m_Instance.Init(paramList[0] as Card);
        
        bool bHideTab = (bool)paramList[3];
        // Hiding tab buttons changes the grid's active children, so Reposition lays out the
        // buttons that remain.
        if (bHideTab)
        {
            if (m_Instance.m_TabController.GetTabButton("02-XingHun") != null)
            {
                m_Instance.m_TabController.GetTabButton("02-XingHun").gameObject.SetActive(false);
            }
            if (m_Instance.m_TabController.GetTabButton("03-WuHua") != null)
            {
                m_Instance.m_TabController.GetTabButton("03-WuHua").gameObject.SetActive(false);
            }
            if (m_Instance.m_TabController.GetTabButton("04-QingYuan") != null)
            {
                m_Instance.m_TabController.GetTabButton("04-QingYuan").gameObject.SetActive(false);
            }
            m_Instance.m_TabGrid.Reposition();
        }

        // Bound last so each tab's disabled state reflects the card and flags set above.
        m_Instance.BindDel();
    }

    public void BindDel()
    {
        TabButton tb = m_TabController.GetTabButton("02-XingHun");
        if (tb != null)
        {
            tb.SetDisabled(!IsHaveInfo(tb));
            tb.delOnDisableClick += OnOrbmentDisableClick;
        }

        tb = m_TabController.GetTabButton("04-QingYuan");
        if (tb != null)
        {
            tb.SetDisabled(!IsHaveInfo(tb));
            tb.delOnDisableClick += OnQingyuanDisableClick;
        }
    }

    /// <summary>
    /// Refreshes all card fields and the tab state for the given card; SetCardInfo also calls it
    /// when stepping through the list. A null card only clears m_Card.
    /// </summary>
    public void Init(Card card)
    {
        m_Card = card;
        if (m_Card == null) { return; }

        UpdateChooseIndex();

        // The love tab stays open only if the player's bag holds a card with this Guid. Once the
        // flag is false, later calls in the same window skip this check and it stays false.
        if (m_IsOpenLoveTab)
        {
            Card loveCard = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_Card.Guid, false);
            m_IsOpenLoveTab = loveCard != null;
        }

        m_Rare.spriteName = CardTool.GetCardRareIconName(m_Card.GetRare());

        m_CVName.text = StrDictionary.GetClientDictionaryString("#{5048}", m_Card.GetCVName());
        m_CardNameLv.text = StrDictionary.GetClientDictionaryString("#{8285}", m_Card.GetName(), m_Card.Level);

        // Activates the first Star objects. For example, with Star 2 and five objects, indexes 0
        // and 1 are active and the rest are hidden.
        for (int i = 0; i < m_Star.Length; i++)
        {
            m_Star[i].SetActive(i < m_Card.Star);
        }

        if (LoginData.user != null) { m_ShareLable.text = StrDictionary.GetClientDictionaryString("#{6724}", LoginData.user.name); }
        m_CardPainting.Setup(m_Card.GetCharModelId());

        // The share node needs both the per-show flag and the global config switch.
        m_ShareNode.SetActive(m_ShowShare && GlobeVar._GameConfig.m_bIsShareOpen);
        //实测有bug性设置SetActive(true)会无法触发checkvisibility性必须处于隐藏状态在设置可见
        m_BgNode.SetActive(false);
        m_BgNode.SetActive(true);

        ChangeTab();
        OnDisableTab();
        m_TabGrid.Reposition();
    }

    /// <summary>
    /// Keeps the previous page when the new card has content for it, otherwise falls back to page
    /// 0.
    /// </summary>
    private void ChangeTab()
    {
        m_TabController.ClearHighLight();
        if (IsHaveInfo(m_TabController.GetTabButton(m_CurPage)))
        {
            m_TabController.ChangeTab(m_CurPage);
        }
        else
        {
            m_TabController.ChangeTab(0);
        }
    }

    /// <summary>
    /// XingHun is greyed out when it has no content, while QingYuan is hidden entirely unless the
    /// love tab is open.
    /// </summary>
    private void OnDisableTab()
    {
        TabButton tb = m_TabController.GetTabButton("02-XingHun");
        if (tb != null)
        {
            tb.SetDisabled(!IsHaveInfo(tb));
        }

        tb = m_TabController.GetTabButton("04-QingYuan");
        if (tb != null)
        {
            tb.gameObject.SetActive(m_IsOpenLoveTab);
        }
    }

    /// <summary>
    /// Finds m_Card in the list by Guid and sets the arrows at the ends: at index 0 only the right
    /// arrow shows, and at the last index only the left. Without a list, both arrows hide. Null
    /// entries are skipped, and a match in the middle leaves the arrows as they were.
    /// </summary>
    private void UpdateChooseIndex()
    {
        if (m_CardList == null || m_CardList.Count <= 0)
        {
            m_Left.gameObject.SetActive(false);
            m_Right.gameObject.SetActive(false);
            return;
        }
        if (m_Card == null) { return; }

        for (int i = 0; i < m_CardList.Count; i++)
        {
            if (m_CardList[i] == null)
            {
                continue;
            }
            if (m_CardList[i].Guid == m_Card.Guid)
            {
                m_ChooseIndex = i;
                if (m_ChooseIndex == 0)
                {
                    ShowMarkObj(false);
                }
                else if (m_ChooseIndex == m_CardList.Count - 1)
                {
                    ShowMarkObj(true);
                }
                break;
            }
        }
    }

    /// <summary>
    /// Steps back one card; does nothing at the first card or while no match has been found.
    /// </summary>
    public void OnLeftClick()
    {
        if (m_ChooseIndex <= 0)
        {
            return;
        }
        else
        {
            m_ChooseIndex--;
            SetCardInfo();

        }
    }

    /// <summary>
    /// Steps forward one card unless already at the last. Example: with three cards at index 1, a
    /// click moves to index 2, after which the right arrow hides.
    /// </summary>
    public void OnRightCkick()
    {
        if (m_CardList == null || m_CardList.Count <= 0)
        {
            return;
        }
        if (m_ChooseIndex >= m_CardList.Count - 1)
        {
            return;
        }
        else
        {
            m_ChooseIndex++;
            SetCardInfo();
        }
    }

    /// <summary>
    /// Arrow visibility is set from the new index before the range and null checks, so the arrows
    /// update even when the card at that index is skipped.
    /// </summary>
    private void SetCardInfo()
    {
        if (m_CardList == null) { return; }

        m_Left.gameObject.SetActive(m_ChooseIndex > 0);
        m_Right.gameObject.SetActive(m_ChooseIndex < m_CardList.Count - 1);

        if (m_ChooseIndex < 0 || m_ChooseIndex >= m_CardList.Count) { return; }
        if (m_CardList[m_ChooseIndex] == null) { return; }

        Init(m_CardList[m_ChooseIndex]);
    }

    /// <summary>
    /// Records the page index so ChangeTab can restore it after the next Init.
    /// </summary>
    void OnPageTabChanged(TabButton tab)
    {
        if (tab == null) { return; }

        m_CurPage = m_TabController.GetTabButtonIndex(tab);
    }

    private void ShowMarkObj(bool bHide)
    {
        m_Left.gameObject.SetActive(bHide);
        m_Right.gameObject.SetActive(!bHide);
    }

    /// <summary>
    /// Handlers are removed before closing so the tab buttons hold no delegates pointing at this
    /// window.
    /// </summary>
    public void OnCloseClick()
    {
        OnDelDelgate();
        UIManager.CloseUI(UIInfo.CardViewRoot, false);
    }

    public void OnShareClick()
    {
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_DYNAMICINFO, null);
    }

    /// <summary>
    /// The share node stays hidden between the begin and end callbacks given to
    /// ShareWindowControllor.Show.
    /// </summary>
    private void OnShareBegin()
    {
        m_ShareNode.gameObject.SetActive(false);
    }

    private void OnShareEnd()
    {
        m_ShareNode.gameObject.SetActive(true);
    }
}
