/*
 * Forwards the festival sync packet to FestivalData.HandlePacket on the player data pool.
 */
using ProtobufPacket;

public class GC_FESTIVAL_SYNC_Handler
{
    public GC_FESTIVAL_SYNC_Handler()
    {
    }

    public static void ReceivePacket(GC_FESTIVAL_SYNC packet)
    {
        GameManager.PlayerDataPool.FestivalData.HandlePacket(packet);
    }
}
