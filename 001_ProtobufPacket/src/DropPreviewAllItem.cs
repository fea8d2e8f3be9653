/*
 * Fills one titled row of drop slots from a preview entry. Every slot is hidden first. Each slot
 * is then refreshed from the entry's own drop list, or from the drop-preview table row named by
 * its id when that list is null. Finally the grid is laid out again.
 */
using UnityEngine;

public class DropPreviewAllItem : MonoBehaviour
{
    public UILabel m_TitleLabel;
    public UIGrid m_DropGrid;
    public DropPreviewItem[] m_PreviewItem;

    public void Init(DropPreviewList.PreviewInfo info)
    {
        if (info == null)
        {
            return;
        }

        m_TitleLabel.text = info.title;

        if(m_PreviewItem == null || m_PreviewItem.Length == 0)
        {
            // Slots are looked up only when none were assigned. The default Unity lookup skips
            // inactive children, and the array found is kept for later calls.
            m_PreviewItem = m_DropGrid.GetComponentsInChildren<DropPreviewItem>();
        }

        for (int index = 0; index < m_PreviewItem.Length; index++)
        {
            m_PreviewItem[index].gameObject.SetActive(false);
        }

        if (info.drops != null)
        {
            for (int index = 0; index < m_PreviewItem.Length && index < info.drops.Count; index++)
            {
                m_PreviewItem[index].Refresh(info.drops[index]);
            }
        }
        else
        {
            var dropPreview = Games.Table.TableManager.GetDropPreviewByID(info.dropPreviewId, 0);
            if (dropPreview == null)
                return;

            for (int index = 0; index < m_PreviewItem.Length && index < dropPreview.getDropPreviewCount(); index++)
            {
                m_PreviewItem[index].Refresh(dropPreview.GetDropPreviewbyIndex(index), dropPreview.GetDropPreviewNumbyIndex(index));
            }
        }

        m_DropGrid.Reposition();
    }
}
