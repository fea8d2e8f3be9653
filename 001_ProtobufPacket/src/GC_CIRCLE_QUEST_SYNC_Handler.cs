/*
 * Applies a circle-quest sync unless showBuyComplelte is set, in which case nothing happens.
 * Otherwise it copies the shared-quest acceptance into guild data, hands the packet to player
 * data, and refreshes NPC head flags, the quest ball and the award list.
 */
using Games.LogicObj;

public class GC_CIRCLE_QUEST_SYNC_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CIRCLE_QUEST_SYNC packet)
	{
		if (packet.showBuyComplelte)
		{
		}
		else//不弹界面
		{
			if (GameManager.PlayerDataPool != null)
			{
				if (GameManager.PlayerDataPool.GuildData != null)
				{
					GameManager.PlayerDataPool.GuildData.AcceptShareCircleQuests = packet.data.acceptShareCircleQuests;
				}
				
				GameManager.PlayerDataPool.HandlePacket(packet);
			}
			ObjManager.RefreshNpcHeadFlag();

            if (null != QuestBallWindow.Instance)
            {
                QuestBallWindow.Instance.HandleCircleQuestUpdate();
            }
            if (null != CircleQuestRoot.Ins)
            {
                CircleQuestRoot.Ins.RefreshAwardList();
            }
		}
	}
}
