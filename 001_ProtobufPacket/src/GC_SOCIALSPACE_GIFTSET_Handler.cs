/*
 * Receives the social space gift setting packet; the handler body does nothing.
 */
using ProtobufPacket;
using Games;


public class GC_SOCIALSPACE_GIFTSET_Handler
{
    public static void ReceivePacket(GC_SOCIALSPACE_GIFTSET packet)
    {
    }
}
