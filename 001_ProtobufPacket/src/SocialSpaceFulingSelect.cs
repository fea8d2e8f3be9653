/*
 * Card picker used by the social space. It lists the player's cards in a wrapped list, sorted by a
 * chosen option and, for the star and rarity options, narrowed by a filter tab, and keeps up to
 * CardSelectMax picked card guids in m_CardSelect. Show copies the caller's selection and builds
 * the list. InitCardList asks the card bag for the sorted cards that pass IsCardFilter,
 * OnUpdateCardItem fills each visible row and ticks it when its guid is selected, and SelectCard
 * toggles a card in or out of the selection. The static Instance is set only while the component
 * is enabled.
 */
using UnityEngine;
using System.Collections.Generic;
using RENNOLIA;
using Games.GlobeDefine;

public class SocialSpaceFulingSelect : MonoBehaviour
{
    /// <summary>
    /// Upper bound on m_CardSelect; SelectCard ignores new picks once 8 guids are held.
    /// </summary>
    const int CardSelectMax= 8;

    public GameObject m_CardItemGrid;
    public UIPanel m_CardListPanel;
    public ListWrapController m_CardListWrap;
    public OptionList m_CardSortOption;
    public UILabel m_CountLabel;
    public GameObject m_NoCardTexture;
    public UILabel m_NoCardLabel;
    public GameObject m_CardListWindow;

    /// <summary>
    /// Static, so the last chosen sort option becomes the default the next time the picker is
    /// enabled.
    /// </summary>
    public static string m_OptionListStr = "Option4-Level";

    public GameObject m_CardStarFilter;
    public GameObject m_CardRareFilter;

    public TabController m_CardStarFilterTab;
    public TabController m_CardRareFilterTab;

    /// <summary>
    /// Rebuilt by InitCardList from the card bag and emptied on disable; row indices point into it.
    /// </summary>
    private List<Card> m_CardList = new List<Card>();

    private static SocialSpaceFulingSelect m_Instance = null;

    /// <summary>
    /// True while disabled or after OnCloseClick, and read through IsClose.
    /// </summary>
    private bool m_IsClose = true;

    public GameObject m_CardSelectWindow;
    public List<ulong> m_CardSelect;

    /// <summary>
    /// With a filter row, the grid starts 60 units lower (175 to 115). The clip centre drops 32 and
    /// the height shrinks by 64 (470 to 406), so the bottom edge stays at -235 while the top moves
    /// from 235 to 171, leaving room for the filter tabs.
    /// </summary>
    private static Vector3 CardListGridPos_Normal = new Vector3( -163, 175, 0 );
    private static Vector3 CardListGridPos_Filter = new Vector3(-163, 115, 0);
    private static Vector4 CardListPanelRange_Normal = new Vector4(0, 0, 440, 470);
    private static Vector4 CardListPanelRange_Filter = new Vector4(0, -32, 440, 406);
    public static SocialSpaceFulingSelect Instance
    {
        get
        {
            return m_Instance;
        }
    }

    public bool IsClose
    {
        get
        {
            return m_IsClose;
        }
    }
    void OnEnable()
    {
        m_Instance = this;

        // The tab and option delegates are assigned on every enable, replacing any earlier
        // handlers.
        m_CardStarFilterTab.delTabChanged = OnCardStarFilterTabChange;
        m_CardRareFilterTab.delTabChanged = OnCardRareFilterTabChange;

        m_IsClose = false;
        m_NoCardTexture.SetActive(false);
        m_CardItemGrid.SetActive(true);

        m_CardSortOption.delOnOptionItemChoose = OnOptionItemChoose;

        // Falls back to the level sort when the remembered option is empty.
        if (!m_OptionListStr.Equals(string.Empty))
        {
            m_CardSortOption.SetDefaultOption(m_OptionListStr);
        }
        else
        {
            m_CardSortOption.SetDefaultOption("Option4-Level");
        }

        ShowCardOptionFilter();
    }

    void OnDisable()
    {
        m_Instance = null;

        m_CardList.Clear();

        m_IsClose = true;
    }

    /// <summary>
    /// Copies the given guids into a new list, so picks made here change the copy and not the
    /// caller's list.
    /// </summary>
    public void Show(List<ulong> SelectedCards)
    {
        m_CardSelect = new List<ulong>();
        for (int i = 0; i < SelectedCards.Count; i++)
        {
            m_CardSelect.Add(SelectedCards[i]);
        }
        m_CardSelectWindow.SetActive(true);
        InitCardList();
    }

