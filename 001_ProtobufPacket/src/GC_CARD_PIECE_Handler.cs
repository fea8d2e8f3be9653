/*
 * Passes card-piece data to PlayerCardBag.HandlePacket; it is dropped when the bag is null.
 */
using ProtobufPacket;

public class GC_CARD_PIECE_Handler
{
    public static void ReceivePacket(GC_CARD_PIECE packet)
    {
        if (GameManager.PlayerDataPool.PlayerCardBag != null)
        {
            GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
        }
    }

}
