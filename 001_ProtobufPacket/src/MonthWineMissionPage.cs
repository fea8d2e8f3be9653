/*
 * Lists the missions of one wine step, with unfinished ones first, plus an arrow that hints more
 * rows lie below. Show toggles: a new step id rebuilds the list and opens the page, while the same
 * id again hides it. Hide and OnDisable reset m_stepId, so a later Show rebuilds. OnUpdateMission
 * passes each visible row its step and mission ids, and UpdateArrow reruns whenever the scroll
 * stops.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class MonthWineMissionPage : MonoBehaviour
{
    public ListWrapController lwcMission;
    public UIPanel m_MissionPanel;
    public UIScrollView m_MissionScroll;
    public GameObject m_MissionArrow;
    
    private Dictionary<int, Tab_MonthWineMission> m_stepMissions;
    private List<Tab_MonthWineMission> m_missionList = new List<Tab_MonthWineMission>();

    /// <summary>
    /// The id of the last mission in sorted order; the arrow hides once that row is visible.
    /// </summary>
    private int m_BottomMissionId = -1;
    private int m_stepId = -1;

    void OnDisable()
    {
        m_stepMissions = null;
        m_missionList.Clear();
        m_BottomMissionId = -1;
        m_stepId = -1;
    }

    public void Show(int stepId)
    {
        if (MonthWineDataManager.Inst == null)
        {
            return;
        }

        if (m_stepId != stepId)
        {
            // Set before sorting, because MissionListSort looks up finish state under m_stepId.
            m_stepId = stepId;

            gameObject.SetActive(true);

            m_stepMissions = MonthWineDataManager.Inst.GetWineStepMissions(stepId);
            m_missionList.Clear();
            foreach (KeyValuePair<int, Tab_MonthWineMission> killPair in m_stepMissions)
            {
                m_missionList.Add(killPair.Value);
            }
            // Example: unfinished ids 7 and 3 with finished id 5 sort to 3, 7, 5. Null entries go
            // last.
            m_missionList.Sort(MissionListSort);
            lwcMission.InitList(m_missionList.Count, OnUpdateMission, true);

            // If the list is empty, the previous bottom id is kept.
            if (m_missionList.Count > 0 && m_missionList[m_missionList.Count - 1] != null)
            {
                m_BottomMissionId = m_missionList[m_missionList.Count - 1].Id;
            }

            m_MissionScroll.onStoppedMoving = UpdateArrow;     
            UpdateArrow();
        }
        else
        {
            // Showing the step that is already open closes the page instead.
            Hide();
        }
    }

    public void RefreshMission()
    {
        lwcMission.UpdateAllItem();
    }

    private int MissionListSort(Tab_MonthWineMission a, Tab_MonthWineMission b)
    {
        if (a == null)
        {
            if (b == null)
            {
                return 0;
            }
            return 1;
        }
        if (b == null)
        {
            return -1;
        }

        bool aFinish = MonthWineDataManager.Inst.IsStepMissionFinish(m_stepId, a.Id);
        bool bFinish = MonthWineDataManager.Inst.IsStepMissionFinish(m_stepId, b.Id);

        if (aFinish != bFinish)
        {
            //变灰的排在后面
            if (!aFinish)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }

        if (a.Id < b.Id)
        {
            return -1;
        }
        else if (a.Id > b.Id)
        {
            return 1;
        }

        return 0;
    }

    public void Hide()
    {
        gameObject.SetActive(false);
        m_stepId = -1;
    }

    public bool IsShow()
    {
        return gameObject.activeSelf;
    }

    void OnUpdateMission(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_missionList.Count)
        {
            return;
        }

        MonthWineMissionItem missionItem = item.GetComponent<MonthWineMissionItem>();
        if (null != missionItem)
        {
            missionItem.Show(m_stepId, m_missionList[index].Id);
        }
        else
        {
            // Rows without a MonthWineMissionItem component are hidden.
            item.SetActive(false);
        }
    }

    void UpdateArrow()
    {
        // The arrow starts shown and is hidden only when a row inside the panel's visible area
        // carries the bottom mission id.
        m_MissionArrow.SetActive(true);
        MonthWineMissionItem[] missionItems = lwcMission.GetComponentsInChildren<MonthWineMissionItem>();
        for (int i = 0; i < missionItems.Length; ++i)
        {
            if (missionItems[i] == null || !m_MissionPanel.IsVisible(missionItems[i].transform.position))
            {
                continue;
            }

            if (missionItems[i].GetMissionId() == m_BottomMissionId)
            {
                m_MissionArrow.SetActive(false);
                break;
            }
        }
    }
}
