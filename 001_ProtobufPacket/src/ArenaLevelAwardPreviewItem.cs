/*
 * Shows one reward preview slot for either the weekly or the season award and activates the
 * matching icon, so after a successful Init only one of the two icons is active.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class ArenaLevelAwardPreviewItem : MonoBehaviour
{
    public DropPreviewItem m_AwardItem;
    public GameObject m_WeekIcon;
    public GameObject m_SeasonIcon;

    public void InitWeek(int nYuanBao)
    {
        m_AwardItem.Refresh(644, nYuanBao, false);
        m_WeekIcon.SetActive(true);
        m_SeasonIcon.SetActive(false);
    }

    public void InitSeason(int nDropPreviewId)
    {
        Tab_DropPreview dropPreviewRecord = TableManager.GetDropPreviewByID(nDropPreviewId, 0);
        if (dropPreviewRecord == null)
        {
            return;
        }

        // Only the first entry of the drop preview is shown; a missing record returns early and
        // leaves the slot and icons unchanged.
        m_AwardItem.Refresh(dropPreviewRecord.GetDropPreviewbyIndex(0), dropPreviewRecord.GetDropPreviewNumbyIndex(0), false);
        m_WeekIcon.SetActive(false);
        m_SeasonIcon.SetActive(true);
    }
}
