using ProtobufPacket;

public class GC_BATTLE_READY_Handler
{
    public static void ReceivePacket(GC_BATTLE_READY packet)
    {
        // Outside a battle the packet is dropped.
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }
        controller.HandleBattleReady(packet);
    }
}
