/*
 * Hands the daily sign sync to the daily sign activity data, dropping it while that data is
 * absent.
 */
using ProtobufPacket;

public class GC_ACTIVITY_DAILY_SIGN_SYNC_Handler
{
    public static void ReceivePacket(GC_ACTIVITY_DAILY_SIGN_SYNC packet)
    {
        if (GameManager.PlayerDataPool.DailySignActivity != null)
        {
            GameManager.PlayerDataPool.DailySignActivity.HandlePacket(packet);
        }
    }
}
