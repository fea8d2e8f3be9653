/*
 * Stores the scoop number packet in guild treasure data when the pool and treasure data exist. No
 * UI refresh follows.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_TREASURE_SCOOP_NUMBER_Handler
{
	public static void ReceivePacket(GC_GUILD_TREASURE_SCOOP_NUMBER packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildTreasureData != null)
		{
			GameManager.PlayerDataPool.GuildTreasureData.ReceivePacket(packet);
		}
	}
}
