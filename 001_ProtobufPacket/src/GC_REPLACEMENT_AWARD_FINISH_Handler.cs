/*
 * Hands the replacement award finish packet to the replacement manager when the pool and manager
 * both exist.
 */
using ProtobufPacket;

public class GC_REPLACEMENT_AWARD_FINISH_Handler
{
    public static void ReceivePacket(GC_REPLACEMENT_AWARD_FINISH packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_ReplacementMgr == null)
            return;

        GameManager.PlayerDataPool.m_ReplacementMgr.HandlePacket(packet);
    }
}
