/*
 * Hands the quartz-set reply to the player's story copy scene data. Nothing happens when the pool
 * or that data is null.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_STORY_LEVEL_QUARTZ_SET_Handler
{
    public static void ReceivePacket(GC_RET_STORY_LEVEL_QUARTZ_SET packet)
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.StoryCopySceneData != null)
        {
            GameManager.PlayerDataPool.StoryCopySceneData.HandlePacket(packet);
        }
    }
}
