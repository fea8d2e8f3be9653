/*
 * Passes the card-burn award completion to PlayerCardBag, and returns early while the data pool is
 * unset.
 */
using ProtobufPacket;

public class GC_CARDBURN_AWARD_FINISH_Handler
{
    public static void ReceivePacket(GC_CARDBURN_AWARD_FINISH packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
    }
}
