/*
 * Passes this packet to the guild data, but only once the player data pool exists.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_ANSWER_OVER_Handler
{
	public static void ReceivePacket(GC_GUILD_ANSWER_OVER packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
		}
	}
}
