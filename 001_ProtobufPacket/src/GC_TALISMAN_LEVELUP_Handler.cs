/*
 * Forwards the talisman level-up packet to the player's hero data handler.
 */
using ProtobufPacket;

public class GC_TALISMAN_LEVELUP_Handler
{
    public static void ReceivePacket(GC_TALISMAN_LEVELUP packet)
    {
        GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
    }
}
