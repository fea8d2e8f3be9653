/*
 * Stores the treasure box packet in guild treasure data when the pool and treasure data exist.
 * Inside the same guard, it notifies the current scene if that scene is a guild room.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_TREASURE_BOX_Handler
{
	public static void ReceivePacket(GC_GUILD_TREASURE_BOX packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildTreasureData != null)
		{
			GameManager.PlayerDataPool.GuildTreasureData.ReceivePacket(packet);
			if (GameManager.CurScene != null && GameManager.CurScene is GuildRoomScene)
			{
				GuildRoomScene guildRoomScene = GameManager.CurScene as GuildRoomScene;
				if (guildRoomScene != null)
				{
					guildRoomScene.OnTreasureBoxRefresh();
				}
			}
		}
		// Sits outside the data guard, so the main treasure UI refreshes on every packet, even
		// when no data was stored.
		if (GuildMainRoot.Ins != null)
		{
			GuildMainRoot.Ins.RefreshTreasureUI();
		}
	}
}
