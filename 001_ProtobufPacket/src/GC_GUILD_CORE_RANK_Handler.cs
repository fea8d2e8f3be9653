/*
 * Feeds the guild core rank packet to the rank controller, but only when a controller instance
 * exists.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_CORE_RANK_Handler
{
	public static void ReceivePacket(GC_GUILD_CORE_RANK packet)
	{
		if (null != RankController.Instance())
		{
			RankController.Instance().UpdateInfo_GuildCore(packet);
		}
	}
}
