/*
 * Accepts the quartz update packet and does nothing with it.
 */
using ProtobufPacket;

public class GC_QUARTZ_UPDATE_Handler
{
    public static void ReceivePacket(GC_QUARTZ_UPDATE packet)
    {    

    }
}
