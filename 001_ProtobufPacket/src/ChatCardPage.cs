/*
 * Shows the player's cards, sorted by rarity, in a wrapped list and rebuilds that list whenever
 * the card change event fires while the page is enabled. When the evaluate window is open, only
 * cards with its card id are listed. A chosen card goes to the first open receiver in a fixed
 * order.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;

public class ChatCardPage : MonoBehaviour
{
	private void OnEnable()
	{
		UIDelegate.OnCardChange += new Action(this.UpdateUI);
		this.UpdateUI();
	}

	private void OnDisable()
	{
		// Removing a new delegate for the same method detaches the one added in OnEnable.
		UIDelegate.OnCardChange -= new Action(this.UpdateUI);
	}

	private void UpdateUI()
	{
		if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerCardBag == null)
		{
			return;
		}
		this.m_CardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(CardSortType.Rare, null, new int[1]);
		if (EvaluateController.Ins != null)
		{
			List<Card> list = new List<Card>();
			foreach (Card card in this.m_CardList)
			{
				if (card != null)
				{
					if (card.CardId == EvaluateController.CardId)
					{
						list.Add(card);
					}
				}
			}
			this.m_CardList = list;
		}
		this.m_ListWrap.InitList(this.m_CardList.Count, new ListWrapController.OnUpdateItem(this.OnUpdateItem), false);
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
		if (index < 0 || index >= this.m_CardList.Count)
		{
			return;
		}
		// A row is marked as chosen when its card guid equals the guid of m_ChooseItem.
		component.InitNormal(this.m_CardList[index], this.m_ChooseItem != null && this.m_ChooseItem.GetGuid() == this.m_CardList[index].Guid, CardBagItemLogic.ItemType.ChatPage);
	}

	private void OnChoose(CardBagItemLogic cardItem)
	{
		// Receivers are tried in the order evaluate, talk list, house note, card story evaluate,
		// and only the first open one gets the card.
		if (EvaluateController.Ins != null)
		{
			EvaluateController.Ins.OnClickCard(cardItem);
			return;
		}
		if (Talk_ListWindow.Ins != null)
		{
			Talk_ListWindow.Ins.OnClickCard(cardItem);
			return;
		}
		if (HouseNoteController.Instance != null)
		{
			HouseNoteController.Instance.OnClickCard(cardItem);
			return;
		}
		if (CardStoryEvaluateController.Ins != null)
		{
			CardStoryEvaluateController.Ins.OnClickCard(cardItem);
		}
	}

	public void OnClickBtnCardMore()
	{
		UIManager.ShowUI(UIInfo.ChatCardBag, null, null, UIStack.StackType.None);
	}

	public ListWrapController m_ListWrap;

	public UIScrollView m_ScrollView;

	private List<Card> m_CardList = new List<Card>();

	private CardBagItemLogic m_ChooseItem;
}
