/*
 * Stores the latest match sync packet as BombBattleData.MatchInfo, replacing the previous one,
 * unless the pool or battle data is missing.
 */
using ProtobufPacket;

/// <summary>
/// 炸弹匹配服务器端同步数据给客户端
/// </summary>
public class GC_BOMB_MATCH_SYNC_Handler
{
    public static void ReceivePacket(GC_BOMB_MATCH_SYNC packet)
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.BombBattleData != null)
        {
            GameManager.PlayerDataPool.BombBattleData.MatchInfo = packet;
        }
    }
}
