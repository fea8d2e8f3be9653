using ProtobufPacket;

/// <summary>
/// 战斗状态重同步
/// </summary>
public class GC_BATTLE_RESYNC_Handler
{
    /// <summary>
    /// A sync can come before the battle's controller is made; it is then kept in cachedSync, which
    /// the battle applies after the cached events when it starts.
    /// </summary>
    public static void ReceivePacket(GC_BATTLE_RESYNC packet)
    {
        if (packet.sync == null)
        {
            return;
        }
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            BattleController.cachedSync = packet.sync;
            return;
        }
        controller.Sync(packet.sync);
    }
}
