/*
 * Applies each soul-star copy-scene progress sync to the pool's soul-star data. It does nothing if
 * the pool or that data is missing.
 */
using UnityEngine;
using Games;
using ProtobufPacket;
using Games.CopyScene.Online;
using Games.LogicObj;
using Games.Table;
using Network;
using Networks;
/// <summary>
/// 魂星副本进度同步的包接收类，每个同步时间进行一次数据更新。
/// </summary>
public class GC_UPDATE_SOULSTAR_COPY_SCENE_Handler
{
    public static void ReceivePacket(GC_UPDATE_SOULSTAR_COPY_SCENE packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.SoulStarCopyScene == null)
        {
            return;
        }
        GameManager.PlayerDataPool.SoulStarCopyScene.UpdateProgress(packet);
    }
}
