/*
 * Accepts the platform friend point reply and does nothing with it.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GET_PLATFORM_FRIEND_POINT_RET_Handler
{
	public static void ReceivePacket(GC_GET_PLATFORM_FRIEND_POINT_RET packet)
	{
		
	}
}
