/*
 * Hands each GC_DRAWCARD_PAPPER packet directly to the player's draw-card data.
 */
using UnityEngine;
using GameFramework;
using Games.GlobeDefine;
using Games.Table;

public class GC_DRAWCARD_PAPPER_Handler
{

    public static void ReceivePacket(ProtobufPacket.GC_DRAWCARD_PAPPER packet)
    {
        GameManager.PlayerDataPool.DrawCardData.HandlePacket(packet);
    }

   

}
