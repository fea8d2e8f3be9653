/*
 * Forwards world boss challenger information to the player's world boss data, whose HandlePacket
 * takes this packet type.
 */
using ProtobufPacket;

/// <summary>
/// GC_WORLDBOSS_FIGHTER_Handler.cs
/// 世界BOSS挑战玩家信息 (lua:ReceP/GC_WORLDBOSS_FIGHTER.lua)
/// 世界BOSS挑战玩家信息
/// GC_WORLDBOSS_FAMILY_AWARD.lua是推送过伤害的玩家信息
/// 
/// </summary>
public class GC_WORLDBOSS_FIGHTER_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_FIGHTER packet)
    {
        GameManager.PlayerDataPool.WorldBossData.HandlePacket(packet);
    }
}
