/*
 * Hands the regression login award packet to the recall manager with no UI refresh. A missing pool
 * or manager drops it.
 */
using ProtobufPacket;

public class GC_REGRESSION_LOGIN_AWARD_Handler
{
    public static void ReceivePacket(GC_REGRESSION_LOGIN_AWARD packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        if (GameManager.PlayerDataPool.m_ReCallMgr == null)
            return;

        GameManager.PlayerDataPool.m_ReCallMgr.HandlePacket(packet);
    }
}
