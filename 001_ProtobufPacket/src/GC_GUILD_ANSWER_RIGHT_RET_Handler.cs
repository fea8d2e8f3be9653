/*
 * Hands the answer result packet to the guild data store when the player data pool has been
 * created.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_ANSWER_RIGHT_RET_Handler
{
	public static void ReceivePacket(GC_GUILD_ANSWER_RIGHT_RET packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
		}
	}
}
