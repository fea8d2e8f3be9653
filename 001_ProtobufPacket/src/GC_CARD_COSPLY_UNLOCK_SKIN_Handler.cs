/*
 * Applies the costume skin unlock to CardCosplyData, then fires OnUpdateCardCosply so that
 * subscribers read the new state; it is skipped without a data pool.
 */
using ProtobufPacket;

public class GC_CARD_COSPLY_UNLOCK_SKIN_Handler
{
    public static void ReceivePacket(GC_CARD_COSPLY_UNLOCK_SKIN packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.CardCosplyData.HandlePacket(packet);

            if (UIDelegate.OnUpdateCardCosply != null)
            {
                UIDelegate.OnUpdateCardCosply();
            }
        }
    }
}
