/*
 * Story event that, on the first entry into the current story line, checks the DrawCard_3 tutorial
 * group. If that group is unfinished, it presets the draw-card tutorial to step 1 of the group and
 * enters the draw-card scene; otherwise it leaves at once and has no effect.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.GlobeData;

public class StoryEvent_DrawCard : StoryEvent
{
    public StoryEvent_DrawCard() { }
    public override STORY_EVENT GetStoryEventType() { return STORY_EVENT.DrawCard; }

    public override void Enter()
    {
        if (m_State == STORY_EVENT_STATE.ACITVE)
            return;
        base.Enter();
        if (GameManager.storyManager != null && GameManager.storyManager.IsCurStoryLineFirstEnter() &&
            !TutorialManager.IsGroupFinish(TutorialGroup.DrawCard_3))
        {
            // The static tutorial fields are set before the scene is entered, so the values are
            // already in place when the draw-card controller reads them.
            DrawCardController.m_TutorialGroupOnShow = TutorialGroup.DrawCard_3;
            DrawCardController.m_TutorialStepOnShow = 1;
            GameManager.EnterJiSiScene(true);
        }
        else
        {
            //抽牌事件改变成无子事件;
            this.Leave();
        }
    }
}
