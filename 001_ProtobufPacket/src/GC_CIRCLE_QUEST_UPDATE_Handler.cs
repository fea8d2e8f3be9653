/*
 * Stores a circle-quest update in player data, then refreshes NPC head flags and the quest ball
 * window if it is open.
 */
using Games.LogicObj;

public class GC_CIRCLE_QUEST_UPDATE_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CIRCLE_QUEST_UPDATE packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.HandlePacket(packet);
		}
		ObjManager.RefreshNpcHeadFlag();

        if (null != QuestBallWindow.Instance)
        {
            QuestBallWindow.Instance.HandleCircleQuestUpdate();
        }
	}
}
