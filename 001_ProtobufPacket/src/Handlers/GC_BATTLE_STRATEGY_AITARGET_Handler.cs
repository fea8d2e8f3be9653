/*
 * Passes the leader's auto-battle target packet to the running battle controller; outside a battle
 * the packet is dropped.
 */
using ProtobufPacket;

/// <summary>
/// 队长设置的自动战斗目标
/// </summary>
public class GC_BATTLE_STRATEGY_AITARGET_Handler
{
    public static void ReceivePacket(GC_BATTLE_STRATEGY_AITARGET packet)
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }
        controller.UpdateAutoAITargetByLeader(packet);
    }
}
