/*
 * Shows a story chapter's drops for one difficulty. Each of the chapter's levels gets a slot
 * showing the first class-4 item in that level's drop-preview row. Two card slots follow for the
 * chapter's card drops. Level ids come from the chapter's levels list: diff 0 picks NormalID and
 * any other value picks HardID. Slots past the level count are hidden, and both grids are laid out
 * again.
 */
using UnityEngine;

public class DropPreviewAllItem_StroyLevel : MonoBehaviour
{
    public UILabel m_TitleLabel;
    #region 通用
    public DropPreviewItem[] m_CommonDropItems;
    #endregion
    #region 每一个关卡的掉落
    public UIGrid m_LevelDropGrid;
    public DropPreviewItem[] m_LevelDropItems;
    #endregion
    #region 关卡卡牌掉落
    public UIGrid m_CardDropGrid;
    /// <summary>
    /// Refreshed with the chapter's normal card drop, or with -1 when the chapter has no card-drop
    /// row.
    /// </summary>
    public DropPreviewItem cardDrop;
    /// <summary>
    /// Gets the hard card drop only when diff is above zero, and -1 otherwise.
    /// </summary>
    public DropPreviewItem cardDrop2;
    #endregion

    public void Refesh(int chapterId, int diff)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        StoryLevelChapter chapter = null;
        if (!GameManager.PlayerDataPool.chapterDatas.TryGetValue(chapterId, out chapter))
        {
            return;
        }

        m_TitleLabel.text = chapter.chapterName;

        if (m_LevelDropItems == null || m_LevelDropItems.Length <= 0)
        {
            m_LevelDropItems = m_LevelDropGrid.gameObject.GetComponentsInChildren<DropPreviewItem>();
        }

        // Declared outside the loop so that afterwards it equals the chapter's level count, which
        // is where hiding of the unused slots starts.
        int dropItemIndex = 0;
        // The slot array is indexed without a bound check, so it must hold at least as many slots
        // as the chapter has levels.
        for (dropItemIndex = 0; dropItemIndex < chapter.levels.Count; dropItemIndex++)
        {
            int _levelId = (diff == 0) ? chapter.levels[dropItemIndex].NormalID : chapter.levels[dropItemIndex].HardID;

            Games.Table.Tab_StoryLevelSub _storyLevelSub = Games.Table.TableManager.GetStoryLevelSubByID(_levelId, 0);
            if (_storyLevelSub == null)
            {
                m_LevelDropItems[dropItemIndex].gameObject.SetActive(false);
                continue;
            }

            Games.Table.Tab_DropPreview _dropPreview = Games.Table.TableManager.GetDropPreviewByID(_storyLevelSub.DropPreviewID, 0);
            int _prizeIconId = -1;
            for (int j = 0; j < _dropPreview.getDropPreviewCount(); j++)
            {
                int _dropPreviewId = _dropPreview.GetDropPreviewbyIndex(j);
                if (_dropPreviewId == -1)
                {
                    continue;
                }

                Games.Table.Tab_Item _item = Games.Table.TableManager.GetItemByID(_dropPreviewId, 0);
                if (_item == null)
                {
                    continue;
                }

                // The scan stops at the first class-4 item, so later class-4 drops of the level
                // are not shown.
                if (_item.ClassID == 4)
                {
                    _prizeIconId = _dropPreviewId;
                    break;
                }
            }

            if (_prizeIconId != -1)
            {
                m_LevelDropItems[dropItemIndex].Refresh(_prizeIconId);
                m_LevelDropItems[dropItemIndex].nameLab.text = chapter.levels[dropItemIndex].SectionName;
            }
            else
            {
                m_LevelDropItems[dropItemIndex].SetActive(false);
            }
        }

        // 将剩余部分设置成false
        for (int index = dropItemIndex; index < m_LevelDropItems.Length; index++)
        {
            m_LevelDropItems[index].gameObject.SetActive(false);
        }
        m_LevelDropGrid.Reposition();


        Games.Table.Tab_StoryLevelCardDrop _storyLevelCardDrop = Games.Table.TableManager.GetStoryLevelCardDropByID(chapterId, 0);
        int cardDropId = -1;
        int cardDropId2 = -1;
        if(_storyLevelCardDrop != null)
        {
            cardDropId = _storyLevelCardDrop.NormalDrop;
            if (diff > 0)
            {
                cardDropId2 = _storyLevelCardDrop.HardDrop;
            }
        }

        cardDrop.Refresh(cardDropId);
        cardDrop2.Refresh(cardDropId2);
        m_CardDropGrid.Reposition();
    }
}
