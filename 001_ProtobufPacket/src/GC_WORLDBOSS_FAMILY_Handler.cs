/*
 * Forwards a guild information change packet to the player's world boss data handler.
 */
using ProtobufPacket;

/// <summary>
/// GC_WORLDBOSS_FAMILY_Handler.cs
/// 仙盟信息变化 (lua:ReceP/GC_WORLDBOSS_FAMILY.lua)
/// 
/// </summary>
public class GC_WORLDBOSS_FAMILY_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_FAMILY packet)
    {
        GameManager.PlayerDataPool.WorldBossData.HandlePacket(packet);
    }
}
