/*
 * Forwards the talisman skin change packet to the player's hero data.
 */
using ProtobufPacket;

public class GC_TALISMAN_SKIN_CHANGE_Handler
{
    public static void ReceivePacket(GC_TALISMAN_SKIN_CHANGE packet)
    {
        GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
    }
}
