/*
 * Award list popup. Init stores the issue and mode, builds an index for every level in the issue,
 * reorders the indexes, and gives the count to the list wrap controller. The controller then calls
 * UpdateItem so that each row gets the level index stored at its position.
 */
using Games.Table;
using UnityEngine;
using System.Collections.Generic;

public class UITowerAward : MonoBehaviour
{
	public ListWrapController m_ListWrap;

	private int m_nCurMode;
	private int m_nCurIssue = -1;
	private List<int> m_LevelIdxs = new List<int>();

	public void Init(int nIssue, int nMode)
	{
		this.gameObject.SetActive(true);
		m_nCurIssue = nIssue;
		m_nCurMode = nMode;

		m_LevelIdxs.Clear();
		int nCount = TowerDataLogic.GetLevelCount(m_nCurIssue);
		for (int i = 0; i < nCount; i++)
		{
			m_LevelIdxs.Add(i);
		}
		int nPassLevelCount = GameManager.PlayerDataPool.TowerData.GetTowerLastPassLevel(m_nCurIssue, nMode);
		// Uncleared levels (index at or past the pass count) come first in ascending order, then
		// cleared ones in descending order. For example, 5 levels with 2 passed gives 2, 3, 4, 1,
		// 0.
		m_LevelIdxs.Sort((int a, int b)=>{
			bool A_New = a >= nPassLevelCount;
			bool B_New = b >= nPassLevelCount;
			if (A_New && !B_New)
				return -1;
			if (!A_New && B_New)
				return 1;
			return (A_New ? a-b : b-a);
		});

		m_ListWrap.InitList(nCount, UpdateItem, true);
	}

	private void UpdateItem(GameObject go, int index)
	{
		if (m_LevelIdxs == null)
			return;
		if (index >= m_LevelIdxs.Count)
			return;
		
		UITowerAwardItem item = go.GetComponent<UITowerAwardItem>();
		if (item == null)
			return;
		item.Init(m_nCurIssue, m_LevelIdxs[index], m_nCurMode);
	}

	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}
}
