/*
 * Title picker for the intimacy screen's card. On enable it lists every title id from the title
 * table plus the card's special title from the award table. It then preselects and centers the
 * active title and records each unlocked title as seen in player preferences. Items call
 * HandleOnItemClick to change the selection. OnClickUse sends the chosen title to the server only
 * when it is unlocked and not already active.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;
using UnityEngine;

public class IntimacyTitle : UIControllerBase<IntimacyTitle> 
{
	public ListWrapController m_Controller;

	private Card m_Card;

	private List<int> m_TitleList = new List<int>();

	//当前选中称号
	private int m_CurSelectTitle;
	public int CurSelectTitle
	{
		get { return m_CurSelectTitle;}
	}

	void OnEnable()
	{
		SetInstance (this);

		// If the controller has no card, m_Card keeps the card from an earlier enable, if any.
		if(UIControllerBase<IntimacyController>.Instance() != null && 
		   UIControllerBase<IntimacyController>.Instance().Card != null)
		{
			m_Card = UIControllerBase<IntimacyController>.Instance().Card;
		}

		m_TitleList.Clear ();
		if (m_Card == null)
		{
			return;
		}

		m_CurSelectTitle = m_Card.Intimacy.ActivateIntimacyTitle;

		Dictionary<int,List<Tab_CardIntimacyTitle>> mDic = TableManager.GetCardIntimacyTitle ();
		// Order follows the dictionary's enumeration; the special title is appended last.
		foreach (List<Tab_CardIntimacyTitle> lst in mDic.Values)
		{
			if (lst == null)
			{
				continue;
			}
			foreach(Tab_CardIntimacyTitle mTabTitle in lst)
			{
				m_TitleList.Add(mTabTitle.Id);
			}
		}

		Tab_CardIntimacyAward mTabAward = TableManager.GetCardIntimacyAwardByID (m_Card.CardId, 0);
		if (mTabAward != null)
		{
			m_TitleList.Add(mTabAward.SpecialTitle);
		}

		m_Controller.InitList (m_TitleList.Count, UpdateTitleItem, false);
		// IndexOf gives -1 when the active title is not in the list.
		m_Controller.CenterOn (
			m_TitleList.IndexOf (
				m_Card.Intimacy.ActivateIntimacyTitle));
	
		UpdateUnLockTitle ();
	}

	void OnDisable()
	{
		Release ();
	}

	public void HandleUpdateTitle()
	{
		UpdateUnLockTitle ();
		
		m_Controller.UpdateAllItem ();
	}

	public void UpdateTitleItem(GameObject item, int index)
	{
		if (item == null || index < 0 || index >= m_TitleList.Count || m_Card == null)
		{
			return;
		}
		IntimacyTitleItem mItem = item.GetComponent<IntimacyTitleItem> ();
		if (mItem == null)
		{
			return;
		}

		mItem.Init (m_TitleList [index],m_Card);
	}

	/// <summary>
	/// Saves every unlocked title as clicked for this card's guid; HandleUpdateTitle runs it again
	/// after a change.
	/// </summary>
	private void UpdateUnLockTitle()
	{
		if(m_Card == null || !m_Card.IsValid() || m_TitleList == null)
		{
			return;
		}
		
		foreach(int tmpTitleID in m_TitleList)
		{		
			if(m_Card.Intimacy.IsUnLockTitle(tmpTitleID))
			{
				PlayerPreferenceData.SaveClickIntimacyTitle(m_Card.Guid, tmpTitleID);
			}
		}
	}

	//处理某个Item被点击
	public void HandleOnItemClick(int titleId)
	{
		m_CurSelectTitle = titleId;

	    m_Controller.UpdateAllItem ();
	}

	//点击使用
	public void OnClickUse()
	{
		if (m_Card == null || !m_Card.IsValid() || m_Card.Intimacy == null)
		{
			return;
		}

		// A locked title shows its unlock level, or a generic notice when the title table has no
		// row for it.
		if (!m_Card.Intimacy.IsUnLockTitle (m_CurSelectTitle))
		{
			Tab_CardIntimacyTitle tmpTabTitleID = TableManager.GetCardIntimacyTitleByID(m_CurSelectTitle, 0);
			if(tmpTabTitleID != null)
			{
				Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7788}", tmpTabTitleID.UnLockLevel));
			}
			else
			{
				Utils.CenterNotice(7799);
			}
			return;
		}

		if (m_CurSelectTitle == m_Card.Intimacy.ActivateIntimacyTitle)
		{
			Utils.CenterNotice(7800);
			return;
		}

		CG_INTIMACY_TITLE_PAK mPak = new CG_INTIMACY_TITLE_PAK ();
		mPak.data.titleID = m_CurSelectTitle;
		mPak.data.cardGuid = m_Card.Guid;
		mPak.SendPacket ();
	}

	public void OnExitClick()
	{
		gameObject.SetActive (false);
		if(UIControllerBase<IntimacyController>.Instance() != null)
		{
			UIControllerBase<IntimacyController>.Instance().HandleOnPopWindowClose();
		}
	}
}
