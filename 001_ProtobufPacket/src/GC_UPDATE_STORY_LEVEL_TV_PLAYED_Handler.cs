/*
 * Updates the TV-played marks in the pool's story level data.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_UPDATE_STORY_LEVEL_TV_PLAYED_Handler
{
    public static void ReceivePacket(GC_UPDATE_STORY_LEVEL_TV_PLAYED packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        // Only the pool is null-checked here, not m_StoryLevelData.
        GameManager.PlayerDataPool.m_StoryLevelData.UpdateTvPlayed(packet.marks);
    }
}
