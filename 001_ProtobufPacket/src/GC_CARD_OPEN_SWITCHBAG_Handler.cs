/*
 * Accepts the switch-bag open packet and takes no action on it.
 */
using ProtobufPacket;
using Games.GlobeDefine;

public class GC_CARD_OPEN_SWITCHBAG_Handler
{
    public static void ReceivePacket(GC_CARD_OPEN_SWITCHBAG packet)
    {
    }
}
