/*
 * Refreshes the pool's story level data from the packet. A missing pool or story data skips the
 * update.
 */
using UnityEngine;
using ProtobufPacket;
using Network;

public class GC_UPDATE_STORY_LEVEL_Handler 
{
    public static void ReceivePacket(GC_UPDATE_STORY_LEVEL packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if(GameManager.PlayerDataPool.m_StoryLevelData == null)
        {
            return;
        }
        GameManager.PlayerDataPool.m_StoryLevelData.Refresh(packet);
    }
}
