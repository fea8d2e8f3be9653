/*
 * Applies the costume unlock to CardCosplyData, then fires OnUpdateCardCosply so that subscribers
 * see the updated data; it is skipped without a data pool.
 */
using ProtobufPacket;

public class GC_CARD_COSPLY_UNLOCK_Handler
{
    public static void ReceivePacket(GC_CARD_COSPLY_UNLOCK packet)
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
