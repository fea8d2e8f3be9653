/*
 * Marks the story level data as just finished; the packet's contents are not read.
 */
using ProtobufPacket;
using UnityEngine;


/// <summary>
/// 收到GC_STORY_LEVEL_FIN（剧情挂机刷怪时，递归杀怪结束，关卡完成）
/// </summary>
public class GC_STORY_LEVEL_FIN_Handler
{
    public static void ReceivePacket(GC_STORY_LEVEL_FIN packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.m_StoryLevelData.justFinish = true;
        }
    }
}
