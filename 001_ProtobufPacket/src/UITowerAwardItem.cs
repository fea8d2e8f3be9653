/*
 * Fills one row of the award list. It resolves the level's copy scene through the issue table, the
 * sub table and the mode, then labels the level and flags it if it is the first uncleared one.
 * Drop preview slots are filled first with first-clear drops, then with the copy scene's regular
 * drops. Leftover slots are hidden and the grid is repositioned.
 */
using Games.Table;
using UnityEngine;

public class UITowerAwardItem : MonoBehaviour
{
	public UILabel m_Desc;
	public GameObject m_FlagNewOpen;
	public UIGrid m_Grid;
	public DropPreviewItem[] m_Items;

	private int m_nCurMode;
	private int m_nCurIssue = -1;
	private int m_nLevelIdx = -1;

	public void Init(int nIssue, int nLevel, int nCurMode)
	{
		m_nCurMode = nCurMode;
		m_nCurIssue = nIssue;
		m_nLevelIdx = nLevel;

		// The issue is reduced modulo 100 to find its table row, so issues 203 and 303 both read
		// row 3.
		Games.Table.Tab_TowerCopyScene TowerCopySceneData = TableManager.GetTowerCopySceneByID(m_nCurIssue % 100, 0);
		if (TowerCopySceneData == null)
			return;

		Games.Table.Tab_TowerCopySceneSub towerCopySceneSubData = TableManager.GetTowerCopySceneSubByID(TowerCopySceneData.GetTowerCopySceneIdbyIndex(nLevel), 0);
		if (towerCopySceneSubData == null)
			return;
		
		Games.Table.Tab_CopyScene copySceneData = TableManager.GetCopySceneByID(towerCopySceneSubData.GetCopyScenebyIndex(m_nCurMode), 0);
		if (copySceneData == null)
			return;

		int nPassLevelCount = GameManager.PlayerDataPool.TowerData.GetTowerLastPassLevel(m_nCurIssue, m_nCurMode);

		m_Desc.text = StrDictionary.GetClientDictionaryString("#{7094}", m_nLevelIdx + 1);
		// The level whose index equals the pass count is the newly opened one, the first level not
		// yet cleared.
		m_FlagNewOpen.SetActive(m_nLevelIdx == nPassLevelCount);

		int nItemInsertIdx = 0;

		Games.Table.Tab_DropPreview firstDropPreviewData = TableManager.GetDropPreviewByID(towerCopySceneSubData.GetFirstDropPreviewIdbyIndex(m_nCurMode), 0);
		if (firstDropPreviewData != null)
		{
			// Stops at the shorter of the id and count arrays, at the first negative id, or when
			// the slots run out.
			for (int i = 0; i < firstDropPreviewData.getDropPreviewCount() && i < firstDropPreviewData.getDropPreviewNumCount(); ++i)
			{
				if (firstDropPreviewData.GetDropPreviewbyIndex(i) < 0)
					break;
				if (nItemInsertIdx >= m_Items.Length)
					break;

				m_Items[nItemInsertIdx].SetActive(true);
				// For first-clear drops, the third argument is true while the level is uncleared
				// and the fourth is true once it is cleared.
				m_Items[nItemInsertIdx].Refresh(firstDropPreviewData.GetDropPreviewbyIndex(i), 
					firstDropPreviewData.GetDropPreviewNumbyIndex(i), 
					m_nLevelIdx >= nPassLevelCount,
					m_nLevelIdx < nPassLevelCount);
				++nItemInsertIdx;
			}
		}

		// Regular drops continue from the slot after the last first-clear drop and pass false for
		// both flags.
		Games.Table.Tab_DropPreview dropPreviewData = TableManager.GetDropPreviewByID(copySceneData.DropPreviewId, 0);
		if (dropPreviewData != null)
		{
			for (int i = 0; i < dropPreviewData.getDropPreviewCount() && i < dropPreviewData.getDropPreviewNumCount(); ++i)
			{
				if (dropPreviewData.GetDropPreviewbyIndex(i) < 0)
					break;
				if (nItemInsertIdx >= m_Items.Length)
					break;

				m_Items[nItemInsertIdx].SetActive(true);
				m_Items[nItemInsertIdx].Refresh(dropPreviewData.GetDropPreviewbyIndex(i), 
					dropPreviewData.GetDropPreviewNumbyIndex(i), 
					false,
					false);
				++nItemInsertIdx;
			}
		}

		
		// Slots past the last filled one are hidden, so items set by an earlier Init on this row
		// do not stay visible.
		for (int i = nItemInsertIdx; i < m_Items.Length; ++i)
		{
			m_Items[i].gameObject.SetActive(false);
		}

		m_Grid.Reposition();
	}
}
