/*
 * Hands the festival exchange reply to FestivalData.HandlePacket in player data, without any
 * checks.
 */
using ProtobufPacket;

public class GC_FESTIVAL_EXCHANGE_Handler
{
    public GC_FESTIVAL_EXCHANGE_Handler()
    {
    }

    public static void ReceivePacket(GC_FESTIVAL_EXCHANGE packet)
    {
        GameManager.PlayerDataPool.FestivalData.HandlePacket(packet);
    }
}
