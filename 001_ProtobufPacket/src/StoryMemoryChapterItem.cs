/*
 * One chapter tile in the story-memory overview: it shows the chapter name and painted icon,
 * grayed when the chapter is disabled, and a click passes the chapter row to StoryMemoryUI to open
 * its detail page.
 */
using Games.Table;

public class StoryMemoryChapterItem : UnityEngine.MonoBehaviour
{
    public UILabel m_storyName;

    public PaintNormalizer m_icon;

    public StateGroup m_stateGroup;

    Tab_StoryMemory m_storyMemory;

    /// <summary>
    /// bDisabled switches the state group to "off" and grays the icon; a null row leaves the tile
    /// untouched.
    /// </summary>
    public void InitData(Tab_StoryMemory storyMemory, bool bDisabled)
    {
        if (storyMemory == null)
            return;

        m_storyName.text = storyMemory.ChapterName;

        if (null != m_stateGroup)
        {
            m_stateGroup.ChangeState(bDisabled ? "off" : "on");
        }

        // A PaintCfgID of -1 means no painting, so the icon is left as it is.
        if (storyMemory.PaintCfgID != -1)
        {
            m_icon.SetupStoryMemory(storyMemory.PaintName, storyMemory.PaintCfgID);

            if (null != m_icon.UIMainTexture)
                m_icon.UIMainTexture.color = bDisabled ? Games.GlobeDefine.GlobeVar.GRAYCOLOR : Games.GlobeDefine.GlobeVar.NORMALCOLOR;
        }

        // Stored last, so a click on a tile given a null row passes a null row, which
        // ClickChapterItemByAnimate ignores.
        m_storyMemory = storyMemory;
    }

    public void OnClickChapterItem()
    {
        if (null != StoryMemoryUI.Instance())
        {
            StoryMemoryUI.Instance().ClickChapterItemByAnimate(m_storyMemory, this.transform);
        }
    }
}
