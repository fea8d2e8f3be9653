/*
 * Passes the current world boss score packet to the world boss data in the player data pool.
 */
using ProtobufPacket;

/// <summary>
/// GC_WORLDBOSS_SCORE_Handler.cs
/// 世界BOSS当前战绩 (lua:ReceP/GC_WORLDBOSS_SCORE.lua)
/// 世界BOSS当前战绩
/// 
/// </summary>
public class GC_WORLDBOSS_SCORE_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_SCORE packet)
    {
        GameManager.PlayerDataPool.WorldBossData.HandlePacket(packet);
    }
}
