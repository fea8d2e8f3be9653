/*
 * Shows the achievement-point progress bar and the phase reward list for one reset type, and only
 * Forever is handled. InitAchievementPhase collects the matching phase rows into m_PhaseDataList,
 * then sets the bar and the reward indicators. It refreshes the list if the panel is already open.
 * ShowAwardList derives each phase's status from m_CurPoint and the player's claimed phases, sorts
 * the list, and hands the count to the list wrapper, which calls OnUpdateAwardItem for each row.
 * OpenAwardPanel relies on InitAchievementPhase having filled the list and m_CurPoint.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class AchievementManyPhaseAwardController : MonoBehaviour
{

    public GameObject m_ForeverRed;
    public GameObject m_AwardOnObj;
    public GameObject m_AwardOffObj;
    public UISlider m_ProgressSlider;

    public GameObject awardPanel;
    public ListWrapController m_AchievementListWrap;
    private int m_CurPoint;
    private bool IsAwardPanelActive;

    private AchievementResetType mType;

    /// <summary>
    /// Rebuilt by InitAchievementPhase and reordered by ShowAwardList. The indexes passed to
    /// OnUpdateAwardItem refer to this sorted order.
    /// </summary>
    private List<PhaseData> m_PhaseDataList = new List<PhaseData>();

    private class PhaseData
    {
        public Tab_AchievementPhase achievementPhase;
        public PhaseAwardStatus status;
    }


    public void InitAchievementPhase(AchievementResetType type)
    {
        if (type != AchievementResetType.Forever)//暂时只有生涯的可领取奖励
        {
            return;
        }

        mType = type;
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        m_PhaseDataList.Clear();

        // Only the first row of each table entry is used, and only rows whose ResetType matches
        // are kept. Status starts as Cannot until ShowAwardList recomputes it.
        foreach (var item in TableManager.GetAchievementPhase())
        {
            if (item.Value == null || item.Value.Count < 1)
            {
                continue;
            }
            Tab_AchievementPhase tabPhase = item.Value[0];
            if (tabPhase == null)
            {
                continue;
            }
            if (tabPhase.ResetType != (int) type)
            {
                continue;
            }
            PhaseData pd = new PhaseData();
            pd.achievementPhase = tabPhase;
            pd.status = PhaseAwardStatus.Cannot;
            m_PhaseDataList.Add(pd);
        }

        if (m_PhaseDataList.Count == 0 ||
            m_PhaseDataList[m_PhaseDataList.Count - 1] == null ||
            m_PhaseDataList[m_PhaseDataList.Count - 1].achievementPhase == null)
        {
            return;
        }

        // The last collected phase's NeedPoint is the bar's full value, so 300 points against 1200
        // gives 0.25. With no phases, or a value of 0 or less, the method returns before the bar
        // and indicators change.
        int maxNeed = m_PhaseDataList[m_PhaseDataList.Count - 1].achievementPhase.NeedPoint;
        if (maxNeed <= 0)
        {
            return;
        }

        m_CurPoint = GameManager.PlayerDataPool.PlayerAchievement.GetAchievementPoint((int)type);
        m_ProgressSlider.value = (float) m_CurPoint/(float) maxNeed;

        if (GameManager.PlayerDataPool.IsAchievementPhaseAward_ResetType(AchievementResetType.Forever))
        {
            m_ForeverRed.SetActive(true);
            m_AwardOnObj.SetActive(true);
            m_AwardOffObj.SetActive(false);
        }
        else
        {
            m_ForeverRed.SetActive(false);
            m_AwardOnObj.SetActive(false);
            m_AwardOffObj.SetActive(true);
        }

        // An open panel is refreshed now. A closed one is filled when OpenAwardPanel is called.
        if (IsAwardPanelActive)
        {
            ShowAwardList();
        }
    }

    private void ShowAwardList()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        for (int i = 0; i < m_PhaseDataList.Count; i++)
        {
            if (m_PhaseDataList[i] == null || m_PhaseDataList[i].achievementPhase == null)
            {
                continue;
            }

            // A phase whose NeedPoint is reached becomes Already if the player has claimed it and
            // Can otherwise. Below NeedPoint it is Cannot, whatever the claim record says.
            if (m_CurPoint >= m_PhaseDataList[i].achievementPhase.NeedPoint &&
                GameManager.PlayerDataPool.PlayerAchievement.IsReceivePhaseAward(m_PhaseDataList[i].achievementPhase.Id))
            {
                m_PhaseDataList[i].status = PhaseAwardStatus.Already;
            }
            else if (m_CurPoint >= m_PhaseDataList[i].achievementPhase.NeedPoint)
            {
                m_PhaseDataList[i].status = PhaseAwardStatus.Can;
            }
            else
            {
                m_PhaseDataList[i].status = PhaseAwardStatus.Cannot;
            }
        }

        m_PhaseDataList.Sort(PhaseSort);
                
        m_AchievementListWrap.InitList(m_PhaseDataList.Count, OnUpdateAwardItem);
    }

    /// <summary>
    /// Orders by the numeric value of status, then by phase Id ascending. A null entry compares
    /// equal to anything.
    /// </summary>
    int PhaseSort(PhaseData leftData, PhaseData rightData)
    {
        if (leftData == null ||
            leftData.achievementPhase == null ||
            rightData == null ||
            rightData.achievementPhase == null)
        {
            return 0;
        }

        if (leftData.status > rightData.status)
        {
            return 1;
        }
        else if (leftData.status < rightData.status)
        {
            return -1;
        }
        else if (leftData.achievementPhase.Id > rightData.achievementPhase.Id)
        {
            return 1;
        }
        else if (leftData.achievementPhase.Id < rightData.achievementPhase.Id)
        {
            return -1;
        }

        return 0;
    }

    void OnUpdateAwardItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_PhaseDataList.Count || m_PhaseDataList[index].achievementPhase == null)
        {
            return;
        }

        AchievementManyPhaseAwardItem awardItem = item.GetComponent<AchievementManyPhaseAwardItem>();
        if (awardItem == null)
        {
            return;
        }

        awardItem.SetData(m_PhaseDataList[index].achievementPhase, m_PhaseDataList[index].status);
    }

    /// <summary>
    /// Repeated calls while the panel is open do nothing. CloseAwardPanel only hides the panel and
    /// keeps the list data.
    /// </summary>
    public void OpenAwardPanel()
    {
        if (!IsAwardPanelActive)
        {
            IsAwardPanelActive = true;
            awardPanel.gameObject.SetActive(true);
            ShowAwardList();
        }
    }

    public void CloseAwardPanel()
    {
        IsAwardPanelActive = false;
        awardPanel.gameObject.SetActive(false);
    }
}
