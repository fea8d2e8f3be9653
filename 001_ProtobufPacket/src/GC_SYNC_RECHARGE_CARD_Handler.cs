/*
 * Stores the recharge card sync in the player data pool, then raises the recharge card update
 * event for any subscribed UI.
 */
using UnityEngine;

public class GC_SYNC_RECHARGE_CARD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_RECHARGE_CARD packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        GameManager.PlayerDataPool.HandlePacket(packet);
        if (UIDelegate.OnUpdateRechargeCard != null)
        {
            UIDelegate.OnUpdateRechargeCard();
        }
    }
}
