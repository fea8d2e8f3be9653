/*
 * Runs the secret shop page: it shows the cost of a manual refresh, a countdown to the next
 * automatic refresh updated once a second, and the player's current commodities placed by each
 * table row's PositionIndex. InitShopWindow sizes the list from PlayerDataPool.SecretShop and
 * gathers the currency types to display; UpdateSecretShopItem then resolves each slot and its
 * bought count.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SecretShopWindow : ShopWindowBase
{
    public UILabel ConsumeNum;
    public UILabel CountDown;

    private List<int> currency = new List<int>();

    private float _updateTime;
    private bool _effectFlag = false;
    
    void Start()
    {
        ConsumeNum.text = Utils.GetPriceStr((int)GameFrameWork.ePriceType.PriceType_GoldTicket, GlobeVar._GameConfig.m_nSecretShopRefershYuanBao);
    }

    void Awake()
    {
        UpdateTime();
    }

    public override void InitShopWindow()
    {
        int ItemCount = 0;
        currency.Clear();
        currency.Add((int)GameFrameWork.ePriceType.PriceType_GoldCoin);

        if (GameManager.PlayerDataPool != null &&
            GameManager.PlayerDataPool.SecretShop != null)
        {
            ItemCount = GameManager.PlayerDataPool.SecretShop.commodityId.Count;
            foreach (int id in GameManager.PlayerDataPool.SecretShop.commodityId)
            {
                Tab_Secretshop tabShop = TableManager.GetSecretshopByID(id, 0);
                // Each distinct price type is added once, after the gold coin type that is always
                // first.
                if (null != tabShop && !currency.Contains(tabShop.PriceType))
                {
                    currency.Add(tabShop.PriceType);
                    CheckPriceType(tabShop.PriceType, currency);
                }
            }
        }

        // List size is the commodity count, 0 when there is no shop data.
        Controller.InitList(ItemCount, UpdateSecretShopItem, currency);
        UpdateTime();
    }

    void UpdateSecretShopItem(GameObject item, int index)
    {
        if (null == item || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SecretShop == null)
        {
            return;
        }

        CommonShopItem commonItem = item.GetComponent<CommonShopItem>();
        if (null == commonItem)
        {
            item.SetActive(false);
            return;
        }

        _DBSecretShop shopData = GameManager.PlayerDataPool.SecretShop;
        if (index < 0 ||
            index > shopData.commodityId.Count ||
            index > shopData.times.Count)
        {
            item.SetActive(false);
            return;
        }

        Tab_Secretshop newTab = null;
        // Built anew for each cell: non-reset commodity IDs mapped to their recorded times,
        // pairing the two lists up to the shorter length; a repeated ID keeps its last value.
        Dictionary<int, int> notResetMap = new Dictionary<int, int>();
        if (null != shopData.notResetCommodityId &&
            null != shopData.notResetTimes)
        {
            for (int i = 0; i < shopData.notResetCommodityId.Count && i < shopData.notResetTimes.Count; ++i)
            {
                notResetMap[shopData.notResetCommodityId[i]] = shopData.notResetTimes[i];
            }
        }

        int boughtCnt = 0;
        // The slot index is matched against each row's PositionIndex, not the list position; the
        // bought count comes from times at the matching list position.
        for (int i = 0; i < shopData.commodityId.Count; ++i)
        {
            int commodityId = shopData.commodityId[i];
            newTab = TableManager.GetSecretshopByID(commodityId, 0);
            if (null != newTab &&
                newTab.PositionIndex == index)
            {
                boughtCnt = shopData.times[i];
                // process no reset item
                if (notResetMap.ContainsKey(newTab.ItemId))
                {
                    Tab_SecretShopItemLimit limitData = TableManager.GetSecretShopItemLimitByID(newTab.ItemId, 0);
                    // When the recorded count has reached the item's LimitNum, e.g. 3 of 3, the
                    // cell is shown as fully bought by using BuyLimit.
                    if(null != limitData && limitData.LimitNum <= notResetMap[newTab.ItemId])
                    {
                        boughtCnt = newTab.BuyLimit;
                    }
                }
                break;
            }
            // Cleared so that a slot with no matching row passes null to the cell.
            newTab = null;
        }
        commonItem.InitSercetShopItem(Controller, newTab, boughtCnt, ShopController.NeedPlayerEffect);
    }

    void Update()
    {
        _updateTime += Time.deltaTime;

        // The countdown text is refreshed at most once per second by accumulating frame time.
        if (_updateTime >= 1.0f)
        {
            UpdateTime();
            _updateTime = 0.0f;
        }
    }

    void UpdateTime()
    {
        if (GameManager.PlayerDataPool != null &&
            GameManager.PlayerDataPool.SecretShop != null)
        {
            // Seconds left = interval hours × 3600 minus seconds since the last refresh, e.g. 6
            // hours with 600 seconds elapsed gives 21000, shown as 05:50:00; negative values clamp
            // to 0.
            long time = GlobeVar._GameConfig.m_nSecretShopRefreshInterval * 60 * 60 - (Utils.GetCalibratedLoacalTimeStamp() - GameManager.PlayerDataPool.SecretShop.refreshTime);

            if (0 >= time)
            {
                time = 0;
            }

            int hour = 0;
            int minute = 0;
            int second = 0;

            Utils.GetDurationHourFromSec((int)time, ref hour, ref minute, ref second);
            CountDown.text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, minute, second);
        }
    }

    public void OnClickRefresh()
    {
        // The refresh request is sent only from the tip's confirm callback.
        RechargeTipContorller.ShowTips(Games.GlobeDefine.RechargeTipType.RefreshShop, -1, GlobeVar._GameConfig.m_nRefreshSecretShopCost, false,
            () =>
            {
                CG_REFRESH_SHOP_PAK pak = new CG_REFRESH_SHOP_PAK();
                pak.SendPacket();
            }, true);
    }
}
