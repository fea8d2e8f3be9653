/*
 * Window listing every trait skill exchange entry in fixed item slots, plus a shared helper that
 * shows items with the player's owned counts.
 */
using UnityEngine;
using Games.Table;
using System.Collections.Generic;
 
public class UITraitSkillExchange : MonoBehaviour 
{
    public UITraitSkillExchangeItem[] m_Items;

    private List<int> m_ExchangeIds;

    public void Init()
    {
		// Ids follow the table's key order; ids beyond the slot count are not shown, and unused
		// slots are hidden.
		m_ExchangeIds = new List<int>(TableManager.GetTraitSkillExchange().Keys);

		if (m_ExchangeIds == null || m_ExchangeIds.Count <= 0)
        {
            return;
        }
		gameObject.SetActive(true);
		
        for (int i = 0; i < m_Items.Length; i++ )
        {
			if(i >= m_ExchangeIds.Count)
			{
				m_Items[i].gameObject.SetActive(false);
			}
			else
			{
				m_Items[i].gameObject.SetActive(true);
				m_Items[i].Init(m_ExchangeIds[i]);
			}
        }
    }

    public void OnClickClose()
    {
		gameObject.SetActive(false);
    }

	/// <summary>
	/// Static helper: each slot shows the item id at its index with the player's owned count; null
	/// slots are skipped and extra slots are hidden.
	/// </summary>
	public static void InitItem(DropItem[] items, List<int> itemIds)
	{
		if (items == null || itemIds == null)
			return;
		
		for (int i = 0; i < items.Length; i++)
		{
			if(items[i] == null)
				continue;
			
			if (i >= itemIds.Count)
			{
				items[i].gameObject.SetActive(false);
			}
			else
			{
				items[i].gameObject.SetActive(true);
				int nHave = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(itemIds[i]);
				items[i].Refresh(itemIds[i], nHave, false, false, string.Empty);
			}
		}
	}
}
