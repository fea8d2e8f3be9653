/*
 * Shows the contribution reward preview each time it is enabled: a summary label built from two
 * game-config values, and a wrapped list with one entry per award table key. The list controller
 * calls OnUpdateItem for each visible row, which passes the matching award row to that row's
 * preview item.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

public class CardThemeDayContributeRewardPreview : MonoBehaviour
{
	public UILabel m_RewardLabel;
	public ListWrapController m_RewardListWrap;

	private List<Tab_CardThemeDayContributeAward> m_RewardItemList = new List<Tab_CardThemeDayContributeAward>();

	void OnEnable()
	{
		Init();
	}

	public void Init()
	{
		m_RewardLabel.text = StrDictionary.GetDicByID(11343, GlobeVar._GameConfig.m_nCardThemeDayAgreeAwardMinCount, GlobeVar._GameConfig.m_nCardThemeDayAgreeAwardYuanBaoCount);
		m_RewardItemList.Clear();
		// Only the first row of each key is kept. Keys with no rows are skipped, so the list can
		// be shorter than the key count.
		foreach (KeyValuePair<int, System.Collections.Generic.List<Tab_CardThemeDayContributeAward>> p
		         in TableManager.GetCardThemeDayContributeAward())
		{
			if(p.Value != null && p.Value.Count > 0)
			{
				m_RewardItemList.Add(p.Value[0]);
			}
		}
		m_RewardListWrap.InitList(m_RewardItemList.Count, OnUpdateItem);
	}

	private void OnUpdateItem(GameObject item, int index)
	{
		if (item == null)
		{
			return;
		}
		// Out-of-range indexes, rows without the item script and null entries are all ignored.
		if (index < 0 || index >= m_RewardItemList.Count)
		{
			return;
		}
		CardThemeDayContributeRewardPreviewItem script = item.GetComponent<CardThemeDayContributeRewardPreviewItem>();
		if(script == null)
		{
			return;
		}
		if (m_RewardItemList[index] == null)
		{
			return;
		}
		script.Init(m_RewardItemList[index]);
	}

	//关闭按钮
	public void OnCloseClick()
	{
		this.gameObject.SetActive(false);
	}
}
