/*
 * When the packet carries a level and the long-time rebate window exists, switches its bubble to
 * type C and rebuilds the bubble info.
 */
using ProtobufPacket;

public class GC_GET_LONGTIME_REBATE_AWARD_Handler
{
    public static void ReceivePacket(GC_GET_LONGTIME_REBATE_AWARD packet)
    {
        if (packet.has_level && UILongTimeRebate._instance != null)
        {
             UILongTimeRebate._instance.m_currBubble = UILongTimeRebate.BubbleType.Type_C;
		     UILongTimeRebate._instance.InitBubbleInfo();
        }
    }
}
