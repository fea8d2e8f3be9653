/*
 * Passes a draw-card update packet to the draw-card data when it exists; no view is refreshed
 * here.
 */
using GameFramework;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using Games.LogicObj;
using UnityEngine;

public class GC_DRAWCARD_UPDATE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DRAWCARD_UPDATE packet)
    {
        if (GameManager.PlayerDataPool.DrawCardData != null)
        {
            GameManager.PlayerDataPool.DrawCardData.HandlePacket(packet);
        }


    }
}
