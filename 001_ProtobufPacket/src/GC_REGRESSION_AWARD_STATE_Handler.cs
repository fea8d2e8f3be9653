/*
 * Feeds regression award state to the recall manager, then refreshes the regression award view and
 * the recall UI if they are open. A missing pool or manager drops the packet.
 */
using ProtobufPacket;

public class GC_REGRESSION_AWARD_STATE_Handler
{
    public static void ReceivePacket(GC_REGRESSION_AWARD_STATE packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        if (GameManager.PlayerDataPool.m_ReCallMgr == null)
            return;

        GameManager.PlayerDataPool.m_ReCallMgr.HandlePacket(packet);

        if (UIRegression.Ins != null)
            UIRegression.Ins.UpdateAward();

        if (UIReCall.Ins != null)
            UIReCall.Ins.Refresh();
    }
}
