/*
 * Passes the fair start packet to FairController.HandlePacket; without a FairController instance
 * the packet is ignored.
 */
using Lua;
using ProtobufPacket;

public class GC_FAIR_START_Handler
{
    public GC_FAIR_START_Handler()
    {
    }

    public static void ReceivePacket(GC_FAIR_START packet)
    {
        if (FairController.Instance != null)
        {
            FairController.Instance.HandlePacket(packet);
        }
    }
}
