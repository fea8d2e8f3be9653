/*
 * Fills one season-reward row. It builds the rank bracket label from this record and the previous
 * one. It then fills as many reward slots as both the slot array and the drop preview allow,
 * stopping at the first item id of -1.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.Logic;

public class ArenaRankAwardItem : MonoBehaviour
{
    public UILabel m_PosLabel;
    public DropPreviewItem[] m_DropPreviewItem;

    public void Init(Tab_ArenaRankAward tAward, Tab_ArenaRankAward tPreAward)
    {
        if (tAward == null)
        {
            return;
        }

        Tab_DropPreview dropPreviewRecord = TableManager.GetDropPreviewByID(tAward.DropPreview, 0);
        if (dropPreviewRecord == null)
        {
            return;
        }

        // The bracket runs from nLeft to nRight; an nLeft of -1 means a single rank.
        int nRight = tAward.RankPos;
        int nLeft = -1;

        // Examples: a first row with RankPos 1 shows rank 1 alone; a first row with RankPos 3
        // shows 1 to 3; a row after RankPos 3 with RankPos 10 shows 4 to 10.
        if (tPreAward == null)
        {
            if (nRight != 1)
            {
                nLeft = 1;
            }
            else
            {
                nLeft = -1;
            }
        }
        else
        {
            nLeft = tPreAward.RankPos + 1;
        }

        // Equal bounds use the single-rank text; for example, a previous RankPos of 4 and a
        // current one of 5 give 5 to 5.
        if (nLeft == -1 || nLeft == nRight)
        {
            m_PosLabel.text = StrDictionary.GetDicByID(11104, nRight);
        }
        else
        {
            m_PosLabel.text = StrDictionary.GetDicByID(11105, nLeft, nRight);
        }

        // Every slot is hidden first, so slots this record does not use cannot keep a previous
        // row's rewards.
        for (int i = 0; i < m_DropPreviewItem.Length; i++)
        {
            m_DropPreviewItem[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < m_DropPreviewItem.Length && i < dropPreviewRecord.getDropPreviewCount(); i++)
        {
            // An id of -1 marks the end of the filled entries; the remaining slots stay hidden.
            if (dropPreviewRecord.GetDropPreviewbyIndex(i) == -1)
            {
                break;
            }

            m_DropPreviewItem[i].gameObject.SetActive(true);
            m_DropPreviewItem[i].Refresh(dropPreviewRecord.GetDropPreviewbyIndex(i), dropPreviewRecord.GetDropPreviewNumbyIndex(i), false);
        }
    }
}