    /// <summary>
    /// Lets the open card level, star and awakening windows refresh their choice after a card
    /// changes. This list is rebuilt when the level or star window is open, and an open
    /// DyeColorTrigger is hidden.
    /// </summary>
    public void UpdateCard(Card card)
    {
        if (card == null)
        {
            return;
        }

        if (CardLevelWindow.Instance != null)
        {
            CardLevelWindow.Instance.HandleUpdateCardBagChoose();
            InitCardList();
        }

        if (CardStarWindow.Instance != null)
        {
            CardStarWindow.Instance.HandleUpdateCardBagChoose();
            InitCardList();
        }

        if (CardAwakeningRootWindow.Instance != null)
        {
            CardAwakeningRootWindow.Instance.HandleUpdateCardBagChoose();
        }

        if(DyeColorTrigger.Ins != null)
        {
            DyeColorTrigger.Ins.gameObject.SetActive(false);
        }
    }

    public void OnCloseClick()
    {
        m_CardSelectWindow.SetActive(false);
        m_IsClose = true;
    }

    /// <summary>
    /// Records the chosen option in m_OptionListStr and shows or hides the filter row. Choosing
    /// Star or Rare also resets its filter tab to the all tab. InitCardList then rebuilds the list
    /// using the sort type of the current option.
    /// </summary>
    void OnOptionItemChoose( OptionItem item )
    {
        if ( item == null )
        {
            return;
        }

        ShowCardOptionFilter();

        if (GetCardSortBySortOption(item.name) == Games.GlobeDefine.CardSortType.Star)
        {
            m_OptionListStr = "Option1-Star";
            
            m_CardStarFilterTab.ChangeTab("Tab00");
        }
        else if (GetCardSortBySortOption(item.name) == Games.GlobeDefine.CardSortType.NewBattle)
        {
            m_OptionListStr = "Option2-RecentlyUse";
            m_CardList.Sort(CardTool.CardSort_NewBattle);
        }
        else if (GetCardSortBySortOption(item.name) == Games.GlobeDefine.CardSortType.NewGet)
        {
            m_OptionListStr = "Option3-RecentlyGet";
            m_CardList.Sort(CardTool.CardSort_NewGet);
        }
        else if (GetCardSortBySortOption(item.name) == Games.GlobeDefine.CardSortType.Level)
        {
            m_OptionListStr = "Option4-Level";
            m_CardList.Sort(CardTool.CardSort_Level);
        }
        else if (GetCardSortBySortOption(item.name) == Games.GlobeDefine.CardSortType.Rare)
        {
            m_OptionListStr = "Option5-Rare";
            
            m_CardRareFilterTab.ChangeTab("Tab00-ALL");
        }

        InitCardList();
    }

    void InitCardList()
    {
        if (GameManager.PlayerDataPool.PlayerCardBag == null)
        {
            return;
        }

        // The sort type comes from the option currently shown in the sort list, and IsCardFilter
        // decides which cards are kept.
        m_CardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(GetCardSortBySortOption(m_CardSortOption.GetCurOptionName()), new CardBag.SelfCardFilter(IsCardFilter), new int[1]);


		m_NoCardTexture.SetActive( false );
		m_CardItemGrid.SetActive( true );

		// Shows the listed count against the configured card bag capacity, for example "12/200".
		m_CountLabel.text = string.Format( "{0}/{1}", m_CardList.Count, GlobeVar._GameConfig.m_nCardBagCapacity );
		InitCardListItem();
    }

    void InitCardListItem()
    {
        m_CardListWrap.InitList(m_CardList.Count, OnUpdateCardItem);
    }
    
