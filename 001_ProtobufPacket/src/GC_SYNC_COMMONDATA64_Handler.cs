/*
 * Accepts a GC_SYNC_COMMONDATA64 packet and takes no action on it.
 */
using ProtobufPacket;

public class GC_SYNC_COMMONDATA64_Handler
{
	public static void ReceivePacket(GC_SYNC_COMMONDATA64 packet)
	{
	}
}
