/*
 * Shows one time-limited gift with its title, description, price, prize preview and a countdown to
 * its refresh time, and sends the purchase for it. InitLuckyGift is the entry point: it stores the
 * deadline, picks the free or paid button node, then fills the text with SetContent and the prizes
 * with SetGiftItem. SetGiftItem reads the m_TabId that SetContent stores. A one-second repeating
 * UpdateCountDownTime reads the stored deadline, and both buy handlers share one request cooldown.
 */
using ProtobufPacket;
using System;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class LuckyGift : UIControllerBase<LuckyGift>
{
    public UILabel m_Titlelbl;

    public UILabel m_Desclbl;

    public UILabel m_Tipslbl;

    public UILabel m_TimeCountlbl;

    public GameObject m_CostNode;

    public GameObject m_FreeNode;

    public DropPreviewItem[] m_PrizeItems;

    public UILabel m_RMBlbl;

    public UIGrid m_Grid;

    DateTime time;

    /// <summary>
    /// Stays -1 until SetContent finds a table row; OnBuyFreeClick sends nothing while it is -1.
    /// </summary>
    int m_TabId = -1;

    /// <summary> 购物车ID商品的类型 </summary>
    int nCommodityId = -1;


    #region 刷新CountTime
    private void UpdateCountDownTime()
    {
        DateTime serverTimeNow = Utils.GetServerDateTime();
        // The label only changes while the deadline has not passed. TrimStart drops leading zeros
        // and colons from the TimeSpan text, so 00:05:30 shows as 5:30.
        if (serverTimeNow <= time)
        {
            TimeSpan curtTime = time.Subtract(serverTimeNow);
            if (curtTime.TotalSeconds > 0)
            {
                m_TimeCountlbl.text = StrDictionary.GetClientDictionaryString("#{8916}", curtTime.ToString().TrimStart(new char[] { '0', ':' }));
            }
            else
            {
                // A span of exactly zero would trim to an empty string, so 0 is passed instead.
                m_TimeCountlbl.text = StrDictionary.GetClientDictionaryString("#{8916}", 0);
            }
        }
    }
    #endregion


    public void InitLuckyGift(ProtobufPacket._LuckyGift rGift)
    {
        if (rGift != null)
        {
            time = Utils.GetServerAnsiDateTime(rGift.refreshTime);

            bool bShow = rGift.isCost;
            SetFreeCostNode(bShow);

            // Must run before SetGiftItem, which looks up the row by the m_TabId stored here.
            SetContent(rGift);
            SetGiftItem();
        }

        // Cancelling first keeps a single timer when the panel is re-initialised for another tab.
        // With a null rGift the timer still restarts on the previous deadline.
        CancelInvoke("UpdateCountDownTime");
        InvokeRepeating("UpdateCountDownTime", 0f, 1f);

    }

    void SetContent(ProtobufPacket._LuckyGift luckGift)
    {
        int TabId = luckGift.luckyGiftTabId;

        var luckyGift = TableManager.GetLuckyGiftByID(TabId, 0);
        if (luckyGift == null)
        {
            return;
        }
        m_Titlelbl.text = luckyGift.GiftName;
        m_Desclbl.text = luckyGift.GiftDesc;
        m_Tipslbl.text = StrDictionary.GetDicByID(8917);

        m_RMBlbl.text = StrDictionary.GetClientDictionaryString("#{8867}", GetPriceStr(luckyGift.Price));

        m_TabId = TabId;
    }

    void SetFreeCostNode(bool bShow)
    {
        m_CostNode.SetActive(bShow);
        m_FreeNode.SetActive(!bShow);
    }

    void SetGiftItem()
    {
        var luckyGift = TableManager.GetLuckyGiftByID(m_TabId, 0);
        if (luckyGift == null)
        {
            return;
        }

        var dropPreview = TableManager.GetDropPreviewByID(luckyGift.DropPreviewId, 0);
        if (dropPreview != null)
        {
            for (int i = 0; i < dropPreview.getDropPreviewCount(); i++)
            {
                // Stops at the shortest of the slot array and the two preview lists; slots past
                // that point keep what they showed before.
                if (i < m_PrizeItems.Length && i < dropPreview.getDropPreviewNumCount())
                {
                    // 防止配置了道具ID为-1
                    if (dropPreview.GetDropPreviewbyIndex(i) == -1 || dropPreview.GetDropPreviewNumbyIndex(i) < 0)
                    {
                        m_PrizeItems[i].gameObject.SetActive(false);
                    }
                    else
                    {
                        int itemID = dropPreview.GetDropPreviewbyIndex(i);
                        m_PrizeItems[i].Refresh(itemID, dropPreview.GetDropPreviewNumbyIndex(i));
                    }
                }
                else
                {
                    break;
                }
            }
        }
        m_Grid.Reposition();
    }

    public void OnBuyFreeClick()
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.LUCKYGIFTREQ))
        {
            Utils.CenterNotice(5650, false);
            return;
        }

        if (GameManager.PlayerDataPool.LuckyGiftManager != null && m_TabId != -1)
        {
            GameManager.PlayerDataPool.LuckyGiftManager.ReqBuyLuckyGift(m_TabId);
        }
        // Set even when no request went out, and shared with OnBuyCostClick, so a second click on
        // either button within a second only shows the notice.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.LUCKYGIFTREQ, 1f);
    }

    public void OnBuyCostClick()
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.LUCKYGIFTREQ))
        {
            Utils.CenterNotice(5650, false);
            return;
        }

        var luckyGift = TableManager.GetLuckyGiftByID(m_TabId, 0);
        if (luckyGift == null)
        {
            return;
        }
        nCommodityId = luckyGift.RechargeShopId;

        ShopItemWindow1.TryRechargeBuyGoods(nCommodityId, 1, true);

        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.LUCKYGIFTREQ, 1f);
    }

    public string GetPriceStr(int price)
    {
        // Under the IDIP channel the stored price is divided by 100, so 699 shows as 6.99 and 600
        // as 6.
        if (GlobeVar.TYPE_INTERNATION == CHANNEL_TYPE.IDIP)
        {
            return (price / 100f).ToString();
        }

        return price.ToString();
    }
}
