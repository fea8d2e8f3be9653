/*
 * Passes a quartz-add packet to the player's quartz bag when that bag exists.
 */
using ProtobufPacket;

public class GC_QUARTZ_ADD_Handler
{
    public static void ReceivePacket(GC_QUARTZ_ADD packet)
    {
        if (GameManager.PlayerDataPool.PlayerQuartzBag != null)
            GameManager.PlayerDataPool.PlayerQuartzBag.HandlePacket(packet);
    }
}
