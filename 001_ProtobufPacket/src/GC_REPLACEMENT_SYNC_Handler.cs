/*
 * Passes replacement sync data to the replacement manager and then redraws the replacement UI if
 * it is open. A missing pool or manager drops the packet.
 */
using ProtobufPacket;

public class GC_REPLACEMENT_SYNC_Handler
{
    public static void ReceivePacket(GC_REPLACEMENT_SYNC packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        if (GameManager.PlayerDataPool.m_ReplacementMgr == null)
            return;
        GameManager.PlayerDataPool.m_ReplacementMgr.HandlePacket(packet);
        if (UIReplacement.Instance != null)
        {
            UIReplacement.Instance.RefreshUI();
        }
    }
}
