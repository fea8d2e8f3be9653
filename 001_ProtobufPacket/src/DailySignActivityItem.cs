/*
 * Shows one day's cell in a daily sign-in activity. InitData stores the table row, and Refresh
 * reads the player's DailySignActivity to pick one of five statuses, set the tip and highlight
 * objects, and draw the award item. OnClick branches on the status that the last Refresh stored.
 * It shows item tips, sends a claim packet, or, for a day that can be made up, looks up a cost and
 * sends the same claim packet only from the recharge tip's confirm callback.
 */
using UnityEngine;
using Games.Item;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

public class DailySignActivityItem : MonoBehaviour
{
    public ItemSlot m_AwardItem;
    public UILabel m_dayLabel;
    public GameObject m_SupplementTips;
    public GameObject m_FinishTips;
    public GameObject highLightSprite;

    private Tab_ActivityDailySign m_tDailyDign;

    /// <summary>
    /// Written only by Refresh and read by OnClick; until Refresh sets it, it holds the enum
    /// default Can.
    /// </summary>
    private DailySignActivityItemStatus itemStatus;

    enum DailySignActivityItemStatus
    {
        Can,//可领取
        Cannot,//不可领取
        Supplement,//可补签
        Already,//已经领取
        NotFinish,//未完成
    }

    public void InitData(Tab_ActivityDailySign tDailyDign)
    {
        m_tDailyDign = tDailyDign;
    }




    public void Refresh()
    {
        if (m_tDailyDign == null)
        {
            return;
        }
        // The row Id doubles as the day number, since it is compared with ActivityCurrDay below.
        m_dayLabel.text = m_tDailyDign.Id.ToString();
        // Returning here leaves the tips, highlight and itemStatus as the previous Refresh left
        // them.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.DailySignActivity == null)
            return;

        DailySignActivity dailySign = GameManager.PlayerDataPool.DailySignActivity;
        // All three indicators are cleared first so that exactly the one matching the chosen
        // status is turned back on.
        m_SupplementTips.SetActive(false);
        m_FinishTips.SetActive(false);
        highLightSprite.SetActive(false);
        bool bGrey = false;
        // Order matters: a signed day is Already even if it is today, and today wins over
        // supplement. Example with current day 5: Id 5 unsigned gives Can, Id 7 gives NotFinish,
        // Id 3 that is neither signed nor supplementable gives Cannot.
        if (dailySign.IsSignIn(m_tDailyDign.Id))
        {
            this.itemStatus = DailySignActivityItemStatus.Already;
            m_FinishTips.SetActive(true);
        }
        else if (dailySign.ActivityCurrDay() == m_tDailyDign.Id)
        {
            this.itemStatus = DailySignActivityItemStatus.Can;
            highLightSprite.SetActive(true);
        }
        else if (dailySign.IsSupplement(m_tDailyDign.Id))
        {
            this.itemStatus = DailySignActivityItemStatus.Supplement;
            m_SupplementTips.SetActive(true);
            bGrey = true;
        }
        else if (dailySign.ActivityCurrDay() < m_tDailyDign.Id)
        {
            this.itemStatus = DailySignActivityItemStatus.NotFinish;
            
        }
        else 
        {
            this.itemStatus = DailySignActivityItemStatus.Cannot;
                m_AwardItem.gameObject.SetActive(true);
                bGrey = true;
            
        }

        
        Item item = new Item();
        item.DataID = m_tDailyDign.ItemId;
        // bGrey is true only for the Supplement and Cannot statuses; the count string is always
        // passed, with ItemCount > 0 given as a separate flag.
        m_AwardItem.Init(item, null, null, null, m_tDailyDign.ItemCount > 0, m_tDailyDign.ItemCount.ToString(), bGrey);

    }

    public void OnClick ()
    {
        if (m_tDailyDign == null)
        {
            return;
        }
        // These three statuses only preview the award item and send nothing.
        if (itemStatus == DailySignActivityItemStatus.Already || itemStatus == DailySignActivityItemStatus.Cannot ||itemStatus == DailySignActivityItemStatus.NotFinish)
        {
            Item item = new Item();
            item.DataID = m_tDailyDign.ItemId;
            ItemTipsController.Show(item,true,false);
        }
        else if (itemStatus == DailySignActivityItemStatus.Can)
        {
            CG_ACTIVITY_DAILY_SIGN_AWARD_PAK pak = new CG_ACTIVITY_DAILY_SIGN_AWARD_PAK();
            pak.data.SignId = m_tDailyDign.Id;
            pak.SendPacket();
        }
        else if (itemStatus == DailySignActivityItemStatus.Supplement)
        {
            if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.DailySignActivity == null)
                return;

            // 取下一个应该补的天数的花费
            int cost_time = GameManager.PlayerDataPool.DailySignActivity.SupplementSignTime();
            // The cost row looked up is one past what SupplementSignTime returns, e.g. 2 gives
            // cost row 3; cost_time is also passed to the recharge tip.
            ++cost_time;
            Tab_ActivityDailySignCost tActivityDailySignCost = TableManager.GetActivityDailySignCostByID(cost_time, 0);
            if (tActivityDailySignCost != null)
            {
                // The claim packet goes out only from the recharge tip's callback, so the player
                // sees the gold cost before claiming.
                MessageBoxController.OnOKClick okHandle = delegate
                {
                    RechargeTipContorller.ShowTips(RechargeTipType.DailySignActivity, cost_time, tActivityDailySignCost.Gold,false,() =>
                    {
                        CG_ACTIVITY_DAILY_SIGN_AWARD_PAK pak = new CG_ACTIVITY_DAILY_SIGN_AWARD_PAK();
                        pak.data.SignId = m_tDailyDign.Id;
                        pak.SendPacket();
                    });
                };
                // With no supplement count left, the same message 9184 is shown as when the cost
                // row is missing.
                int leftsupplccount = GameManager.PlayerDataPool.DailySignActivity.LeftSupplementSignTime();
                if (leftsupplccount > 0)
                {
                    okHandle();
                }
                else
                {
                    string tips = StrDictionary.GetDicByID(9184);
                    MessageBoxController.OpenOK(tips, string.Empty, null, string.Empty);
                }
            }
            else
            {
                string tips = StrDictionary.GetDicByID(9184);
                MessageBoxController.OpenOK(tips, string.Empty, null, string.Empty);
            }
        }
    }
}
