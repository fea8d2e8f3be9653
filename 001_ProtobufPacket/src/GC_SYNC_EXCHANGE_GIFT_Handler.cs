/*
 * Applies an exchange-gift sync to ExchangeGiftData, returning early if either the pool or that
 * data is missing, then fires OnUpdateExchangeGift when a listener is registered.
 */
using ProtobufPacket;

public class GC_SYNC_EXCHANGE_GIFT_Handler
{
	public static void ReceivePacket(GC_SYNC_EXCHANGE_GIFT packet)
	{
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool.ExchangeGiftData == null)
		{
			return;
		}
		GameManager.PlayerDataPool.ExchangeGiftData.HandlePacket(packet);
		if (UIDelegate.OnUpdateExchangeGift != null)
		{
			UIDelegate.OnUpdateExchangeGift();
		}
	}
}
