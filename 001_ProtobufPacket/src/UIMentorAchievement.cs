/*
 * Lists a mentor task's achievements in a wrapped list and refreshes every item whenever the
 * mentor task update event fires while the panel is enabled.
 */
using UnityEngine;
using Games.Table;

public class UIMentorAchievement : MonoBehaviour 
{
    public ListWrapController m_ListWrap;

    Tab_MentorTask m_MentorTb;

    void OnEnable()
    {
        UIDelegate.OnUpdateMentorTask += UpdateMentorTask;
    }
    void OnDisable()
    {
        UIDelegate.OnUpdateMentorTask -= UpdateMentorTask;
    }

    public void Init(Tab_MentorTask tMentor)
    {
        m_MentorTb = tMentor;
        // The task is stored even when null, so later OnUpdateItem calls return early.
        if (tMentor == null)
            return;
        m_ListWrap.InitList(m_MentorTb.AchievementCount, OnUpdateItem, true);

    }

    void OnUpdateItem(GameObject go, int index)
    {

        if (m_MentorTb == null)
            return;
        if (index < 0 || index >= m_MentorTb.AchievementCount)
            return;
        UIMentorAchievementItem item = go.GetComponent<UIMentorAchievementItem>();
        if (item == null)
            return;
        // An achievement ID is the task Id times 100 plus the row index, so task 7, row 3 gives
        // 703.
        item.Init(m_MentorTb.Id * 100 + index);
    }

    void UpdateMentorTask()
    {
        m_ListWrap.UpdateAllItem();
    }
}
