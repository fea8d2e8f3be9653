/*
 * Runs the guild shop panel: it collects one table row per shop group, lays them out four per row
 * in a wrapped list, shows a weekly refresh countdown and opens GuildStoreActivateWin when a cell
 * is clicked. Guild data is cached once in Awake, while the list is rebuilt and the Guild events
 * are subscribed in OnEnable and unsubscribed in OnDisable. A successful activate or buy only
 * hides the popup, while a shop sync recomputes the countdown and redraws every cell.
 */
using Games;
using Games.Table;
using ProtobufPacket;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuildStoreRoot : UIControllerBase<GuildStoreRoot>
{
    #region SerializeFields
    const int ITEM_CNT_PER_LINE = 4;

    [SerializeField]
    ListWrapController mItemList;

    [SerializeField]
    UILabel mRefreshTime;

    [SerializeField]
    GuildStoreActivateWin mActivateWin;
    #endregion

    #region MonoApi
    void Awake()
    {
        SetInstance(this);

        mGuildRef = GameManager.PlayerDataPool.GuildData;
        InitShopItemData();

        UpdateRefreshTime();
    }

    void UpdateRefreshTime()
    {
        DateTime curTime = DateTime.Now;
        // The next refresh is the coming Monday at local midnight: Sunday adds one day, other days
        // add 8 minus the weekday number, e.g. Wednesday (3) adds 5 days.
        switch (curTime.DayOfWeek)
        {
            case DayOfWeek.Sunday:
                mNextRefreshTime = new DateTime(curTime.Year, curTime.Month, curTime.Day) + new TimeSpan(1, 0, 0, 0);
                break;
            default:
                mNextRefreshTime = new DateTime(curTime.Year, curTime.Month, curTime.Day) + new TimeSpan(8 - (int)curTime.DayOfWeek, 0, 0, 0);
                break;
        }
    }

    void InitShopItemData()
    {
        Dictionary<int, List<Tab_GuildShop>> datas = TableManager.GetGuildShop();
        foreach (var data in datas)
        {
            if (data.Value.Count > 0)
            {
                // Only the first row of each group is used, so later rows in a group never appear
                // in the shop.
                mShopItemData.Add(data.Value[0]);
            }
        }
    }

    void OnEnable()
    {
        // Row count is items / 4 + 1, e.g. 10 items gives 3 rows; rows starting past the data are
        // hidden in OnUpdateItem.
        mItemList.InitList(mShopItemData.Count / ITEM_CNT_PER_LINE + 1, OnUpdateItem, true);
        Guild.sDelActivateGuildShopItem += OnUpdateShopData;
        Guild.sDelBuyGuildShopItem += OnUpdateShopData;
        Guild.sDelSyncGuildShopInfo += OnSyncShop;
        Guild.sDelSyncGuildShopUserInfo += OnSyncShop;
    }

    void OnDisable()
    {
        Guild.sDelActivateGuildShopItem -= OnUpdateShopData;
        Guild.sDelBuyGuildShopItem -= OnUpdateShopData;
        Guild.sDelSyncGuildShopInfo -= OnSyncShop;
        Guild.sDelSyncGuildShopUserInfo -= OnSyncShop;
    }

    void Update()
    {
        if (DateTime.Now < mNextRefreshTime)
        {
            // Remaining time is measured from now shifted by GameManager.DValueTime; under one
            // minute no branch matches and the label keeps its last text.
            TimeSpan leaveSpan = new TimeSpan(mNextRefreshTime.Ticks - DateTime.Now.AddSeconds(GameManager.DValueTime).Ticks);
            if (leaveSpan.Days >= 1)
            {
                mRefreshTime.text = StrDictionary.GetDicByID(7431, leaveSpan.Days, leaveSpan.Hours);
            }
            else if (leaveSpan.Hours >= 1)
            {
                mRefreshTime.text = StrDictionary.GetDicByID(7432, leaveSpan.Hours);
            }
            else if (leaveSpan.Minutes >= 1)
            {
                mRefreshTime.text = StrDictionary.GetDicByID(7433, leaveSpan.Minutes);
            }
        }
    }

    void OnUpdateShopData(bool suc)
    {
        if (suc)
        {
            mActivateWin.gameObject.SetActive(false);
        }
    }

    void OnSyncShop()
    {
        UpdateRefreshTime();
        mActivateWin.gameObject.SetActive(false);
        mItemList.UpdateAllItem();
    }
    #endregion

    #region PanelApi
    private void OnUpdateItem(GameObject item, int index)
    {
        if (null == mGuildRef) return;
        if (null == item) return;
        GoodWrapItem wrapItem = item.GetComponent<GoodWrapItem>();
        if (null == wrapItem) return;
        if (wrapItem.Items.Length != ITEM_CNT_PER_LINE)
        {
            // Only a warning; filling continues over the prefab's own cells while data indices
            // still step by ITEM_CNT_PER_LINE.
            Debug.LogWarningFormat("shop item count per line mismatched: GoodWrapItem {0}, ITEM_CNT_PER_LINE {1}", wrapItem.Items.Length, ITEM_CNT_PER_LINE);
        }

        if (index * ITEM_CNT_PER_LINE >= mShopItemData.Count)
        {
            item.SetActive(false);
            return;
        }

        item.SetActive(true);
        for (int i = 0; i < wrapItem.Items.Length; ++i)
        {
            GameObject subItem = wrapItem.Items[i];
            if (null == subItem) continue;
            GuildStoreItem shopItem = subItem.GetComponent<GuildStoreItem>();
            if (null == shopItem) continue;

            // Cell i of a row maps to item row * 4 + i, e.g. row 2 cell 1 is item 9.
            int dataIndex = index * ITEM_CNT_PER_LINE + i;
            if (dataIndex < mShopItemData.Count)
            {
                Tab_GuildShop tabData = mShopItemData[dataIndex];
                subItem.SetActive(true);
                shopItem.Refresh(tabData, mGuildRef.ItemActivated(tabData.Id), mGuildRef.ItemLeftCound(tabData.Id), OnClickItem);
            }
            else
            {
                subItem.SetActive(false);
            }
        }
    }
    #endregion

    #region ClickHandler
    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.GuildStoreRoot);
    }

    void OnClickItem(Tab_GuildShop tab)
    {
        if (null == tab) return;
        if (null == mGuildRef || !mGuildRef.Valid) return;

        GuildStoreActivateWin.Mode mode = GuildStoreActivateWin.Mode.ACTIVATE;
        if (mGuildRef.ItemActivated(tab.Id))
        {
            mode = GuildStoreActivateWin.Mode.BUY;
        }

        int leftCount = mGuildRef.ItemLeftCound(tab.Id);
        // A sold-out item opens nothing in buy mode, but an unactivated one still opens in
        // activate mode whatever its count.
        if(0 == leftCount && GuildStoreActivateWin.Mode.BUY == mode)
        {
            return;
        }
        
        // Only the guild owner may activate; others get notice 5656 and the popup stays closed.
        if(GuildStoreActivateWin.Mode.ACTIVATE == mode && GuildPrivilege.GP_OWNER != mGuildRef.MyPriv)
        {
            Utils.CenterNotice(5656);
            return;
        }

        // The left count becomes the number pad's maximum.
        mActivateWin.Refresh(tab, mode, leftCount);
    }
    #endregion

    #region PrivateData
    Guild mGuildRef;
    List<Tab_GuildShop> mShopItemData = new List<Tab_GuildShop>();
    DateTime mNextRefreshTime;
    #endregion
}
