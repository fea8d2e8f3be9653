/*
 * Passes the growth guard kick message to ZK_Prevent.ProtectGrow when the packet has one.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GROWTH_GUARD_KICK_Handler
{
	public static void ReceivePacket(GC_GROWTH_GUARD_KICK packet)
	{
		if (packet != null && packet.has_message)
		{
            ZK_Prevent.ProtectGrow( packet.message );
        }
	}
}
