/*
 * Passes exchange shop data to the player's ExchangeShop, then fires OnUpdateExchangeShop if a
 * listener is attached; nothing runs when the pool or the shop is missing.
 */
using Games.Data;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// 兑换商店数据
/// </summary>
public class GC_SHOP_EXCHANGE_ITEM_Handler
{
    public static void ReceivePacket(GC_SHOP_EXCHANGE_ITEM packet)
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
