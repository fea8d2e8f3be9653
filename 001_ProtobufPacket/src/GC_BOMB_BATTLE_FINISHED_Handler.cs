/*
 * Passes the bomb-battle finished packet to BombBattleData.HandlePacket; when that data is null,
 * the packet is dropped.
 */
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// 炸弹战胜负已分 变化消息
/// </summary>
public class GC_BOMB_BATTLE_FINISHED_Handler
{
    public static void ReceivePacket(GC_BOMB_BATTLE_FINISHED packet)
    {
        if (GameManager.PlayerDataPool.BombBattleData != null)
        {
            GameManager.PlayerDataPool.BombBattleData.HandlePacket(packet);
        }
    }
}
