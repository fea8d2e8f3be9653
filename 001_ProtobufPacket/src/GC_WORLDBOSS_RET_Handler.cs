/*
 * Routes a world boss reply packet to the world boss controller when an instance exists, and
 * otherwise discards it.
 */
using ProtobufPacket;

/// <summary>
/// GC_WORLDBOSS_RET_Handler.cs
/// 世界BOSS返回消息 (lua:ReceP/GC_WORLDBOSS_RET.lua)
/// 世界BOSS返回消息
/// 
/// </summary>
public class GC_WORLDBOSS_RET_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_RET packet)
    {
        if (WorldBossController.Instance != null)
        {
            WorldBossController.Instance.HandlePacket(packet);
        }
    }
}
