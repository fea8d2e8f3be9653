/*
 * Passes the awakening copy-scene open packet to the pool's awaken copy-scene data. It returns
 * quietly when the pool or that data is null.
 */
using UnityEngine;
using Games;
using ProtobufPacket;
using Network;
using Networks;
using Games.CopyScene.Online;
/// <summary>
/// 自动战斗觉醒副本数据信息
/// </summary>
public class GC_UPDATE_AWAKENING_COPY_SCENE_OPEN_Handler 
{
    public static void ReceivePacket(GC_UPDATE_AWAKENING_COPY_SCENE_OPEN packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if(GameManager.PlayerDataPool.m_AwakenCopyScene == null)
        {
            return;
        }
        GameManager.PlayerDataPool.m_AwakenCopyScene.HandlePacket(packet);
    }
}
