using ProtobufPacket;

/// <summary>
/// 战斗GM指令
/// </summary>
public class GC_BATTLE_GM_Handler
{
    /// <summary>
    /// Only a battle that runs its own battle core can apply the command; others drop it.
    /// </summary>
    public static void ReceivePacket(GC_BATTLE_GM packet)
    {
        if (!packet.has_gmstr)
        {
            return;
        }
        LuaClientBattleCtrl controller = BattleController.CurBattleController as LuaClientBattleCtrl;
        if (controller == null)
        {
            return;
        }
        controller.PushGM(packet.gmstr);
    }
}
