/*
 * Fills the movie list for one story-memory row with one item per TV entry that is not -1. Items
 * come from a pool that starts with the inspector list and grows by cloning the first entry. Items
 * left over are hidden, and then the grid and scroll view are reset.
 */
using System.Collections.Generic;
using Games.Table;

public class StoryMemoryMovieList : UnityEngine.MonoBehaviour
{
    public UIGrid m_storyMovieGrid;
    public UIScrollView m_storyMovieScrollView;

    public List<StoryMemoryMovieItem> m_movies;

    public void InitData(Tab_StoryMemory storyMemory)
    {
        if (storyMemory == null)
            return;

        int allMovieCount = storyMemory.getTVCount();
        var tmpParentTransf = m_storyMovieGrid.transform;

        // Counts items filled so far; it is both the next pool index and, after the loop, where
        // hiding begins.
        int validItemCount = 0;
        for (int i = 0; i < allMovieCount; ++i)
        {
            int storyId = storyMemory.GetTVbyIndex(i);
            if (storyId == -1)
                continue;

            StoryMemoryMovieItem mvItem = null;
            // Clones only when the pool is used up; with TV entries [5, -1, 7] and one pooled
            // item, entry 0 reuses it, -1 is skipped and entry 2 clones a second item.
            if (m_movies.Count <= validItemCount && m_movies.Count > 0)
            {
                var itemObj = UnityEngine.Object.Instantiate(m_movies[0].gameObject, tmpParentTransf) as UnityEngine.GameObject;
                if (null != itemObj)
                {
                    mvItem = itemObj.GetComponent<StoryMemoryMovieItem>();
                    m_movies.Add(mvItem);
                }
            }
            else
            {
                mvItem = m_movies[validItemCount];
            }

            if (null != mvItem)
            {
                // Passes the table index i, so the item reads the right column even when -1
                // entries were skipped.
                mvItem.InitData(storyMemory, i);
                mvItem.gameObject.SetActive(true);
                ++validItemCount;
            }
        }

        // Hides pooled items beyond this row's movie count, left over from a longer list shown
        // before.
        for (; validItemCount < m_movies.Count; ++validItemCount)
        {
            m_movies[validItemCount].gameObject.SetActive(false);
        }

        m_storyMovieGrid.Reposition();
        // The scroll position is reset so a new list starts at its beginning.
        m_storyMovieScrollView.ResetPosition();
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
