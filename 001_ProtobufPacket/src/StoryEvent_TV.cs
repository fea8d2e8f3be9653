/*
 * Story event that plays cutscene m_IntParam[0] through the current scene's cutscene manager, with
 * speed-up on and controlled by the story speed setting. It leaves when the cutscene reports it is
 * over. Leave also tells the manager the cutscene is over, so leaving early ends playback too.
 * m_IntParam[1] holds the one scene NPC id that IsNPCCanEnterTV accepts.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.GlobeData;

public class StoryEvent_TV : StoryEvent
{
    public StoryEvent_TV() { }
    public override STORY_EVENT GetStoryEventType() { return STORY_EVENT.TV; }
    public override void Enter()
    {
        if (m_State == STORY_EVENT_STATE.ACITVE)
            return;

        base.Enter();

        // Without a scene or cutscene manager, nothing is played and nothing here calls Leave.
        if (GameManager.CurScene != null && GameManager.CurScene.CutsceneManager != null)
        {
            //播放电视剧情
            CutsceneDialogController.InitData initData = new CutsceneDialogController.InitData();
            initData.enableSpeedUp = true;              //支持速播
            initData.useStorySpeed = true;              //使用剧情速播速度控制
            CutsceneDialogController.ms_initData = initData;
            GameManager.CurScene.CutsceneManager.PlayCutscene(m_IntParam[0], this.OnStoryEventCutScenePlayOver, null,true,initData);
        }
    }

    public override void Leave()
    {
        if (GameManager.CurScene != null && GameManager.CurScene.CutsceneManager != null)
        {
            GameManager.CurScene.CutsceneManager.OnCutsceneOver(false);
        }

        base.Leave();
    }

    // 是否NPC传入TV时合法
    public bool IsNPCCanEnterTV(int nSceneNPCID)
    {
        // Negative ids never match, so an m_IntParam[1] of -1 accepts no NPC.
        if (nSceneNPCID >= 0 && (nSceneNPCID == m_IntParam[1]))
            return true;
        return false;
    }

    /// <summary>
    /// 剧情事件剧情完成回调
    /// </summary>
    /// <param name="param">此参数没用到</param>
    private void OnStoryEventCutScenePlayOver(object param)
    {
        // Leave also calls OnCutsceneOver(false) on the manager, even though playback has already
        // ended at this point.
        Leave();
    }
}
