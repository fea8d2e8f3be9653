/*
 * Keeps the player's treasures shop in step with the server. The first sync adopts the packet's
 * shop object. Later syncs copy the commodity and times lists into the stored object, update
 * refreshTime and status only when sent, then refresh real-time scene NPCs and the open shop
 * window. The window reacts to the resulting status: closed shuts it, and going redraws its list.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
public class GC_SYN_TREASURESSHOP_INOF_Handler
{
    public static void ReceivePacket(GC_SYN_TREASURESSHOP_INOF packet)
    {
        if (null == packet)
        {
            return;
        }

        if (null != GameManager.PlayerDataPool)
        {
            if (null == GameManager.PlayerDataPool.TreasuresShop)
            {
                GameManager.PlayerDataPool.TreasuresShop = packet.shop;
            }
            else if (packet.has_shop)
            {
                _DBTreasuresShop tempShop = GameManager.PlayerDataPool.TreasuresShop;
                tempShop.commodityId.Clear();
                tempShop.commodityId.AddRange(packet.shop.commodityId);
                tempShop.times.Clear();
                tempShop.times.AddRange(packet.shop.times);
                // Omitted refreshTime and status keep their old values, so the status check below
                // may act on a stored status.
                if (packet.shop.has_refreshTime)
                {
                    tempShop.refreshTime = packet.shop.refreshTime;
                }
                if (packet.shop.has_status)
                {
                    tempShop.status = packet.shop.status;
                }

                if (GameManager.CurScene != null && GameManager.CurScene.IsRealTimeScene())
                {
                    RealTimeScene realTimeScene = GameManager.CurScene as RealTimeScene;
                    if (realTimeScene != null)
                    {
                        realTimeScene.RefreshCommonNPC();
                    }
                }

                //如果商店界面已经打开 那么这个地方就刷新商店了
                if (TreasuresShopWindow.mInstance != null)
                {
                    // Any other status leaves the open window unchanged.
                    if (tempShop.status == TreasuresShopStatus.TreasuresShopClose)
                    {
                        UIManager.CloseUI(UIInfo.TreasuresStoreRoot, false);
                    }
                    else if (tempShop.status == TreasuresShopStatus.TreasuresShopGoing)
                    {
                        TreasuresShopWindow.mInstance.UpdateList();
                    }
                }
            }
        }
    }
}
