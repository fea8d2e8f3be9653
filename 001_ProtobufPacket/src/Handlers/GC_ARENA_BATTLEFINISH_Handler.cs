/*
 * Ends the running battle with the arena result; with no battle running, the result is dropped.
 */
using ProtobufPacket;

/// <summary>
/// 竞技场战斗结算
/// </summary>
public class GC_ARENA_BATTLEFINISH_Handler
{
    public static void ReceivePacket(GC_ARENA_BATTLEFINISH packet)
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }
        controller.ArenaBattleOver(packet);
    }
}
