/*
 * One row of the defender award list. Init reads either a score-award or an over-award table row,
 * fills the name label and the drop preview slots, then calls UpdateGetIcon to set the claim
 * state. For score awards, the claim state compares the player's room score with ReqScore and
 * checks the claimed award ids; over awards show none of the three state objects. OnGetClick sends
 * a claim packet for score awards only.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;
using ProtobufPacket;

public class DefenderAwardItem : MonoBehaviour 
{
    public UILabel m_NameLabel;
    public DropPreviewItem[] m_DropPreviewItem;
    public GameObject m_CanGetBtn;
    public GameObject m_GotIcon;
    public GameObject m_NoGetIcon;

    public enum ItemType 
    {
        Score,
        Over,
    }

    private int m_AwardId = -1;
    private ItemType m_ItemType;

    public void Init(int nAwardId, ItemType type) 
    {
        m_AwardId = nAwardId;
        m_ItemType = type;

        // Every slot is hidden first, so slots filled by a longer earlier preview do not stay
        // visible when the object is reused.
        for (int i = 0; i < m_DropPreviewItem.Length; i++)
        {
            m_DropPreviewItem[i].gameObject.SetActive(false);
        }

        int dropPreviewID = -1;
        if (type == ItemType.Score)
        {
            Tab_DefenderAward award = TableManager.GetDefenderAwardByID(nAwardId, 0);
            // If the row is missing, Init returns early and leaves the label and icons as they
            // were.
            if (null == award)
            {
                return;
            }

            m_NameLabel.text = StrDictionary.GetDicByID(10273, award.ReqScore);
            dropPreviewID = award.DropPreview;
        }
        else if (type == ItemType.Over)
        {
            Tab_DefenderOverAward awardOver = TableManager.GetDefenderOverAwardByID(nAwardId, 0);
            if (null == awardOver)
            {
                return;
            }

            m_NameLabel.text = awardOver.Name;
            dropPreviewID = awardOver.DropPreview;
        }

        Tab_DropPreview dropPreview = TableManager.GetDropPreviewByID(dropPreviewID, 0);
        if (null == dropPreview)
        {
            return;
        }

        // Slots fill in order and stop at the first -1 item, at the slot count or at the preview
        // count. For example, four slots with preview items a, b, -1, c show only two items.
        for (int i = 0; i < m_DropPreviewItem.Length && i < dropPreview.getDropPreviewCount(); i++)
        {
            if (dropPreview.GetDropPreviewbyIndex(i) == -1)
            {
                break;
            }

            m_DropPreviewItem[i].gameObject.SetActive(true);
            m_DropPreviewItem[i].Refresh(dropPreview.GetDropPreviewbyIndex(i), dropPreview.GetDropPreviewNumbyIndex(i), false, false, null);
        }

        UpdateGetIcon();
    }

    public void UpdateGetIcon() 
    {
        if (m_ItemType == ItemType.Score)
        {
            Tab_DefenderAward award = TableManager.GetDefenderAwardByID(m_AwardId, 0);
            if (null == award)
            {
                return;
            }

            _DefenderRoomMember member = GameManager.PlayerDataPool.DefenderRoomInfo.GetMyRoomMember();
            if (null == member)
            {
                return;
            }

            bool isGot = GameManager.PlayerDataPool.PlayerDefenderData.ProDefenderData.ScoreAwardGot.Contains(award.Id);

            // Exactly one state shows: the not-reached icon below ReqScore, or at or above it the
            // claim button if unclaimed, otherwise the got icon.
            m_CanGetBtn.SetActive(member.Score >= award.ReqScore && !isGot);
            m_GotIcon.SetActive(member.Score >= award.ReqScore && isGot);
            m_NoGetIcon.SetActive(member.Score < award.ReqScore);
        }
        else if (m_ItemType == ItemType.Over)
        {
            m_CanGetBtn.SetActive(false);
            m_GotIcon.SetActive(false);
            m_NoGetIcon.SetActive(false);
        }
    }

    public void OnGetClick() 
    {
        if (m_ItemType != ItemType.Score)
        {
            return;
        }

        CG_DEFENDER_SCORE_AWARD_PAK packet = new CG_DEFENDER_SCORE_AWARD_PAK();
        // Only the award id is sent; nothing here updates the icons, so UpdateGetIcon must run
        // again for a claim to show.
        packet.data.AwardId = m_AwardId;
        packet.SendPacket();
    }
}
