/*
 * Stores the current soul star offline defence data and refreshes the hook window's level items
 * when that window is open. It then updates the main UI map red point, the map's soul star marker
 * and the star dungeon red point.
 */
using Games;
using Games.TimeLimitBoss;
using Games.TimeLimitBoss.DisplayData;
using Games.TimeLimitBoss.ViewLogic;
using ProtobufPacket;
using UnityEngine.EventSystems;
using UnityEngine;

/// <summary>
/// 收到协议返回当前星宿秘境挂机的数据
/// </summary>
public class GC_SOULSTAR_COPY_OFFLLINE_BEGIN_Handler
{
    public static void ReceivePacket(GC_SOULSTAR_COPY_OFFLLINE_BEGIN packet)
    {

        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SoulStarCopyScene != null)
        {
            // The packet's data replaces the previous value outright; nothing is merged.
            GameManager.PlayerDataPool.SoulStarCopyScene.SoulstarSceneCopyOfflineDefenceDatas = packet.data;
            if (null != StarOnHookRootController.Instance)
            {
                StarOnHookRootController.Instance.UpdateCopySceneLevelItem();
            }
        }

        // These red point refreshes run even when the data could not be stored.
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
    }
}
