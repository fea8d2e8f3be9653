using ProtobufPacket;

/// <summary>
/// 战斗事件
/// </summary>
public class GC_BATTLE_EVENTS_Handler
{
    /// <summary>
    /// Events that arrive before the battle's controller is made (its scene still loading) are kept
    /// in GameManager's queue; the battle plays that queue first when it starts, so the order stays
    /// that of arrival. The controller queues later ones itself until it runs.
    /// </summary>
    public static void ReceivePacket(GC_BATTLE_EVENTS packet)
    {
        if (packet.msg == null)
        {
            return;
        }
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            GameManager.EventsMsgCached.Enqueue(packet.msg);
            return;
        }
        controller.RecvBattleMsg(packet.msg);
    }
}
