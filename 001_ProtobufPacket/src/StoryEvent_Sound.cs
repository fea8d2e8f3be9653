/*
 * Story event that plays the sound effect with id m_IntParam[0] once on entry, then runs the base
 * entry logic. Negative ids and a missing sound manager skip playback. The event has no leave
 * handling of its own.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class StoryEvent_Sound : StoryEvent
{
    public StoryEvent_Sound() { }
    public override STORY_EVENT GetStoryEventType() { return STORY_EVENT.SOUND; }
    public override void Enter()
    {
        if (m_State == STORY_EVENT_STATE.ACITVE)
            return;

        if (m_IntParam[0] > -1 && null != GameManager.SoundManager)
        {
            GameManager.SoundManager.PlaySoundEffect(m_IntParam[0], 1, null, true);
        }
        base.Enter();
    }
}
