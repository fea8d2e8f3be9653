/*
 * Stores the soul star copy offline defence history and refreshes the views that show it: the hook
 * window's award history, the main UI map red point, the map's soul star marker and the star
 * dungeon red point. It then raises the data pool's change notification. The red point refreshes
 * run even when the history could not be stored.
 */
using Games;
using Games.TimeLimitBoss;
using Games.TimeLimitBoss.DisplayData;
using Games.TimeLimitBoss.ViewLogic;
using ProtobufPacket;
using UnityEngine.EventSystems;
using UnityEngine;
using System;

/// <summary>
/// 收到协议返回星宿秘境挂机的历史记录
/// </summary>

public class GC_SOULSTAR_COPY_OFFLLINE_AWARD_Handler
{
    public static void ReceivePacket(GC_SOULSTAR_COPY_OFFLLINE_AWARD packet)
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SoulStarCopyScene != null)
        {
            GameManager.PlayerDataPool.SoulStarCopyScene.SoulstarSceneCopyOfflineDefenceResults = packet.history.results;

            // Reverses the stored list, so results A, B, C are held as C, B, A.
            GameManager.PlayerDataPool.SoulStarCopyScene.SoulstarSceneCopyOfflineDefenceResults.Reverse();

            if(null != StarOnHookRootController.Instance)
            {
                StarOnHookRootController.Instance.UpdateAwardHistory();
            }
        }

        // This and the refreshes below sit outside the data check, so they run even when the pool
        // or scene data is missing.
        if (MainUI.Ins != null)
        {
            MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Map);
        }

        if (MapUI.Ins != null)
        {
            MapUI.Ins.UpdateSoulStarRedShow();
        }

        if (StarFuBenRootController.Instance != null)
        {
            StarFuBenRootController.Instance.UpdateRed();
        }  

        if(GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.OnUpdateSoulStarOffLineAwadChange();
        }
    }
}
