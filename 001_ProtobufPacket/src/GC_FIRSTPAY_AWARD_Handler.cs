/*
 * Stores the server's first-pay award list in PlayerData and fires the recharge-card update
 * callback if one is registered.
 */
using ProtobufPacket;

public class GC_FIRSTPAY_AWARD_Handler
{
    public static void ReceivePacket(GC_FIRSTPAY_AWARD packet)
    {
        PlayerData.FirstPayAwardList = packet.presenterShop;
        if (UIDelegate.OnUpdateRechargeCard != null)
        {
            UIDelegate.OnUpdateRechargeCard();
        }
    }
}
