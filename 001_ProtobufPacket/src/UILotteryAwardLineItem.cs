/*
 * Fills one result row for a winning line: the award item and name for the line's award type, then
 * one icon for each number on the line. Number slots beyond the line's count are hidden.
 */
using UnityEngine;
using Games.Table;

public class UILotteryAwardLineItem : MonoBehaviour {
    public UILabel m_AwardName;
    public DropPreviewItem[] m_ItemNumbers;

    public DropPreviewItem m_ItemAward;

    LotteryLine m_Line = null;

    public void Init(LotteryLine line)
    {
        if (line == null)
        {
            return;
        }
        Tab_Lottery lottery = TableManager.GetLotteryByID(line.LotteryId, 0);
        if (lottery == null)
        {
            return;
        }

        m_Line = line;
        string sShortName = LotteryTools.GetAwardTypeShortName(m_Line.LineAwardType);
        // The line's award type is the index into the lottery row's award id and count columns.
        int itemid = lottery.GetAwardIdbyIndex(line.LineAwardType);
        m_ItemAward.Refresh(lottery.GetAwardIdbyIndex(line.LineAwardType), lottery.GetAwardNumbyIndex(line.LineAwardType), 
            false, false, sShortName);
        if (m_AwardName != null)
        {
            m_AwardName.text = LotteryTools.GetAwardTypeName(m_Line.LineAwardType);
        }

        // With no numbers, the row keeps the award part and leaves the number slots as they were.
        if (line.PosNumberList == null)
        {
            return;
        }
        for (int i = 0; i < m_ItemNumbers.Length; i++)
        {
            if (i >= line.PosNumberList.Count)
            {
                m_ItemNumbers[i].SetActive(false);
            }
            else
            {
                m_ItemNumbers[i].SetActive(true);
                // Each revealed number maps to an item icon through GetItemIdByPosNumber, shown
                // without a count.
                m_ItemNumbers[i].Refresh(LotteryTools.GetItemIdByPosNumber(line.PosNumberList[i]), 0, false, false);
            }
        }
    }
}