    /// <summary>
    /// Fills one wrapped row. The card is passed to InitNormal as chosen when an open level window
    /// (or, failing that, an open star window) holds its guid as material. The check mark is then
    /// cleared and set again only when the guid is in m_CardSelect.
    /// </summary>
    private void OnUpdateCardItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_CardList.Count)
        {
            return;
        }

        CardBagItemLogic cardBagItemLogic = item.GetComponent<CardBagItemLogic>();
        if ( cardBagItemLogic == null )
        {
            return;
        }


        bool ischeked = false;
        if (CardLevelWindow.Instance != null)
        {
            ischeked = CardLevelWindow.Instance.MaterialGuidList.Contains(m_CardList[index].Guid);
        }
        else if (CardStarWindow.Instance != null)
        {
            ischeked = CardStarWindow.Instance.MaterialGuidList.Contains(m_CardList[index].Guid);
        }

        cardBagItemLogic.InitNormal(m_CardList[index], ischeked, CardBagItemLogic.ItemType.SocialSpaceSelect);
        cardBagItemLogic.UpdateCheck(false);
        for (int i = 0; i < m_CardSelect.Count; i++)
        {
            if (m_CardList[index].Guid == m_CardSelect[i])
            {
                cardBagItemLogic.UpdateCheck(true);
                break;
            }
        }
    }

    /// <summary>
    /// The star and rarity sorts show their own filter tab row and use the smaller clip region and
    /// the lower grid position; every other option hides both rows.
    /// </summary>
    void ShowCardOptionFilter()
    {
        if (m_CardSortOption.GetCurOptionName() == "Option1-Star")
        {
            m_CardStarFilter.SetActive(true);
            m_CardRareFilter.SetActive(false);
            m_CardListPanel.baseClipRegion = CardListPanelRange_Filter;
            m_CardItemGrid.transform.localPosition = CardListGridPos_Filter;
        }
        else if (m_CardSortOption.GetCurOptionName() == "Option5-Rare")
        {
            m_CardStarFilter.SetActive(false);
            m_CardRareFilter.SetActive(true);
            m_CardListPanel.baseClipRegion = CardListPanelRange_Filter;
            m_CardItemGrid.transform.localPosition = CardListGridPos_Filter;
        }
        else
        {
            m_CardStarFilter.SetActive(false);
            m_CardRareFilter.SetActive(false);
            m_CardListPanel.baseClipRegion = CardListPanelRange_Normal;
            m_CardItemGrid.transform.localPosition = CardListGridPos_Normal;
        }
    }

    void OnCardStarFilterTabChange(TabButton tab)
	{
		if (tab == null)
		{
			return;
		}

		InitCardList();
	}

    void OnCardRareFilterTabChange(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }

        InitCardList();
    }

    /// <summary>
    /// Predicate handed to the card bag. Under the star sort, Tab00 admits every card, Tab01 admits
    /// stars in (0, 2], and Tab02 to Tab05 each admit one band up to 6, so a 2-star card shows
    /// under Tab01 and a 3-star card under Tab02. Under the rarity sort, Tab00-ALL admits every
    /// card and the other tabs match GetRare values 0 to 4 in order. With no highlighted tab
    /// nothing passes, and under any other sort everything passes.
    /// </summary>
    bool IsCardFilter(Card card)
    {
        if (card == null)
        {
            return false;
        }

        if (m_CardSortOption.GetCurOptionName() == "Option1-Star")
        {
            if (m_CardStarFilterTab.GetHighlightTab() == null)
            {
                return false;
            }
            
            switch (m_CardStarFilterTab.GetHighlightTab().name)
            {
                case "Tab00":
                    return true;

                case "Tab01":
                    if (0 < card.Star && card.Star <= 2)
                    {
                        return true;
                    }
                    break;

                case "Tab02":
                    if (2 < card.Star && card.Star <= 3)
                    {
                        return true;
                    }
                    break;

                case "Tab03":
                    if (3 < card.Star && card.Star <= 4)
                    {
                        return true;
                    }
                    break;

                case "Tab04":
                    if (4 < card.Star && card.Star <= 5)
                    {
                        return true;
                    }
                    break;

                case "Tab05":
                    if (5 < card.Star && card.Star <= 6)
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }
        else if (m_CardSortOption.GetCurOptionName() == "Option5-Rare")
        {
            if (m_CardRareFilterTab.GetHighlightTab() == null)
            {
                return false;
            }

            switch (m_CardRareFilterTab.GetHighlightTab().name)
            {
                case "Tab00-ALL":
                    return true;

                case "Tab01-N":
                    if (0 == card.GetRare())
                    {
                        return true;
                    }
                    break;

                case "Tab02-R":
                    if (1 == card.GetRare())
                    {
                        return true;
                    }
                    break;

                case "Tab03-SR":
                    if (2 == card.GetRare())
                    {
                        return true;
                    }
                    break;

                case "Tab04-SSR":
                    if (3 == card.GetRare())
                    {
                        return true;
                    }
                    break;

                case "Tab05-UR":
                    if (4 == card.GetRare())
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Maps an option object name to its sort type; an unknown name gives CardSortType.Invalid.
    /// </summary>
    Games.GlobeDefine.CardSortType GetCardSortBySortOption(string szOption)
    {
        switch (szOption)
        {
            case "Option1-Star":
                return Games.GlobeDefine.CardSortType.Star;

            case "Option2-RecentlyUse":
                return Games.GlobeDefine.CardSortType.NewBattle;

            case "Option3-RecentlyGet":
                return Games.GlobeDefine.CardSortType.NewGet;

            case "Option4-Level":
                return Games.GlobeDefine.CardSortType.Level;

            case "Option5-Rare":
                return Games.GlobeDefine.CardSortType.Rare;

            default:
                return Games.GlobeDefine.CardSortType.Invalid;
        }
    }

    /// <summary>
    /// Toggles by the check mark's visibility. A ticked card is unticked and its guid removed. An
    /// unticked card is ticked and added only while fewer than 8 are selected, so a ninth pick has
    /// no effect.
    /// </summary>
    public void SelectCard(CardBagItemLogic cardBagItemLogic)
    {
        if (cardBagItemLogic == null)
        {
            return;
        }

        Card card = cardBagItemLogic.Card;
        if (card != null)
        {
            if (cardBagItemLogic.m_SwitchCheck.activeSelf)
            {
                cardBagItemLogic.UpdateCheck(false);
                m_CardSelect.Remove(card.Guid);
            }
            else
            {
                if (m_CardSelect.Count < CardSelectMax)
                {
                    cardBagItemLogic.UpdateCheck(true);
                    m_CardSelect.Add(card.Guid);
                }
            }
        }
    }
}
