/*
 * Follows the equip path for an unequip. The card bag, quartz bag and card theme data take the
 * packet, then the orbment controller and two windows are told; each step is skipped when its
 * target is absent.
 */
using ProtobufPacket;

public class GC_QUARTZ_UNEQUIP_Handler
{
    public static void ReceivePacket(GC_QUARTZ_UNEQUIP packet)
    {
        if (GameManager.PlayerDataPool.PlayerCardBag != null)
            GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);

        if (GameManager.PlayerDataPool.PlayerQuartzBag != null)
            GameManager.PlayerDataPool.PlayerQuartzBag.HandlePacket(packet);

         if (CardThemeTool.Data() != null)
            CardThemeTool.Data().HandlePacket(packet);

         if (OrbmentController.Instance != null)
             OrbmentController.Instance.HandleQuartzUnEquip();

         // Unlike the equip handler, the windows here are told without the packet.
         if (QuartzEquipWindow.Instance != null)
             QuartzEquipWindow.Instance.HandleQuartzUnEquip();

         if (CardOrbmentWindow.Instance != null)
             CardOrbmentWindow.Instance.HandleQuartzUnEquip();
    }
}
