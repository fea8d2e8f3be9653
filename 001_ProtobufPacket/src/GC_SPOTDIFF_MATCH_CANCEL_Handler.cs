/*
 * Forwards the spot difference match cancel packet to TeamController, or drops it when no instance
 * exists.
 */
using ProtobufPacket;

public class GC_SPOTDIFF_MATCH_CANCEL_Handler
{
    public static void ReceivePacket(GC_SPOTDIFF_MATCH_CANCEL packet)
    {
        if (TeamController.Instance() != null)
        {
            TeamController.Instance().HandlePacket(packet);
        }
    }
}
