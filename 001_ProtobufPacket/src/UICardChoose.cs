/*
 * Picks one card from the player's bag for the love bond flow. Awake builds the list once, sorted
 * by star and filtered to cards that have no bond. OnEnable sizes the wrapped list, and
 * OnUpdateItem binds the recycled cells. The choice is kept both as a guid and as a cell, so the
 * highlight follows the card when cells are reused. Close and confirm both hide the panel and
 * report a guid to CardLoveController; close sends ulong.MaxValue.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games;
using Games.GlobeDefine;

// 挑选要加好感的卡牌UI逻辑
public class UICardChoose : MonoBehaviour
{
	public ListWrapController m_ListWrap;
	public UIScrollView m_ScrollView;
	CardBagItemLogic m_ChooseItem = null;
	/// <summary>
	/// ulong.MaxValue means that no card is chosen.
	/// </summary>
	ulong m_ChooseGuid = ulong.MaxValue;
	List<Card> m_CardList = new List<Card>();

	void Awake()
	{
		m_CardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(CardSortType.Star, CardFilter, new int[1]);
		m_ChooseItem = null;
	}

	void OnEnable()
	{
		m_ListWrap.InitList(m_CardList.Count, this.OnUpdateItem);
	}

	void OnUpdateItem(GameObject go, int index)
	{
		CardBagItemLogic itemLogic = go.GetComponent<CardBagItemLogic>();

		if (itemLogic == null)
			return;

		itemLogic.OnChoose = OnChoose;

		if (index < 0 || index > m_CardList.Count)
			return;

		// A recycled cell that now shows the chosen guid becomes the new m_ChooseItem, so OnChoose
		// later clears the highlight on the right cell.
		bool isChosen = null != m_ChooseItem && m_ChooseGuid == m_CardList[index].Guid;
		if (isChosen)
		{
			m_ChooseItem = itemLogic;
		}
		itemLogic.InitNormal(m_CardList[index], isChosen, CardBagItemLogic.ItemType.CardLove);

	}

	// 选中
	void OnChoose(CardBagItemLogic cardItem)
	{
		// 已经加过好感，返回
		if (GameManager.PlayerDataPool.CardLoveBag.IsCardLoveBond(cardItem.GetGuid()))
		{
			Utils.CenterNotice("#{6653}");
			return;
		}

		if (m_ChooseItem != null && m_ChooseItem != cardItem)
		{
			m_ChooseItem.UpdateChoose(false);
		}
		m_ChooseItem = cardItem;
		m_ChooseGuid = cardItem.GetGuid();
		m_ChooseItem.UpdateChoose(true);

	}

	// 关闭界面
	public void OnClickClose()
	{
		this.gameObject.SetActive(false);

		if (CardLoveController.Instance() != null)
		{
			CardLoveController.Instance().OnChooseCard(ulong.MaxValue);
		}
	}

	// 点击确定
	public void OnClickChooseOk()
	{
		this.gameObject.SetActive(false);

		if (null == m_ChooseItem)
		{
			return;
		}

		if (CardLoveController.Instance() != null)
		{
			CardLoveController.Instance().OnChooseCard(m_ChooseGuid);
		}
	}

	public bool CardFilter(Card card)
	{
		if (card == null)
		{
			return false;
		}

		if (GameManager.PlayerDataPool.CardLoveBag.IsCardLoveBond(card.Guid))
		{
			return false;
		}

		return true;
	}
}
