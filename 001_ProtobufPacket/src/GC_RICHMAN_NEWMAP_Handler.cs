/*
 * Hands the new map packet directly to RichmanData.HandlePacket on the player data pool.
 */
using UnityEngine;
using Games;
using ProtobufPacket;
using Games.Table;

public class GC_RICHMAN_NEWMAP_Handler
{
    public static void ReceivePacket(GC_RICHMAN_NEWMAP packet)
    {
        GameManager.PlayerDataPool.RichmanData.HandlePacket(packet);
    }

}
