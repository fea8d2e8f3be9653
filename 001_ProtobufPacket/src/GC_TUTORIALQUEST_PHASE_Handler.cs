/*
 * Passes the tutorial quest phase to the data pool, then refreshes NPC head flags.
 */
using UnityEngine;
using Networks;
using ProtobufPacket;
using Games.LogicObj;

public class GC_TUTORIALQUEST_PHASE_Handler
{
    public static void ReceivePacket(GC_TUTORIALQUEST_PHASE packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.HandlePacket(packet);
        }
        // Runs even when the pool is null.
        ObjManager.RefreshNpcHeadFlag();
    }
}
