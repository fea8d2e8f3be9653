/*
 * Dialog for giving a card several of one gift item at once. ShowUI passes the card, item id and
 * stock through UIManager to the static Init, which stores them on the instance and fills the item
 * display. The player picks a count with the arrows or the digital keyboard. OnGiveClick trims the
 * count with GetMaxCount, sends CG_INTIMACY_ADD_PAK and closes.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class IntimacyQuickSend : UIControllerBase<IntimacyQuickSend> 
{
	public UILabel m_NameLabel;
	public UISprite m_Quality;
	public UISprite m_Icon;
	public UILabel m_Des;
	public UILabel m_CurNum;

	/// <summary>
	/// Arrows keep this between 1 and m_ItemCount; the keyboard callback only enforces the lower
	/// bound.
	/// </summary>
	private int m_Count = 1;

	//当前物品id
	private int m_ItemId;
	//当前背包中物品数量
	private int m_ItemCount;
	//伙伴
	private Card m_Card;

	void Awake()
	{
		SetInstance (this);
	}

	void OnDestroy()
	{
		Release ();
	}

	public static void ShowUI(Card card,int nItemId,int nItemCount)
	{
		UIManager.ShowUI (UIInfo.IntimacyQuickSend, Init, new List<object>() {card,nItemId,nItemCount});
	}

	/// <summary>
	/// UIManager callback after the window loads. The list must hold the card, then the item id and
	/// the count as boxed ints, since unboxing any other type throws. An id of -1 or a count of 0
	/// or less leaves the window unfilled.
	/// </summary>
	private static void Init(bool bSuccess, object param)
	{
		if (!bSuccess || UIControllerBase<IntimacyQuickSend>.Instance() == null)
		{
			return;
		}

		List<object> mParams = param as List<object>;
		if (mParams == null)
		{
			return;
		}

		if (mParams.Count < 3)
		{
			return;
		}

		Card mItemCard = mParams[0] as Card;
		int nItemId = (int)(mParams [1]);
		int nCount = (int)mParams [2];
		if (mItemCard == null || nItemId == -1 || nCount <= 0)
		{
			return;
		}

		UIControllerBase<IntimacyQuickSend>.Instance ().m_ItemId = nItemId;
		UIControllerBase<IntimacyQuickSend>.Instance ().m_ItemCount = nCount;
		UIControllerBase<IntimacyQuickSend>.Instance ().m_Card = mItemCard;

		UIControllerBase<IntimacyQuickSend>.Instance ().Init ();
	}

	void Init()
	{
		Tab_Item mTabItem = TableManager.GetItemByID (m_ItemId, 0);
		if (mTabItem == null)
		{
			return;
		}
		m_NameLabel.text = mTabItem.Name;
		m_Des.text = mTabItem.Tips;

		AssetManager.SetSprite (m_Icon, mTabItem.Atlas, mTabItem.Icon);
		m_Quality.spriteName = Utils.GetColorIcon (mTabItem.Color);

		updateCount ();
	}

	//向右
	public void OnRightClick()
	{
		if (m_Count >= m_ItemCount)
		{
			return;
		}
		m_Count++;
		updateCount ();
	}

	//向左
	public void OnLeftClick()
	{
		if (m_Count <= 1)
		{
			m_Count = 1;
			return;
		}
		m_Count--;
		updateCount ();
	}

	//赠送
	public void OnGiveClick()
	{ 
		if (!GlobeVar._GameConfig.m_IsIntimacyOpen)
		{
			Utils.CenterNotice("#{7047}");
			return;
		}

		if (m_Card == null || m_Count <= 0)
		{
			return;
		}

		// Trims the count to what reaching level 6 needs. If GetMaxCount fails it returns -1 and
		// the chosen count is kept.
		int nMaxCount = GetMaxCount ();
		if (nMaxCount > 0 && m_Count > nMaxCount)
		{
			m_Count = nMaxCount;
		}

		CG_INTIMACY_ADD_PAK mPak = new CG_INTIMACY_ADD_PAK ();
		mPak.data.AddType = (int)CG_INTIMACY_ADD_PAK.ePayType.FREEPROPSUPPLY;
		mPak.data.CardGuid = m_Card.Guid;

		ProtobufPacket._IntimacyGift mgift = new ProtobufPacket._IntimacyGift ();
		mgift.GiftItemId = m_ItemId;
		mgift.GiftItemCount = m_Count;
		// The gift source depends on the screen: the card bag when its controller exists,
		// otherwise the hero skin path.
		if (CardBagController.Instance != null)
		{
			mgift.GivingWay = (int)CG_INTIMACY_ADD_PAK.eGiftBagType.CARDBAG;
		}
		else 
		{
			mgift.GivingWay = (int)CG_INTIMACY_ADD_PAK.eGiftBagType.HEROSKIN;
		}

		mPak.data.PayID = mgift;

		mPak.SendPacket ();

		OnCloseClick ();
	}

	private void updateCount()
	{
		m_CurNum.text =  m_Count.ToString ();
	}

	public void OnOpenKeyboardClick()
	{
		OpenDigitalKeyboard();
	}

	public void OpenDigitalKeyboard()
	{
		DigitalKeyboard.Show(m_ItemCount, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, ShowCountText,Vector3.zero,m_CurNum);
	}

	public void OnCloseClick()
	{
		if(DigitalKeyboard.Ins != null)
		{
			DigitalKeyboard.Ins.OnClickTweenClose();
		}
		
		UIManager.CloseUI (UIInfo.IntimacyQuickSend);
	}

	void ShowCountText(int value)
	{
		if (value <= 1)
		{
			value = 1;
		}
		m_Count = value;
		updateCount ();
	}

	//计算可以赠送的最大数量
	int GetMaxCount()
	{
		int wantExps = GetWantExp ();
		int allExps = GetAddAllExp ();

		int itemExps = GetItemAddExp ();

		if (wantExps <= -1 || allExps == -1 || itemExps <= 0)
		{
			return -1;
		}

		if (wantExps < allExps)
		{
			int nMax = Mathf.CeilToInt ((float)wantExps / (float)itemExps);
			// A want of 0 yields 0 here, so at least one item is still allowed.
			if (nMax <= 1)
			{
				nMax = 1;
			}
			return nMax;	
		}
		else
		{
			return m_ItemCount;
		}
	}

	//获取亲密度 6级所需亲密度-当前等级拥有亲密度
	int GetWantExp()
	{
		if (m_Card == null || m_Card.Intimacy == null)
		{
			return -1;
		}

		Tab_CardIntimacyLevel mTabIntimacyLevel = TableManager.GetCardIntimacyLevelByID (6, 0);
		if (mTabIntimacyLevel != null && m_Card != null)
		{
			// Exp still missing for level 6; negative once the card holds more, which GetMaxCount
			// treats as failure.
			return mTabIntimacyLevel.Require - m_Card.GetIntimacyExp();
		}

		return -1;
	}

	//计算物品可添加亲密度总量
	int GetAddAllExp()
	{
		if (m_ItemCount <= 0)
		{
			return -1;
		}

		return GetItemAddExp () * m_ItemCount;
	}

	//计算该item可添加亲密度量
	int GetItemAddExp()
	{
		Tab_CardIntimacyGiftItem mCurItemTab = GetTab_CardIntimacyGiftItem ();
		if (mCurItemTab != null)
		{
			return mCurItemTab.AddExp;
		}
		return -1;
	}

	//获取该礼物item表格
	Tab_CardIntimacyGiftItem GetTab_CardIntimacyGiftItem()
	{
		return TableManager.GetCardIntimacyGiftItemByID (m_ItemId, 0);
	}
}
