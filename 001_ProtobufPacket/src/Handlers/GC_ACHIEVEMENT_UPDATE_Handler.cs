/*
 * Hands the update packet to the achievement data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_ACHIEVEMENT_UPDATE_Handler
{
    public static void ReceivePacket(GC_ACHIEVEMENT_UPDATE packet)
    {
        if (GameManager.PlayerDataPool.PlayerAchievement != null)
        {
            GameManager.PlayerDataPool.PlayerAchievement.HandlePacket(packet);
        }
    }
}
