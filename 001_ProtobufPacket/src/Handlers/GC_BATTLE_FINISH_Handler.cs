using ProtobufPacket;

/// <summary>
/// 服务器收到客户端战斗结算
/// </summary>
public class GC_BATTLE_FINISH_Handler
{
    /// <summary>
    /// The finish packet is kept for a resend after a reconnect until the server has it; this
    /// reply for the current battle drops it.
    /// </summary>
    public static void ReceivePacket(GC_BATTLE_FINISH packet)
    {
        LuaClientBattleCtrl controller = BattleController.CurBattleController as LuaClientBattleCtrl;
        if (controller == null || controller.ID != packet.battleid)
        {
            return;
        }
        controller.CachedFinPak = null;
    }
}
