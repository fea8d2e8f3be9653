/*
 * Passes the fair prefer-card packet to FairController.HandlePacket, and drops it when no
 * FairController instance exists.
 */
using Lua;
using ProtobufPacket;

public class GC_FAIR_PREFERCARD_Handler
{
    public GC_FAIR_PREFERCARD_Handler()
    {
    }

    public static void ReceivePacket(GC_FAIR_PREFERCARD packet)
    {
        if (FairController.Instance != null)
        {
            FairController.Instance.HandlePacket(packet);
        }
    }
}
