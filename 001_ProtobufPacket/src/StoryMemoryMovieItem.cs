/*
 * One movie entry in the movie list, bound to a story-memory row and one TV index of it. Clicking
 * it asks the server to enter that row's story line and play the chosen movie, throttled by a
 * shared cooldown.
 */
using Games.Table;
using Games.GlobeDefine;

public class StoryMemoryMovieItem : UnityEngine.MonoBehaviour
{
    public UILabel m_StoryName;

    Tab_StoryMemory m_storyMemory;
    int m_movieIndex;

    /// <summary>
    /// index is the row's TV column index, not the item's position in the list, and the title is
    /// read from that column.
    /// </summary>
    public void InitData(Tab_StoryMemory storyMemory, int index)
    {
        m_storyMemory = storyMemory;
        m_movieIndex = index;
        m_StoryName.text = m_storyMemory.GetTVTitlebyIndex(m_movieIndex);
    }

    public void OnClickMovieShow()
    {
        if (m_storyMemory == null)
            return;

        int storyId = m_storyMemory.GetTVbyIndex(m_movieIndex);
        // Does nothing when the TV entry or the row's story line is -1.
        if (storyId == -1 || m_storyMemory.StoryLineID == -1)
            return;

        //check cooldown
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.STORY_MEMORY_CHAPTER))
            return;

        // After a click, further clicks within 2 seconds are ignored; the cooldown type is shared
        // with other story-memory entries.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.STORY_MEMORY_CHAPTER, 2.0f);

        // The movie's story id is passed as the entry source; a failed request clears it again.
        GameManager.storyManager.SetPrecondition(ENTER_STORY_MODE_SOURCE.STORY_MEMORY_MV, storyId);
        if (!StoryHandler.ReqEnterStory(m_storyMemory.StoryLineID, false, storyId))
        {
            GameManager.storyManager.ClearPrecondition();
        }
    }
}
