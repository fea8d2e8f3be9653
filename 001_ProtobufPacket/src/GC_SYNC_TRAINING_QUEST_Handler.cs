/*
 * Hands the training quest sync to the player data pool when the pool exists.
 */
using UnityEngine;

public class GC_SYNC_TRAINING_QUEST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_TRAINING_QUEST packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.HandlePacket(packet);
        }
    }
}
