/*
 * Checks the packet for a level but takes no action either way.
 */
using ProtobufPacket;

public class GC_GET_LIMITEDTIME_REBATE_AWARD_Handler
{
	public static void ReceivePacket(GC_GET_LIMITEDTIME_REBATE_AWARD packet)
    {
        if(packet.has_level)
        {
        }
	}
}
