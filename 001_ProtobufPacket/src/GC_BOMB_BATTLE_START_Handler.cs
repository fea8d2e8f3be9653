/*
 * Passes the bomb-battle start packet to BombBattleData.HandlePacket, which does all the work; it
 * is dropped when the data is null.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;

/// <summary>
/// 炸弹战开始
/// </summary>
public class GC_BOMB_BATTLE_START_Handler
{
    public static void ReceivePacket(GC_BOMB_BATTLE_START packet)
    {
        if (GameManager.PlayerDataPool.BombBattleData != null)
        {
            GameManager.PlayerDataPool.BombBattleData.HandlePacket(packet);
        }
    }
}
