/*
 * Story event that opens the StoryPlayerEx window on Enter and closes it on Leave. The window
 * loads asynchronously, so the controllers are only wired up in the load callback. There the
 * player controller gets the first integer parameter and this event, and the title controller is
 * told this is its current event.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.GlobeData;
using Games.LogicObj;

public class StoryEvent_DialogEx : StoryEvent
{
    public StoryEvent_DialogEx() { }
    public override STORY_EVENT GetStoryEventType() { return STORY_EVENT.DIALOG_EX; }

    public override void Init(Tab_StoryEvent _event)
    {
        base.Init(_event);
    }

    public override void Enter()
    {
        if (m_State == STORY_EVENT_STATE.ACITVE)            //防止事件在激活状态又被激活
            return;
        
        base.Enter();
        ShowDialog();
    }

    public override void Leave()
    {
        UIManager.CloseUI(UIInfo.StoryPlayerEx);
        

        base.Leave();
    }

    void ShowDialog()
    {
        UIManager.ShowUI(UIInfo.StoryPlayerEx, this.OnShowDialogOver);
    }

    void OnShowDialogOver(bool bSuccess,object param)
    {
        if (null != UIControllerBase<StoryPlayerControllerEx>.Instance())
        {
            // m_IntParam[0] goes straight to the controller. bSuccess is not checked here; the
            // call only requires that a controller instance exists.
            UIControllerBase<StoryPlayerControllerEx>.Instance().InitUI(m_IntParam[0], this);
        }
        // 设定父事件
        if (StoryFulingTitleController.Instance() != null)
        {
            StoryFulingTitleController.Instance().SetCurStoryEvent(this);
        }
    }
}
