/*
 * Stores the apply list in guild data, then invokes OnGuildApplysUpdate if subscribed, so
 * listeners read already-updated data.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_APPLY_LIST_Handler
{
	public static void ReceivePacket(GC_GUILD_APPLY_LIST packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
			if (UIDelegate.OnGuildApplysUpdate != null)
			{
				UIDelegate.OnGuildApplysUpdate();
			}
		}
	}
}
