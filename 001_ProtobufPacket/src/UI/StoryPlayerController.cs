using Games.GlobeDefine;

/// <summary>
/// The story dialog (StoryPlayer): plays the rows of one story content id (StoryPlayerBase), and
/// after the last row the dialog finishes.
/// </summary>
public class StoryPlayerController : StoryPlayerBase<StoryPlayerController>
{
    private StoryEvent_Dialog m_Dialog = null;

    /// <summary>
    /// dialog is the story event that showed the dialog (null from a battle cutscene); it is left
    /// when the dialog finishes.
    /// </summary>
    public void InitUI(int contentId, StoryEvent_Dialog dialog)
    {
        m_Dialog = dialog;
        Play(contentId);
    }

    /// <summary>
    /// Closes the dialog and leaves the story event that showed it.
    /// </summary>
    public override void Finish()
    {
        base.Finish();
        StoryEvent_Dialog dialog = m_Dialog;
        m_Dialog = null;
        UIManager.CloseUI(UIInfo.StoryPlayer);
        if (dialog != null && dialog.State == STORY_EVENT_STATE.ACITVE)
        {
            dialog.Leave();
        }
    }
}
