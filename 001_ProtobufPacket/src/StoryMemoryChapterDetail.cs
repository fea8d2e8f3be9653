/*
 * Fills a chapter's detail page with one level item per table row of that chapter. The level items
 * come from an inspector array; when the chapter has more rows than items, extra items are cloned
 * and appended to the array. Items past the chapter's row count are cleared, and the grid is then
 * laid out again.
 */
using System.Collections.Generic;
using Games.Table;

public class StoryMemoryChapterDetail : UnityEngine.MonoBehaviour
{
    public UIGrid m_storyLevelGrid;

    public StoryMemoryLevelItem[] m_storyMemoryLvItems;

    Tab_StoryMemory m_storyMemory;

    /// <summary>
    /// A null argument leaves the page and m_storyMemory unchanged.
    /// </summary>
    public void InitData(Tab_StoryMemory storyMemory)
    {
        if (storyMemory == null)
            return;

        m_storyMemory = storyMemory;
        List<Tab_StoryMemory> lvStories = TableManager.GetStoryMemoryByID(m_storyMemory.Id);
        // With no rows for this chapter, every level item is cleared to its "off" state.
        if (lvStories == null)
        {
            for (int i = 0; i < m_storyMemoryLvItems.Length; i++)
            {
                m_storyMemoryLvItems[i].InitData(null);
            }

            m_storyLevelGrid.Reposition();
            return;
        }

        int j = 0;
        // Pairs items and rows by index up to the shorter length; with 4 items and 6 rows, items 0
        // to 3 are filled here.
        for (; j < m_storyMemoryLvItems.Length && j < lvStories.Count; j++)
        {
            m_storyMemoryLvItems[j].InitData(lvStories[j]);
        }

        // Extra items are cloned from the first serialized item; clones are added to the
        // array, so they are reused and cleared on later calls.
        if (lvStories.Count > m_storyMemoryLvItems.Length)
        {
            var tmpParentTransf = m_storyLevelGrid.transform;
            if (null != tmpParentTransf)
            {
                for (; j < lvStories.Count; j++)
                {
                    // Clones take item 0 as their template, so at least one serialized item must
                    // exist.
                    var itemObj = UnityEngine.Object.Instantiate(m_storyMemoryLvItems[0].gameObject, tmpParentTransf) as UnityEngine.GameObject;
                    if (null == itemObj)
                        continue;

                    StoryMemoryLevelItem storyLvItem = itemObj.GetComponent<StoryMemoryLevelItem>();
                    if (null == storyLvItem)
                        continue;

                    // The array grows by one per clone, so in the example above it ends with
                    // length 6.
                    System.Array.Resize(ref m_storyMemoryLvItems, m_storyMemoryLvItems.Length + 1);
                    m_storyMemoryLvItems[m_storyMemoryLvItems.Length - 1] = storyLvItem;
                    storyLvItem.InitData(lvStories[j]);
                }
            }
        }
        else
        {
            // With 4 items and 2 rows, items 2 and 3 get a null row, which switches them to "off".
            for (; j < m_storyMemoryLvItems.Length; j++)
            {
                m_storyMemoryLvItems[j].InitData(null);
            }
        }

        m_storyLevelGrid.Reposition();
    }
}
