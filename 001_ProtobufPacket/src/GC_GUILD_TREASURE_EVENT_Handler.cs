/*
 * Stores the treasure event in guild treasure data when available. It refreshes the guild main
 * treasure UI whether or not the data step ran.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_TREASURE_EVENT_Handler
{
	public static void ReceivePacket(GC_GUILD_TREASURE_EVENT packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildTreasureData != null)
		{
			GameManager.PlayerDataPool.GuildTreasureData.ReceivePacket(packet);
		}
		if (GuildMainRoot.Ins != null)
		{
			GuildMainRoot.Ins.RefreshTreasureUI();
		}
	}
}
