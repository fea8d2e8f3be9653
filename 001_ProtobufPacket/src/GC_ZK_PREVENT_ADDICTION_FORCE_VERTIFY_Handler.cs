/*
 * Starts forced real-name verification from the packet's JSON string and trace id, and skips
 * packets that lack either field.
 */
using ProtobufPacket;

/// <summary>
/// GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY_Handler.cs
/// 防沉迷强制实名回复 (lua:ReceP/GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY.lua)
/// 
/// </summary>
public class GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY_Handler
{
    public static void ReceivePacket(GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY packet)
    {
        if (packet != null && packet.has_JsonStr && packet.has_TraceId)
        {
            ZK_Prevent.ForceVertify(packet.JsonStr, packet.TraceId);
        }
    }
}
