/*
 * Shows the treasure-shop window, built from the player's server-sent shop data. When enabled, it
 * registers itself as the static instance, builds the goods grid and currency bar, starts a
 * one-second countdown, and tells the server the player entered if the shop is running. Each grid
 * row holds several goods slots. A slot is filled by finding the server commodity whose table
 * PositionIndex matches the slot's position. Rows with no visible slot are hidden.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using Games;
using System.Net.Sockets;
using ProtobufPacket;
public class TreasuresShopWindow : MonoBehaviour {
    // 单独购买物品弹窗组件
    public ShopItemWindow1 ShopItemWindow1;

    // 组合购买物品弹窗组件
    public ShopItemWindowN ShopItemWindowN;

    // 商品列表组件
    public ListWrapController ListWrap;

    // 展示货币的组件
    public UIGrid CurrencyShowGrid;
    public CurrencyShowItem CurrencyShowItem;
    
    // 倒计时控件
    public UILabel CountDownLabel;

    // 活动提示窗口
    public GameObject tipsWindow;

    // 静态实例
    static public TreasuresShopWindow mInstance;

    void OnEnable()
    {
        // The static instance is set before any refresh so that other code can reach the window
        // while it builds; OnDisable clears it again.
        mInstance = this;
        UpdateList();
        SendEnterMessage();
    }

    void OnDisable()
    {
        // Stops the repeating countdown started in UpdateList, so no timer keeps firing against a
        // disabled label.
        CancelInvoke("UpdateTime");
        mInstance = null;
    }

    // 初始化列表
    public void UpdateList()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.TreasuresShop == null)
        {
            return;
        }
        int count = GameManager.PlayerDataPool.TreasuresShop.commodityId.Count;
        // The row count is the commodity count divided by four, rounded up: 9 commodities give
        // (9+3)/4 = 3 rows, and 8 give 2.
        this.ListWrap.InitList((count + 3)/4, new ListWrapController.OnUpdateItem(UpdateWrapItem), true);
        
        // 重置/初始化 货币展示控件列表
        CurrencyShow();

        // 刷新倒计时
        CancelInvoke("UpdateTime");
        // CancelInvoke runs first, so calling UpdateList again restarts the single one-second
        // timer instead of stacking a second one. The zero delay fills the label at once.
        InvokeRepeating("UpdateTime", 0f, 1f);

        // 检查藏宝阁开关
        if (ProtobufPacket.TreasuresShopStatus.TreasuresShopClose == GameManager.PlayerDataPool.TreasuresShop.status)
        {
            // The list and timer are already set up when the closed state is detected. The OK
            // box's callback then closes the whole shop UI.
            string message = StrDictionary.GetDicByID(8123);
            MessageBoxController.OpenOK(message, string.Empty, this.OnCloseBtnClick);
            return;
        }
    }

    // 更新每一个页面项
    void UpdateWrapItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        GoodWrapItem goodWrapItem = item.GetComponent<GoodWrapItem>();
        if (null == goodWrapItem)
        {
            return;
        }

        // 更新商品
        bool has_treasure = false;
        // Slot positions run across rows: with four slots per row, row 2 covers positions 8 to 11.
        int base_index = index*goodWrapItem.Items.Length;
        for (int i=0;i<goodWrapItem.Items.Length;++i)
        {
            UpdateTreasuresShopItem(goodWrapItem.Items[i],base_index+i);
            // A slot counts as filled if it is active after its update, and one filled slot keeps
            // the row visible.
            has_treasure |= goodWrapItem.Items[i].activeInHierarchy;
        }
        
        // 如果整行商品都被LimitType过滤掉则需要把整行商品设置为不可见
        goodWrapItem.gameObject.SetActive(has_treasure);
    }

    // 更新藏宝阁商品
    void UpdateTreasuresShopItem(GameObject item, int index)
    {
        if (item == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TreasuresShop == null)
        {
            return;
        }
        TreasuresShopItem treasuresShopItem = item.GetComponent<TreasuresShopItem>();
        if (null != treasuresShopItem)
        {
            // The slot is reset before its data is looked up, so an early return below never
            // leaves stale goods from a recycled row.
            treasuresShopItem.Reset();
        }

        // 遍历当前服务器商品, 根据下标index挑选出服务器商品列表里面购买索引号为index的商品ID
        // 策划在这里有个基本的假设, 就是藏宝阁里最多的商品种类(游戏资源表)会大于服务器同时售卖的商品数目,
        // 因此此方案目前可行
        ProtobufPacket._DBTreasuresShop player_shop = GameManager.PlayerDataPool.TreasuresShop;
        // Out-of-range positions hide the slot and skip the lookup.
        if (index < 0 || index > player_shop.commodityId.Count || index > player_shop.times.Count)
        {
            item.SetActive(false);
            return;
        }

        Tab_TreasuresShop table = null;
        int purchased_time = 0;
        // Linear scan of the server list. The purchase count is taken from the times list at the
        // same index, so the two lists are read as parallel.
        for (int i = 0; i < player_shop.commodityId.Count; ++i )
        {
            int treasure_id = player_shop.commodityId[i];
            table = TableManager.GetTreasuresShopByID(treasure_id, 0);
            if (null != table && table.PositionIndex == index)
            {
                purchased_time = player_shop.times[i];
                break;
            }
            // Clearing table on each miss means a slot with no matching commodity passes a null
            // table and zero purchases to InitTreasureShopItem.
            table = null;
        }

        if (null != treasuresShopItem)
        {
            treasuresShopItem.InitTreasureShopItem(this, table, purchased_time);
        }
    }
    // 生成/重置 货币展示控件
    void CurrencyShow()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TreasuresShop == null)
        {
            return;
        }
        // The list stays free of duplicates because each price type is checked before it is added.
        // It is sorted before the widgets are made, so the bar order follows currency id, not
        // commodity order.
        List<int> currencyShowList = new List<int>();
        // 强行添加良币币
        currencyShowList.Add(29);
        // 获取服务器的商品列表
        foreach (int treasure_id in GameManager.PlayerDataPool.TreasuresShop.commodityId)
        {
            Tab_TreasuresShop table = TableManager.GetTreasuresShopByID(treasure_id, 0);
            if (null != table && !currencyShowList.Contains(table.PriceType))
            {
                currencyShowList.Add(table.PriceType);
            }
        }

        // Old currency widgets are removed first so repeated UpdateList calls do not pile up
        // copies. The running index gives each new widget a unique name.
        Utils.CleanGrid(this.CurrencyShowGrid.gameObject);
        int index = 0;
        currencyShowList.Sort();
        foreach (int currencyId in currencyShowList)
        {
            GameObject obj = AssetManager.InstantiateObjToParent(
                this.CurrencyShowItem.gameObject,
                this.CurrencyShowGrid.gameObject.transform,
                (index++).ToString());
            if (obj == null)
            {
                continue;
            }
            CurrencyShowItem item = obj.GetComponent<CurrencyShowItem>();
            if (item == null)
            {
                continue;
            }
            item.Init(currencyId);
        }
        this.CurrencyShowGrid.Reposition();
    }

    // 更新倒计时
    void UpdateTime()
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.TreasuresShop != null)
        {
            // The configured duration is multiplied by 60 and reduced by the seconds since the
            // last refresh. For example, a duration of 120 with a refresh 1000 seconds ago gives
            // 7200 - 1000 = 6200, shown as 01:43:20. A negative result is clamped to zero, so the
            // label stops at 00:00:00.
            long nTimeRemain = GlobeVar._GameConfig.m_nTreasuresShopDuration*60 - (Utils.GetCalibratedLoacalTimeStamp() - GameManager.PlayerDataPool.TreasuresShop.refreshTime);
            if (nTimeRemain <= 0)
            {
                nTimeRemain = 0;
            }

            int iHour = 0;
            int iMin = 0;
            int iSec = 0;
            Utils.GetDurationHourFromSec((int)nTimeRemain, ref iHour, ref iMin, ref iSec);
            CountDownLabel.text = string.Format("{0:D2}:{1:D2}:{2:D2}", iHour, iMin, iSec);
        }
    }

    // 关闭窗口
    public void CloseWindow()
    {
        // 关闭活动窗口
        this.tipsWindow.SetActive(false);

        // 关闭K9输入框
        if (DigitalKeyboard.Ins != null)
        {
            // Also dismisses the numeric keyboard, if one is open, so it does not stay on screen
            // over the hidden tips window.
            DigitalKeyboard.Ins.OnClickTweenClose();
        }
    }

    // 打开窗口
    public void ShowWindow()
    {
        // 打开活动窗口
        this.tipsWindow.SetActive(true);
    }

    // 响应关闭按钮拆掉藏宝阁窗口
    public void OnCloseBtnClick()
    {
        UIManager.CloseUI(UIInfo.TreasuresStoreRoot);
    }

    // 通知后端打开了藏宝阁
    public void SendEnterMessage()
    {
        if (GameManager.PlayerDataPool == null) 
        {
            return;
        }
        if (GameManager.PlayerDataPool.TreasuresShop == null)
        {
            return;
        }
        // The enter packet is sent only while the status is the running state; a closed or other
        // state sends nothing.
        if(GameManager.PlayerDataPool.TreasuresShop.status == ProtobufPacket.TreasuresShopStatus.TreasuresShopGoing)
        {
            CG_ENTER_TREASURESSHOP_PAK packet = new CG_ENTER_TREASURESSHOP_PAK();
            packet.SendPacket();
        }
    }
}
