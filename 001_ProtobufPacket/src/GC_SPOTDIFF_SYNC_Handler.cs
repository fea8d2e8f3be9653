/*
 * Passes the synced line drawing data to SpotDiffData in the player data pool.
 */
using ProtobufPacket;

/// <summary>
/// 同步划线数据给玩家
/// </summary>
public class GC_SPOTDIFF_SYNC_Handler
{
    public static void ReceivePacket(GC_SPOTDIFF_SYNC packet)
    {
        GameManager.PlayerDataPool.SpotDiffData.HandlePacket(packet);
    }
}
