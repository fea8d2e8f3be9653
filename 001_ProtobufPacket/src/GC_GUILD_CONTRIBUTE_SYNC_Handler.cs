/*
 * Hands the contribute sync packet to GuildData.HandleMsg, but only when guild data is present.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_CONTRIBUTE_SYNC_Handler
{
	public static void ReceivePacket(GC_GUILD_CONTRIBUTE_SYNC packet)
	{
		if (GameManager.PlayerDataPool.GuildData != null)
		{
			GameManager.PlayerDataPool.GuildData.HandleMsg(packet);
		}
	}
}
