/*
 * Subscription activity panel. Open shows it through ActivityRootController, but only when the
 * game config enables subscriptions. Start hides the tips and slots, refreshes the status, and
 * fills the daily reward slots from the drop preview of the player's subscription table row.
 * Refresh treats the player as subscribed while the server time has not passed EndTime, and shows
 * either the on button or the off button. OnClickSubscribe only offers a purchase when not
 * subscribed, through a confirmation box.
 */
using DataTable;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games;

public class UISubscription : MonoBehaviour
{
    /// <summary>
    /// Set by Awake and cleared by OnDestroy; null while no panel exists.
    /// </summary>
    static UISubscription m_instance = null;
    public static UISubscription Inst { get { return m_instance; } }

    public UITexture texTip;
    public GameObject goTips;
    public UILabel lbTips;

    public UILabel lbRule;
    public DropPreviewItem[] dayDropitems;

    public UILabel lbLeftTime;  //剩余的计费天数
    public GameObject goBtnOn;
    public GameObject goBtnOff;
    public GameObject goBtnReset;

    public static void Open()
    {
        if (GlobeVar._GameConfig.m_bSubscriptionOpen)
        {
            ActivityRootController.TryShow(EActivityID.ENUM_SUBSCRIPTION);
        }
    }

    void Awake()
    {
        m_instance = this;
    }

    void Start()
    {
        goTips.SetActive(false);

        // All slots start hidden, so slots with no preview entry stay hidden.
        for (int i = 0; i != dayDropitems.Length; i++)
            dayDropitems[i].gameObject.SetActive(false);

        Refresh();
        Tab_Subscription tabSubscription = TableManager.GetSubscriptionByID(GameManager.PlayerDataPool.SubscriptionData.m_subscriptionId, 0);
        if (null == tabSubscription)
            return;

        Tab_DropPreview tabDrop = TableManager.GetDropPreviewByID(tabSubscription.DropPreviewId, 0);
        if (null == tabDrop)
            return;

        for (int i = 0; i < dayDropitems.Length && i < tabDrop.getDropPreviewCount(); i++)
        {
            // -1 marks an empty preview entry. Its slot stays hidden, so the visible items can
            // have gaps.
            if (-1 != tabDrop.GetDropPreviewbyIndex(i))
            {
                dayDropitems[i].Refresh(tabDrop.GetDropPreviewbyIndex(i), tabDrop.GetDropPreviewNumbyIndex(i), false, false, null);
                dayDropitems[i].gameObject.SetActive(true);
            }
        }

        // This runs after the early returns, so if either table lookup fails the reset button
        // keeps its prefab state.
        goBtnReset.SetActive(PlatformHelper.IsOpenAudit());
    }

    void OnDestroy()
    {
        m_instance = null;
    }

    public void Refresh()
    {
        // The comparison is inclusive, so an EndTime equal to the current server time still counts
        // as subscribed.
        bool subscribed = GameManager.ServerAnsiTime <= GameManager.PlayerDataPool.SubscriptionData.EndTime;
        lbLeftTime.text = StrDictionary.GetDicByID(10032, Utils.GetAcrossDays(GameManager.ServerAnsiTime, GameManager.PlayerDataPool.SubscriptionData.EndTime));

        goBtnOn.SetActive(!subscribed);
        goBtnOff.SetActive(subscribed);
    }

    public void OnClickSubscribe()
    {
        LogModule.DebugLog("Subscribe");
        Tab_Subscription tabSubscription = TableManager.GetSubscriptionByID(GameManager.PlayerDataPool.SubscriptionData.m_subscriptionId, 0);
        if (null == tabSubscription)
            return;

        // Refreshes the buttons first, so they match the subscribed check just below.
        Refresh();

        bool subscribed = GameManager.ServerAnsiTime <= GameManager.PlayerDataPool.SubscriptionData.EndTime;
       
        if (!subscribed)
        {
            // The purchase only runs from the callback given to OpenOKCancel. It uses the
            // configured goods id and the day count from the table row.
            MessageBoxController.OpenOKCancel(10377, -1,
                () =>
                {
                    ShopItemWindow1.TryRechargeBuySubscription(GlobeVar._GameConfig.m_SubscriptionGoodsID, tabSubscription.Days);
                });
        }
    }
}
