/*
 * Receives the social space operation history packet; the handler body does nothing.
 */
using Games;
using ProtobufPacket;

public class GC_SOCIALSPACE_OPHISTORY_Handler
{
    public static void ReceivePacket(GC_SOCIALSPACE_OPHISTORY packet)
    {
    }
}
