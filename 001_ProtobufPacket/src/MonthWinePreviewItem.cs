/*
 * Shows one reward slot of a month-wine step, free or paid, and decides whether it is locked,
 * claimable or already claimed. Show stores the step, slot index and free flag. It fills the
 * preview from the first entry of the drop-preview table row, then computes the status from
 * MonthWineDataManager. A click on a claimable slot sends a claim packet, and any other click
 * opens the item preview. IsCanGetReward exposes the computed status to callers.
 */
using UnityEngine;

public class MonthWinePreviewItem : MonoBehaviour {

    //显示图片
    public DropPreviewItem m_PreviewItem;
    //图标是否领取
    public GameObject m_GotSign;
    //图标是否可以领取
    public GameObject m_CanGetSign;

    //状态
    public enum ItemStatus
    {
        CantGet,
        CanGet,
        Got
    }

    /// <summary>
    /// The step id and slot index identify the slot in the claim packet and index into the done
    /// step's reward flags.
    /// </summary>
    private int m_stepId = 0;
    private int m_index = 0;
    private int m_previewId = 0;
    private ItemStatus m_itemStatus = ItemStatus.CantGet;

    //是否免费预览
    private bool m_IsFree = true;

	/*-------------------------------------------------------------
     * DESCRIPTION :    设置
     */
    public void Show(int stepId, int index, int previewId, bool bFree)
    {
        m_stepId = stepId;
        m_index = index;
        m_previewId = previewId;
        m_IsFree = bFree;
        Games.Table.Tab_DropPreview dropPreview = Games.Table.TableManager.GetDropPreviewByID(previewId, 0);
        // A missing table row skips the status refresh, leaving the previous status and signs in
        // place.
        if (dropPreview == null)
            return;
        m_PreviewItem.Refresh(dropPreview.GetDropPreviewbyIndex(0), dropPreview.GetDropPreviewNumbyIndex(0));
        RefreshItemStatus();
    }

    /*-------------------------------------------------------------
     * DESCRIPTION :    刷新,为回调准备
     */
    public void Refresh()
    {
        RefreshItemStatus();
    }

    /*-------------------------------------------------------------
     * DESCRIPTION :    刷新状态
     */
    public void RefreshItemStatus()
    {
        if (MonthWineDataManager.Inst == null)
            return;
        // Defaults to CantGet; only a Done step with a recorded entry and an in-range index can
        // raise it.
        m_itemStatus = ItemStatus.CantGet;

        //判断对应步骤是否完成
        MonthWineStepStatus stepStatus = MonthWineDataManager.Inst.GetStepStatus(m_stepId);
        if (stepStatus == MonthWineStepStatus.Done)
        {
            MonthWineStep doneStep = null;
            if (MonthWineDataManager.Inst.m_DoneWineSteps.ContainsKey(m_stepId))
                doneStep = MonthWineDataManager.Inst.m_DoneWineSteps[m_stepId];
            if (doneStep != null)
            {
                // Paid slots also require IsBuyCellar; without it they stay CantGet even when the
                // step is done.
                if (!m_IsFree)  //收费
                {
                    if (doneStep.payGotRewards != null &&
                        MonthWineDataManager.Inst.IsBuyCellar() &&
                        0 <= m_index && m_index < doneStep.payGotRewards.Count)
                    {
                        //判断是否领取
                        m_itemStatus = doneStep.payGotRewards[m_index] ? ItemStatus.Got : ItemStatus.CanGet;
                    }
                }
                if (m_IsFree)
                {
                    if (doneStep.freeGotRewards != null &&
                        0 <= m_index && m_index < doneStep.freeGotRewards.Count)
                    {
                        //判断是否领取
                        m_itemStatus = doneStep.freeGotRewards[m_index] ? ItemStatus.Got : ItemStatus.CanGet;
                    }
                }
            }
        }

        //刷新显示
        m_GotSign.SetActive(m_itemStatus == ItemStatus.Got);
        m_CanGetSign.SetActive(m_itemStatus == ItemStatus.CanGet);
    }

    /*-------------------------------------------------------------
     * DESCRIPTION :    点击
     */
    public void OnClick()
    {
        // The status is not changed here; it stays CanGet until RefreshItemStatus runs again.
        if (m_itemStatus == ItemStatus.CanGet)
        {
            CG_MONTHWINE_GETREWARD_PAK pak = new CG_MONTHWINE_GETREWARD_PAK();
            pak.data.stepId = m_stepId;
            pak.data.index = m_index;
            pak.data.IsFree = m_IsFree;
            pak.SendPacket();
        }
        else
        {
            m_PreviewItem.OnClickItem();
        }
    }

    public bool IsCanGetReward()
    {
        return m_itemStatus == ItemStatus.CanGet;
    }
}
