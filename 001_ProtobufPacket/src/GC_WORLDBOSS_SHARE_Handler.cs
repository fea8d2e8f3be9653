/*
 * Hands a shared world boss battle report to the share window, and discards it when no window
 * instance exists.
 */
using ProtobufPacket;

/// <summary>
/// GC_WORLDBOSS_SHARE_Handler.cs
/// 世界BOSS分享战报 (lua:ReceP/GC_WORLDBOSS_SHARE.lua)
/// 世界BOSS分享战报
/// 
/// </summary>
public class GC_WORLDBOSS_SHARE_Handler
{
    public static void ReceivePacket(GC_WORLDBOSS_SHARE packet)
    {
        if (WorldBossShareWindow.Instance != null)
        {
            WorldBossShareWindow.Instance.HandlePacket(packet);
        }
    }
}
