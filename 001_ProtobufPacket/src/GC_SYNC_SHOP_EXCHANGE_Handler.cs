/*
 * Applies the exchange shop sync to the player's exchange shop data, then raises the exchange shop
 * update event. Nothing happens when either the pool or the shop is missing.
 */
using UnityEngine;

public class GC_SYNC_SHOP_EXCHANGE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_SHOP_EXCHANGE packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.ExchangeShop == null)
        {
            return;
        }

        GameManager.PlayerDataPool.ExchangeShop.HandlePacket(packet);
        if (UIDelegate.OnUpdateExchangeShop != null)
        {
            UIDelegate.OnUpdateExchangeShop();
        }
    }
}
