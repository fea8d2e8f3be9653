using System.Collections.Generic;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// The player's mentor event (GC_SYNC_MENTOR_TASK): the two daily tasks and the achievement awards,
/// and whether each award can be taken.
/// </summary>
public class MentorTask
{
    /// <summary>
    /// Award state; the award buttons are ordered by these values.
    /// </summary>
    public enum EState
    {
        NotReach = 0,
        CanGet = 1,
        Got = 2,
    }

    private _DBMentorTask m_Info = new _DBMentorTask();

    public int Id
    {
        get { return m_Info.Id; }
    }

    public void HandlePacket(GC_SYNC_MENTOR_TASK packet)
    {
        if (packet == null || packet.info == null)
        {
            return;
        }
        m_Info = packet.info;
    }

    public _DBMentorTaskCeil GetTask(MentorTaskType type)
    {
        if (type == MentorTaskType.Task_Master)
        {
            return m_Info.MasterDaily;
        }
        if (type == MentorTaskType.Task_TeamHelp)
        {
            return m_Info.TeamHelpDaily;
        }
        return null;
    }

    public Tab_MentorTaskDaily GetDailyTb(MentorTaskType type)
    {
        Tab_MentorTask tabTask = TableManager.GetMentorTaskByID(Id, 0);
        if (tabTask == null)
        {
            return null;
        }
        int nRuleId = type == MentorTaskType.Task_Master ? tabTask.MasterRuleId : tabTask.TeamHelpRuleId;
        return TableManager.GetMentorTaskDailyByID(nRuleId, 0);
    }

    /// <summary>
    /// A daily award can be taken once the day's count of the event is done, and only once.
    /// </summary>
    public EState GetDailyAwardState(MentorTaskType type)
    {
        _DBMentorTaskCeil task = GetTask(type);
        Tab_MentorTask tabTask = TableManager.GetMentorTaskByID(Id, 0);
        if (task == null || tabTask == null)
        {
            return EState.NotReach;
        }
        if (task.AwardFlag)
        {
            return EState.Got;
        }
        return task.TotalCountDone >= tabTask.DailyCount ? EState.CanGet : EState.NotReach;
    }

    /// <summary>
    /// An achievement is reached when both daily tasks have been done on as many days as it asks.
    /// </summary>
    public EState GetAchieveState(int nAchievementId)
    {
        if (m_Info.AchievementAwardIds.Contains(nAchievementId))
        {
            return EState.Got;
        }
        Tab_MentorTaskAchievement tabAchievement = TableManager.GetMentorTaskAchievementByID(nAchievementId, 0);
        if (tabAchievement == null || Id <= 0)
        {
            return EState.NotReach;
        }
        int nMasterDays = m_Info.MasterDaily == null ? 0 : m_Info.MasterDaily.DaysId;
        int nTeamHelpDays = m_Info.TeamHelpDaily == null ? 0 : m_Info.TeamHelpDaily.DaysId;
        if (nMasterDays >= tabAchievement.MasterDays && nTeamHelpDays >= tabAchievement.TeamHelpDays)
        {
            return EState.CanGet;
        }
        return EState.NotReach;
    }

    public bool HaveAward()
    {
        if (Id <= 0)
        {
            return false;
        }
        if (GetDailyAwardState(MentorTaskType.Task_Master) == EState.CanGet || GetDailyAwardState(MentorTaskType.Task_TeamHelp) == EState.CanGet)
        {
            return true;
        }
        foreach (KeyValuePair<int, List<Tab_MentorTaskAchievement>> pair in TableManager.GetMentorTaskAchievement())
        {
            if (GetAchieveState(pair.Key) == EState.CanGet)
            {
                return true;
            }
        }
        return false;
    }
}
