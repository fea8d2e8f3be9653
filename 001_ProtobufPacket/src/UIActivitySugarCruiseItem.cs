/*
 * Shows one daily task row. SetData stores the server task and draws its title, progress and
 * status buttons from the Tab_SugarCruise row. OnBtnClick acts on the status: an open task goes to
 * a jump, a done task sends a claim packet and flies an effect toward the panel's counter, and a
 * closed task does nothing.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

public class UIActivitySugarCruiseItem : MonoBehaviour
{
    public UILabel m_uiDesc;//任务描述
    public UISlider m_uiSlider;//进度条
    public UILabel m_uiCount;//进度计数
    public GameObject m_goBtn;//前往按钮
    public GameObject m_getBtn;//领取按钮
    public GameObject m_closeBtn;//任务时间结束按钮
    public TweenPosition m_TweenPostion;//提交动画
    public GameObject m_Effect;//提交特效
    public UIActivitySugarCruiseItem()
    {}

    private _SugarCruiseTask m_Task;
    public void SetData(_SugarCruiseTask task)
    {
        m_Task = task;
        UpdateItem();
    }

    /// <summary>
    /// A null task or an unknown TaskId leaves the row showing its previous contents.
    /// </summary>
    private void UpdateItem()
    {
        if (m_Task == null)
            return;
        Tab_SugarCruise table = TableManager.GetSugarCruiseByID(m_Task.TaskId, 0);
        if (table == null)
            return;
        //标题描述
        m_uiDesc.text = table.TaskTitle;
        // Each button appears only for its own status, so at most one of the three is visible at a
        // time.
        m_goBtn.SetActive(m_Task.TaskStatus == _SugarCruiseTask.TaskStaus.Open);
        m_getBtn.SetActive(m_Task.TaskStatus == _SugarCruiseTask.TaskStaus.Done);
        m_closeBtn.SetActive(m_Task.TaskStatus == _SugarCruiseTask.TaskStaus.Close);
        //进度条
        float cur = m_Task.CompetitionTimes;//当前完成数
        float max = table.TaskNeedNum;//完成总数
        string str = string.Format("{0}/{1}",cur,max);
        m_uiCount.text = str;
        // A need of zero or less leaves the slider where it was and avoids dividing by zero.
        if (max > 0)
            m_uiSlider.value = (cur / max);
    }

    public void OnBtnClick()
    {
        if (m_Task == null)
            return;
        switch (m_Task.TaskStatus)
        {
            case _SugarCruiseTask.TaskStaus.Open:
                GotoByTableId(m_Task.TaskId);
                break;
            case _SugarCruiseTask.TaskStaus.Done:
                //领取关键字按钮
                if (GameManager.PlayerDataPool.SugarCruiseData.IsOpen() == true)
                {
                    // The claim is only sent while the event is open. The fly animation starts
                    // right away, without waiting for the server.
                    CG_ADD_SUGARCRUISE_PAK send = new CG_ADD_SUGARCRUISE_PAK();
                    send.data.TaskId = m_Task.TaskId;
                    send.SendPacket();
                    PlayTweenPostion();//飞行动画
                }
                break;
            case _SugarCruiseTask.TaskStaus.Close:
                break;
        }
    }

    //任务跳转(根据改表TaskType项任务跳转，不主观判断状态，有最高显示优先级)
    public void GotoByTableId(int tableId)
    {
        switch(tableId)
        {
            case 1:
                MessageBoxController.OpenOKCancel(7349, -1, MapJumpOK, null, -1, -1, -1, -1);
                break;
            case 2:
                MessageBoxController.OpenOKCancel(7349, -1, MapJumpOK, null, -1, -1, -1, -1);
                break;
            case 3:
                MessageBoxController.OpenOKCancel(7349, -1, SoulStarCSJumpOK, null, -1, -1, -1, -1);
                break;
            case 4:
                MessageBoxController.OpenOKCancel(7349, -1, AwakeningMatCSJumpOK, null, -1, -1, -1, -1);
                break;
            case 5:
                MessageBoxController.OpenOKCancel(7349, -1, MapJumpOK, null, -1, -1, -1, -1);
                break;
            case 6://参与流星雨
                Utils.CenterNotice(11004, false);
                break;
            case 7://参与世界Boss
            case 8://参与全民Boss
                Utils.CenterNotice(11005, false);
                break;
            case 9://宠物培养(进入宠物主界面)
                UIManager.ShowUI(UIInfo.SocialIntercourseRoot);
                break;
            case 10://世界喊话(参加完马上退出，系统喊话可以关闭世界频道)
                UIManager.CloseUI(UIInfo.ActivityRoot);
                QuickChatController.OnClickExitButton(CHANNELTYPE.CHANNEL_WORLD);
                break;
        }
    }

    void MapJumpOK()
    {
        // The jump is refused with a notice while the main player is in the relax animation. A
        // missing player counts as not relaxing.
        bool isInRelax = ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim();
        if (isInRelax)
        {
            Utils.CenterNotice(6480, false);
            return;
        }
        // Clears the default UI before entering the map, so no panel opens by itself on arrival.
        MapScene.m_DefaultOpenUI = string.Empty;
        GameManager.EnterMap();
    }

    //魂星储存带确定
    void SoulStarCSJumpOK()
    {
        bool isInRelax = ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim();
        if (isInRelax)
        {
            Utils.CenterNotice(6480, false);
            return;
        }
        StarFuBenRootController.JumpSoulStarCS();

    }

    void AwakeningMatCSJumpOK()
    {
        bool isInRelax = ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim();
        if (isInRelax)
        {
            Utils.CenterNotice(6480, false);
            return;
        }
        UIAwakenMatCS.JumpAwakeningCS();
    }

    /// <summary>
    /// Hides the effect that PlayTweenPostion turned on.
    /// </summary>
    public void FinishTweenPostion()
    {
        this.m_Effect.SetActive(false);
    }

    /// <summary>
    /// Needs the open panel as the target. The tween is reset and played in world space, from this
    /// row's count label to the panel's counter label.
    /// </summary>
    public void PlayTweenPostion()
    {
        if (UIActivitySugarCruise._instance == null)
            return;
        this.m_Effect.SetActive(true);
        m_TweenPostion.ResetToBeginning();
        m_TweenPostion.worldSpace = true;       
        m_TweenPostion.from = m_uiCount.transform.position;
        m_TweenPostion.to = UIActivitySugarCruise._instance.m_uiEnterTip.transform.position;
        m_TweenPostion.PlayForward();
    }
}
