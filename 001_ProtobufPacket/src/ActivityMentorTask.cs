/*
 * Mentor task activity entry. It is visible only when the config switch is on, the mentor task id
 * is positive and has a table row, a user is logged in, and the user's level is at least the row's
 * LevelMin.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;

public class ActivityMentorTask : ActivityBase
{
    public ActivityMentorTask(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.MentorTask;
    }

    public override bool CanShow()
    {
        if (!GlobeVar._GameConfig.m_bIsOpenMentorTask)
        {
            return false;
        }

        MentorTask MentorData = GameManager.PlayerDataPool.MentorData;
        if (MentorData.Id <= 0)
        {
            return false;
        }
        Tab_MentorTask tabdata = TableManager.GetMentorTaskByID(MentorData.Id, 0);
        if (tabdata == null)
        {
            return false;
        }
        if (LoginData.user == null)
        {
            return false;
        }
        // Example: with LevelMin 20, a level 19 user does not see the entry. Because
        // IsRedPointShow reruns CanShow first, that user also gets no red point, even when an
        // award is waiting.
        if (LoginData.user.level < tabdata.LevelMin)
        {
            return false;
        }
        return true;
    }

    public override bool IsRedPointShow()
    {
        if (!CanShow())
        {
            return false;
        }
        MentorTask MentorData = GameManager.PlayerDataPool.MentorData;
        return MentorData.HaveAward();
    }
}
