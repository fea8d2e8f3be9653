/*
 * Stores the red-point packet in guild core data, then refreshes the core window's red points.
 * Both the pool and its core data must exist, otherwise nothing happens.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_CORE_RED_POINT_Handler
{
	public static void ReceivePacket(GC_GUILD_CORE_RED_POINT packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildCoreData != null)
		{
			GameManager.PlayerDataPool.GuildCoreData.ReceivePacket(packet);
			if (UIGuildCore.Ins != null)
			{
				UIGuildCore.Ins.RefreshRedPoint();
			}
		}
	}
}
