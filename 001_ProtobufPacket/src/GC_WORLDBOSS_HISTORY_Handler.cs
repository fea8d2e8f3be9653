/*
 * Passes a world boss history packet to the world boss data held in the player data pool.
 */
using ProtobufPacket;

/// <summary>
/// GC_WORLDBOSS_HISTORY_Handler.cs
/// 世界BOSS历史 (lua:ReceP/GC_WORLDBOSS_HISTORY.lua)
/// 世界BOSS历史
/// 
/// </summary>
public class GC_WORLDBOSS_HISTORY_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_HISTORY packet)
    {
        GameManager.PlayerDataPool.WorldBossData.HandlePacket(packet);
    }
}
