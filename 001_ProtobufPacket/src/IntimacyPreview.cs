/*
 * Preview panel for the six intimacy levels of one card. It has a level strip, whose items are
 * built by OnWrapScroll, and a detail list of the chosen level's award tips. The left and right
 * buttons and item clicks move m_CurChooseLevel within 1 to 6, and Refresh rebuilds the detail
 * list for it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class IntimacyPreview : UIControllerBase<IntimacyPreview> 
{
	public ListWrapController m_Wrap;
	public GameObject m_LeftObj;
	public GameObject m_RightObj;
	public ListWrapController m_DetailWrap;

	//记录当前选中等级
	private int m_CurChooseLevel = -1;
	public int CurLevel
	{
		get{ return m_CurChooseLevel;}
	}

	//当前查看的伙伴
	private Card m_Card;
	//当前各等级奖励列表
	private List<string> m_AwardTips;

	void Awake()
	{
		SetInstance (this);
	}

	public void Init(Card nCard)
	{
		if (nCard == null)
		{
			return;
		}

		gameObject.SetActive (true); 

		m_Card = nCard;
		// Opens on the next level, capped at 6: level 0 opens on 1, level 3 on 4, and level 6
		// stays on 6.
		m_CurChooseLevel = m_Card.Intimacy.IntimacyLevel + 1 > 6 ? 6 : m_Card.Intimacy.IntimacyLevel + 1;
		m_Wrap.InitList (6, OnWrapScroll,false);
		// Item idx shows level idx + 1 (see OnWrapScroll), so the chosen level's own item
		// sits at index level - 1.
		m_Wrap.CenterOn (m_CurChooseLevel - 1);

		Refresh ();
	}

	public void Refresh()
	{
		if (m_Card == null)
		{
			return;
		}

		m_AwardTips = IntimacyTools.GetAllAwardTips (m_Card, m_CurChooseLevel);
		m_DetailWrap.InitList(m_AwardTips.Count, OnDetailWrapScroll,true);
	}

	public void OnClickLeft()
	{
		if (m_CurChooseLevel <= 1)
		{
			return;
		}
		m_CurChooseLevel--;

		Refresh ();
	}

	public void OnClickRight()
	{
		if (m_CurChooseLevel >= 6)
		{
			return;
		}
		m_CurChooseLevel++;

		Refresh ();
	}

	public void HandleOnItemClick(int level)
	{
		m_CurChooseLevel = level;

		Refresh ();
		// Redraws the strip so each item's choose marker follows the new level.
		m_Wrap.UpdateAllItem ();
	}

	void OnWrapScroll(GameObject obj,int idx)
	{
		if (obj == null)
		{
			return;
		}
		IntimacyPreviewItem mItem = obj.GetComponent<IntimacyPreviewItem> ();
		if (mItem != null)
		{
			// Strip index 0 to 5 becomes level 1 to 6.
			mItem.Init (idx + 1);
		}
	}

	void OnDetailWrapScroll(GameObject obj,int idx)
	{
		if (obj == null || m_AwardTips == null || idx < 0 || idx >= m_AwardTips.Count)
		{
			return;
		}
		UILabel mlabel = obj.GetComponent<UILabel> ();
		if (mlabel != null)
		{
			mlabel.text = m_AwardTips[idx];
		}
	}
}
