/*
 * Passes bomb battle damage data to BombBattleData.HandlePacket; it is ignored when the battle
 * data is null.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;

/// <summary>
/// 炸弹人战斗信息，更新伤害
/// </summary>
public class GC_BOMB_USER_DATA_Handler
{
    public static void ReceivePacket(GC_BOMB_USER_DATA packet)
    {
        if (GameManager.PlayerDataPool.BombBattleData != null)
        {
            GameManager.PlayerDataPool.BombBattleData.HandlePacket(packet);
        }
    }
}
