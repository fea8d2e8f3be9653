/*
 * Forwards the level award packet to the player data pool, ignoring it until that pool exists.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LEVEL_AWARD_Handler
{
    public static void ReceivePacket(GC_LEVEL_AWARD packet)
    {
        if (GameManager.PlayerDataPool == null)
        { 
            return; 
        }

        GameManager.PlayerDataPool.HandlePacket(packet);
    }
}
