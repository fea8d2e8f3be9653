/*
 * Lists the player's cards in a wrapped scroll list so one can be picked and sent in chat. The
 * sort option, the star tabs and the rare tabs each trigger UpdateCardList, which asks the card
 * bag for a list sorted by m_SortType and filtered by CardFilter. The list wrapper then calls
 * OnUpdateItem for each visible row, and a chosen card is passed to the talk window when one is
 * open.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;

public class ChatCardBag : MonoBehaviour
{
	/// <summary>
	/// Maps option object names to sort types; each name must match an option item's name, since an
	/// unmatched name leaves the sort Invalid.
	/// </summary>
	public ChatCardBag()
	{
		this.m_CardList = new List<Card>();
		this.m_SortType = CardSortType.Level;
		this.m_Option2Sort = new Dictionary<string, CardSortType>();
		this.m_Option2Sort.Add("Option1-Star", CardSortType.Star);
		this.m_Option2Sort.Add("Option2-RecentlyUse", CardSortType.NewBattle);
		this.m_Option2Sort.Add("Option3-RecentlyGet", CardSortType.NewGet);
		this.m_Option2Sort.Add("Option4-Level", CardSortType.Level);
		this.m_Option2Sort.Add("Option5-Rare", CardSortType.Rare);
	}

	private void OnEnable()
	{
		// Handlers are attached on every enable, before the first refresh, so tab and option
		// changes reach this instance.
		this.m_BattleOption.delOnOptionItemChoose = new OptionList.OnItemChoose(this.OnOptionItemChoose_Battle);
		this.m_BattleStarFilterTab.delTabChanged = new TabController.TabChangedDelegate(this.OnTabChangedStar);
		this.m_BattleRareFilterTab.delTabChanged = new TabController.TabChangedDelegate(this.OnTabChangedRare);
		this.UpdateCardList();
		// Selects the option that matches the current sort, which starts as Level.
		this.m_BattleOption.SetDefaultOption(this.Sort2OptionName(this.m_SortType));
	}

	private void UpdateCardList()
	{
		this.m_CardList.Clear();
		// The old list is emptied and then replaced by the list the bag returns.
		this.m_CardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(this.m_SortType, new CardBag.SelfCardFilter(this.CardFilter), new int[1]);
		this.m_ListWrap.InitList(this.m_CardList.Count, new ListWrapController.OnUpdateItem(this.OnUpdateItem), true);
		this.m_BattleCountLabel.text = StrDictionary.GetClientDictionaryString("#{5420}", new object[]
		{
			this.m_CardList.Count,
			GlobeVar._GameConfig.m_nCardBagCapacity
		});
		// The empty-state object is shown only when the filter leaves no cards.
		this.m_BattleNoCard.SetActive(this.m_CardList.Count <= 0);
	}

	private void OnTabChangedStar(TabButton tab)
	{
		if (tab == null)
		{
			return;
		}
		this.UpdateCardList();
	}

	private void OnTabChangedRare(TabButton tab)
	{
		if (tab == null)
		{
			return;
		}
		this.UpdateCardList();
	}

	private void OnUpdateItem(GameObject go, int index)
	{
		if (null == go)
		{
			return;
		}
		CardBagItemLogic component = go.GetComponent<CardBagItemLogic>();
		if (null == component)
		{
			return;
		}
		component.OnChoose = new CardBagItemLogic.OnChooseItem(this.OnChoose);
		// The choose handler is attached before the index check, so a row outside the list still
		// reacts to taps while its content stays as it was.
		if (index < 0 || index >= this.m_CardList.Count)
		{
			return;
		}
		component.InitNormal(this.m_CardList[index], false, CardBagItemLogic.ItemType.ChatCardBag);
	}

	private void OnChoose(CardBagItemLogic cardItem)
	{
		if (null != Talk_ListWindow.Ins)
		{
			Talk_ListWindow.Ins.OnClickCard(cardItem);
		}
	}

	private void OnOptionItemChoose_Battle(OptionItem item)
	{
		if (null == item)
		{
			return;
		}
		// An option name missing from the map sets the sort to Invalid, which hides both filter
		// rows and applies no filter.
		this.m_SortType = CardSortType.Invalid;
		if (this.m_Option2Sort.ContainsKey(item.name))
		{
			this.m_SortType = this.m_Option2Sort[item.name];
		}
		this.ShowCardOptionFilter_Battle();
		this.UpdateCardList();
	}

	private void ShowCardOptionFilter_Battle()
	{
		if (this.m_SortType == CardSortType.Star)
		{
			this.m_BattleStarFilter.SetActive(true);
			this.m_BattleRareFilter.SetActive(false);
			// With either filter row shown, the grid moves down 58 units. The clip region's centre
			// y drops from -135 to -166 and its height shrinks from 470 to 408, so the top edge
			// moves from 100 to 38 while the bottom edge stays at -370.
			this.m_BattlePanel.baseClipRegion = ChatCardBag.CardListPanelRange_Filter;
			this.m_BattleGrid.transform.localPosition = ChatCardBag.CardListGridPos_Filter;
			return;
		}
		if (this.m_SortType == CardSortType.Rare)
		{
			this.m_BattleStarFilter.SetActive(false);
			this.m_BattleRareFilter.SetActive(true);
			this.m_BattlePanel.baseClipRegion = ChatCardBag.CardListPanelRange_Filter;
			this.m_BattleGrid.transform.localPosition = ChatCardBag.CardListGridPos_Filter;
			return;
		}
		this.m_BattleStarFilter.SetActive(false);
		this.m_BattleRareFilter.SetActive(false);
		this.m_BattlePanel.baseClipRegion = ChatCardBag.CardListPanelRange_Normal;
		this.m_BattleGrid.transform.localPosition = ChatCardBag.CardListGridPos_Normal;
	}

	private bool CardFilter(Card card)
	{
		if (card == null)
		{
			return false;
		}
		// When no star tab is highlighted, every card is rejected, whatever the sort.
		if (this.m_BattleStarFilterTab.GetHighlightTab() == null)
		{
			return false;
		}
		if (this.m_SortType == CardSortType.Star)
		{
			switch (this.m_BattleStarFilterTab.GetHighlightTab().name)
			{
			case "Tab01":
				// Each star tab covers a half-open range: Tab01 takes 1 to 2 stars, Tab02 takes
				// exactly 3, and so on up to Tab05 with exactly 6; any other tab name keeps every
				// card.
				return 0 < card.Star && card.Star <= 2;
			case "Tab02":
				return 2 < card.Star && card.Star <= 3;
			case "Tab03":
				return 3 < card.Star && card.Star <= 4;
			case "Tab04":
				return 4 < card.Star && card.Star <= 5;
			case "Tab05":
				return 5 < card.Star && card.Star <= 6;
			default:
				return true;
			}
		}
		if (this.m_SortType == CardSortType.Rare)
		{
			switch (this.m_BattleRareFilterTab.GetHighlightTab().name)
			{
			case "Tab01-N":
				// Each rare tab matches one rare value from 0 to 4; any other tab name keeps every
				// card.
				return card.GetRare() == 0;
			case "Tab02-R":
				return card.GetRare() == 1;
			case "Tab03-SR":
				return card.GetRare() == 2;
			case "Tab04-SSR":
				return card.GetRare() == 3;
			case "Tab05-UR":
				return card.GetRare() == 4;
			default:
				return true;
			}
		}
		// Sorts other than Star and Rare apply no filter.
		return true;
	}

	private string Sort2OptionName(CardSortType eType)
	{
		// Returns the first option name mapped to the sort, or an empty string when none is.
		foreach (KeyValuePair<string, CardSortType> keyValuePair in this.m_Option2Sort)
		{
			if (keyValuePair.Value == eType)
			{
				return keyValuePair.Key;
			}
		}
		return string.Empty;
	}

	public void OnClickClose()
	{
		UIManager.CloseUI(UIInfo.ChatCardBag, false);
	}

	public OptionList m_BattleOption;

	public GameObject m_BattleGrid;

	public UIPanel m_BattlePanel;

	public GameObject m_BattleStarFilter;

	public GameObject m_BattleRareFilter;

	public TabController m_BattleStarFilterTab;

	public TabController m_BattleRareFilterTab;

	public UILabel m_BattleCountLabel;

	public GameObject m_BattleNoCard;

	public ListWrapController m_ListWrap;

	private List<Card> m_CardList;

	private CardSortType m_SortType;

	private Dictionary<string, CardSortType> m_Option2Sort;

	private static Vector3 CardListGridPos_Normal = new Vector3(-70f, 44f, 0f);

	private static Vector3 CardListGridPos_Filter = new Vector3(-70f, -14f, 0f);

	private static Vector4 CardListPanelRange_Normal = new Vector4(92f, -135f, 434f, 470f);

	private static Vector4 CardListPanelRange_Filter = new Vector4(92f, -166f, 434f, 408f);
}
