/*
 * Drives one step card of the month-wine page: title, mission progress, lock state, free and paid
 * reward slots, and a red point. Show looks up the step in MonthWineDataManager, then refreshes
 * lock, rewards and red point in that order. The red point reads the reward slots' statuses, which
 * their Show calls compute first. Clicking an unlocked card notifies the play page of
 * MonthWineController, and afterwards the card recomputes its own red point.
 */
using UnityEngine;
using System.Collections.Generic;

public class MonthWineStepItem : MonoBehaviour {

    // 标题
    public UILabel lbTitle;
    //进度显示
    public UILabel lbProgress;
    //可以领取就不显示
    public GameObject m_LockedSign;
    public GameObject m_DoingSign;
    public GameObject m_DoneSign;

    //每个格子，免费的和收费的
    public UIGrid m_FreeGrid;
    public UIGrid m_PayGrid;
    public MonthWinePreviewItem[] freeItems;
    public MonthWinePreviewItem[] payItems;

    public GameObject m_RedPoint;
    //动画
    public UIDragScrollView m_DragScroll;
    public TweenPosition m_TweenPosition;

    private Games.Table.Tab_MonthWineStep m_step = null;
    private int m_index = -1;

    /// <summary>
    /// The card width is taken from the BoxCollider's x size, falling back to 170 when there is no
    /// collider.
    /// </summary>
    public float m_width
    {
        get
        {
            BoxCollider box = gameObject.GetComponent<BoxCollider>();
            if (box != null)
            {
                return box.size.x;
            }
            return 170;
        }
    }

	/*-------------------------------------------------------------
     * DESCRIPTION :    设置
     */
    public void Show(int stepId, int index)
    {
        if (MonthWineDataManager.Inst == null)
            return;

        // A failed lookup still clears m_step, so Refresh and clicks do nothing until Show
        // succeeds.
        m_step = MonthWineDataManager.Inst.GetWineStep(stepId);
        if (m_step == null)
            return;

        // The step's index on the page, passed back through ClickStepItem.
        m_index = index;
        Games.Table.Tab_MonthWineStepDesc stepDesc = MonthWineDataManager.Inst.GetWineStepDesc(stepId);
        lbTitle.text = (stepDesc != null) ? stepDesc.Name : string.Empty;

        RefreshLock();
        RefreshReward();
        UpdateRedPoint();
    }

    public void Refresh()
    {
        RefreshLock();
        RefreshReward();
        UpdateRedPoint();   
    }

	/*-------------------------------------------------------------
     * DESCRIPTION :    刷新上锁状态
     */
    private void RefreshLock()
    {
        if (m_step == null || MonthWineDataManager.Inst == null)
            return;

        MonthWineStepStatus status = MonthWineDataManager.Inst.GetStepStatus(m_step.Id);
        //刷新进度
        //未开启要隐藏
        if (status == MonthWineStepStatus.ToDo)
        {
            lbProgress.gameObject.SetActive(false);
        }
        else
        {
            lbProgress.gameObject.SetActive(true);
            Dictionary<int, Games.Table.Tab_MonthWineMission> missions = 
                MonthWineDataManager.Inst.GetWineStepMissions(m_step.Id);
            // For example, 2 done missions out of 5 gives "2/5".
            lbProgress.text = MonthWineDataManager.Inst.GetStepDoneMissionCount(m_step.Id) + "/" + missions.Count;
        }

        //上锁标志
        m_LockedSign.SetActive(status == MonthWineStepStatus.ToDo);
        m_DoingSign.SetActive(status == MonthWineStepStatus.Doing);
        m_DoneSign.SetActive(status == MonthWineStepStatus.Done);
    }

	/*-------------------------------------------------------------
     * DESCRIPTION :    刷新奖励
     */
    private void RefreshReward()
    {
        if (m_step == null)
            return;

        // Every slot is hidden first, so slots beyond this step's rewards, or with preview ID -1,
        // stay hidden.
        for (int i = 0; i < freeItems.Length; i++)
        {
            freeItems[i].gameObject.SetActive(false);
        }
        for (int i = 0; i != freeItems.Length; i++)
        {
            // Slot i maps to the step's i-th free preview ID; -1 marks an empty slot.
            int previewID = m_step.GetFreePreviewIDbyIndex(i);
            if (previewID != -1)
            {
                freeItems[i].gameObject.SetActive(true);
                freeItems[i].Show(m_step.Id, i, previewID, true);
            }
        }
        // Repositioned after activation so the grid lays out the slots just shown.
        m_FreeGrid.Reposition();

        for (int i = 0; i < payItems.Length; i++)
        {
            payItems[i].gameObject.SetActive(false);
        }
        for (int i = 0; i != payItems.Length; i++)
        {
            int previewID = m_step.GetPayPreviewIDbyIndex(i);
            if (previewID != -1)
            {
                payItems[i].gameObject.SetActive(true);
                payItems[i].Show(m_step.Id, i, previewID, false);
            }
        }
        m_PayGrid.Reposition();
    }

	/*-------------------------------------------------------------
     * DESCRIPTION :    点击不可玩的步骤
     */
    public void OnClickItem()
    {
        if (m_step == null || MonthWineDataManager.Inst == null)
            return;

        if (MonthWineDataManager.Inst.GetStepStatus(m_step.Id) == MonthWineStepStatus.ToDo)
        {
            Games.Utils.CenterNotice(9414);         //该赛季未开通
            return;
        }

        //刷新新完成的任务
        if(m_step.Id == MonthWineDataManager.Inst.m_doingWineStep.id)
        {
            // This runs before UpdateRedPoint at the end, so any change it makes to the
            // new-done-mission state shows in the red point.
            MonthWineDataManager.Inst.WatchNewDoneMission();
        }
        if (null != MonthWineController.Inst && m_step != null && MonthWineController.Inst.playPage != null)
        {
            MonthWineController.Inst.playPage.ClickStepItem(m_step.Id, m_index);
            //刷新酒红点
            MonthWineController.Inst.playPage.UpdateWineRed();
        }
        UpdateRedPoint();
    }

    /*-------------------------------------------------------------
    * DESCRIPTION :    更新人物红点
    */
    private void UpdateRedPoint()
    {
        m_RedPoint.SetActive(IsRedPointShow());
    }

    /*-------------------------------------------------------------
    * DESCRIPTION :    人物红点状态
    */
    private bool IsRedPointShow()
    {
        // True when there are new done missions and this step is in progress, or when the manager
        // reports a claimable reward and one of this card's slots is CanGet.
        if (m_step == null || MonthWineDataManager.Inst == null)
            return false;

        //完成任务且进行中
        if (MonthWineDataManager.Inst.IsHaveNewDoneMission())
        {
            MonthWineStepStatus status = MonthWineDataManager.Inst.GetStepStatus(m_step.Id);
            if (status == MonthWineStepStatus.Doing)
                return true;
        }
        //可领取奖励
        if (MonthWineDataManager.Inst.IsHaveCanGetReward(-1))
        {
            for (int i = 0; i < freeItems.Length; ++i)
            {
                if (freeItems[i].IsCanGetReward())
                {
                    return true;
                }
            }

            for (int i = 0; i < payItems.Length; ++i)
            {
                if (payItems[i].IsCanGetReward())
                {
                    return true;
                }
            }
        }

        return false;
    }
}
