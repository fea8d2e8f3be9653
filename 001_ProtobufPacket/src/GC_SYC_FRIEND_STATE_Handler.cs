/*
 * Routes a friend-state sync packet by its isBattleState flag. Battle states go to battle member
 * data and battle chat. Other states go to the friend, recent, black and unknown lists, then to
 * the social views and battle chat. guid and State are parallel lists read pairwise.
 */
using ProtobufPacket;

public class GC_SYC_FRIEND_STATE_Handler
{
	public static void ReceivePacket(GC_SYC_FRIEND_STATE packet)
	{
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (packet.isBattleState)
		{
			// Looping only to the shorter list keeps unequal lengths from indexing past the end;
			// e.g. 3 guids and 2 states update just the first 2 pairs.
			for (int i = 0; i < packet.guid.Count && i < packet.State.Count; i++)
			{
				PlayerData.UpdateBattleMemberState(packet.guid[i], packet.State[i]);
			}
			if (null != BattleChatController.Ins)
			{
				for (int j = 0; j < packet.State.Count && j < packet.guid.Count; j++)
				{
					BattleChatController.Ins.UpdateState(packet.guid[j], packet.State[j]);
				}
			}
		}
		else
		{
			if (GameManager.PlayerDataPool.Friends != null)
			{
				GameManager.PlayerDataPool.Friends.UpdateRelationState(packet);
			}
			if (GameManager.PlayerDataPool.RecentlyPeople != null)
			{
				GameManager.PlayerDataPool.RecentlyPeople.UpdateRelationState(packet);
			}
			if (GameManager.PlayerDataPool.BlackList != null)
			{
				GameManager.PlayerDataPool.BlackList.UpdateRelationState(packet);
			}
			if (GameManager.PlayerDataPool.UnkonwPepole != null)
			{
				GameManager.PlayerDataPool.UnkonwPepole.UpdateRelationState(packet);
			}
			if (null != SocialIntercourseFriendsNode.Ins)
			{
				SocialIntercourseFriendsNode.Ins.UpdateAll(SocialIntercourseFriendsNode.UPDATE_FROM.UF_STATE);
			}
			if (null != SocialController.Instance())
			{
				SocialController.Instance().NoRefreshNoActive_UpdateTalkOptionListGrid();
			}
			if (null != BattleChatController.Ins)
			{
				for (int k = 0; k < packet.State.Count && k < packet.guid.Count; k++)
				{
					BattleChatController.Ins.UpdateState(packet.guid[k], packet.State[k]);
				}
			}
		}
	}
}
