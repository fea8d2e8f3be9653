using ProtobufPacket;

/// <summary>
/// 主动拉取的战斗全量同步
/// </summary>
public class GC_BATTLE_PULL_SYNC_Handler
{
    public static void ReceivePacket(GC_BATTLE_PULL_SYNC packet)
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }
        controller.HandlePullFullSync(packet.sync);
        // The debug battle panel lists the pulled state when it is open.
        if (BattleInfoController.Instance() != null && packet.sync != null)
        {
            BattleInfoController.Instance().RefreshBattleInfo(packet.sync);
        }
    }
}
