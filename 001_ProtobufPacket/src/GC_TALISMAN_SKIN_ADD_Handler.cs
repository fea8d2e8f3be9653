/*
 * Forwards the talisman skin add packet to the player's hero data.
 */
using ProtobufPacket;

public class GC_TALISMAN_SKIN_ADD_Handler
{
    public static void ReceivePacket(GC_TALISMAN_SKIN_ADD packet)
    {
        GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
    }
}
