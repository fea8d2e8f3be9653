/*
 * Takes a story level kill packet and, when it carries a monster id and the current scene is a
 * story copy scene, tells that scene to kill the monster.
 */
using Games;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// 剧情挂机杀怪协议
/// </summary>
public class GC_STORYLEVEL_GET_NEW_IMPACT_Handler
{
    public static void ReceivePacket(GC_STORYLEVEL_GET_NEW_IMPACT packet)
    {
        if (packet.has_impactId && 
            GameManager.PlayerDataPool != null && 
            GameManager.PlayerDataPool.m_StoryLevelData != null && 
            GameManager.PlayerDataPool.m_StoryLevelData.ImpactId < 0)
        {
        }

        // The as cast gives null outside a story copy scene, which skips the kill.
        StoryCopyScene scene = GameManager.CurScene as StoryCopyScene;

        if (packet.has_id && scene != null)
        {
            scene.KillMonster(packet.id);
        }
    }
}
