/*
 * Shows an addiction prevention reminder with its title, message and trace id, and skips the
 * packet unless all three are present.
 */
using ProtobufPacket;

/// <summary>
/// GC_ZK_PREVENT_ADDICTION_REMIND_Handler.cs
/// 防沉迷提示回复 (lua:ReceP/GC_ZK_PREVENT_ADDICTION_REMIND.lua)
/// 
/// </summary>
public class GC_ZK_PREVENT_ADDICTION_REMIND_Handler
{
    public static void ReceivePacket(GC_ZK_PREVENT_ADDICTION_REMIND packet)
    {
        if (packet != null && packet.has_TraceId && packet.has_ZkTitle && packet.has_ZkMsg)
        {
            ZK_Prevent.Remind(packet.ZkTitle, packet.ZkMsg, packet.TraceId);
        }
    }
}
