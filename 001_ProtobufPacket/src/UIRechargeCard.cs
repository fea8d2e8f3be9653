/*
 * Drives one week-card or month-card panel. m_Type selects the shop row, and that row's ItemId
 * leads to the item table, the card table and the player's stored card record. Init rebuilds the
 * whole panel (state text, buy, award and renew buttons, reward preview tiles, price). It runs on
 * enable, on the two UIDelegate events, and from Update when the server day number changes. Update
 * also refreshes the renewal countdown about once a second. The static methods decide between
 * renewal, buying more and a first purchase, using the same remaining-days and claimed-today test.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;

public class UIRechargeCard : MonoBehaviour
{
    /// <summary>
    /// The values double as shop commodity IDs through (int)m_Type, so Week looks up shop row 12.
    /// </summary>
    public enum E_RechargeCardType
    {
        Month = 11,
        Week = 12,
    }

    public enum E_AwardType
    {
        EveryDay,
        FirstAward,
    }

    /// <summary>
    /// One reward preview entry; AwardType decides whether its tile is flagged as a first-purchase
    /// or a daily reward.
    /// </summary>
    public class AwardItem
    {
        public AwardItem(int nId, int nNum, E_AwardType eType)
        {
            ID = nId;
            Num = nNum;
            AwardType = eType;
        }

        public int ID
        {
            get;
            set;
        }

        public int Num
        {
            get;
            set;
        }

        public E_AwardType AwardType
        {
            get;
            set;
        }
    }


    public E_RechargeCardType m_Type;

    public DropPreviewItem[] m_AwardItemObj;

    public UILabel m_NameLab;
    public UILabel m_LastDayLab;
    public UILabel m_StateLab;

    public GameObject m_BtnBuy;
    public GameObject m_BtnAward;
    public GameObject m_BtnAwardGot;
    public UILabel m_PriceShowLab;
    public UILabel m_PriceLab;
    public GameObject m_BuyObj;
    public GameObject m_BtnBuyDisable;
    public GameObject m_BtnBuyRoot;
    public GameObject m_BtnAwardRoot;
    public GameObject m_BtnBuyMore;
    public GameObject m_BtnRenewAward;
    public UILabel m_TimeRenew;
    public UIGrid m_Grid;

    const float INTERVAL_TIME = 1.0f;


    /// <summary>
    /// The player's record for this card, refreshed by each Init; null is treated as already
    /// claimed today.
    /// </summary>
    ProtobufPacket._DBRechargeCard m_RechargeCard;
    List<AwardItem> m_Awards = new List<AwardItem>();
    /// <summary>
    /// Accumulates frame time and is reset to zero each time it passes INTERVAL_TIME.
    /// </summary>
    float m_fIntervalTime = 0.0f;
    /// <summary>
    /// Day number from GetCurDay at the last full Init; -1 until then.
    /// </summary>
    int m_nCurDay = -1;
    /// <summary>
    /// Set when a claim is made on the last valid day, so that the next Init schedules the one-shot
    /// RenewTips prompt.
    /// </summary>
    bool m_bRenew = false;


    void OnEnable()
    {
        Init();
        // Subscribes after the first Init; OnDisable removes both handlers, so no rebuild runs
        // while the panel is hidden.
        UIDelegate.OnUpdateRechargeCard += UpdateRechargeCard;
        UIDelegate.OnDiffDay00 += UpdateRechargeCard;
    }

    void OnDisable()
    {
        UIDelegate.OnUpdateRechargeCard -= UpdateRechargeCard;
        UIDelegate.OnDiffDay00 -= UpdateRechargeCard;
        // Drops a pending renewal prompt so it cannot pop up after the panel is hidden.
        CancelInvoke("RenewTips");
    }

    void Init()
    {
        // Any missing table row returns early and leaves the panel showing its previous state.
        Games.Table.Tab_RechargeShop rechargeShopTable = Games.Table.TableManager.GetRechargeShopByID((int)m_Type, 0);
        if (rechargeShopTable == null)
            return;

        Games.Table.Tab_Item itemTable = Games.Table.TableManager.GetItemByID(rechargeShopTable.ItemId, 0);
        if (itemTable == null)
            return;

        Games.Table.Tab_RechargeCard rechargeCardTable = Games.Table.TableManager.GetRechargeCardByID(rechargeShopTable.ItemId, 0);
        if (rechargeCardTable == null)
            return;

        string str = StrDictionary.GetClientDictionaryString("#{7144}", GetPriceStr(rechargeShopTable.Price));

        m_RechargeCard = GameManager.PlayerDataPool.GetRechargeCard(rechargeShopTable.ItemId);
        m_nCurDay = GetCurDay();

        bool bOpen = m_Type == E_RechargeCardType.Week ? Games.GlobeDefine.GlobeVar._GameConfig.m_bIsWeekCardOpen : Games.GlobeDefine.GlobeVar._GameConfig.m_bIsMonthCardOpen;
        int nValidDay = GameManager.PlayerDataPool.GetRechargeCardValidDay(m_RechargeCard);
        // True when there is no record or when LastAwardTime has reached today's day number,
        // meaning nothing is left to claim today.
        bool bGetAward = m_RechargeCard == null ? true : (m_RechargeCard.LastAwardTime >= m_nCurDay);


        m_Awards.Clear();

        if (nValidDay > 0)
        {
            if (m_StateLab != null)
            {
                if (bGetAward)
                {
                    m_StateLab.text = StrDictionary.GetClientDictionaryString("#{7172}");
                }
                else
                {
                    m_StateLab.text = StrDictionary.GetClientDictionaryString("#{7141}");
                }
            }

            // On the last valid day with today's reward taken, the buy button becomes a renewal
            // offer with the 8713 text prefixed. The renew-award button is re-shown after
            // ShowBuyBtn hid it.
            if (nValidDay == 1 && bGetAward)
            {
                str = StrDictionary.GetDicByID(8713) + str;
                ShowBuyBtn(bOpen, str);

                m_BtnRenewAward.SetActive(rechargeCardTable.RenewAward > 0);
                if (m_bRenew)
                    Invoke("RenewTips", INTERVAL_TIME);
            }
            else
            {
                // Otherwise the claim button or the claimed marker is shown; buy-more appears only
                // for the week card when its sale is open.
                ShowAwartBtn(bOpen, bGetAward);
                if (m_BtnBuyMore != null)
                    m_BtnBuyMore.SetActive(bOpen && E_RechargeCardType.Week == m_Type);

            }

            FillDropAward(rechargeCardTable.DropPreviewId, E_AwardType.EveryDay, m_Awards);

            m_LastDayLab.text = StrDictionary.GetClientDictionaryString("#{7137}", nValidDay);

            m_BuyObj.SetActive(true);
        }
        else
        {
            ShowBuyBtn(bOpen, str);

            // For an unowned card the first-purchase rewards are added before the daily ones, so
            // they take the first preview tiles.
            FillDropAward(rechargeCardTable.FirstDropPreviewId, E_AwardType.FirstAward, m_Awards);
            FillDropAward(rechargeCardTable.DropPreviewId, E_AwardType.EveryDay, m_Awards);

            m_LastDayLab.text = StrDictionary.GetClientDictionaryString("#{7135}", rechargeCardTable.ExpireTime);
            if (m_StateLab != null)
            {
                m_StateLab.text = StrDictionary.GetServerDictionaryFormatString(rechargeCardTable.Desc);
            }

            m_BuyObj.SetActive(false);
        }
        m_PriceShowLab.text = StrDictionary.GetClientDictionaryString("#{7144}", GetPriceStr(rechargeShopTable.ShowPrice));


        // Tiles past the reward count are hidden, and rewards past the tile count are not shown.
        for (int i = 0; i < m_AwardItemObj.Length; ++i)
        {
            if (i >= m_Awards.Count)
                m_AwardItemObj[i].SetActive(false);
            else
            {
                m_AwardItemObj[i].SetActive(true);
                m_AwardItemObj[i].Refresh(m_Awards[i].ID, m_Awards[i].Num, m_Awards[i].AwardType == E_AwardType.FirstAward,
                    m_Awards[i].AwardType == E_AwardType.EveryDay, null);
            }
        }

        m_Grid.Reposition();

        UpdateTime();
    }


    /// <summary>
    /// Shows the buy root with either the live or the disabled button, depending on bOpen; both
    /// carry the same label. It also hides the award root, the renew-award button and buy-more.
    /// </summary>
    void ShowBuyBtn(bool bOpen, string strBtn)
    {
        m_BtnBuyRoot.SetActive(true);
        m_BtnBuy.SetActive(bOpen);
        m_BtnBuyDisable.SetActive(!bOpen);
        UILabel label = m_BtnBuy.GetComponentInChildren<UILabel>();
        if (label != null)
        {
            label.text = strBtn;
        }
        UILabel labelDis = m_BtnBuyDisable.GetComponentInChildren<UILabel>();
        if (labelDis != null)
        {
            labelDis.text = strBtn;
        }

        m_BtnAwardRoot.SetActive(false);
        m_BtnRenewAward.SetActive(false);

        if (m_BtnBuyMore != null)
            m_BtnBuyMore.SetActive(false);
    }

    /// <summary>
    /// Shows the claim button while today's reward is unclaimed, and the claimed marker once it is
    /// taken.
    /// </summary>
    void ShowAwartBtn(bool bOpen, bool bGetAward)
    {
        m_BtnAwardRoot.SetActive(true);
        m_BtnBuyRoot.SetActive(false);
        m_BtnAward.SetActive(!bGetAward);
        m_BtnAwardGot.SetActive(bGetAward);
        m_BtnRenewAward.SetActive(false);

        if (m_BtnBuyMore != null)
            m_BtnBuyMore.SetActive(false);
    }

    /// <summary>
    /// Runs its body about once per second; a change of server day forces a full Init before the
    /// countdown is refreshed.
    /// </summary>
    void Update()
    {
        m_fIntervalTime += Time.deltaTime;
        if (m_fIntervalTime > INTERVAL_TIME)
        {
            m_fIntervalTime = 0.0f;
            int nDay = GetCurDay();
            if (nDay != m_nCurDay)
            {
                Init();
            }
            UpdateTime();
        }
    }

    /// <summary>
    /// The countdown is visible only while CanRenew holds, and shows the time left until the next
    /// server midnight. For example, at 21:30 server time it shows a span of 2:30:00.
    /// </summary>
    void UpdateTime()
    {
        if (m_TimeRenew == null)
            return;

        bool bRenew = CanRenew((int)m_Type);
        m_TimeRenew.gameObject.SetActive(bRenew);
        if (!bRenew)
            return;

        System.DateTime date = Games.Utils.GetServerDateTime();
        // Truncates the server time to midnight of the current day, then adds one day to reach the
        // next midnight.
        System.DateTime yesterdayDate = new System.DateTime(date.Year, date.Month, date.Day);
        yesterdayDate = yesterdayDate.AddDays(1);
        System.TimeSpan timeSpan = yesterdayDate - date;

        string str = StrDictionary.GetClientDictionaryString("#{9306}", Games.Utils.GetTimeCDString(timeSpan));

        m_TimeRenew.text = str;
    }

    private void UpdateRechargeCard()
    {
        Init();
    }


    /// <summary>
    /// Appends one entry per preview slot of the drop row and stops at the first negative item ID.
    /// Negative counts become 0. A negative row ID or a missing row adds nothing.
    /// </summary>
    public void FillDropAward(int nDropViewId, E_AwardType eType, List<AwardItem> list)
    {
        if (list == null)
            return;

        if (nDropViewId < 0)
            return;

        Tab_DropPreview tabledata = Games.Table.TableManager.GetDropPreviewByID(nDropViewId, 0);
        if (tabledata == null)
            return;

        for (int i = 0; i < tabledata.getDropPreviewCount(); ++i)
        {
            if (tabledata.GetDropPreviewbyIndex(i) < 0)
                break;

            int nCount = tabledata.GetDropPreviewNumbyIndex(i) < 0 ? 0 : tabledata.GetDropPreviewNumbyIndex(i);
            AwardItem item = new AwardItem(tabledata.GetDropPreviewbyIndex(i), nCount, eType);
            list.Add(item);
        }
    }


    /// <summary>
    /// Before sending the claim packet it checks that the card is owned and not past ExpireTime,
    /// refreshes the panel if the day rolled over, and rejects a repeat claim with notice 7173.
    /// </summary>
    public void OnBtnClickAward()
    {
        Games.Table.Tab_RechargeShop rechargeShopTable = Games.Table.TableManager.GetRechargeShopByID((int)m_Type, 0);
        if (rechargeShopTable == null)
            return;

        if (m_RechargeCard == null)
            return;

        if (GameManager.ServerAnsiTime >= m_RechargeCard.ExpireTime)
            return;

        int nDay = GetCurDay();
        if (m_nCurDay != nDay)
        {
            Init();
            // Init can return early before it sets m_nCurDay, so the day is stored here as well.
            m_nCurDay = nDay;
        }

        if (m_RechargeCard.LastAwardTime >= nDay)
        {
            Games.Utils.CenterNotice(7173, false);
            return;
        }

        // A claim on the last valid day arms m_bRenew, so the Init that follows the server's
        // update offers renewal.
        if(GameManager.PlayerDataPool.GetRechargeCardValidDay(m_RechargeCard) == 1)
            m_bRenew = true;

        CG_RECHARGE_CARD_AWARD_PAK packet = new CG_RECHARGE_CARD_AWARD_PAK();
        packet.data.DataId = rechargeShopTable.ItemId;
        packet.SendPacket();
    }

    public void OnBtnClickBuy()
    {
        BuyRechargeCard((int)m_Type);
    }

    /// <summary>
    /// Shows the item tips for the renewal reward item; a negative RenewAward means there is none
    /// to show.
    /// </summary>
    public void OnClickRenewAward()
    {
        Games.Table.Tab_RechargeShop rechargeShopTable = Games.Table.TableManager.GetRechargeShopByID((int)m_Type, 0);
        if (rechargeShopTable == null)
            return;

        Games.Table.Tab_RechargeCard rechargeCardTable = Games.Table.TableManager.GetRechargeCardByID(rechargeShopTable.ItemId, 0);
        if (rechargeCardTable == null)
            return;
        if (rechargeCardTable.RenewAward < 0)
            return;

        ItemTipsController.Show(rechargeCardTable.RenewAward, true, false);
    }

    /// <summary>
    /// Clears the flag first so the prompt is shown once. Confirming calls DoRenew, which re-checks
    /// eligibility at that moment.
    /// </summary>
    void RenewTips()
    {
        m_bRenew = false;

        Games.Table.Tab_RechargeShop rechargeShopTable = Games.Table.TableManager.GetRechargeShopByID((int)m_Type, 0);
        if (rechargeShopTable == null)
            return;
        Games.Table.Tab_Item itemTable = Games.Table.TableManager.GetItemByID(rechargeShopTable.ItemId, 0);
        if (itemTable == null)
            return;

        string str = StrDictionary.GetClientDictionaryString("#{8712}", itemTable.Name);
        MessageBoxController.OpenOKCancel(str, itemTable.Name,
            delegate()
            {
                DoRenew((int)m_Type);
            });
    }

    /// <summary>
    /// Chooses among three paths. On the last valid day with today's reward taken it asks to renew.
    /// While days remain it asks to buy more. With no valid days it goes straight to purchase.
    /// </summary>
    public static void BuyRechargeCard(int nCommodityId)
    {
        if (GameManager.PlayerDataPool == null)
            return;
        if (!GameManager.PlayerDataPool.IsCanBuyRechargeShop(nCommodityId, 1, true))
            return;

        Games.Table.Tab_RechargeShop rechargeShopTable = Games.Table.TableManager.GetRechargeShopByID(nCommodityId, 0);
        if (rechargeShopTable == null)
            return;
        Games.Table.Tab_Item itemTable = Games.Table.TableManager.GetItemByID(rechargeShopTable.ItemId, 0);
        if (itemTable == null)
            return;
        Games.Table.Tab_RechargeCard rechargeCardTable = Games.Table.TableManager.GetRechargeCardByID(rechargeShopTable.ItemId, 0);
        if (rechargeCardTable == null)
            return;

        ProtobufPacket._DBRechargeCard rechargeCard = GameManager.PlayerDataPool.GetRechargeCard(rechargeShopTable.ItemId);
        int nValidDay = GameManager.PlayerDataPool.GetRechargeCardValidDay(rechargeCard);
        bool bGetAward = rechargeCard == null ? true : (rechargeCard.LastAwardTime >= UIRechargeCard.GetCurDay());
        if (nValidDay == 1 && bGetAward)
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(8785), itemTable.Name,
                delegate()
                {
                    DoRenew(nCommodityId);
                });
        }
        else if (nValidDay > 0)
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(8711), itemTable.Name,
                delegate()
                {
                    DoBuyMore(nCommodityId);
                });
        }
        else
        {
            ShopItemWindow1.TryRechargeBuyGoods(nCommodityId, 1, true);
        }
    }

    /// <summary>
    /// True only when exactly one valid day remains and today's reward counts as taken.
    /// </summary>
    static bool CanRenew(int nCommodityId)
    {
        Games.Table.Tab_RechargeShop rechargeShopTable = Games.Table.TableManager.GetRechargeShopByID(nCommodityId, 0);
        if (rechargeShopTable == null)
            return false;

        ProtobufPacket._DBRechargeCard rechargeCard = GameManager.PlayerDataPool.GetRechargeCard(rechargeShopTable.ItemId);
        int nValidDay = GameManager.PlayerDataPool.GetRechargeCardValidDay(rechargeCard);
        bool bGetAward = rechargeCard == null ? true : (rechargeCard.LastAwardTime >= UIRechargeCard.GetCurDay());
        if (nValidDay == 1 && bGetAward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Re-checks because the state may have changed while the confirm box was open; otherwise it
    /// shows notice 9279.
    /// </summary>
    static void DoRenew(int nCommodityId)
    {
        if (CanRenew(nCommodityId))
        {
            ShopItemWindow1.TryRechargeBuyGoods(nCommodityId, 1, true);
        }
        else
        {
            Games.Utils.CenterNotice(9279, false);
        }
    }

    /// <summary>
    /// Buys again only while the card still has valid days; otherwise it shows notice 9280.
    /// </summary>
    static void DoBuyMore(int nCommodityId)
    {
        Games.Table.Tab_RechargeShop rechargeShopTable = Games.Table.TableManager.GetRechargeShopByID(nCommodityId, 0);
        if (rechargeShopTable == null)
            return;

        ProtobufPacket._DBRechargeCard rechargeCard = GameManager.PlayerDataPool.GetRechargeCard(rechargeShopTable.ItemId);
        int nValidDay = GameManager.PlayerDataPool.GetRechargeCardValidDay(rechargeCard);
        if (nValidDay > 0)
        {
            ShopItemWindow1.TryRechargeBuyGoods(nCommodityId, 1, true);
        }
        else
        {
            Games.Utils.CenterNotice(9280, false);
        }
    }

    /// <summary>
    /// Encodes the server date as (Year - 1900) * 1000 + DayOfYear - 1. Because DayOfYear - 1 stays
    /// below 1000, later days always give larger numbers, which lets the value be compared directly
    /// with LastAwardTime.
    /// </summary>
    public static int GetCurDay()
    {
        System.DateTime date = Games.Utils.GetServerDateTime();

        int nDay = (date.Year - 1900) * 1000 + date.DayOfYear - 1;
        return nDay;
    }

    /// <summary>
    /// When TYPE_INTERNATION casts to 0 the price is divided by 100, so 3000 becomes "30";
    /// otherwise the raw integer is shown.
    /// </summary>
    public string GetPriceStr(int price)
    {
        if ((int)GlobeVar.TYPE_INTERNATION == 0)
        {
            return (price * 0.01f).ToString();
        }
        return price.ToString();
    }
}
