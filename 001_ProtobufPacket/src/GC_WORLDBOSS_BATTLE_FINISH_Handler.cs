/*
 * Ends the current world boss battle with the winning side sent by the server.
 */
using ProtobufPacket;
using UnityEngine;
/// <summary>
/// GC_WORLDBOSS_BATTLE_FINISH_Handler.cs
/// 世界BOSS战斗结果 (lua:ReceP/GC_WORLDBOSS_BATTLE_FINISH.lua)
/// 世界BOSS战斗结果，要返回战报，以及是否要吃丹药进行重打
/// 
/// </summary>
public class GC_WORLDBOSS_BATTLE_FINISH_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_BATTLE_FINISH packet)
    {
        BattleSide winSide = (BattleSide)packet.WinSide;
        BattleController cBtlCtrl = BattleController.CurBattleController;
        if (cBtlCtrl != null)
        {
            // BattleNormalOver is evaluated first, and its result goes to PlayFinish as the second
            // argument.
            cBtlCtrl.PlayFinish(winSide, cBtlCtrl.BattleNormalOver(winSide));
        }
    }
}
