/*
 * Forwards a world boss appearance packet to the world boss controller, and drops it when no
 * controller instance exists.
 */
using ProtobufPacket;

/// <summary>
/// GC_WORLDBOSS_CREATE_Handler.cs
/// 世界BOSS出现 (lua:ReceP/GC_WORLDBOSS_CREATE.lua)
/// 出现世界BOSS
/// 
/// </summary>
public class GC_WORLDBOSS_CREATE_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_CREATE packet)
    {
        if (WorldBossController.Instance != null)
        {
            WorldBossController.Instance.HandlePacket(packet);
        }
    }
}
