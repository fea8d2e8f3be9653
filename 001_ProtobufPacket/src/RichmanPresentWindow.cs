/*
 * Drives the dice present window: it shows the remaining gift count and feeds one wrapped list
 * from either the friend list or the platform account roles, depending on the highlighted tab. The
 * static Instance is set only while the window is enabled, so Handle methods reached through it
 * update a visible window. Opening the platform tab first empties the list and asks PlayerDataPool
 * for platform data; HandlePlatFriendInfo then rebuilds the list with the role count.
 * OnUpdatePresentItem is the per-row callback for both tabs and reads the highlighted tab on every
 * call.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Dice present window with an in-elvilix tab and, on QQ or WeChat, a platform friend tab
/// sharing one wrapped list.
/// </summary>
public class RichmanPresentWindow : MonoBehaviour
{
	public TabController m_FriendTab;
	public ListWrapController m_PresentListWrap;
	public UILabel m_RemainGiftLabel;
	public GameObject m_PlatTabBtn;
	public UILabel m_PlatTabLabel_On;
	public UILabel m_PlatTabLabel_Off;

	//---------------------------------------------------------------------------------
	private static RichmanPresentWindow m_Instance = null;

	public static RichmanPresentWindow Instance
	{
		get
		{
			return m_Instance;
		}
	}

	//----------------------------------------------------------------------------------
	void OnEnable()
	{
		m_Instance = this;
		InitRemainGift();
		// The delegate is assigned before ChangeTab so the initial switch to the Friend tab is
		// handled by this window.
		m_FriendTab.delTabChanged = OnFriendTabChanged;
		m_FriendTab.ChangeTab("Friend");

		// The platform tab button appears only for QQ and WeChat logins; both branches write the
		// same text to the on and off labels.
		if(PlatformHelper.RetData.platform == (uint)PlatformHelper.EPlatformType.QQ)
		{
			m_PlatTabBtn.SetActive(true);
			m_PlatTabLabel_On.text = StrDictionary.GetDicByID(7198);
			m_PlatTabLabel_Off.text = StrDictionary.GetDicByID(7198);
		}
		else if(PlatformHelper.RetData.platform == (uint)PlatformHelper.EPlatformType.WX)
		{
			m_PlatTabBtn.SetActive(true);
			m_PlatTabLabel_On.text = StrDictionary.GetDicByID(7199);
			m_PlatTabLabel_Off.text = StrDictionary.GetDicByID(7199);
		}
		else
		{
			m_PlatTabBtn.SetActive(false);
		}

	}

	void OnDisable()
	{
		m_Instance = null;
	}

	public void OnCloseClick()
	{
		gameObject.SetActive(false);
	}

	//------------------------------------------------------------------------------
	private void InitRemainGift()
	{
		m_RemainGiftLabel.text = StrDictionary.GetDicByID(10543, GameManager.PlayerDataPool.RichmanData.ProRichmanData.RemainGift);
	}

	private void OnFriendTabChanged(TabButton tab)
	{
		if(tab == null)
		{
			return;
		}
		if(tab.name == "Friend")
		{
			InitFriendList();
		}
		else if(tab.name == "Plat")
		{
			InitPlatFriendList();
		}
	}

	private void InitFriendList()
	{
		m_PresentListWrap.InitList(GameManager.PlayerDataPool.Friends.SortedList.Count, OnUpdatePresentItem);
	}

	private void OnUpdatePresentItem(GameObject item, int index)
	{
		if(item == null)
		{
			return;
		}
		RichmanPresentItem worldItem = item.GetComponent<RichmanPresentItem>();
		if(worldItem == null)
		{
			return;
		}
		if(m_FriendTab.GetHighlightTab() == null)
		{
			return;
		}
		if(m_FriendTab.GetHighlightTab().name == "Friend")
		{
			// Rows are built by index from the current friend list, so an index past its count
			// leaves the row as it was.
			if (index < 0 ||index >= GameManager.PlayerDataPool.Friends.SortedList.Count) 
			{
				return;
			}
			worldItem.Init(GameManager.PlayerDataPool.Friends.SortedList[index]);
		}
		else if(m_FriendTab.GetHighlightTab().name == "Plat")
		{
			if(index < 0 || index >= GameManager.PlayerDataPool.QQWXAccountRoleList.Count)
			{
				return;
			}
			ProtobufPacket._AccountRole accountRole = GameManager.PlayerDataPool.QQWXAccountRoleList[index];
			if(accountRole == null)
			{
				return;
			}
			// Role entries carry no PersonInfo, so the matching one is found by a linear scan over
			// the whole list by OpenId; a role with no match leaves the row untouched.
			Msdk.PersonInfo personInfo = null;
			for(int i=0; i<GameManager.PlayerDataPool.QQWXAccountRoleWholeList.Count; i++)
			{
				if(GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i] == null ||
				   GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i].m_PersonInfo == null)
				{
					continue;
				}
				if(GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i].m_PersonInfo.openId == accountRole.OpenId)
				{
					personInfo = GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i].m_PersonInfo;
					break;
				}
			}
			if(personInfo == null)
			{
				return;
			}
			worldItem.Init(personInfo, accountRole);
		}
	}

	private void InitPlatFriendList()
	{
		if(!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
		{
			return;
		}
		// The list is emptied before the query so no Friend-tab rows stay under the Plat tab until
		// HandlePlatFriendInfo supplies the role count.
		m_PresentListWrap.InitList(0, OnUpdatePresentItem);
		if(PlatformHelper.RetData != null &&
		   PlatformHelper.RetData.platform == (uint)PlatformHelper.EPlatformType.QQ &&
		   Msdk.WGPlatform.Instance != null)
		{
			//请求QQ好友数据
			GameManager.PlayerDataPool.WGQueryQQWXElviLixsInfo();
		}
		else if(PlatformHelper.RetData != null &&
		        PlatformHelper.RetData.platform == (uint)PlatformHelper.EPlatformType.WX &&
		        Msdk.WGPlatform.Instance != null)
		{
			//请求微信好友数据
			GameManager.PlayerDataPool.WGQueryQQWXElviLixsInfo();
		}
	}

	public void HandlePlatFriendInfo()
	{
		m_PresentListWrap.InitList(GameManager.PlayerDataPool.QQWXAccountRoleList.Count, OnUpdatePresentItem);
	}

	//------------------------------------------------------------------------------------
	public void HandleRichmanPresent()
	{
		InitRemainGift();
		// Each row re-reads its present state, so the present button tints are updated along with
		// the gift count.
		m_PresentListWrap.UpdateAllItem();
	}

	public void HandleRichmanDiceRound()
	{
		InitRemainGift();
	}
}
