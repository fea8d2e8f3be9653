/*
 * Drives one slot of a team panel. A slot either shows a member or sits empty. The slot can also
 * open a card picker fed from the player's card bag. SetMember fills the labels and the head
 * texture, then calls SetLock to choose which nodes are visible. OnAddCardClick loads a card list
 * sorted by star. InitCardList hands that list to a wrap list, which calls OnUpdateCardItem for
 * each visible LoveCardItem. A selection is broadcast through the static OnUpdateChoose event to
 * every live slot, and each slot highlights the item whose Guid matches. LoveCardItem draws one
 * card's icon, level, stars and selection frame.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

public class CardLoveItemLogic : MonoBehaviour
{
	public GameObject m_ValidNode;//有效TeamInfo
	public GameObject m_MemberInfo;//玩家信息栏
	public GameObject m_EmptyNode;//队员位置空白栏
	public GameObject m_InviteNode;//邀请节点
	public GameObject m_CardInfoNode;
	public GameObject m_AddCard;
	public GameObject m_CardNode;
	public TweenPosition m_CardTween;

	public UISprite m_HeadIcon;
	public UITexture m_PersonalHead;
	public UILabel m_LevelLabel;
	public UILabel m_NameLabel;

	public UILabel m_Ready;
	public UILabel m_HaveReady;

	bool m_IsAdd;
	bool m_IsSure;

	/// <summary>
	/// Holds the member last passed to SetMember; a null member leaves the previous value here.
	/// </summary>
	ProtobufPacket._TEAMMEMBER m_TeamMemberInfo = null;

	List<Card> m_CardList = new List<Card>();
	public ListWrapController m_CardListWrap;
	public UIScrollView m_CardScrollView;
	bool m_CardListInited;
	Card m_Card;
	public Card Card
	{
		set { m_Card = value; }
		get { return m_Card; }
	}

	List<BaseInviteLogic> invite = new List<BaseInviteLogic>() {
		new CardLoveInviteLogic()
	};

	/// <summary>
	/// Static, so one invocation reaches every slot subscribed through Start until its OnDestroy
	/// removes it.
	/// </summary>
	public static System.Action<Card> OnUpdateChoose;


	void Start()
	{
		OnUpdateChoose += UpdateChoose;

	}

	/// <summary>
	/// A null member switches the slot to its empty layout instead of clearing the labels.
	/// </summary>
	public void SetMember(ProtobufPacket._TEAMMEMBER member)
	{
		if (member == null)
		{
			SetEmpty();
			return;
		}

		m_TeamMemberInfo = member;

		m_NameLabel.text = member.name;
		m_LevelLabel.text = member.level.ToString();

		// The head icon sprite stays visible as a fallback until the texture callback
		// OnLoadIconFinish hides it.
		LoadTextureController.LoadTexture(member.head, LoadTextureController.BucketType.Head, m_PersonalHead, m_HeadIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);

		SetLock(true);
	}

	public void OnLoadIconFinish(bool bSucc, string textureName) {
		// Unity's overloaded equality makes this true once the component is destroyed, so a late
		// callback after the panel closes does nothing.
		if(this == null) return;
		if(m_PersonalHead == null) return;
		m_HeadIcon.gameObject.SetActive(false);
	}

	/// <summary>
	/// With bLock true the member nodes are shown, plus either the card info or the add button
	/// depending on m_IsAdd; with false only the empty node shows.
	/// </summary>
	public void SetLock(bool bLock)
	{
		m_EmptyNode.SetActive(!bLock);
		m_ValidNode.SetActive(bLock);
		m_MemberInfo.SetActive(bLock);
		m_CardInfoNode.SetActive(bLock && m_IsAdd);
		m_AddCard.SetActive(bLock && !m_IsAdd);
	}

	public void SetEmpty()
	{
		m_EmptyNode.SetActive(true);
		m_ValidNode.SetActive(false);
		m_CardInfoNode.SetActive(false);
		m_AddCard.SetActive(false);
	}


	/// <summary>
	/// The first call, or a forced one, binds the list with its item callback; later calls only
	/// resize the bound list and scroll back to the start.
	/// </summary>
	public void InitCardList(bool forceUpdate = false)
	{
		if (m_CardListInited && !forceUpdate)
		{
			m_CardListWrap.UpdateItemCount(m_CardList.Count);
			m_CardScrollView.ResetPosition();
		}
		else
		{
			m_CardListWrap.InitList(m_CardList.Count, OnUpdateCardItem);
			m_CardListInited = true;
		}
	}

	/// <summary>
	/// Called by the wrap list for each recycled row; out-of-range indexes, missing components and
	/// invalid cards leave the row untouched.
	/// </summary>
	void OnUpdateCardItem(GameObject item, int index)
	{
		if (item == null)
		{
			return;
		}

		if (index < 0 || index >= m_CardList.Count)
		{
			return;
		}

		LoveCardItem cardItem = item.GetComponent<LoveCardItem>();
		if (cardItem == null)
			return;

		if (m_CardList[index] == null || !m_CardList[index].IsValid())
		{
			return;
		}

		// A row is drawn as chosen only when a card is selected and its Guid equals this row's
		// card Guid.
		cardItem.InitNormal(m_CardList[index], m_Card != null ? m_CardList[index].Guid == m_Card.Guid : false);
	}

	/// <summary>
	/// Reaches only the LoveCardItem children present under the wrap content, so the loop recolours
	/// just the rows that exist, each against the new Guid.
	/// </summary>
	public void UpdateChoose(Card card)
	{
		LoveCardItem[] cardArray = m_CardListWrap.m_WrapContent.GetComponentsInChildren<LoveCardItem>();

		if (card == null)
		{
			return;
		}

		m_Card = card;
		
		ulong curGuid = card.Guid;

		for (int i = 0; i < cardArray.Length; ++i)
		{
			if (cardArray[i]== null)
			{
				continue;
			}

			ulong tempId = cardArray[i].GetGuid();
			cardArray[i].UpdateChoose(tempId == curGuid ? true : false);
		}
	}

	public void OnInviteBtnClick() { 
		InviteRootController.Open(invite);
	}

	/// <summary>
	/// The picker node is shown before the bag check, so with no bag it opens without reloading the
	/// list.
	/// </summary>
	public void OnAddCardClick()
	{
		m_CardNode.SetActive(true);
    	
		if (GameManager.PlayerDataPool.PlayerCardBag == null)
		{
			return;
		}

		var cards = m_CardNode.GetComponentsInChildren<LoveCardItem>();

		if (cards == null)
		{
			return;
		}

		// Replaces the list wholesale and forces a rebind, so the wrap callback sees the new
		// count.
		m_CardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(CardSortType.Star, null, 0);
		InitCardList(true);
	}

	bool bReady = false;

	/// <summary>
	/// One-shot: nothing in this class clears bReady, so later clicks return at once.
	/// </summary>
	public void OnReadyClick()
	{
		if (bReady)
		{
			return;
		}

		bReady = true;

		SetReady(true);
	}

	void SetReady(bool bReady)
	{
		m_Ready.gameObject.SetActive(!bReady);
		m_HaveReady.gameObject.SetActive(bReady);
	}

	void OnDestroy()
	{
		OnUpdateChoose -= UpdateChoose;
	}
}
//队伍里卡牌的类
public class LoveCardItem : MonoBehaviour
{
	public delegate void OnChooseItem( LoveCardItem cardItem);
	public OnChooseItem OnChoose;
	public UILabel m_LevelLabel;
	public UISprite m_HeadIcon;
	public GameObject[] m_StarSprite;
	public GameObject m_SelectFrame;
	public UISprite m_AwakeningIcon;
	Card m_Card;

	/// <summary>
	/// Returns early, leaving the previous card and view, when the card is invalid or has no table
	/// row.
	/// </summary>
	public void InitNormal(Card card, bool bChoose)
	{
		if (card == null || !card.IsValid())
		{
			return;
		}

		Games.Table.Tab_Card cardInfo = Games.Table.TableManager.GetCardByID(card.CardId, 0);
		if (cardInfo == null)
		{
			return;
		}
		m_Card = card;
		InitView();
		UpdateChoose(bChoose);
	}

	/// <summary>
	/// Fills the view straight from the short packet form without storing a Card, so GetGuid
	/// afterwards reports the previously stored card or ulong.MaxValue.
	/// </summary>
	public void Init(ProtobufPacket._DBCardInfoShort info)
	{
		m_HeadIcon.spriteName = CardLoveLogic.GetHeadIcon(info.CardId,info.CurSkinId,info.Awakening);
		m_LevelLabel.text = info.Level.ToString();
		SetStar(info.Star);

		if (m_AwakeningIcon != null)
		{
			string texName = CardTool.GetAwakeningIcon(info.Awakening);
			if (string.IsNullOrEmpty(texName))
			{
				m_AwakeningIcon.gameObject.SetActive(false);
			}
			else
			{
				m_AwakeningIcon.gameObject.SetActive(true);
				m_AwakeningIcon.spriteName = texName;
			}
		}
	}

	void InitView()
	{
		if (m_Card == null) return;
		m_Card.SetLittleHeadIcon(m_HeadIcon);
		m_LevelLabel.text = m_Card.Level.ToString();
		SetStar(m_Card.Star);
	}

	/// <summary>
	/// Lights the first nStar star objects; for example, nStar 3 with five sprites turns on indexes
	/// 0–2 and turns off 3–4.
	/// </summary>
	void SetStar(int nStar)
	{
		for (int i = 0; i < m_StarSprite.Length; ++i)
		{
			if (m_StarSprite[i] == null)
			{
				continue;
			}
			if (i < nStar)
			{
				m_StarSprite[i].SetActive(true);
			}
			else
			{
				m_StarSprite[i].SetActive(false);
			}
		}
	}

	public void OnClick()
	{
		if (OnChoose != null)
		{
			OnChoose(this);
		}
	}

	public void UpdateChoose(bool bChoose)
	{
		if (m_SelectFrame != null)
		{
			m_SelectFrame.SetActive(bChoose);
		}
	}

	public ulong GetGuid()
	{
		// An item with no card reports ulong.MaxValue instead of throwing when UpdateChoose
		// compares Guids.
		return m_Card != null ? m_Card.Guid : ulong.MaxValue;
	}
}
