/*
 * Forwards the real-time voice info carried by the packet to the voice controller when one exists.
 */
using UnityEngine;

public class GC_SYNC_REALTIME_VOICE_INFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_REALTIME_VOICE_INFO packet)
    {
        if (GCloudVoiceController._instance != null)
        {
            GCloudVoiceController._instance.HandleRealTimeVoiceInfoPacket(packet.realTimeVoiceInfo);
        }
    }
}
