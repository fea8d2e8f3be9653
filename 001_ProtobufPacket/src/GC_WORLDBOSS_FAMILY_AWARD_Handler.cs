/*
 * Forwards a guild world boss damage ranking update to the player's world boss data handler.
 */
using ProtobufPacket;

/// <summary>
/// GC_WORLDBOSS_FAMILY_AWARD_Handler.cs
/// 仙盟世界BOSS伤害排名变化 (lua:ReceP/GC_WORLDBOSS_FAMILY_AWARD.lua)
/// 
/// </summary>
public class GC_WORLDBOSS_FAMILY_AWARD_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_FAMILY_AWARD packet)
    {
        GameManager.PlayerDataPool.WorldBossData.HandlePacket(packet);
    }
}
