/*
 * Passes the solo battle result to the current BattleController's BattleSoloOver, and drops it
 * when no battle controller is active.
 */
using ProtobufPacket;
using Games.GlobeDefine;
using Network;
using GameClient;
using UnityEngine;
using Games.Table;

/// <summary>
/// 个人战斗结算的通知
/// </summary>
public class GC_SOLO_BATTLEFINISH_Handler
{
    public static void ReceivePacket(GC_SOLO_BATTLEFINISH packet)
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }
        controller.BattleSoloOver(packet);
    }
}
