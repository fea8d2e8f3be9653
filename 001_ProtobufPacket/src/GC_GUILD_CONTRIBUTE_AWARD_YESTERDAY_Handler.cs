/*
 * Routes yesterday's contribute award packet to GuildData.HandleGetYesterday, but only when guild
 * data is present.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY_Handler
{
	public static void ReceivePacket(GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY packet)
	{
		if (GameManager.PlayerDataPool.GuildData != null)
		{
			GameManager.PlayerDataPool.GuildData.HandleGetYesterday(packet);
		}
	}
}
