/*
 * Passes the bomb match status packet to BombBattleData.HandlePacket; without battle data the
 * packet is ignored.
 */
using Games.GlobeDefine;
using ProtobufPacket;
using Games.LogicObj;

/// <summary>
/// 炸弹匹配（服务器给客户端显示匹配状态）
/// </summary>
public class GC_BOMB_MATCH_Handler
{
    public static void ReceivePacket(GC_BOMB_MATCH packet)
    {
        if (GameManager.PlayerDataPool.BombBattleData != null)
        {
            GameManager.PlayerDataPool.BombBattleData.HandlePacket(packet);
        }
    }
}
