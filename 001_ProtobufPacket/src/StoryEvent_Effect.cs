/*
 * Story event that plays an effect when entered and destroys it when left. m_IntParam[0] is the
 * effect id, and values below 0 skip playback. m_IntParam[1] == 1 selects a screen effect;
 * otherwise the effect goes at the world position built from the first three float parameters. The
 * played object is kept in m_effect so Leave can remove it.
 */
using System;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;
using UnityEngine;

public class StoryEvent_Effect : StoryEvent
{
    private GameObject m_effect = null;
    public StoryEvent_Effect() { }
    public override STORY_EVENT GetStoryEventType() { return STORY_EVENT.EFFECT; }
    public override void Enter()
    {
        if (m_State == STORY_EVENT_STATE.ACITVE)
            return;
        int effectId = m_IntParam[0];
        bool isScreen = m_IntParam[1] == 1;//是否是屏幕特效
        if (effectId > -1 && GameManager.CurScene != null)
        {
            Vector3 pos = new Vector3(m_FloatParam[0], m_FloatParam[1], m_FloatParam[2]);
            if (!isScreen)
            {
                //根据场景切换的需求，位置参数不再用与地表的相对位置，而是直接的绝对位置
                m_effect = GameManager.CurScene.PlayEffect(m_IntParam[0], pos, true);
            }
            else
            {
                m_effect = GameManager.CurScene.PlayScreenEffect(m_IntParam[0]);
            }
        }
        base.Enter();
    }

    public override void Leave()
    {
        if (m_effect != null)
        {
            // DestroyImmediate removes the object in the same frame, rather than at the end of the
            // frame as Destroy would.
            UnityEngine.Object.DestroyImmediate(m_effect);
        }
        base.Leave();
    }
}
