/*
 * Passes the bomb wave start packet to BombBattleData.HandlePacket, and drops it when battle data
 * is null.
 */
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// 炸弹波开始
/// </summary>
public class GC_BOMB_WAVE_START_Handler
{
    public static void ReceivePacket(GC_BOMB_WAVE_START packet)
    {
        if (GameManager.PlayerDataPool.BombBattleData != null)
        {
            GameManager.PlayerDataPool.BombBattleData.HandlePacket(packet);
        }
    }
}
