/*
 * Applies a change-card result to the current battle, then fires OnChangeCard; outside a battle
 * the packet is dropped and the delegate does not fire.
 */
using ProtobufPacket;

public class GC_CHANGE_CARD_RET_Handler
{
    public static void ReceivePacket(GC_CHANGE_CARD_RET packet)
    {
        BattleController bctrl = BattleController.CurBattleController;
        if (null == bctrl)
        {
            return;
        }

        bctrl.HandleChangeCardRet(packet);

        if (UIDelegate.OnChangeCard != null)
        {
            UIDelegate.OnChangeCard();
        }
    }
}
