/*
 * Hands the safety data in the packet, with its length, to the security SDK when present.
 */
using ProtobufPacket;

public class GC_REBACK_SAFESDKDATA_Handler
{
    public static void ReceivePacket(GC_REBACK_SAFESDKDATA packet)
    {
        if (packet.has_SafeData)
            TssSdk.TssSdkRcvAntiData(packet.SafeData, (ushort)packet.SafeData.Length);
    }
}
