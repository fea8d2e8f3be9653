/*
 * Shows one wine entry in the month-wine list with its name and icon, plus selection, finished,
 * locked and red-point marks, and forwards clicks to the play page. Show looks the wine up in
 * MonthWineDataManager. Until a lookup succeeds, WineId reports -1 and clicks and the red point do
 * nothing.
 */
using UnityEngine;

public class MonthWineWineItem : MonoBehaviour {

    //酒名
    public UILabel lbName;
    //图片
    public UISprite spIcon;
    //选中
    public GameObject m_ChooseIcon;
    //完成
    public GameObject m_FinishIcon;
    //上锁
    public GameObject m_LockedIcon;
    //红点
	public GameObject m_RedPoint;

    private Games.Table.Tab_MonthWine m_wine = null;

    /*-------------------------------------------------------------
    * DESCRIPTION :    对应酒Id
    */
    public int WineId
    {
        // Returns -1 when Show has not found a wine.
        get { return m_wine != null ? m_wine.Id : -1; }
    }

	/*-------------------------------------------------------------
     * DESCRIPTION :    显示
     */
    public void Show(int wineId, bool bChoose)
    {
        if (MonthWineDataManager.Inst == null)
            return;

        m_wine = MonthWineDataManager.Inst.GetWine(wineId);
        if (m_wine == null)
            return;

        lbName.text = m_wine.Name;
        spIcon.spriteName = m_wine.Sprite;
        m_ChooseIcon.SetActive(bChoose);
        m_FinishIcon.SetActive(MonthWineDataManager.Inst.IsWineFinish(wineId));
        m_LockedIcon.SetActive(!MonthWineDataManager.Inst.IsWineUnlock(wineId));
        UpdateRedPoint();
    }

	/*-------------------------------------------------------------
     * DESCRIPTION :    点击
     */
    public void OnClick()
    {
        if (m_wine == null || MonthWineDataManager.Inst == null)
            return;

        // A locked wine shows a notice but does not return, so the click is still passed on to the
        // play page.
        if (!MonthWineDataManager.Inst.IsWineUnlock(m_wine.Id))
        {
            Games.Utils.CenterNotice(9416);        //该赛季没有此酒
        }

        if (MonthWineController.Inst != null && MonthWineController.Inst.playPage != null)
        {
            MonthWineController.Inst.playPage.HandleWineItemClick(m_wine.Id);
        }
    }

	/*-------------------------------------------------------------
     * DESCRIPTION :    刷新选中状态
     */
    public void UpdateChoose(bool bChoose)
    {
        // Only toggles the selection mark, without reloading wine data.
        m_ChooseIcon.SetActive(bChoose);
    }

    /*-------------------------------------------------------------
    * DESCRIPTION :    刷新红点
    */
    public void UpdateRedPoint()
    {
        m_RedPoint.SetActive(IsRedPointShow());
    }

    /*-------------------------------------------------------------
    * DESCRIPTION :    是否显示红点
    */
    private bool IsRedPointShow()
    {
        // Shows red when there is a new done mission and this is the current wine, or when the
        // manager reports a claimable reward for this wine's id.
        if (m_wine == null || MonthWineDataManager.Inst == null)
            return false;
        //完成任务且选中
        if (MonthWineDataManager.Inst.IsHaveNewDoneMission() && MonthWineDataManager.Inst.GetCurWineId() == m_wine.Id)
        {
            return true;
        }

        //可领取奖励
        if (MonthWineDataManager.Inst.IsHaveCanGetReward(m_wine.Id))
        {
            return true;
        }

        return false;
    }
}
