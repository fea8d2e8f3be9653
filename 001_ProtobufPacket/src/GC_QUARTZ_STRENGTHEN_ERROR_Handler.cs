/*
 * Forwards a strengthen failure to the strengthen window, and drops it when that window is not
 * open.
 */
using ProtobufPacket;

public class GC_QUARTZ_STRENGTHEN_ERROR_Handler
{
    public static void ReceivePacket(GC_QUARTZ_STRENGTHEN_ERROR packet)
    {
        if (QuartzStrengthenWindow.Instance != null)
        {
            QuartzStrengthenWindow.Instance.HandleQuartzStrengError(packet);
        }
    }
}
