/*
 * Hands the recall login packet to the recall manager, and stops quietly if the pool or the
 * manager is missing.
 */
using ProtobufPacket;

public class GC_RECAll_LOGIN_Handler
{
    public static void ReceivePacket(GC_RECAll_LOGIN packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        if (GameManager.PlayerDataPool.m_ReCallMgr == null)
            return;

        GameManager.PlayerDataPool.m_ReCallMgr.HandlePacket(packet);
    }
}
