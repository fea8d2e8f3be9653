/*
 * Feeds regression daily sign data to the recall manager and refreshes the sign-in part of the
 * regression UI. A missing pool or manager drops the packet.
 */
using ProtobufPacket;

public class GC_REGRESSION_DAYILYSIGN_DATA_Handler
{
    public static void ReceivePacket(GC_REGRESSION_DAYILYSIGN_DATA packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        if (GameManager.PlayerDataPool.m_ReCallMgr == null)
            return;

        GameManager.PlayerDataPool.m_ReCallMgr.HandlePacket(packet);

        if (UIRegression.Ins != null)
            UIRegression.Ins.RefreshDayilySign();
    }
}
