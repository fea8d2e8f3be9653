/*
 * Shows one award type in the lottery preview: its name, its award item, and icons for the numbers
 * that win it. InitLotterySet gathers the award-table keys whose first entry has this award type,
 * and InitSetAward splits each key into decimal digits, one icon per digit, until the icon pool
 * runs out. Unused icons are hidden.
 */
using UnityEngine;
using Games.Table;
using System.Collections.Generic;

public class UILotteryPreViewItem : MonoBehaviour {
    public UILabel m_NameLb;
    public DropPreviewItem m_AwardItem;
    public UIGrid m_Grid;

    DropPreviewItem[] m_Items;
    /// <summary>
    /// Award-table keys for this award type, built on first use and reused while the list is
    /// non-empty.
    /// </summary>
    List<int> m_LotterySet = new List<int>();

    int m_nLotteryId = -1;
    int m_nAwardType = -1;

    void Awake()
    {
        m_Items = m_Grid.GetComponentsInChildren<DropPreviewItem>(true);
    }

    public void Init(int nLotteryId, int nAwardType)
    {
        Tab_Lottery lottery = TableManager.GetLotteryByID(nLotteryId, 0);
        if (lottery == null)
        {
            return;
        }
        // Rejects award types that have no award id column in the lottery row.
        if (nAwardType < 0 || nAwardType >= lottery.getAwardIdCount())
        {
            return;
        }

        m_nLotteryId = nLotteryId; m_nAwardType = nAwardType;

        m_NameLb.text = LotteryTools.GetAwardTypeName(nAwardType);
        m_AwardItem.Refresh(lottery.GetAwardIdbyIndex(nAwardType), lottery.GetAwardNumbyIndex(nAwardType), false, false);

        InitSetAward();
    }

    void InitSetAward()
    {
        if (m_LotterySet.Count <= 0)
        {
            InitLotterySet();
        }

        int index = 0;
        for (int i = 0; i < m_LotterySet.Count; i++)
        {
            int number = m_LotterySet[i];
            // Digits are read from the lowest up, so key 123 gives positions 3, 2 and 1; a zero
            // inside a key, as in 103, also gives an icon.
            while (number > 0)
            {
                int pos = number % 10;
                number /= 10;
                if (index >= m_Items.Length)
                {
                    break;
                }
                m_Items[index].gameObject.SetActive(true);
                m_Items[index].Refresh(LotteryTools.GetItemIdByPosNumber(pos), 0);
                index++;
            }
            // Stops reading keys once every icon is used, so any remaining numbers are not shown.
            if (index >= m_Items.Length)
            {
                break;
            }
        }

        for (int i = index; i < m_Items.Length; i++)
        {
            m_Items[i].gameObject.SetActive(false);
        }

        m_Grid.Reposition();
        m_Grid.repositionNow = true;
    }

    /// 获取对应奖励分类需要抽取的数字组合
    void InitLotterySet()
    {
        m_LotterySet.Clear();
        var itor = TableManager.GetLotteryAward().GetEnumerator();
        while (itor.MoveNext())
        {
            // Only the first entry of each key is checked to match its award type.
            if (itor.Current.Value[0].AwardType == m_nAwardType)
            {
                m_LotterySet.Add(itor.Current.Key);
            }
        }
    }
}
