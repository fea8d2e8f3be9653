/*
 * Fills the mentor task panel for the player's current mentor task. It sets the name, help ID and
 * date range, and fills the master and team-help daily sections, the achievement list and two red
 * dots. Init runs each time the panel is enabled, and the red dots refresh on every mentor task
 * update event while the panel is enabled.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;

public class UIMentorTask : MonoBehaviour
{
    public UILabel m_NameLb;
    public UILabel m_TimeLb;
    public UIHelpLauncher m_Help;
    public UIMentorTaskDaily m_Mastor;
    public UIMentorTaskDaily m_TeamHelp;
    public UIMentorAchievement m_Achievement;
    public GameObject m_RedDotMastor;
    public GameObject m_RedDotTeamHelp;

    void OnEnable()
    {
        Init();
        UIDelegate.OnUpdateMentorTask += UpdateRedDot;
    }

    void OnDisable()
    {
        UIDelegate.OnUpdateMentorTask -= UpdateRedDot;
    }
    public void Init()
    {
        MentorTask mentorTk = GameManager.PlayerDataPool.MentorData;
        if (mentorTk == null)
            return;
        Tab_MentorTask task = TableManager.GetMentorTaskByID(mentorTk.Id, 0);
        if (task == null)
            return;


        if (m_NameLb != null)
        {
            m_NameLb.text = task.Name;
        }
        m_Help.m_HelpID = task.HelpId;
        // Each value's last four digits are split into two pairs: 51203 gives 12 from
        // (51203/100)%100 and 3 from 51203%100, for both the begin and end values.
        m_TimeLb.text = StrDictionary.GetClientDictionaryString("#{10638}", (task.BeginDate / 100) % 100, (task.BeginDate % 100), (task.EendData / 100) % 100, (task.EendData % 100));
        m_Mastor.Init(MentorTaskType.Task_Master);
        m_TeamHelp.Init(MentorTaskType.Task_TeamHelp);
        m_Achievement.Init(task);
        UpdateRedDot();
    }

    public void UpdateRedDot()
    {
        MentorTask mentorTk = GameManager.PlayerDataPool.MentorData;
        if (mentorTk == null)
            return;

        // Each dot lights only when its daily award state is CanGet; a missing dot object is
        // skipped.
        if (m_RedDotMastor != null)
        {
            MentorTask.EState eState = mentorTk.GetDailyAwardState(MentorTaskType.Task_Master);
            m_RedDotMastor.SetActive(eState == MentorTask.EState.CanGet);
        }
        if (m_RedDotTeamHelp != null)
        {
            MentorTask.EState eState = mentorTk.GetDailyAwardState(MentorTaskType.Task_TeamHelp);
            m_RedDotTeamHelp.SetActive(eState == MentorTask.EState.CanGet);
        }
    }
}
