/*
 * Applies a card cosply sync to player data, then fires OnUpdateCardCosply if a listener is
 * registered.
 */
using ProtobufPacket;

public class GC_SYNC_CARD_COSPLY_Handler
{
	public static void ReceivePacket(GC_SYNC_CARD_COSPLY packet)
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
