/*
 * Opens a create-room dialog for a room type, checks that the player holds the item that type
 * needs, and sends a room-creation packet. The enter type in the packet comes from the highlighted
 * tab. Show must run first to set the room type. A creating flag blocks repeat sends until Show or
 * Close clears it. The static instance is set on enable and cleared on disable.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class DrawCardCreateRoomWindow : MonoBehaviour
{
	private static DrawCardCreateRoomWindow m_Instance = null;
	
	public static DrawCardCreateRoomWindow Instance
	{
		get
		{
			return m_Instance;
		}
	}
	
	public TabController m_EnterTypeTab;
	
	public UISprite m_CreateBtnIcon;

	private bool creating = false;
	
	void OnEnable()
	{
		m_Instance = this;
	}
	
	void OnDisable()
	{
		m_Instance = null;
	}

	private int m_CurRoomType = -1;
	
	public void Show( int nRoomType)
	{
		gameObject.SetActive(true);

		creating = false;
		m_CurRoomType = nRoomType;
	}
	
	/// <summary>
	/// Does nothing while no room type is set or no tab is highlighted. Type 0 with no item 195
	/// opens the easy-buy prompt, type 1 without item 196 shows a notice, and any other type skips
	/// the item check.
	/// </summary>
	public void OnCreateRoomOKClick()
	{
		if( m_CurRoomType == -1)
		{
			return;
		}
		if (m_EnterTypeTab.GetHighlightTab() == null)
		{
			return;
		}
		
		if( m_CurRoomType == 0)
		{
			if( GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195) <=0)
			{
				UIRechargeTipEx.ShowEasyBuyItem(EEasyBuyType.GaoJiXingYao, false);
				return;
			}
		}
		else if( m_CurRoomType == 1)
		{
			if( GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(196) < 1)
			{
				Games.Utils.CenterNotice( 5400, false);
				return;
			}
		}

		EnterCreate();
	}
	
	void BuyOK()
	{
		ShopController.OpenCommonShopBindYuanbaoPage(null, null);
		if(DrawCardRoomListWindow.Instance != null)
		{
			DrawCardRoomListWindow.Instance.Hide();
		}
	}

	void EnterCreate()
	{
		if( creating == true)
		{
			Games.Utils.CenterNotice( 6984, false);
			return;
		}
		//抽卡 进入创建房间
		CG_DRAWCARD_ROOM_CREATE_PAK sPacket = new CG_DRAWCARD_ROOM_CREATE_PAK();
		sPacket.data.RoomType = m_CurRoomType;
		// A tab with any other name leaves EnterType unset in the packet.
		if( m_EnterTypeTab.GetHighlightTab().name == "Tab-Open")
		{
			sPacket.data.EnterType = 0;
		}
		else if( m_EnterTypeTab.GetHighlightTab().name == "Tab-Secret")
		{
			sPacket.data.EnterType = 1;
		}

		sPacket.SendPacket();
		creating = true;
	}
	
	void BuyCancel()
	{
		Close();
	}
	
	public void OnCloseClick()
	{
		Close();
	}
	
	public void Close()
	{
		creating = false;
		gameObject.SetActive( false);
	}
}
