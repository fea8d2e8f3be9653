/*
 * Hands the sync packet to the achievement data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_ACHIEVEMENT_SYNC_Handler
{
    public static void ReceivePacket(GC_ACHIEVEMENT_SYNC packet)
    {
        if (GameManager.PlayerDataPool.PlayerAchievement != null)
        {
            GameManager.PlayerDataPool.PlayerAchievement.HandlePacket(packet);
        }
    }
}
