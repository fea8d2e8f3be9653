/*
 * Works like the info item, but also shows claimed markers. Init hides every prize slot, fills
 * slots from the type-0 entries of the award row, and then reads getFlag as a bitmask that drives
 * the markers.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Item;
using Games.Table;

public class CardStarAwardItem : MonoBehaviour
{
	public ItemSlot[] m_AwardItem;   //该阶段可能获得的奖品
	public GameObject[] m_GetIcon;         //已领取标志

    public void Init(int tabId, uint getFlag)
	{
        Tab_CardStarAward awardTab = TableManager.GetCardStarAwardByID(tabId, 0);
        if (null == awardTab)
        {
            return;
        }

		for (int i = 0; i < m_AwardItem.Length; i++)
		{
			 m_AwardItem[i].gameObject.SetActive(false);
		}
		
		// 显示奖励
        for (int i = 0; i < awardTab.getAwardTypeCount() && i < m_AwardItem.Length; i++)
		{
            // An entry of type -1 is skipped, and only type 0 becomes an item slot.
            if (awardTab.GetAwardTypebyIndex(i) == -1)
			{
				continue;
			}
			else if (awardTab.GetAwardTypebyIndex(i) == 0)
            {
                Item item = new Item();
                item.DataID = awardTab.GetAwardIdbyIndex(i);

				m_AwardItem[i].gameObject.SetActive(true);
                m_AwardItem[i].Init(item, null, null, OnClickItem, awardTab.GetAwardCountbyIndex(i) > 0, awardTab.GetAwardCountbyIndex(i).ToString(), false);
			}
		}

		// 显示标记
		for (int j = 0; j < 5; j++)
		{
            // Bit j of getFlag drives marker j for the five lowest bits. For example, getFlag 5
            // (binary 101) shows markers 0 and 2 and hides 1, 3 and 4. m_GetIcon must hold at
            // least five entries.
            int flag = (0x0001 << j);
            if ((getFlag & flag) == flag)
			{
				m_GetIcon[j].gameObject.SetActive(true);
			}
			else
			{
				m_GetIcon[j].gameObject.SetActive(false);
			}
		}

	}

    public void OnClickItem(Item item)
    {
        ItemTipsController.Show(item, true, false);
    }
}
