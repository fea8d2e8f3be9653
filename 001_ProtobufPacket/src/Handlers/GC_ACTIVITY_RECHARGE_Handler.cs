/*
 * Hands the recharge packet to the daily charge data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_ACTIVITY_RECHARGE_Handler
{
    public static void ReceivePacket(GC_ACTIVITY_RECHARGE packet)
    {
        if (GameManager.PlayerDataPool.DailyChargeData != null)
        {
            GameManager.PlayerDataPool.DailyChargeData.HandlePacket(packet);
        }
    }
}
