/*
 * Passes card-piece changes to PlayerCardBag.HandlePacket; they are dropped when the bag is null.
 */
using ProtobufPacket;

public class GC_CARDPIECE_UPDATE_Handler
{
    public static void ReceivePacket(GC_CARDPIECE_UPDATE packet)
    {
        if (GameManager.PlayerDataPool.PlayerCardBag != null)
        {
            GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
        }
    }
}
