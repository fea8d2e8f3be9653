/*
 * Forwards the spot difference match enter packet to TeamController, or drops it when no instance
 * exists.
 */
using ProtobufPacket;

public class GC_SPOTDIFF_MATCH_ENTER_Handler
{
    public static void ReceivePacket(GC_SPOTDIFF_MATCH_ENTER packet)
    {
        if (TeamController.Instance() != null)
        {
            TeamController.Instance().HandlePacket(packet);
        }
    }
}
