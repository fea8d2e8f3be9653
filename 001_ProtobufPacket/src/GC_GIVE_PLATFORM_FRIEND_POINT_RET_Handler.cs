/*
 * Accepts the reply to giving platform friend points and does nothing with it.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GIVE_PLATFORM_FRIEND_POINT_RET_Handler
{
	public static void ReceivePacket(GC_GIVE_PLATFORM_FRIEND_POINT_RET packet)
	{
		
	}
}
