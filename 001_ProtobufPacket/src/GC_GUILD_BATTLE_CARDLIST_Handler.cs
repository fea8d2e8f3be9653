/*
 * Accepts this packet but takes no action, since the body is empty.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_BATTLE_CARDLIST_Handler
{
	public static void ReceivePacket(GC_GUILD_BATTLE_CARDLIST packet)
	{
	}
}
