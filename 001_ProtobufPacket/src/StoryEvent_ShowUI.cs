/*
 * Story event that opens the window named by m_StringParam[0], then links itself to the gather
 * controller and resets the controller's pressDone flag. The window path is looked up once, in
 * Init. The load callback only takes effect when a gather controller instance exists, so Update
 * keeps calling it until it does. When the event's time runs out, the controller is told to start
 * its press-finish coroutine.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// 等待相应的界面出现，并自动将ActiveTimesUp设置到其控制器
/// </summary>
public class StoryEvent_ShowUI : StoryEvent
{
    private enum EVENY_LEABE_TYPE
    {
        OPEN = 0,
        CLOSE,
    };

    private UIPathData m_UIPathData;
    private bool mLoadFinish;

    public StoryEvent_ShowUI() { }
    public override STORY_EVENT GetStoryEventType() { return STORY_EVENT.SHOW_UI; }

    public override void Init(Tab_StoryEvent _event)
    {
        base.Init(_event);
        m_UIPathData = Games.Utils.GetUIPathDataByMemberName(m_StringParam[0]);
    }

    public override void Enter()
    {
        if (m_State == STORY_EVENT_STATE.ACITVE)            //防止事件在激活状态又被激活
            return;

        base.Enter();
        // Cleared on every entry, so the controller is linked again for each activation.
        mLoadFinish = false;

        UIManager.ShowUI(m_UIPathData, this.OnShowUIOver);
    }

    void OnShowUIOver(bool bSuccess, object param)
    {
        // Loading counts as finished only once a gather controller instance exists, so Update can
        // call this repeatedly with fixed arguments.
        if (GatherController.GetInstance() != null)
        {
            mLoadFinish = true;
            GatherController.GetInstance().m_Event = this;
            GatherController.GetInstance().pressDone = false;
        }        
    }

    public override void Update()
    {
        base.Update();

        // This check ignores m_State and only looks at whether linking has happened.
        if (!mLoadFinish)
        {
            OnShowUIOver(true, null);
        }
    }

    public override void TimesUp()
    {
        base.TimesUp();

        if (GatherController.GetInstance() != null)
            GatherController.GetInstance().OnStartPressFinishCoroutine();
    }
}
