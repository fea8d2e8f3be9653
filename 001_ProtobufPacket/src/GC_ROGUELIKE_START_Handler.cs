/*
 * Passes the start packet to the player's RoguelikeData through its HandlePacket overload.
 */
using UnityEngine;
using Games;
using ProtobufPacket;
using Games.Table;

public class GC_ROGUELIKE_START_Handler
{
    public static void ReceivePacket(GC_ROGUELIKE_START packet)
    {
		GameManager.PlayerDataPool.RoguelikeData.HandlePacket(packet);
    }

}
