/*
 * Passes basic world boss information to the world boss data held in the player data pool.
 */
using ProtobufPacket;

/// <summary>
/// GC_WORLDBOSS_SYNC_Handler.cs
/// 世界BOSS基本信息 (lua:ReceP/GC_WORLDBOSS_SYNC.lua)
/// 世界BOSS基本信息
/// 
/// </summary>
public class GC_WORLDBOSS_SYNC_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_SYNC packet)
    {
        GameManager.PlayerDataPool.WorldBossData.HandlePacket(packet);
    }
}
