/*
 * Stores world boss attack counts in the boss data, then raises the pool's energy change
 * notification, in that order.
 */
using ProtobufPacket;

/// <summary>
/// GC_WORLDBOSS_ENERGY_Handler.cs
/// 世界BOSS攻打次数 (lua:ReceP/GC_WORLDBOSS_ENERGY.lua)
/// 世界BOSS攻打次数
/// 
/// </summary>
public class GC_WORLDBOSS_ENERGY_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_ENERGY packet)
    {
        GameManager.PlayerDataPool.WorldBossData.HandlePacket(packet);
        GameManager.PlayerDataPool.OnEnergyChange();
    }
}
