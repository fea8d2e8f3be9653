/*
 * Passes a quartz-delete packet straight to the player's quartz bag.
 */
using ProtobufPacket;

public class GC_QUARTZ_DELETE_Handler
{
    public static void ReceivePacket(GC_QUARTZ_DELETE packet)
    {
        GameManager.PlayerDataPool.PlayerQuartzBag.HandlePacket(packet);
    }
}
