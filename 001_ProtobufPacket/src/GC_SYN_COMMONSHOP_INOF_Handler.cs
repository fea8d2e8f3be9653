/*
 * Stores the synced shop as either the common shop or the recharge shop, chosen by isCommonShop.
 * It then redraws the shop window when it is open.
 */
using UnityEngine;

public class GC_SYN_COMMONSHOP_INOF_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYN_COMMONSHOP_INOF packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (packet.isCommonShop)
        {
            GameManager.PlayerDataPool.CommonShop = packet.shop;
        }
        else
        {
            GameManager.PlayerDataPool.RechargeShop = packet.shop;
        }

        if(null != ShopController.Instance)
        {
            ShopController.Instance.UpdateShop();
        }
    }
}
