/*
 * Sends one equip packet first to three data holders: the card bag, the quartz bag and the card
 * theme data. It then tells the orbment controller and two windows, and each step is skipped when
 * its target is absent.
 */
using ProtobufPacket;

public class GC_QUARTZ_EQUIP_Handler
{
    public static void ReceivePacket(GC_QUARTZ_EQUIP packet)
    {
        // The data holders get the packet ahead of the view calls below; keep that order if a view
        // reads those bags.
        if (GameManager.PlayerDataPool.PlayerCardBag != null)
            GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);

        if (GameManager.PlayerDataPool.PlayerQuartzBag != null)
            GameManager.PlayerDataPool.PlayerQuartzBag.HandlePacket(packet);

        if (CardThemeTool.Data() != null)
            CardThemeTool.Data().HandlePacket(packet);
        
        if (OrbmentController.Instance != null)
            OrbmentController.Instance.HandleQuartzEquip();

        if (QuartzEquipWindow.Instance != null)
            QuartzEquipWindow.Instance.HandleQuartzEquip(packet);

        if (CardOrbmentWindow.Instance != null)
            CardOrbmentWindow.Instance.HandleQuartzEquip(packet);
    }
}
