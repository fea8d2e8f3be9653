/*
 * Passes the answer sync packet to guild data when a player data pool exists.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_SYNC_ANSWER_Handler
{
	public static void ReceivePacket(GC_GUILD_SYNC_ANSWER packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
		}
	}
}
