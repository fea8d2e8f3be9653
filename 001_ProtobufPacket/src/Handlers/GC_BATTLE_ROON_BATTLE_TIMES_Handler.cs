/*
 * Copies the multi-battle counts from the server's packet into the player data pool. A packet that
 * arrives before the pool exists is dropped, and any field the packet leaves unset keeps its old
 * value.
 */
using ProtobufPacket;

/// <summary>
/// 多次战斗的次数
/// </summary>
public class GC_BATTLE_ROON_BATTLE_TIMES_Handler
{
    /// <summary>
    /// Only the fields the packet carries are applied.
    /// </summary>
    public static void ReceivePacket(GC_BATTLE_ROON_BATTLE_TIMES packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (packet.has_battleTimes)
        {
            GameManager.PlayerDataPool.BattleTimes = packet.battleTimes;
        }
        if (packet.has_curBattleTimes)
        {
            GameManager.PlayerDataPool.CurBattleTimes = packet.curBattleTimes;
        }
        if (packet.has_need2Punish)
        {
            GameManager.PlayerDataPool.Need2Punish = packet.need2Punish;
        }
    }
}
