/*
 * Forwards the teammate list to SpotDiffControlller when an instance exists; otherwise the list is
 * dropped.
 */
using ProtobufPacket;

/// <summary>
/// 收到队友数据
/// </summary>
public class GC_SPOTDIFF_UPDATE_MEMBERLIST_Handler
{
    public static void ReceivePacket(GC_SPOTDIFF_UPDATE_MEMBERLIST packet)
    {
        if (SpotDiffControlller.Instance != null)
        {
            SpotDiffControlller.Instance.HandlePacket(packet);
        }
    }
}
