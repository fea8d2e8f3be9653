/*
 * Passes battlefield player updates to BombBattleData.HandlePacket; when battle data is null they
 * are dropped.
 */
using ProtobufPacket;

/// <summary>
/// 战场玩家客户端消息
/// </summary>
public class GC_BOMB_UPDATE_PLAYER_Handler
{
    public static void ReceivePacket(GC_BOMB_UPDATE_PLAYER packet)
    {
        if (GameManager.PlayerDataPool.BombBattleData != null)
        {
            GameManager.PlayerDataPool.BombBattleData.HandlePacket(packet);
        }
    }
}
