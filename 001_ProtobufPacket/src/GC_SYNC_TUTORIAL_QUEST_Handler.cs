/*
 * Applies the tutorial quest sync to the player data pool, then refreshes NPC head flags even when
 * the pool is missing.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Logic;
using Games.LogicObj;

public class GC_SYNC_TUTORIAL_QUEST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_TUTORIAL_QUEST packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.HandlePacket(packet);
        }

        ObjManager.RefreshNpcHeadFlag();
    }
}
