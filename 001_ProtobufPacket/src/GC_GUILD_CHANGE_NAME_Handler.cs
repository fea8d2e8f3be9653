/*
 * Relays only the packet's return code to the guild detail window, and only if that window
 * instance exists.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_CHANGE_NAME_Handler
{
	public static void ReceivePacket(GC_GUILD_CHANGE_NAME packet)
	{
		if (UIGuildDetail.Instance != null)
		{
			UIGuildDetail.Instance.OnChangeNameRet(packet.retCode);
		}
	}
}
