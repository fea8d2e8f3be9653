/*
 * Story event that shows the fade-in/out window on entry and hands itself to the window's
 * controller once the window has loaded successfully. On leave, the window is closed only when the
 * controller reports auto close. Otherwise it stays open, and StoryHandler.ReqEnterNextStep closes
 * it when the story line ends (story id -1).
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.GlobeData;

public class StoryEvent_FadeInOut : StoryEvent
{
    public StoryEvent_FadeInOut() { }
    public override STORY_EVENT GetStoryEventType() { return STORY_EVENT.FADE_IN_OUT; }

    public override void Init(Tab_StoryEvent _event)
    {
        base.Init(_event);
	}

    public override void Enter()
    {
        if (m_State == STORY_EVENT_STATE.ACITVE)            //防止事件在激活状态又被激活
            return;

        base.Enter();

        UIManager.ShowUI(UIInfo.FadeInOut, this.OnLoadFadeOutInOver);
    }

    /// <summary>
    /// 界面加载完之后调用的方法
    /// </summary>
    private void OnLoadFadeOutInOver(bool bSuccess, object param)
    {
        if (bSuccess && null != StoryFadeInOutController.Instance())
        {
            StoryFadeInOutController.Instance().Init(this);
        }
    }

    public override void Leave()
    {
        base.Leave();
        // The controller is checked after base.Leave has run. If no controller instance exists,
        // the window is not closed here.
        if (StoryFadeInOutController.Instance() != null && StoryFadeInOutController.Instance().IsAutoClose())
        {
            UIManager.CloseUI(UIInfo.FadeInOut);
        }
	}
}
