/*
 * Applies the costume choice to CardCosplyData, then fires OnUpdateCardCosply so that views redraw
 * from the updated data; it is skipped without a data pool.
 */
using ProtobufPacket;

public class GC_CARD_COSPLY_CHOOSE_Handler
{
    public static void ReceivePacket(GC_CARD_COSPLY_CHOOSE packet)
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
