/*
 * Forwards the round over packet to SpotDiffControlller, or drops it when no instance exists.
 */
using ProtobufPacket;

public class GC_SPOTDIFF_ROUND_OVER_Handler
{
    public static void ReceivePacket(GC_SPOTDIFF_ROUND_OVER packet)
    {
        if (SpotDiffControlller.Instance != null)
        {
            SpotDiffControlller.Instance.HandlePacket(packet);
        }
    }
}
