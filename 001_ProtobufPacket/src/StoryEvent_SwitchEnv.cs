/*
 * Story event that switches the scene environment to m_IntParam[0] and then ends at once. An
 * auto-activated event must have a positive delay time; otherwise it logs an error and leaves
 * without switching. Any switch already in progress is completed before the new one begins.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.GlobeData;

/// <summary>
/// 切换环境事件
/// </summary>
public class StoryEvent_SwitchEnv : StoryEvent
{
    public StoryEvent_SwitchEnv() { }
    public override STORY_EVENT GetStoryEventType() { return STORY_EVENT.SWITCH_ENV; }

    public override void Enter()
    {
        if (m_State == STORY_EVENT_STATE.ACITVE)
            return;

        base.Enter();

        if (m_bAutoActive && m_fDelayTime <= 0) //没有指定时间，异常
        {
            LogModule.ErrorLog("switch env event " + m_nID + " time error, abort", true);
            this.Leave();
            return;
        }

        if (GameManager.EnvManager.IsSwitching())
        {
            GameManager.EnvManager.FinishSwitching();
        }

        //切换环境
        GameManager.EnvManager.Switch(m_IntParam[0]); ;

        //因为环境切换延迟的特殊性，暂时不与环境延迟效果绑定，该事件切换后直接结束
        this.Leave();
        return;

    }

    public override void Leave()
    {
        base.Leave();
    }
}
