/*
 * Starts the battle IntParam[0] when the event enters, behind a 3-second STORY_BATTLE cooldown.
 * Calling Enter again on an active event skips base.Enter but still starts the battle. The query
 * methods compare ids against IntParam[0], IntParam[1] and IntParam[2] so other code can ask which
 * NPC and battle belong to this event.
 */
using UnityEngine;
using Games.GlobeDefine;
using BattleCollectSystem;

public class StoryEvent_Battle : StoryEvent
{
	// 参数说明:
	//　IntParam[0] = 战斗ID　SceneNPCID
	// 　IntParam[1] = 战斗场景NPCID SceneNPCID
	//	 IntParam[2] = 是否赢了战斗
	public override STORY_EVENT GetStoryEventType()
	{
		return STORY_EVENT.BATTLE;
	}

    public override void Enter()
    {        
        // A call inside the cooldown returns without changing state or reporting to the story
        // manager.
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.STORY_BATTLE))
        {
            LogModule.DebugLogFormat("enter story battle cd, event state {0}", State);
            return;
        }

        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.STORY_BATTLE, 3f);

        if (State != STORY_EVENT_STATE.ACITVE)
        {
            base.Enter();
        }

        //进入战斗
        TestBattleManager.EnterBattle(m_IntParam[0]);
    }

    //这个NPC是否可以进入StoryEvent之内的战斗：
    public bool IsNPCCanEnterBattle(int nSceneNPCID)
    {
        if (nSceneNPCID >= 0 &&
            nSceneNPCID == m_IntParam[1])
        {
            return true;
        }

        return false;
    }

    //这场战斗是否可以跳出StoryEvent
    public bool IsBattleCanLeaveEvent(int nBattleID)
    {
        if (nBattleID == m_IntParam[0])
            return true;

        return false;
    }

    public bool isBattleAlwaysSucc(int nBattleID)
    {
        // The battle id must match and IntParam[2] must be exactly 1.
        if (nBattleID == m_IntParam[0] && m_IntParam[2] == 1)
            return true;
        return false;
    }
}
