using ProtobufPacket;

public class GC_BATTLE_BAN_PICK_Handler
{
    /// <summary>
    /// As with the full ban/pick sync, the pick window is told only after BattlePick has taken in
    /// the step.
    /// </summary>
    public static void ReceivePacket(GC_BATTLE_BAN_PICK packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.BattlePick == null)
        {
            return;
        }
        GameManager.PlayerDataPool.BattlePick.HandlePacket(packet);
        if (UIDelegate.OnBanPick != null)
        {
            UIDelegate.OnBanPick();
        }
    }
}
