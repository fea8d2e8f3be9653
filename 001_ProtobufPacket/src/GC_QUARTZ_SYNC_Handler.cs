/*
 * Passes a quartz sync packet to the player's quartz bag when it exists.
 */
using ProtobufPacket;

public class GC_QUARTZ_SYNC_Handler
{
    public static void ReceivePacket(GC_QUARTZ_SYNC packet)
    {
        if (GameManager.PlayerDataPool.PlayerQuartzBag != null)
            GameManager.PlayerDataPool.PlayerQuartzBag.HandlePacket(packet);
    }
}
