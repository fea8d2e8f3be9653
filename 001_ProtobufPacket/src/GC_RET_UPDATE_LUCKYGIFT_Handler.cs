/*
 * Updates the lucky gift state from the packet, then refreshes the views. An open
 * LuckyGiftController is re-initialised and then has OnRetClose called, and the main UI refreshes
 * its lucky gift button. A null packet is ignored.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_UPDATE_LUCKYGIFT_Handler
{
    public static void ReceivePacket(GC_RET_UPDATE_LUCKYGIFT packet)
    {
        if (packet == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.LuckyGiftManager != null)
        {
            GameManager.PlayerDataPool.LuckyGiftManager.HandlePacket(packet);
        }
        if (null != UIControllerBase<LuckyGiftController>.Instance())
        {
            UIControllerBase<LuckyGiftController>.Instance().Init();
            UIControllerBase<LuckyGiftController>.Instance().OnRetClose();
        }
        if (MainUI.Ins != null)
        {
            MainUI.Ins.m_LuckyGift.RefreshLuckyGiftBtn();
        }
    }
}
