/*
 * Receives this rift quit packet and takes no action.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HELUORIFT_QUIT_Handler
{
	public static void ReceivePacket(GC_HELUORIFT_QUIT packet)
	{
	}
}
