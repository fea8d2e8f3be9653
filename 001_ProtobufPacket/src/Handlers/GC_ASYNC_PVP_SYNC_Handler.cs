using ProtobufPacket;

/// <summary>
/// 冠军试练数据
/// </summary>
public class GC_ASYNC_PVP_SYNC_Handler
{
    /// <summary>
    /// The data replaces the player's; in the trial scene the opponents and chests are rebuilt
    /// from it.
    /// </summary>
    public static void ReceivePacket(GC_ASYNC_PVP_SYNC packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.AsyncPVP == null)
        {
            return;
        }
        GameManager.PlayerDataPool.AsyncPVP.Data = packet.data;

        AsyncPVPScene scene = GameManager.CurScene as AsyncPVPScene;
        if (scene != null)
        {
            scene.RefreshOpponent(packet.showEffect);
        }
    }
}
