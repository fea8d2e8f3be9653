using ProtobufPacket;

public class GC_SYNC_SUBSCRIPTION_Handler
{
    public static void ReceivePacket(GC_SYNC_SUBSCRIPTION packet)
    {
        // Subscription data is read before the screen refresh so the screen shows the new state.
        GameManager.PlayerDataPool.SubscriptionData.ReadMsg(packet);
        if (null != UISubscription.Inst)
            UISubscription.Inst.Refresh();
    }
}
