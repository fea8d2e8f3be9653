/*
 * Passes the unlocked yard skin sync to the player's yard data, skipping it when the pool or the
 * yard data is missing.
 */
using Games.LogicObj;
using ProtobufPacket;
using UnityEngine;

public class GC_SYNC_UNLOCKED_YARD_SKIN_Handler
{
    public static void ReceivePacket(GC_SYNC_UNLOCKED_YARD_SKIN packet)
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.YardData != null) {
            GameManager.PlayerDataPool.YardData.HandlePacket(packet);
        }
    }
}
