/*
 * Passes the packet's player list to the story level data for syncing; nothing happens when the
 * list or the data pool is null.
 */
using ProtobufPacket;
using UnityEngine;


/// <summary>
/// 收到剧情挂机需要显示的玩家数据
/// </summary>
public class GC_STORY_LEVEL_SYNC_FAKE_PLAYER_Handler
{
    public static void ReceivePacket(GC_STORY_LEVEL_SYNC_FAKE_PLAYER packet)
    {
        if (packet.playerList != null && GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.m_StoryLevelData.SyncFakePlayer(packet.playerList);
        }
    }
}
