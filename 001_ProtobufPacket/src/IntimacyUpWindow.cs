/*
 * Level-up popup that shows the card's new intimacy level and its award tips in a fixed set of
 * labels. Labels beyond the tip count are blanked, tips beyond the label count are dropped, and
 * the scroll view is then reset; closing goes through the intimacy controller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class IntimacyUpWindow : MonoBehaviour 
{
	public UILabel m_LevelLabel;
	public UILabel[] m_AwardTips;
	public UIScrollView m_SV;

	public void Init(Card nCard)
	{
		gameObject.SetActive (true);

		int nLevel = nCard.GetIntimacyLevel();
		m_LevelLabel.text = StrDictionary.GetDicByID (6975, nLevel);

		List<string> mTips = IntimacyTools.GetAllAwardTips (nCard, nLevel);

		for (int i = 0; i < m_AwardTips.Length; i++)
		{
			if (i < mTips.Count)
			{
				m_AwardTips [i].text = mTips [i];
			}
			else
			{
				m_AwardTips [i].text = string.Empty;
			}
		}
		m_SV.ResetPosition ();
	}

	public void OnCloseClick()
	{
		if (UIControllerBase<IntimacyController>.Instance () != null)
		{
			UIControllerBase<IntimacyController>.Instance ().OnCloseUpWindowClick ();
		}
	}
}
