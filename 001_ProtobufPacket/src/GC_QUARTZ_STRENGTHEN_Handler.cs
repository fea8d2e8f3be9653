/*
 * Applies a strengthen result to one bag, then tells the strengthen window whether it succeeded.
 */
using ProtobufPacket;

public class GC_QUARTZ_STRENGTHEN_Handler
{
    public static void ReceivePacket(GC_QUARTZ_STRENGTHEN packet)
    {
        // When the packet carries a card guid, the card bag takes it; otherwise the quartz bag
        // does, so exactly one bag sees each packet.
        if (packet.has_CardGuid)
        {
            if (GameManager.PlayerDataPool.PlayerCardBag != null)
                GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
        }
        else              
        {
            if (GameManager.PlayerDataPool.PlayerQuartzBag != null)
                GameManager.PlayerDataPool.PlayerQuartzBag.HandlePacket(packet);
        }

        if (QuartzStrengthenWindow.Instance != null)
        {
            QuartzStrengthenWindow.Instance.HandleQuartzStrengthen(packet.Success);
        }
    }
}
