/*
 * Shows the first award entry from the packet in the open contribute window. A null packet, an
 * empty award list or a missing window instance skips it, so award[0] is only read when it exists.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_CONTRIBUTE_RET_Handler
{
	public static void ReceivePacket(GC_GUILD_CONTRIBUTE_RET packet)
	{
		if (packet != null && packet.award.Count > 0 && GuildContributeControllerFish.instance != null)
		{
			GuildContributeControllerFish.instance.RefreshAwardWindow(packet.award[0]);
		}
	}
}
