/*
 * One level entry on a chapter's detail page, shown in one of three states. "off" is used when
 * there is no row; "unfinished" shows only the section name; "on" shows the name, description and
 * a movie button for a finished story line. Clicking the level asks the server to replay its story
 * line. The movie button opens StoryMemoryUI's movie list unless the movie state group is "off".
 */
using Games;
using Games.Table;
using Games.GlobeDefine;

public class StoryMemoryLevelItem : UnityEngine.MonoBehaviour
{
    public UILabel m_storyLevelName;

    public UILabel m_storyLevelNameUnfin;
    public UILabel m_storyLevelDesc;
    public StateGroup m_stateGroup;
    public StateGroup m_mvStateGroup;

    Tab_StoryMemory m_storyMemory;

    public Tab_StoryMemory StoryMemory
    {
        get { return m_storyMemory; }
    }

    public void InitData(Tab_StoryMemory storyMemory)
    {
        // Stored before the null check, so clearing an item also clears what its click handlers
        // act on.
        m_storyMemory = storyMemory;
        if (storyMemory == null)
        {
            m_stateGroup.ChangeState("off");
            return;
        }

        // Whether the story line is finished decides between the full "on" layout and the
        // name-only "unfinished" layout.
        bool isThisStoryFin = GameManager.PlayerDataPool.IsStoryFin(m_storyMemory.StoryLineID);
        if (isThisStoryFin)
        {
            m_stateGroup.ChangeState("on");
            m_storyLevelName.text = m_storyMemory.SectionName;
            m_storyLevelDesc.text = m_storyMemory.SectionDesc.Replace("#r", "\n");

            // The movie button is on if any TV entry is not -1; with entries [-1, 12] the loop
            // stops at index 1 with hasMovies true.
            bool hasMovies = false;
            int movieCount = m_storyMemory.getTVCount();
            for (int i = 0; i < movieCount; ++i)
            {
                int storyId = m_storyMemory.GetTVbyIndex(i);
                if (storyId != -1)
                {
                    hasMovies = true;
                    break;
                }
            }

            m_mvStateGroup.ChangeState(hasMovies ? "on" : "off");
            m_storyMemory = storyMemory;
        }
        else
        {
            m_stateGroup.ChangeState("unfinished");
            m_storyLevelNameUnfin.text = m_storyMemory.SectionName;
        }
    }

    public void OnClickMemory()
    {
        if (m_storyMemory == null)
            return;

        // Finished state is checked again at click time, so an unfinished level shows a notice
        // instead of entering.
        if (!GameManager.PlayerDataPool.IsStoryFin(m_storyMemory.StoryLineID))
        {
            //显示提示
            Utils.CenterNotice(5300, false);
            return;
        }

        // The entry source is set before the request and cleared again if ReqEnterStory returns
        // false, so a failed request leaves no precondition behind.
        GameManager.storyManager.SetPrecondition(ENTER_STORY_MODE_SOURCE.STORY_MEMORY);
        if (StoryHandler.ReqEnterStory(m_storyMemory.StoryLineID, true, -1))
        {
            // The memory window closes only after the enter request returns true.
            if (null != StoryMemoryUI.Instance())
            {
                StoryMemoryUI.Instance().OnClose();
            }
        }
        else
        {
            GameManager.storyManager.ClearPrecondition();
        }
    }

    public void OnClickOpenMovies()
    {
        // Uses the state the movie group was given in InitData, so no table lookup is needed here.
        if (m_mvStateGroup.currState.name == "off")
        {
            //此关无剧情动画
            Utils.CenterNotice(8231, false);
            return;
        }

        if (null != StoryMemoryUI.Instance())
        {
            StoryMemoryUI.Instance().OpenMovieList(m_storyMemory);
        }
    }
}
