/*
 * Receives the social space flower send packet; the handler body does nothing.
 */
using ProtobufPacket;
using Games;


public class GC_SOCIALSPACE_FLOWERSEND_Handler
{
    public static void ReceivePacket(GC_SOCIALSPACE_FLOWERSEND packet)
    {

    }
}
