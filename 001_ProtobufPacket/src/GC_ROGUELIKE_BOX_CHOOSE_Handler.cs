/*
 * Passes the box choice packet to the player's RoguelikeData through its HandlePacket overload.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_ROGUELIKE_BOX_CHOOSE_Handler
{
    public static void ReceivePacket(GC_ROGUELIKE_BOX_CHOOSE packet)
    {
        GameManager.PlayerDataPool.RoguelikeData.HandlePacket(packet);
    }

}
