/*
 * Shows the prizes of one star-award table row in a row of item slots, and opens an item tip when
 * a slot is clicked. Init hides every slot first, so slots filled by an earlier row never stay
 * visible.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Item;
using Games.Table;

public class CardStarAwardInfoItem : MonoBehaviour {
    public ItemSlot[] m_AwardItem;   //该阶段可能获得的奖品

    public void Init(int tabId)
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
            // Slot i matches table entry i, and the loop stops at whichever is shorter. Type -1 is
            // skipped and only type 0 is drawn, so entries of other types leave their slot hidden.
            if (awardTab.GetAwardTypebyIndex(i) == -1)
            {
                continue;
            }
            else if (awardTab.GetAwardTypebyIndex(i) == 0)
            {
                Item item = new Item();
                item.DataID = awardTab.GetAwardIdbyIndex(i);

                m_AwardItem[i].gameObject.SetActive(true);
                // The count is passed as label text, with a flag that is true only when the count
                // is above zero.
                m_AwardItem[i].Init(item, null, null, OnClickItem, awardTab.GetAwardCountbyIndex(i) > 0, awardTab.GetAwardCountbyIndex(i).ToString(), false);
            }
        }
    }

    public void OnClickItem(Item item)
    {
        ItemTipsController.Show(item, true, false);
    }
}
