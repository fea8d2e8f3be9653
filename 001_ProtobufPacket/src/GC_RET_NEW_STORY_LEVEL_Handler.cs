/*
 * Enters a story level using the sub-level row found for the packet's level id. It clears old
 * story scene data, records the level, loads the row's scene and resets any cached section id to
 * -1. An unknown level id changes nothing.
 */
using UnityEngine;
using Games;
using ProtobufPacket;
using Games.Table;

public class GC_RET_NEW_STORY_LEVEL_Handler
{
    public static void ReceivePacket(GC_RET_NEW_STORY_LEVEL packet)
    {
        Tab_StoryLevelSub subLevel = TableManager.GetStoryLevelSubByID(packet.LevelId, 0);
        if (subLevel == null)
        {
            return;
        }
        
        StoryCopyScene.ClearData();
        GameManager.PlayerDataPool.m_StoryLevelData.IsInStoryLevel = true;
        GameManager.PlayerDataPool.m_StoryLevelData.LevelId = packet.LevelId;
        GameManager.EnterGameScene(subLevel.SceneClassId, false, false, true);
        if (StoryLevelUI.cacheData != null)
        {
            StoryLevelUI.cacheData.sectionId = -1;
        }
    }
}
