/*
 * Forwards the level award sync packet to the player data pool, and drops it when the pool has not
 * been created yet.
 */
using UnityEngine;

public class GC_SYNC_LEVEL_AWARD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_LEVEL_AWARD packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        GameManager.PlayerDataPool.HandlePacket(packet);
    }
}
