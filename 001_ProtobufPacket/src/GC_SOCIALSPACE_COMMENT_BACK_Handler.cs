/*
 * Receives the social space comment reply; the handler body does nothing.
 */
using ProtobufPacket;
using Games;

public class GC_SOCIALSPACE_COMMENT_BACK_Handler
{
    public static void ReceivePacket(GC_SOCIALSPACE_COMMENT_BACK packet)
    {
    }
}
