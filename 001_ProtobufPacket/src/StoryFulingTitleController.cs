/*
 * Shows the title banner for the player's current story line and lets the player skip it. OnEnable
 * reads the line number from the story-line table into the label. SkipTitle finishes the dialog
 * event given through SetCurStoryEvent, if any, and then destroys the banner object.
 */
using Games.Table;
using Games.GlobeDefine;

public class StoryFulingTitleController : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Set from outside; when it is null, SkipTitle only destroys the banner.
    /// </summary>
    StoryEvent_DialogEx m_CurStoryEvent;

    static
    StoryFulingTitleController m_Instance = null;
    public static StoryFulingTitleController Instance()
    {
        return m_Instance;
    }

    public UILabel m_StoryTitleLabel;
    public UISprite m_StoryTitleBackground;

    void Awake()              //初始化
    {
        m_Instance = this;
    }

    void OnEnable()               //可视
    {
        SetStoryFulingTitle(GameManager.PlayerDataPool.m_nStoryLine);
    }

    public void SetCurStoryEvent(StoryEvent_DialogEx curStoryEvent)
    {
        m_CurStoryEvent = curStoryEvent;
    }

    //点击跳过
    public void SkipTitle()         
    {
        if (m_CurStoryEvent != null)
        {
            // The event is left before the banner is destroyed, so the story moves on when the
            // player skips.
            m_CurStoryEvent.Leave();
        }

        DestoryGameObject();
    }

    //设置副本名称
    public void SetStoryFulingTitle(int storyLineId)      
    {
        Tab_StoryLine storyline = TableManager.GetStoryLineByID(storyLineId, 0);
        if (storyline == null)
            return;

        m_StoryTitleLabel.text = storyline.LineNum;
        // Titles longer than 6 characters widen the background by 55 per character; an 8-character
        // title gives a width of 440.
        if (m_StoryTitleLabel.text.Length > 6)
        {
            m_StoryTitleBackground.width = (m_StoryTitleLabel.text.Length) * 55;
        }
    }

    //销毁当前物体
    public void DestoryGameObject()          
    {
        Destroy(gameObject);
    }
}
