using ProtobufPacket;

// The battles that a story event, a dialog option or the debug window asks the server for.
public class TestBattleManager
{
    public static void EnterBattle(int battleId)
    {
        CG_TEST_ASK_ENTER_BATTLE_PAK pak = new CG_TEST_ASK_ENTER_BATTLE_PAK();
        pak.data.battleId = battleId;
        pak.SendPacket();
    }

    // The battle is over: the story's battle event that is running ends with it.
    public static void HandleTestBattleFinish(GC_TEST_BATTLE_FINISH packet)
    {
        LogModule.DebugLog("test battle finish, win side " + packet.winSide);
        if (null == GameManager.storyManager || null == GameManager.storyManager.CurStory)
        {
            return;
        }

        foreach (StoryEvent storyEvent in GameManager.storyManager.CurStory.EventList)
        {
            if (storyEvent is StoryEvent_Battle && storyEvent.State == Games.GlobeDefine.STORY_EVENT_STATE.ACITVE)
            {
                storyEvent.Leave();
            }
        }
    }
}
