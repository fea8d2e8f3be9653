/*
 * Passes a draw-card-up award to the draw-card data if that data exists, then refreshes an open
 * DrawCardUpAward view; the refresh runs even without the data.
 */
using UnityEngine;
using GameFramework;
using Games.GlobeDefine;
using Games.Table;

public class GC_DRAWCARDUP_AWARD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DRAWCARDUP_AWARD packet)
    {
        if (GameManager.PlayerDataPool.DrawCardData != null)
        {
            GameManager.PlayerDataPool.DrawCardData.HandlePacket(packet);
        }
        if (DrawCardUpAward.Ins != null)
        {
            DrawCardUpAward.Ins.Refresh();
        }

    }

}
