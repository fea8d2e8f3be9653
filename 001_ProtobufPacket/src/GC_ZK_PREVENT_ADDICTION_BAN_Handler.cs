/*
 * Shows the addiction prevention ban with the packet's title, message and trace id, acting only
 * when all three fields are present.
 */
using ProtobufPacket;

/// <summary>
/// GC_ZK_PREVENT_ADDICTION_BAN_Handler.cs
/// 防沉迷禁玩回复 (lua:ReceP/GC_ZK_PREVENT_ADDICTION_BAN.lua)
/// 
/// </summary>
public class GC_ZK_PREVENT_ADDICTION_BAN_Handler
{
    public static void ReceivePacket(GC_ZK_PREVENT_ADDICTION_BAN packet)
    {
        if (packet != null && packet.has_ZkMsg && packet.has_ZkTitle && packet.has_TraceId)
        {
            ZK_Prevent.Ban(packet.ZkTitle, packet.ZkMsg, packet.TraceId);
        }
    }
}
