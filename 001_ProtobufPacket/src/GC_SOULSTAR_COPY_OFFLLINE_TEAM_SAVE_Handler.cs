/*
 * Saves the soul star offline team returned by the server. If the team preview window is open, it
 * then calls that window's OnClickCancelDelTeam. Nothing happens when the data pool or the soul
 * star scene data is missing.
 */
using Games;
using Games.TimeLimitBoss;
using Games.TimeLimitBoss.DisplayData;
using Games.TimeLimitBoss.ViewLogic;
using ProtobufPacket;
using UnityEngine.EventSystems;
using UnityEngine;

/// <summary>
/// 星宿秘境挂机普通阵容服务器返回信息
/// </summary>
public class GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE_Handler
{
    public static void ReceivePacket(GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE packet)
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SoulStarCopyScene != null)
        {
            GameManager.PlayerDataPool.SoulStarCopyScene.SoulStarOfflineteam = packet.team;
            if(null != StarOfflineTeampPeviewController.Instance)
            {
                StarOfflineTeampPeviewController.Instance.OnClickCancelDelTeam();
            }
        }
    }
}
