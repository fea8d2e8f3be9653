/*
 * Drives the bag screen. Items from the player's common pack are filtered by the selected page
 * tab, sorted, padded with blank cells and fed to a wrapping list. A right-hand panel shows the
 * selected item with its use, batch-count, compose and sell controls. Start builds the ALL page
 * and subscribes OnCommonPackUpdate, which either rebuilds the list or just redraws its cells.
 * Selection state (currPitchOnBagItem, currShowItem) is shared by list building, the cell init
 * callbacks and the action buttons, and m_nUseNum is the count sent with the use packet. While
 * enabled it counts whole seconds spent open and reports them when disabled.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;
using Games.Rune;
using Games.UserOperationLog;

/// <summary>
///   背包物品
/// </summary>
public class BagRoot : MonoBehaviour
{
    /// <summary>
    ///   UI控制
    /// </summary>
    public ListWrapController m_ItemListWrap;

    public TabController tabCtrl;

    /// <summary>
    /// defaultObj is shown instead of content when the filtered page has no items.
    /// </summary>
    public GameObject defaultObj;
    public GameObject content;

    /// <summary>
    /// Holds the batch count controls, shown only for usable, batch-usable items whose class is not
    /// compose.
    /// </summary>
    public GameObject batchUseObj;
    public UILabel useNumLabel;

    /// <summary>
    ///   当前选中的物品展示
    /// </summary>
    public ItemSlot currPitchOnItem;
    //当前选中的物品名称
    public UILabel currPitchOnItemName;
    public UILabel m_ClassNameLabel;
    //当前选中的物品数量
    public UILabel currPitchOnItemCount;
    //物品描述
    public UILabel currPitchOnItemDesc;
    //限时
    public UILabel limitTimeLabel;
    //使用按钮
    public GameObject useBtn;
    public GameObject composeBtn;

    public GameObject sellBtn;

    public CardAwakeFormulaWindow composeWnd;

    public SelectItemSellWindow sellWindow;

    //背包最少显示个数
    public int minItemCount = 25;
    //水平方向显示个数
    public int horizontalShowItemCount = 5;

    //左侧当前显示的物品列表
    private List<Item> showItemList = new List<Item>();

    //当前选中显示的格
    private ITEMPACK_UI_TYPE currPackUIType;

    //当前选中的格
    private BagRootItem currPitchOnBagItem;

    //当前选中的物品
    private Item currShowItem;

    /// <summary>
    /// Set when a cell init finds the current selection; if still false after a rebuild, the first
    /// cell is selected instead.
    /// </summary>
    private bool _isChooseFirstItem = false;

    /// <summary>
    /// The cell last initialised at index 0, used as the fallback selection after a rebuild.
    /// </summary>
    private BagRootItem _firstItem = null;

    //使用物品数量
    private int m_nUseNum = 1;

    /// <summary>
    /// Accumulates frame time toward the next whole second; del counts those seconds and is not
    /// reset here, so each report carries the total over every enabled period of this instance.
    /// </summary>
    private float _updateTime = 0f;
    private int del = 0;
    private bool isStartTiming = false;
    /// <summary>
    /// 初始化
    /// </summary>
    private void Start()
    {
        // OnWillChange empties the list before a switch, and OnTabChange then rebuilds it for the
        // new page.
        tabCtrl.delTabChanged = OnTabChange;
        tabCtrl.delTabWillChange = OnWillChange;
        RefreshItemList(ITEMPACK_UI_TYPE.ALL);

        // The handler is removed only in OnDestroy, so pack changes reach this screen for its
        // whole lifetime, including while it is disabled.
        PlayerData.delegateCommonPackItemChanged += OnCommonPackUpdate;
    }
    private void OnDestroy()
    {
        PlayerData.delegateCommonPackItemChanged -= OnCommonPackUpdate;
        GameManager.PlayerDataPool.IsBagRed = false;
    }

    //tab切换前回调事件(切换tab时，列表返回顶端)
    private bool OnWillChange(TabButton curButton)
    {
        // Zero cells and no callback empty the list, so the new page starts from the top.
        m_ItemListWrap.InitList(0, null);
        return true;
    }

    /// <summary>
    ///   增加数量按钮
    /// </summary>
    public void OnClickAddNum()
    {
        if (currShowItem == null)
        {
            return;
        }
        // The count is clamped to the stack size first and then to 99: a stack of 150 stops at 99,
        // and a stack of 3 stops at 3.
        m_nUseNum++;
        if (m_nUseNum > currShowItem.StackCount)
        {
            m_nUseNum = currShowItem.StackCount;
        }
        if (m_nUseNum > 99)
        {
            m_nUseNum = 99;
        }

        useNumLabel.text = m_nUseNum.ToString();
    }

    /// <summary>
    ///   减少数量按钮
    /// </summary>
    public void OnClickDecNum()
    {
        if (currShowItem == null)
        {
            return;
        }
        m_nUseNum--;
        if (m_nUseNum <= 1)
        {
            m_nUseNum = 1;
        }
        useNumLabel.text = m_nUseNum.ToString();
    }

    /// <summary>
    /// 手动输入数量
    /// </summary>
    public void OnClickEnterNumber()
    {
        if (currShowItem == null)
        {
            return;
        }
        // The keyboard is capped at the smaller of the stack size and 99, the same limits the +/-
        // buttons keep, and the entered value goes to OnInputCommit.
        DigitalKeyboard.Show(currShowItem.StackCount < 99 ? currShowItem.StackCount : 99, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, OnInputCommit, Vector3.zero, useNumLabel);
    }
    public void OnInputCommit(int num)
    {
        // Only the lower bound is enforced here; the upper bound comes from the keyboard cap, and
        // OnUseBtnClick sends 1 for any count out of range.
        if (num <= 1)
        {
            num = 1;
        }
        m_nUseNum = num;

        useNumLabel.text = m_nUseNum.ToString();
    }
   
    /// <summary>
    ///   点击切换格
    /// </summary>
    private void OnTabChange(TabButton curButton)
    {
        if (null == curButton)
        {
            return;
        }
        // Only tab indices 0 to 3 are cast to a page type; other indices leave the list unchanged.
        // Clearing the selection first makes the rebuild select the page's first cell.
        if (curButton.Index > -1 && curButton.Index < 4)
        {
            currPitchOnBagItem = null;
            currShowItem = null;
            RefreshItemList((ITEMPACK_UI_TYPE)curButton.Index);
        }
    }

    /// <summary>
    ///   刷新背包显示列表
    /// </summary>
    private void RefreshItemList(ITEMPACK_UI_TYPE type)
    {
        ItemPack commonPack = GameManager.PlayerDataPool.CommonPack;
        if (null == commonPack)
        {
            return;
        }
        currPackUIType = type;

        //清空设置的背包显示物品列表
        showItemList.Clear();
        // Reset so that the cell init callbacks can report whether the current selection is still
        // on the page.
        _isChooseFirstItem = false;
        //获取背包内物品数量
        int count = commonPack.GetItemCount();

        List<Item> tmpList = new List<Item>();
        if (count > 0)
        {
            //获取背包内的物品列表
            List<Item> itemList = commonPack.GetList();
            for (int i = 0; i < itemList.Count; ++i)
            {
                //取出物品
                Item item = itemList[i];
                if (null == item)
                {
                    continue;
                }

                if (null == item || item.IsValid() == false)
                {
                    continue;
                }
                else if (null == item.ItemTab)
                {
                    continue;
                }

                //从背包制拿取 制符和贴图 的物品类型
                if (item.ItemTab.PageType <= -1 || item.ItemTab.PageType >= (int)ITEMPACK_UI_TYPE.MAX)
                {
                    continue;
                }

                //不是当前背包格，跳过
                if (currPackUIType != ITEMPACK_UI_TYPE.ALL && (int)currPackUIType != item.ItemTab.PageType)
                {
                    continue;
                }

                showItemList.Add(item);
            }
            if (showItemList.Count > 0)
            {
                // Orders by higher CanUse first, then ascending PageType, higher Color, and
                // ascending DataID (see ItemListSort).
                showItemList.Sort(ItemListSort);
                // Blank Item cells pad the grid. Below minItemCount the list is filled up to it,
                // so 12 items gain 13 blanks to reach 25. Otherwise it is filled to a whole row,
                // so 27 items with 5 per row gain 3 to reach 30.
                if (showItemList.Count < minItemCount)
                {
                    int lessCount = minItemCount - showItemList.Count;
                    for (int i = 0; i < lessCount; i++)
                    {
                        Item item = new Item();
                        showItemList.Add(item);
                    }
                }
                else if (horizontalShowItemCount > 0)
                {
                    int rCount = showItemList.Count % horizontalShowItemCount;
                    if (rCount > 0)
                    {
                        for (int i = 0, col = horizontalShowItemCount - rCount; i < col; ++i)
                        {
                            Item item = new Item();
                            showItemList.Add(item);
                        }
                    }
                }
                // OnItemInit is the per-cell callback; it records _firstItem and re-selects the
                // current item. When no item passes the filter, the wrap is not re-initialised
                // here.
                m_ItemListWrap.InitList(showItemList.Count, OnItemInit);
            }
        }

        if (showItemList.Count > 0)
        {
            content.SetActive(true);
            defaultObj.SetActive(false);
        }
        else
        {
            defaultObj.SetActive(true);
            content.SetActive(false);
        }

        // If no cell matched the previous selection, the selection is cleared and the index-0 cell
        // is clicked; OnItemClick ignores a null cell or one holding an invalid item.
        if (!_isChooseFirstItem)
        {
            currPitchOnBagItem = null;
            currShowItem = null;
            OnItemClick(_firstItem);
        }
    }

    /// <summary>
    ///   单个列表排序
    /// </summary>
    private int ItemListSort(Item leftItem, Item rightItem)
    {
        // Null entries compare equal. Returning 1 places leftItem after rightItem, so CanUse 1
        // sorts before CanUse 0, and with equal CanUse and PageType, Color 4 sorts before Color 2.
        if (null == leftItem || null == rightItem)
        {
            return 0;
        }
        if (leftItem.ItemTab.CanUse < rightItem.ItemTab.CanUse)
        {
            return 1;
        }
        else if (leftItem.ItemTab.CanUse > rightItem.ItemTab.CanUse)
        {
            return -1;
        }

        if (leftItem.ItemTab.PageType > rightItem.ItemTab.PageType)
        {
            return 1;
        }
        else if (leftItem.ItemTab.PageType < rightItem.ItemTab.PageType)
        {
            return -1;
        }

        if (leftItem.Color < rightItem.Color)
        {
            return 1;
        }
        else if (leftItem.Color > rightItem.Color)
        {
            return -1;
        }

        // DataID is the last key, ascending; entries equal on every key have no fixed order
        // because List.Sort is not stable.
        if (leftItem.DataID > rightItem.DataID)
        {
            return 1;
        }
        else if (leftItem.DataID < rightItem.DataID)
        {
            return -1;
        }

        return 0;
    }

    /// <summary>
    /// 刷新右侧格容器内的格显示
    /// </summary>
    private void OnItemInit(GameObject item, int index)
    {
        if (null == item)
        {
            return;
        }

        if (index < 0 || index >= showItemList.Count)
        {
            return;
        }
        BagRootItem bagItem = item.GetComponent<BagRootItem>();
        if (null == bagItem)
        {
            return;
        }

        if (null == showItemList[index])
        {
            return;
        }

        // The cell at index 0 becomes the fallback selection for RefreshItemList.
        if (0 == index)
        {
            _firstItem = bagItem;
        }

        // The highlight is chosen by matching Guid, while GetCurSelectItem below re-selects by
        // comparing the Item itself with ==.
        bool isSelect = currShowItem != null && showItemList[index].Guid == currShowItem.Guid;

        bagItem.SetData(showItemList[index], isSelect, OnItemClick);

        GetCurSelectItem(showItemList[index], bagItem);
    }

    /// <summary>
    /// 右侧格 选中事件
    /// </summary>
    private void OnItemClick(BagRootItem bagItem)
    {
        if (null == bagItem)
        {
            return;
        }

        Item item = bagItem.GetItem;
        if (null == item || false == item.IsValid())
        {
            return;
        }

        // Only one cell is highlighted at a time: the previous cell is turned off before the new
        // one is turned on.
        if (null != currPitchOnBagItem)
        {
            currPitchOnBagItem.ShowPitchOn(false);
        }

        currPitchOnBagItem = bagItem;
        currPitchOnBagItem.ShowPitchOn(true);

        // The right panel is redrawn only when the item changes, so clicking the same item again
        // keeps the batch count that RefreshUI would reset to 1.
        if (currShowItem != bagItem.GetItem)
        {
            currShowItem = bagItem.GetItem;
            RefreshUI(currShowItem);
        }
    }

    //刷新右侧
    private void RefreshUI(Item item)
    {
        if (null == item || false == item.IsValid()
            || null == item.ItemTab)
        {
            return;
        }
        currPitchOnItem.Init(item);
        currPitchOnItemCount.text = item.StackCount.ToString();
        currPitchOnItemName.text = item.Name;
        m_ClassNameLabel.text = item.GetClassName();
        currPitchOnItemDesc.text = item.Tips;

        // The batch controls start hidden. They are shown only for usable items whose table allows
        // batch use and whose class is not compose, and showing them resets the count to 1.
        batchUseObj.SetActive(false);
        if (item.ItemTab.CanUse == 1)//使用按钮
        {
            useBtn.SetActive(true);
            if (item.ItemTab.CanBatchUse == 1 && item.ItemTab.ClassID != (int)ItemClassID.ICID_COMPOSE)
            {
                batchUseObj.SetActive(true);
                m_nUseNum = 1;
                useNumLabel.text = m_nUseNum.ToString();
            }
        }
        else
        {
            useBtn.SetActive(false);
        }
        //是否显示 合成按钮
        if (item.ItemTab.IsCanCompose == 1)
        {
            composeBtn.SetActive(true);
        }
        else
        {
            composeBtn.SetActive(false);
        }
        //是否能显示售出
        bool isCanSell = (item.ItemTab.SellPrice != -1);
        // The sell button shows for any SellPrice other than -1, but OnSellBtnClick opens the
        // window only when the price is above 0.
        sellBtn.SetActive(isCanSell);

        RefreshLimitedTimeUI(item);
    }

    private void RefreshLimitedTimeUI(Item item)
    {
        // Expiry is the creation time plus LimitTime seconds, both in server time. For example,
        // LimitTime 86400 on an item created 2 hours ago leaves 22 hours, shown with the hour
        // string. A LimitTime of 0 or less hides the label.
        var LimitTime = item.GetTable_Item().LimitTime;
        if (LimitTime > 0)
        {
            var CreateTime = item.CreateTime;
            var cTime = Utils.GetServerAnsiDateTime(CreateTime);
            var TimeNow = Utils.GetServerDateTime();
            var tTime = cTime.AddSeconds(LimitTime);
            var timeDiff = tTime - TimeNow;
            if (timeDiff.TotalSeconds > 0)
            {
                limitTimeLabel.text = GetTimeDiffStr(timeDiff);
                limitTimeLabel.gameObject.SetActive(true);
            }
            else
            {
                limitTimeLabel.text = "已过期";
                limitTimeLabel.gameObject.SetActive(false);
            }
        }
        else
        {
            limitTimeLabel.gameObject.SetActive(false);
        }
    }

    public string GetTimeDiffStr(TimeSpan timeDiff)
    {
        string str = string.Empty;
        // Only the largest whole unit is shown, rounded down: 1 day 5 hours gives 1 with the day
        // string, and 90 minutes gives 1 with the hour string.
        if (timeDiff.TotalDays >= 1)
        {
            var d = Mathf.FloorToInt((float)timeDiff.TotalDays);
            str = StrDictionary.GetDicByID(10262, d); //d天后过期
        }
        else if (timeDiff.TotalHours >= 1)
        {
            var h = Mathf.FloorToInt((float)timeDiff.TotalHours);
            str = StrDictionary.GetDicByID(10263, h); //h小时后过期
        }
        else if (timeDiff.TotalMinutes >= 1)
        {
            var m = Mathf.FloorToInt((float)timeDiff.TotalMinutes);
            str = StrDictionary.GetDicByID(10264, m); //m分钟后过期
        }
        else
        {
            var s = Mathf.Clamp(1, Mathf.FloorToInt((float)timeDiff.TotalSeconds), 59);
            str = StrDictionary.GetDicByID(10265, s); //s秒后过期
        }
        return str;
    }

    //出售按钮
    public void OnSellBtnClick()
    {
        if (null == currShowItem || false == currShowItem.IsValid())
        {
            return;
        }
        Tab_Item itemTab = currShowItem.GetTable_Item();
        if (itemTab != null)
        {
            if (itemTab.SellPrice > 0)
            {
                sellWindow.SellItem(currShowItem);
                sellWindow.gameObject.SetActive(true);
            }
        }
    }

    //点击关闭按钮
    public void CloseBtnClick()
    {
        UIManager.CloseUI(UIInfo.BagRoot);
    }

    /// <summary>
    ///   使用按钮，点击使用物品
    /// </summary>
    public void OnUseBtnClick()
    {
        if (null == currShowItem || false == currShowItem.IsValid())
        {
            return;
        }

        int currItemCount = currShowItem.StackCount;

        if (currItemCount >= 1)
        {
            // This one DataID opens CollectionRoot's card story view instead of sending a use
            // packet.
            if (currShowItem.DataID == 1188)
            {
                CollectionRoot.ShowOtherCardStory();
                return;
            }
            var itemTab = currShowItem.GetTable_Item();
            if (itemTab != null)
            {
                // Compose and quartz fly pet items first try the gift choice window; the use
                // packet follows only if Show returns false.
                if (itemTab.ClassID == (int)ItemClassID.ICID_COMPOSE || itemTab.ClassID == (int)ItemClassID.ICID_QUARTZ_FLY_PET)
                {
                    if (QuartzGiftChooseWindow.Show(itemTab.Id, currShowItem.Guid))
                    {
                        return;
                    }
                }
            }
            // The chosen count is sent only if it is above 1 and within both the stack size and
            // 99; otherwise one item is used, so a count of 5 on a stack of 3 sends 1.
            if (m_nUseNum > 1 && m_nUseNum <= currItemCount && m_nUseNum <= 99)
            {
                SendUseItemPak(m_nUseNum);
            }
            else
            {
                SendUseItemPak(1);
            }
        }
    }

    public void OnComposeBtnClick()
    {
        if (null == currShowItem || false == currShowItem.IsValid())
        {
            return;
        }
        Tab_Item itemTab = currShowItem.GetTable_Item();
        if (itemTab != null)
        {
            if (itemTab.IsCanCompose == 1)
            {
                composeWnd.Show(currShowItem);
                composeWnd.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    ///   发送使用物品包到服务器
    /// </summary>
    private void SendUseItemPak(int count)
    {
        if (null == currShowItem || false == currShowItem.IsValid())
        {
            return;
        }
        CG_ITEM_USE_PAK pak = new CG_ITEM_USE_PAK();
        // packtype carries the selected page tab value, not the item's own page type.
        pak.data.packtype = (int)currPackUIType;
        pak.data.itemguid = currShowItem.Guid;
        pak.data.itemNum = count;
        pak.SendPacket();
    }

    private void OnCommonPackUpdate()
    {
        // Refresh runs only while the stored page type lies strictly between -1 and MAX.
        if (currPackUIType > (ITEMPACK_UI_TYPE)(-1) && currPackUIType < ITEMPACK_UI_TYPE.MAX)
        {
            Refresh();
        }
    }

    private void Refresh()
    {
        ItemPack commonPack = GameManager.PlayerDataPool.CommonPack;
        if (null == commonPack)
        {
            return;
        }
        List<Item> itemList = commonPack.GetList();
        // needRefresh starts true, so an empty shown list always leads to a full rebuild.
        bool needRefresh = true;
        int realItemCount = 0;

        if (showItemList.Count > 0)
        {
            for (int i = 0; i < itemList.Count; ++i)
            {
                //取出物品
                Item item = itemList[i];
                if (null == item)
                {
                    continue;
                }

                if (null == item || item.IsValid() == false)
                {
                    continue;
                }
                else if (null == item.ItemTab)
                {
                    continue;
                }


                //从背包制拿取 制符和贴图 的物品类型
                if (item.ItemTab.PageType <= -1 || item.ItemTab.PageType >= (int)ITEMPACK_UI_TYPE.MAX)
                {
                    continue;
                }

                // Each pack item on the current page is counted and looked up by DataID in the
                // shown list; the first one with no match stops the scan and forces a rebuild.
                if (currPackUIType == ITEMPACK_UI_TYPE.ALL || (int)currPackUIType == item.ItemTab.PageType)
                {
                    realItemCount++;
                    needRefresh = true;

                    //判定显示列表中是否有该物品
                    for (int j = 0; j < showItemList.Count; j++)
                    {
                        if (showItemList[j].DataID == item.DataID)
                        {
                            needRefresh = false;
                            break;
                        }
                    }
                    if (needRefresh)
                    {
                        break;
                    }
                }
            }
        }

        //需要刷新整体列表（增 删物品）
        if (needRefresh || realItemCount != showItemList.Count)
        {
            // The count comparison includes the padding cells in showItemList, so the cheap redraw
            // is taken only when no padding was added. For example, 30 items on a 5-wide grid can
            // match, while 3 items padded to 25 always rebuild.
            RefreshItemList(currPackUIType);
        }
        else
        {
            //为反应速度，物品数量 等更新及时，所有的物品刷新
            m_ItemListWrap.UpdateAllItem();
        }

        //当前选中的物品发生变化,刷新右侧
        if (currShowItem != null)
        {
            // Redraws the panel even when the item is unchanged, so its stack count and expiry
            // stay current. RefreshUI returns early if the item is no longer valid, and a shown
            // batch count goes back to 1.
            RefreshUI(currShowItem);
        }
    }

    private void GetCurSelectItem(Item item, BagRootItem rootItem)
    {
        // Runs for each initialised cell. The cell holding the current item is clicked again so
        // the highlight follows the recycled cell, and the flag stops RefreshItemList from
        // selecting the first cell.
        if (item == currShowItem)
        {
            OnItemClick(rootItem);
            _isChooseFirstItem = true;
        }
    }

    /// <summary>
    ///   统计背包界面停留的秒数
    /// </summary>
    private void Update()
    {
        if (isStartTiming)
        {
            // Each time at least one second has built up, del goes up by one and _updateTime
            // restarts from 0, dropping any excess.
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1)
            {
                del++;
                _updateTime = 0;
            }
        }
    }

    void OnEnable()
    {
        isStartTiming = true;
    }

    void OnDisable()
    {
        isStartTiming = false;
        Dictionary<string, string> kv = new Dictionary<string, string>();
        // The seconds counted while open are reported under the BeiBao event on every disable.
        kv.Add("BeiBaoTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("BeiBao", kv);

        if (GameManager.PlayerDataPool.CommonPack != null
                && GameManager.PlayerDataPool.CommonPack.NewItemList != null)
        {
            // Clearing NewItemList removes the new-item mark from each cell the next time its data
            // is set.
            GameManager.PlayerDataPool.CommonPack.NewItemList.Clear();
        }
    }
}
