/*
 * Hands the drawn card to the augur data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_AUGUR_DRAW_CARD_Handler
{
    public static void ReceivePacket(GC_AUGUR_DRAW_CARD packet)
    {
        if (GameManager.PlayerDataPool.PlayerAugurData != null)
        {
            GameManager.PlayerDataPool.PlayerAugurData.HandlePacket(packet);
        }
    }
}
