/*
 * Fills one reward rank row: the rank label from the award Id written as a Chinese numeral, and
 * one preview slot per award item.
 */
using UnityEngine;
using Games.Table;
using Games.Item;

public class CardThemeDayContributeRewardPreviewItem : MonoBehaviour
{
	public UILabel m_RankLabel;
	public DropPreviewItem[] m_RewardItem;

	public void Init(Tab_CardThemeDayContributeAward tab)
	{
		if (tab == null)
		{
			return;
		}
		m_RankLabel.text = StrDictionary.GetDicByID(12837, Games.Utils.GetChineseNum(tab.Id));
		for (int i = 0; i < m_RewardItem.Length; ++i)
		{
			m_RewardItem[i].gameObject.SetActive(false);
		}
		// Slot i shows award item i. An entry with id -1, a count of 0 or less, or no matching
		// slot leaves that slot hidden.
		for (int i = 0; i < tab.getAwardItemCount(); ++i)
		{
			int itemId		= tab.GetAwardItembyIndex(i);
			int itemCount	= tab.GetAwardCountbyIndex(i);
			if (i >= m_RewardItem.Length || itemId == -1 || itemCount <= 0)
			{
				continue;
			}

			Item item = new Item();
			item.Init(1, itemId, itemCount);
			m_RewardItem[i].Refresh(item);
		}
	}
}
