/*
 * Passes the awakening packet to the player's RoguelikeData through its HandlePacket overload.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_ROGUELIKE_AWAKENING_Handler
{
    public static void ReceivePacket(GC_ROGUELIKE_AWAKENING packet)
    {
        GameManager.PlayerDataPool.RoguelikeData.HandlePacket(packet);
    }

}
