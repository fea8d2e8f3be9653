/*
 * Accepts the donation-result packet and ignores it, changing no state.
 */
using ProtobufPacket;

public class GC_PIECE_MAKE_DONATION_RET_Handler
{
    public static void ReceivePacket(GC_PIECE_MAKE_DONATION_RET packet)
    {    
    }
}
