/*
 * Shows one daily mentor task section, master or team help as chosen by Init, with its quest rows,
 * reward preview and claim button state. UpdateMentorTask redraws all three and runs on Init and
 * on each mentor task update event while the section is enabled. The go buttons open the social or
 * team screens; the team screen also needs function 34 unlocked. OnClickAward sends the claim
 * packet only when the award can be claimed.
 */
using UnityEngine;
using Games.Table;
using System.Collections.Generic;
using ProtobufPacket;

public class UIMentorTaskDaily : MonoBehaviour
{
    public UIGrid m_GridItems;
    public UIGrid m_GridQuests;
    public GameObject[] m_Btns;
    public GameObject m_RedDot;

    private UIMentorTaskDailyItem[] m_Quests;

    private DropPreviewItem[] m_Items;

    private _DBMentorTaskCeil m_TaskCeil;
    private MentorTaskType m_TaskType;

    /// <summary>
    /// Child components are cached once, including inactive ones. InitQuest and InitAward repeat
    /// the lookup if they run before Awake.
    /// </summary>
    void Awake()
    {
        m_Items = m_GridItems.GetComponentsInChildren<DropPreviewItem>(true);
        m_Quests = m_GridQuests.GetComponentsInChildren<UIMentorTaskDailyItem>(true);
    }
    void OnEnable()
    {
        UIDelegate.OnUpdateMentorTask += UpdateMentorTask;
    }
    void OnDisable()
    {
        UIDelegate.OnUpdateMentorTask -= UpdateMentorTask;
    }

    public void Init(MentorTaskType eType)
    {
        m_TaskType = eType;
        UpdateMentorTask();
    }

    void UpdateMentorTask()
    {
        InitQuest();
        InitAward();
        InitBtn();
    }
    void InitQuest()
    {
        MentorTask mentorTk = GameManager.PlayerDataPool.MentorData;
        if (mentorTk == null)
            return;

        _DBMentorTaskCeil taskCeil = mentorTk.GetTask(m_TaskType);
        if (taskCeil == null)
            return;
        if (taskCeil.Quests == null)
            return;
        List<_Quest> quests = taskCeil.Quests;
        if (m_Quests == null)
        {
            m_Quests = m_GridQuests.GetComponentsInChildren<UIMentorTaskDailyItem>(true);
        }
        if (m_Quests == null)
        {
            return;
        }
        // Rows are filled in pairs up to the shorter of rows and quests. With 5 rows and 3 quests,
        // rows 0-2 are shown and the next loop hides rows 3-4.
        for (int i = 0; i < m_Quests.Length && i < quests.Count; i++)
        {
            m_Quests[i].gameObject.SetActive(true);
            m_Quests[i].Init(m_TaskType, quests[i]);
        }
        // Starts at quests.Count, so when there are more quests than rows it does not run and the
        // extra quests are not shown.
        for (int j = quests.Count; j < m_Quests.Length; j++)
        {
            m_Quests[j].gameObject.SetActive(false);
        }
    }
    void InitAward()
    {
        MentorTask mentorTk = GameManager.PlayerDataPool.MentorData;
        if (mentorTk == null)
            return;
        // A non-positive mentor task ID leaves the reward preview untouched.
        if (mentorTk.Id <= 0)
            return;
        Tab_MentorTaskDaily daily = mentorTk.GetDailyTb(m_TaskType);
        if (daily == null)
            return;

        if (m_Items == null)
        {
            m_Items = m_GridItems.GetComponentsInChildren<DropPreviewItem>(true);
        }
        if (m_Items == null)
        {
            return;
        }
        Games.Utils.InitAward(m_Items, daily.DropPreviewId,1);
        m_GridItems.Reposition();
    }
    void InitBtn()
    {
        MentorTask mentorTk = GameManager.PlayerDataPool.MentorData;
        if (mentorTk == null)
            return;
        MentorTask.EState eState = mentorTk.GetDailyAwardState(m_TaskType);
        m_RedDot.SetActive(eState == MentorTask.EState.CanGet);
        for (int i = 0; i < m_Btns.Length; i++)
        {
            // Button i is active only when i equals the state's numeric value, so m_Btns must
            // follow EState order.
            m_Btns[i].SetActive((i == (int)eState));
        }
    }
    public void OnClickMasterGo()
    {
        UIManager.ShowUI(UIInfo.SocialIntercourseRoot, null, null, UIStack.StackType.PushAndPop);
    }
    public void OnClickTeamHelpGo()
    {
        // If function 34 is locked, the lock notice is sent instead of opening the team screen.
        if (!TutorialManager.IsFunctionUnlock(34, 0))
        {
            TutorialManager.SendFunctionLockNotice(34, string.Empty);
            return;
        }
        UIManager.ShowUI(UIInfo.TeamUniteEntryRoot, null, null, UIStack.StackType.PushAndPop);
    }

    public void OnClickAward()
    {
        MentorTask mentorTk = GameManager.PlayerDataPool.MentorData;
        if (mentorTk == null)
            return;

        MentorTask.EState eState = mentorTk.GetDailyAwardState(m_TaskType);
        if (eState != MentorTask.EState.CanGet)
            return;
        CG_MENTOR_TASK_AWARD_PAK awardPack = new CG_MENTOR_TASK_AWARD_PAK();
        awardPack.data.TaskType = (int)m_TaskType;
        awardPack.SendPacket();
    }

}
