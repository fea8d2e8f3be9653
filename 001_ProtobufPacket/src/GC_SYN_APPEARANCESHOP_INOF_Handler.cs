/*
 * Keeps the player's appearance shop in step with the server. The first sync adopts the packet's
 * shop object as is. Later syncs copy its lists into the stored object and refresh the views that
 * depend on it.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;

public class GC_SYN_APPEARANCESHOP_INOF_Handler
{
    public static void ReceivePacket(GC_SYN_APPEARANCESHOP_INOF packet)
    {
        if (null == packet)
        {
            return;
        }

        if (null != GameManager.PlayerDataPool)
        {
            if (null == GameManager.PlayerDataPool.AppearanceShop)
            {
                GameManager.PlayerDataPool.AppearanceShop = packet.shop;
            }
            else if (packet.has_shop)
            {
                // The stored object's lists are edited in place instead of replacing the object,
                // so other holders of that reference see the new values. Other fields on the shop
                // keep their old values.
                _DBAppearanceShop tempShop = GameManager.PlayerDataPool.AppearanceShop;
                tempShop.commodityId.Clear();
                tempShop.commodityId.AddRange(packet.shop.commodityId);
                tempShop.times.Clear();
                tempShop.times.AddRange(packet.shop.times);

                // NPCs are refreshed only in a real-time scene, and the open shop window is then
                // redrawn from the new lists.
                if (GameManager.CurScene != null && GameManager.CurScene.IsRealTimeScene())
                {
                    RealTimeScene realTimeScene = GameManager.CurScene as RealTimeScene;
                    if (realTimeScene != null)
                    {
                        realTimeScene.RefreshCommonNPC();
                    }
                }

                if (AppearanceShopWindow.m_Instance != null)
                {
                    AppearanceShopWindow.m_Instance.UpdateAppearanceShop(true);
                }
            }
        }
    }
}
