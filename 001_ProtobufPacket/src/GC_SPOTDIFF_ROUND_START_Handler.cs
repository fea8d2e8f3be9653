/*
 * Hands the round start packet to the static SpotDiffControlller.HandlePacket, so no instance is
 * needed.
 */
using ProtobufPacket;

/// <summary>
/// 开始回合通知
/// </summary>
public class GC_SPOTDIFF_ROUND_START_Handler
{
    public static void ReceivePacket(GC_SPOTDIFF_ROUND_START packet)
    {
        SpotDiffControlller.HandlePacket(packet);
    }
}
