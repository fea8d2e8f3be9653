/*
 * Removes messages from every stored chat history when a listed player sent them before that
 * player's paired time, then refreshes the social chat views. guids and time are parallel lists
 * read pairwise, and null chat items are dropped along the way.
 */
using System.Collections.Generic;
using ProtobufPacket;

public class GC_SYNC_CLEAN_PLAYER_WORD_Handler
{
	public static void ReceivePacket(GC_SYNC_CLEAN_PLAYER_WORD packet)
	{
		if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Histories == null)
		{
			return;
		}
		GameManager.PlayerDataPool.Histories.Init();
		if (GameManager.PlayerDataPool.Histories.histories != null)
		{
			for (int i = 0; i < packet.guids.Count && i < packet.time.Count; i++)
			{
				ulong otherGuid = packet.guids[i];
				long date = packet.time[i];
				foreach (KeyValuePair<ulong, ChatHistory> keyValuePair in GameManager.PlayerDataPool.Histories.histories)
				{
					if (keyValuePair.Value != null)
					{
						if (keyValuePair.Value.History != null)
						{
							List<ChatItem> history = keyValuePair.Value.History;
							bool flag = false;
							// Walking backwards keeps RemoveAt from shifting items not yet
							// visited; e.g. removing index 5 leaves indices 0 to 4 where they
							// were.
							for (int j = history.Count - 1; j >= 0; j--)
							{
								ChatItem chatItem = history[j];
								if (chatItem == null)
								{
									history.RemoveAt(j);
								}
								else if (chatItem.m_SenderGuid == otherGuid && chatItem.m_time < date)
								{
									history.RemoveAt(j);
									flag = true;
								}
							}
							// The reset to null and back to the same history happens only for the
							// currently shown conversation, and only when it lost messages.
							if (flag && SocialController.Instance() != null && SocialController.Instance().CurChatHistory != null && SocialController.Instance().CurChatHistory == keyValuePair.Value)
							{
								SocialController.Instance().CurChatHistory = null;
								SocialController.Instance().CurChatHistory = keyValuePair.Value;
							}
						}
					}
				}
			}
		}
		// Both chat views refresh even when nothing was removed.
		if (SocialController.Instance() != null)
		{
			SocialController.Instance().NoRefreshNoActive_UpdateTalkOptionListGrid();
			SocialController.Instance().ReFreshtalkContentTable();
		}
	}
}
