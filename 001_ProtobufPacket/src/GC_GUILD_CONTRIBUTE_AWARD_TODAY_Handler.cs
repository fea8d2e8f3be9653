/*
 * Routes today's contribute award packet to GuildData.HandleGetToday, but only when guild data is
 * present.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_CONTRIBUTE_AWARD_TODAY_Handler
{
	public static void ReceivePacket(GC_GUILD_CONTRIBUTE_AWARD_TODAY packet)
	{
		if (GameManager.PlayerDataPool.GuildData != null)
		{
			GameManager.PlayerDataPool.GuildData.HandleGetToday(packet);
		}
	}
}
