/*
 * Draws one wine mission row: its title, description, progress bar and whichever status marker or
 * button fits that progress. Show loads the mission row by id. UpdateProgress then derives
 * progress from the step's status and caches it in m_progress, which RefreshStatus reads, so the
 * two must run in that order. The go and share buttons either jump through ItemGain or open the
 * share window.
 */
using UnityEngine;
using Games.Table;

public class MonthWineMissionItem : MonoBehaviour
{
    public UILabel lbTitle;
    public UILabel lbDesc;
    public UISlider spProgress;
    public UILabel m_ProgressLabel;
    public GameObject m_FinishedObject;
    public GameObject m_UnfinishedObject;
    public GameObject m_GainBtn;
    public GameObject m_MonthWineShareBtn;

    private Tab_MonthWineMission m_mission;
    private float m_progress;
    /// <summary>
    /// The step this mission belongs to; it stays -1 until Show is called.
    /// </summary>
    private int m_stepId = -1;

    public int GetMissionId()
    {
        return m_mission != null ? m_mission.Id : -1;
    }

    public void Show(int stepId, int mId)
    {
        m_stepId = stepId;
        m_mission = TableManager.GetMonthWineMissionByID(mId, 0);
        if (m_mission != null)
        {
            lbTitle.text = m_mission.Name;
            lbDesc.text = m_mission.Desc;

            UpdateProgress();
            RefreshStatus();

            gameObject.SetActive(true);
        }
        else
        {
            Hide();
        }
    }

    public void UpdateProgress()
    {
        if (m_mission == null || MonthWineDataManager.Inst == null)
        {
            return;
        }

        MonthWineStepStatus stepStatus = MonthWineDataManager.Inst.GetStepStatus(m_stepId);
        if (stepStatus == MonthWineStepStatus.Completed)              // 已完成
        {
            spProgress.value = 1.0f;
            m_ProgressLabel.text = string.Format("{0}/{1}", m_mission.GetNeedParambyIndex(0), m_mission.GetNeedParambyIndex(0));
        }
        else if (stepStatus == MonthWineStepStatus.ToDo)       // 没开启
        {
            spProgress.value = 0;
            m_ProgressLabel.text = string.Format("{0}/{1}", 0, m_mission.GetNeedParambyIndex(0));
        }
        else
        {
            // 更新进度
            for (int i = 0; i != MonthWineDataManager.Inst.m_doingWineStep.missions.Count; ++i)
            {
                MonthWineMission mission = MonthWineDataManager.Inst.m_doingWineStep.missions[i];              
                if (mission.id == m_mission.Id && m_mission.GetNeedParambyIndex(0) > 0)
                {
                    spProgress.value = 1.0f * mission.doneNum / m_mission.GetNeedParambyIndex(0);
                    m_ProgressLabel.text = string.Format("{0}/{1}", mission.doneNum, m_mission.GetNeedParambyIndex(0));
                    break;
                }
            }
        }
        // Cached from the slider, so RefreshStatus sees exactly what is displayed.
        m_progress = spProgress.value;
    }

    public void RefreshStatus()
    {
        if (m_mission == null)
        {
            return;
        }

        // 完成状态
        if (m_progress >= 1.0f)
        {
            m_FinishedObject.SetActive(true);
            m_UnfinishedObject.SetActive(false);
            m_GainBtn.SetActive(false);
            m_MonthWineShareBtn.SetActive(false);
        }
        else
        {
            m_FinishedObject.SetActive(false);
            if (m_mission.ClassId == 23)
            {
                m_UnfinishedObject.SetActive(false);
                m_GainBtn.SetActive(false);
                m_MonthWineShareBtn.SetActive(true);
            }
            // 显示前往按钮
            else if (m_mission.ItemGainId != -1)
            {
                m_UnfinishedObject.SetActive(false);
                m_GainBtn.SetActive(true);
                m_MonthWineShareBtn.SetActive(false);
            }
            // 显示未完成状态
            else
            {
                m_UnfinishedObject.SetActive(true);
                m_GainBtn.SetActive(false);
                m_MonthWineShareBtn.SetActive(false);
            }
        }
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void OnGainClick()
    {
        if (m_mission == null)
        {
            return;
        }

        Tab_ItemGain itemGain = TableManager.GetItemGainByID(m_mission.ItemGainId, 0);
        if (itemGain == null)
        {
            return;
        }

        // For gain class 4, the wine window and the month activity UI are closed before the jump.
        if (itemGain.ClassId == 4)
        {
            if (MonthWineController.Inst != null)
            {
                MonthWineController.Inst.Exit();
            }
            UIManager.CloseUI(UIInfo.MonthActivity);
        }

        // 事件跳转
        ItemGain.ItemGainJumpByGainId(m_mission.ItemGainId, null, true);
    }

    public void OnMonthWineShareClick()
    {
        ShareController.ShareBoardPreInfo _boardpreinfo = new ShareController.ShareBoardPreInfo();
        _boardpreinfo.shareBoardType = ShareController.ShareBoardType.ScreenShot;
        // OnShareBegin is passed as the start callback, so the share window receives this
        // mission's background picture.
        ShareWindowControllor.Show(OnShareBegin,  null, ShareWindowControllor.SHARECAMERA.NONE, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_MONTHWINE, _boardpreinfo);
    }

    private void OnShareBegin()
    {
        if (m_mission == null)
        {
            return;
        }

        if (ShareWindowControllor.Instance != null)
        {
            ShareWindowControllor.Instance.CloudImageName = m_mission.MWShareBgPic;
        }
    }
}
