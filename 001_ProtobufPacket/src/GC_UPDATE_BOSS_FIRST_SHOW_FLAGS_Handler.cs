/*
 * Passes boss first-show flags to the data pool when the pool exists; the pool does all
 * processing.
 */
using UnityEngine;
using ProtobufPacket;
using Network;
using Networks;
/// <summary>
/// 任务boss首遇处理类
/// </summary>
public class GC_UPDATE_BOSS_FIRST_SHOW_FLAGS_Handler 
{
    //接受服务端当前所有需要遇见的Boss，通知客户端生成相应模型和播放相应剧情。
    public static void ReceivePacket(GC_UPDATE_BOSS_FIRST_SHOW_FLAGS packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.UpdateBossFirstShowFlag(packet);
        }
    }
}
