/*
 * Updates the pool's active awakening card for the packet's guid. The awakening window is then
 * told, if open. Nothing happens when the pool or its mission data is null.
 */
using UnityEngine;
using ProtobufPacket;
using Network;
using Networks;
using Games.Configs;
using Games.GlobeDefine;
using Games.Events;
using Games;
/// <summary>
/// 活跃任务进度更新时接收的数据包
/// </summary>
public class GC_UPDATE_AWAKEN_MIS_Handler 
{
    public static void ReceivePacket(GC_UPDATE_AWAKEN_MIS packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_MisData == null)
        {
            return;
        }
        //更新服务端传来的任务信息
        GameManager.PlayerDataPool.m_MisData.UpdateActiveAwakeingCard(packet.Guid);
        if (CardAwakeningRootWindow.Instance != null)
        {
            CardAwakeningRootWindow.Instance.OnAwakenExUpdate(packet.Guid);
        }
    }
}
