/*
 * Hands the daily sign update to the daily sign activity data, dropping it while that data is
 * absent.
 */
using ProtobufPacket;

public class GC_ACTIVITY_DAILY_SIGN_UPDATE_Handler
{
    public static void ReceivePacket(GC_ACTIVITY_DAILY_SIGN_UPDATE packet)
    {
        if (GameManager.PlayerDataPool.DailySignActivity != null)
        {
            GameManager.PlayerDataPool.DailySignActivity.HandlePacket(packet);
        }
    }
}
