/*
 * Accepts a GC_SYNC_COMMONFLAG packet and takes no action on it.
 */
using ProtobufPacket;

public class GC_SYNC_COMMONFLAG_Handler
{
	public static void ReceivePacket(GC_SYNC_COMMONFLAG packet)
	{
	}
}
