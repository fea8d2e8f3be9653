/*
 * Subscription activity entry shown only when the current subscription id has a table row, the
 * system platform id is 0 and the subscription config switch is on. The red point comes from the
 * subscription data alone.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;
using Games.SDK;
using ProtobufPacket;


public class ActivitySubscription : ActivityBase
{
    public ActivitySubscription(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.SUBSCRIPTION;
    }

    public override bool CanShow()
    {
        Tab_Subscription tab_subscription = TableManager.GetSubscriptionByID(GameManager.PlayerDataPool.SubscriptionData.m_subscriptionId, 0);

        if(tab_subscription != null && GameManager.SystemPlatId == 0 && GlobeVar._GameConfig.m_bSubscriptionOpen)
        {
            return true;
        }

        return false;
    }

    public override bool IsRedPointShow()
    {
        return GameManager.PlayerDataPool.SubscriptionData.IsHasRedDot();
    }
}
