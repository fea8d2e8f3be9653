/*
 * Passes the shop buy packet to the player's RoguelikeData through HandlePacket.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_ROGUELIKE_SHOP_BUY_Handler
{
    public static void ReceivePacket(GC_ROGUELIKE_SHOP_BUY packet)
    {
        GameManager.PlayerDataPool.RoguelikeData.HandlePacket(packet);
    }

}
