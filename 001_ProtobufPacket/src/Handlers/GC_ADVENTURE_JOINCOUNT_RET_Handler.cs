/*
 * Overwrites the held join count with the packet's count, skipped while player data is missing.
 */
using ProtobufPacket;

/// <summary>
/// 参与别人邂逅的次数
/// </summary>
public class GC_ADVENTURE_JOINCOUNT_RET_Handler
{
    public static void ReceivePacket(GC_ADVENTURE_JOINCOUNT_RET packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.JoinAdventureOtherTeamCount = packet.count;
        }
    }
}
