/*
 * Fills one row of the card drop list for a chapter, setting its name and its normal and hard drop
 * previews; an unknown chapter leaves the row unchanged.
 */
using Games.Table;
using UnityEngine;

public class StoryLevelCardDropItem : MonoBehaviour
{
    public UILabel chapterName;
    public DropPreviewItem normalDrop;
    public DropPreviewItem hardDrop;

    public void Refresh(int chapterId)
    {
        Tab_StoryLevelCardDrop table = TableManager.GetStoryLevelCardDropByID(chapterId, 0);

        if (table == null)
        {
            return;
        }

        chapterName.text = table.ChapterName;

        normalDrop.Refresh(table.NormalDrop);
        hardDrop.Refresh(table.HardDrop);
    }
}
