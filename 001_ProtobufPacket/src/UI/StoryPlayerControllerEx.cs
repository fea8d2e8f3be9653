using Games.GlobeDefine;

/// <summary>
/// The second story dialog (StoryPlayerEx), shown by a DIALOG_EX story event: plays the rows of one
/// story content id (StoryPlayerBase), and after the last row the window closes and the event is left.
/// </summary>
public class StoryPlayerControllerEx : StoryPlayerBase<StoryPlayerControllerEx>
{
    private StoryEvent_DialogEx m_Dialog = null;

    public void InitUI(int contentId, StoryEvent_DialogEx dialog)
    {
        m_Dialog = dialog;
        Play(contentId);
    }

    // closes the dialog and leaves the story event that showed it (its Leave closes the window)
    public override void Finish()
    {
        base.Finish();
        StoryEvent_DialogEx dialog = m_Dialog;
        m_Dialog = null;
        if (dialog != null && dialog.State == STORY_EVENT_STATE.ACITVE)
        {
            dialog.Leave();
        }
        else
        {
            UIManager.CloseUI(UIInfo.StoryPlayerEx);
        }
    }
}
