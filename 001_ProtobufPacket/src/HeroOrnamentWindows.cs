/*
 * Lists the current hero's ornament effects, previews the selected one on the hero and offers
 * equip, remove, replace or buy actions for it. UpdateItemList rebuilds dataList from the
 * hero-bound and unlocked effects, pads it with empty entries and passes the count and the
 * OnUpdateItem callback to ListWrapController. OnItemClick records the selection in
 * currPitchOnItem and currPitchIndex, starts the preview, clears new marks and picks which buttons
 * to show. ResetFake previews the worn effect again when the selection differs. The buttons send
 * requests through base class helpers with HeroId as owner, and a second class centers a wrapped
 * scroll list on an index.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;

public class HeroOrnamentWindows : OrnamentEffectWindowsBase
{
    public ListWrapController listwrapController;

    public GameObject equipBtn;
    public GameObject removeBtn;
    public GameObject replaceBtn;
        
    public UILabel dropDescLable;

    // 购买栏
    public GameObject consumeObj;
    public GameObject goObj;
    public UILabel Price1;
    public UISprite MoneyIcon;


    /// <summary>
    /// The hero whose effects are listed. It is read from the player's current hero on enable and
    /// in HandleHeroSwitch, and set to null on disable.
    /// </summary>
    private Games.LogicObj.Hero m_Hero;
    /// <summary>
    /// The selected cell. currPitchIndex holds its list index; -1 and null mean nothing is
    /// selected, and OnUpdateItem compares indexes, not cells, when redrawing.
    /// </summary>
    private HeroOrnamentItem currPitchOnItem;
    private List<OrnamentEffectItemData> dataList = new List<OrnamentEffectItemData>();

    private int currPitchIndex = -1;

    /// <summary>
    /// Used by the padding rule in UpdateItemList.
    /// </summary>
    public int minItemCount = 9;
    public int horizontalShowItemCount = 3;

    /// <summary>
    /// Static reference to the enabled window. It is set only when OnEnable finds a current hero,
    /// and cleared in OnDisable.
    /// </summary>
    public static HeroOrnamentWindows mInstance;

    void OnEnable()
    {
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (m_Hero == null)
            return;

        //重置缓存数量
        cacheNewDic.Clear();

        // Rebuilds the list for the current hero after the new-tag counts are cleared.
        UpdateItemList();
        mInstance = this;
    }

    void OnDisable()
    {
        
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();

        // m_Hero is read again just before ResetFake, which compares the preview against the
        // hero's worn effect.
        ResetFake();

        m_Hero = null;
        mInstance = null;
    }

    public void UpdateItemList()
    {
        // ResetFake runs before the selection is cleared, because it reads currPitchOnItem.
        ResetFake();
        ResetUI();
        currPitchIndex = -1;
        currPitchOnItem = null;

        if (m_Hero == null)
            return;
        dataList.Clear();
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.OrnamentEffect != null)
        {
            // Effects bound to this hero come first, followed by the unlocked ones.
            List<OrnamentEffectItemData> boundData = GameManager.PlayerDataPool.OrnamentEffect.OrnamentEffectItemList(ProtobufPacket.OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero, (ulong)m_Hero.HeroId);
            dataList.AddRange(boundData);
            List<OrnamentEffectItemData> unlockData = GameManager.PlayerDataPool.OrnamentEffect.UnlockOrnamentEffectItemList();
            dataList.AddRange(unlockData);
        }

        // 保证最小Item数量
        if (dataList.Count < minItemCount)
        {
            // Padding example: with minItemCount 9 and 4 entries, 5 empty entries are added. With
            // 10 entries and 3 per row, 10 % 3 = 1, so 2 are added to reach 12.
            for (int i = 0, count = minItemCount - dataList.Count; i < count; i++)
            {
                OrnamentEffectItemData emptyData = new OrnamentEffectItemData();
                dataList.Add(emptyData);
            }
        }
        else if (horizontalShowItemCount > 0)
        {
            int moderNum = dataList.Count % horizontalShowItemCount;
            if (moderNum > 0)
            {
                for (int i = 0; i < horizontalShowItemCount - moderNum; i++)
                {
                    OrnamentEffectItemData emptyData = new OrnamentEffectItemData();
                    dataList.Add(emptyData);
                }
            }
        }

        listwrapController.InitList(dataList.Count, OnUpdateItem, true);

        // 没有佩戴任何特效
        if (m_Hero.OrnamentEffectId == -1)
        {
            // With no effect worn, the hint text is shown. A later click hides it again through
            // ResetUI.
            dropDescLable.gameObject.SetActive(true);
            dropDescLable.text = StrDictionary.GetDicByID(7862);
        }
    }

    private void OnUpdateItem(GameObject go, int index)
    {
        if (go == null)
            return;

        // Skips indexes outside dataList.
        if (index >= dataList.Count || index < 0)
            return;

        HeroOrnamentItem item = go.GetComponent<HeroOrnamentItem>();
        if (item == null)
            return;
        if (m_Hero != null)
        {
            // A cell shows the selection marker only when its index equals the stored selection
            // index.
            bool isCurrPitch = currPitchIndex == -1 ? false : currPitchIndex == index;
            item.InitData(dataList[index], OnItemClick, (UInt64)m_Hero.HeroId, isCurrPitch, index);

            // 已经佩戴外观特效, 重置列表后需要选中当前的外观特效
            if (m_Hero.OrnamentEffectId != -1 && currPitchOnItem == null &&
                dataList[index] != null && m_Hero.OrnamentEffectId == dataList[index].OrnamentEffectId)
            {
                // Selects the worn effect's cell the first time it is drawn after a rebuild.
                // Because currPitchOnItem is then set, this happens at most once per rebuild.
                OnItemClick(item);
            }
        }
    }

    private void OnItemClick(HeroOrnamentItem item)
    {
        if (item == null)
            return;

        // 检查数据有效性
        OrnamentEffectItemData itemData = item.GetItemData();
        // Empty entries and missing data are ignored. Clicking the already selected index again
        // also does nothing.
        if (itemData == null || itemData.OrnamentEffectId == -1)
        {
            return;
        }
        // 判断是否是重复点
        if (currPitchIndex != -1 && currPitchIndex == item.m_Index)
            return;

        // 去掉之前选择的
        if (currPitchOnItem != null)
        {
            currPitchOnItem.ShowPitchOn(false);
        }

        // 关闭所有购买按钮
        ResetUI();

        // 选择新的, 记录下标
        currPitchOnItem = item;
        // The index is stored as well as the cell, so the selection follows the entry when cells
        // are redrawn.
        currPitchIndex = item.m_Index;
        currPitchOnItem.ShowPitchOn(true);

        // 预览外观特效
        if (HeroController.Instance != null)
        {
            // Previews the effect on the hero without equipping it. ResetFake later switches back
            // to the worn effect if the selection differs.
            HeroController.Instance.HandleOrnamentEffectPreview(itemData.OrnamentEffectId);
        }

        // 清除New标识
        if (itemData.isNew)
        {
            item.DiableNewSprite();

            // cacheNewDic counts, per effect id, the new marks cleared since the last reset on
            // enable or hero switch. SendDelNewTagMessage is called right after each change.
            if (cacheNewDic.ContainsKey(itemData.OrnamentEffectId))
            {
                cacheNewDic[itemData.OrnamentEffectId] = cacheNewDic[itemData.OrnamentEffectId] + 1;
            }
            else
            {
                cacheNewDic.Add(itemData.OrnamentEffectId, 1);
            }

            SendDelNewTagMessage();

            if (GameManager.PlayerDataPool.OrnamentEffect != null)
            {
                // The pool's new tag is removed, then the red-dot refresh methods of
                // HeroController and HeroAppearanceWindow are called when they exist.
                GameManager.PlayerDataPool.OrnamentEffect.DelNewTag(itemData.OrnamentEffectId);
            }

            if (HeroController.Instance != null)
            {
                HeroController.Instance.UpdateAppearanceTabRed();
            }
            if (HeroAppearanceWindow.Instance != null)
            {
                HeroAppearanceWindow.Instance.UpdateOrnamentEffectRed();
            }
        }

        // 显示锁UI
        if (itemData.isLock)
        {
            var tabData = TableManager.GetOrnamentEffectByID(itemData.OrnamentEffectId, 0);

            if (tabData != null)
            {
                // With ShopItemID -1 only the drop description is shown. Otherwise the buy button
                // needs a shop row whose AppearanceId matches this effect and for which IsCanBuy
                // is true; if either fails, the drop description is shown instead.
                if (tabData.ShopItemID == -1)
                {
                    // 不能通过商店购买
                    dropDescLable.gameObject.SetActive(true);
                    dropDescLable.text = tabData.DropDesc;
                }
                else
                {
                    var shopData = TableManager.GetAppearanceShopByID(tabData.ShopItemID, 0);
                    if (shopData != null && shopData.AppearanceId == tabData.Id && IsCanBuy(shopData))
                    {
                        goObj.SetActive(true);
                    }
                    else
                    {
                        // 找不到商城数据或者过期了
                        dropDescLable.gameObject.SetActive(true);
                        dropDescLable.text = tabData.DropDesc;
                    }
                }
            }
        }
        else
        {
            // 按钮显示的逻辑，
            // 已经佩戴了这个外观特效，显示卸下按钮
            // 没有佩戴任何外观特效，显示佩戴按钮
            // 已经佩戴了其他外观特效，显示更换按钮
            if (m_Hero != null)
            {
                // Remove shows when this hero wears this exact effect and is its owner. Equip
                // shows when the hero wears none. Replace shows when it wears a different effect,
                // for example wearing 12 and selecting 15.
                if (m_Hero.OrnamentEffectId == itemData.OrnamentEffectId &&
                    itemData.ownertype == ProtobufPacket.OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero &&
                    (int)itemData.ownerID == m_Hero.HeroId)
                {
                    removeBtn.SetActive(true);
                }
                else if (m_Hero.OrnamentEffectId == -1)
                {
                    equipBtn.SetActive(true);
                }
                else if (m_Hero.OrnamentEffectId != -1)
                {
                    replaceBtn.SetActive(true);
                }
            }
        }
    }

    // 重置假穿带
    private void ResetFake()
    {
        // Previews the worn effect again only when the selected one differs. If the hero wears
        // none, -1 is passed to the preview.
        if (currPitchOnItem != null && currPitchOnItem.GetItemData() != null &&
        m_Hero != null && m_Hero.OrnamentEffectId != currPitchOnItem.GetItemData().OrnamentEffectId)
        {
            // 尝试预览已经穿戴的外观特效
            if (HeroController.Instance != null)
            {
                HeroController.Instance.HandleOrnamentEffectPreview(m_Hero.OrnamentEffectId);
            }
        }
    }

    private void ResetUI() 
    {
        equipBtn.SetActive(false);
        removeBtn.SetActive(false);
        replaceBtn.SetActive(false);
        dropDescLable.gameObject.SetActive(false);
        goObj.SetActive(false);
    }

    // 展示购买UI
    private void ShowBuyInfo(Tab_AppearanceShop appearanceItem)
    {
        if (appearanceItem == null)
            return;

        // The price comes from the shop row. PriceType -1 appends a dictionary string, and the
        // money icon is chosen by PriceType.
        Price1.text = AppearanceShopWindow.GetApperanceShopItemPrice(appearanceItem).ToString();
        // 当这个商品不可以交易的时候需要加载灵石的图标
        if (appearanceItem.PriceType == -1)
        {
            Price1.text += StrDictionary.GetClientDictionaryString("#{6854}");
        }

        // 展示价格图标
        ItemIconStr.SetItemIcon(MoneyIcon, appearanceItem.PriceType);
    }

    // 装备
    public void OnEauipBtnClick()
    { 
        if (currPitchOnItem == null || currPitchOnItem.GetItemData() == null)
            return;

        // Equip acts only when the hero wears nothing. An effect whose owner type is not None
        // first opens a confirmation naming its current owner, and HandlerChangeEffect runs on OK.
        if (m_Hero != null && m_Hero.OrnamentEffectId == -1)
        {
            // 装备给其他精灵
            if (currPitchOnItem.GetItemData().ownertype != ProtobufPacket.OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone)
            {
                string name = GetCharName(currPitchOnItem.GetItemData().ownertype, currPitchOnItem.GetItemData().ownerID);
                string content = StrDictionary.GetDicByID(7597, name);

                MessageBoxController.OpenOKCancel(content, string.Empty, HandlerChangeEffect, null);
            }
            else
            {
                HandlerChangeEffect();
            }
        }
    }

    // 替换
    public void OnReplaceBtnClick()
    { 
        if (currPitchOnItem == null)
            return;
        OrnamentEffectItemData data = currPitchOnItem.GetItemData();
        if (data == null)
            return;

        // Replace acts only when the hero wears an effect and the selected effect's ownerID is not
        // this hero's id. The confirmation rule is the same as for equip.
        if (m_Hero != null && m_Hero.OrnamentEffectId != -1 && (int)data.ownerID != m_Hero.HeroId)
        {
            // 装备给其他精灵
            if (currPitchOnItem.GetItemData().ownertype != ProtobufPacket.OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone)
            {
                string name = GetCharName(currPitchOnItem.GetItemData().ownertype, currPitchOnItem.GetItemData().ownerID);
                string content = StrDictionary.GetDicByID(7598, name);

                MessageBoxController.OpenOKCancel(content, string.Empty, HandlerChangeEffect, null);
            }
            else
            {
                HandlerChangeEffect();
            }
        }
    }

    private void HandlerChangeEffect()
    {
        if (currPitchOnItem == null)
            return;
        OrnamentEffectItemData data = currPitchOnItem.GetItemData();
        if (data == null)
            return;

        // Sends the selected data with owner type Hero, UInt64.MaxValue and this hero's id through
        // the base class.
        if (m_Hero != null)
            SendChangeEffectMessage(data, ProtobufPacket.OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero, UInt64.MaxValue, m_Hero.HeroId);
    }

    // 移除
    public void OnRemoveBtnClick()
    {
        if (currPitchOnItem == null || currPitchOnItem.GetItemData() == null)
            return;
        if (m_Hero != null && m_Hero.OrnamentEffectId != -1)
        {
            // Sends the removal with the same owner arguments as the change request, for whichever
            // effect the hero wears.
            SendRemoveBtnMessage(ProtobufPacket.OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero, UInt64.MaxValue, m_Hero.HeroId);
        }
    }

    public void OnBuyBtnClick()
    { 
        if (currPitchOnItem == null || currPitchOnItem.GetItemData() == null)
            return;

        // Stores the tab name before opening the appearance shop on the selected effect id.
        HeroAppearanceWindow.CurTabName = "Effect";
        ShopController.OpenAppearanceShop(2, currPitchOnItem.GetItemData().OrnamentEffectId);
    }

    public void HandleHeroSwitch()
    {
        // The same rebuild as OnEnable, for a current hero that changes while the window stays
        // open.
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (m_Hero == null)
            return;

        //重置缓存数量
        cacheNewDic.Clear();

        UpdateItemList();
    }
}

/// <summary>
/// Adds CenterOn, which scrolls the wrapped list so the row holding an index sits at the start of
/// the view, or shows the list end when the index falls in the last screen.
/// </summary>
public class OranmentEffectListWrapController : ListWrapController
{
    //居中显示  仅支持参考点和panel的中心位置一致的布局
    public void CenterOn(int index, bool immediate)
    {
        // Zero columns would make the divisions below fail. The index is then clamped into
        // 0..m_ItemCount-1.
        if (m_WrapContent.column == 0)
            return;

        // 防止表格后面增加了数据
        if (index >= m_ItemCount)
            index = m_ItemCount - 1;

        // 保证index合法
        if (index < 0)
            index = 0;

        // 获得表格需要用于布局数量
        int childCount = m_WrapContent.GetChildCount();
        if (childCount == 0)
            return;

        // 每个格子的所占的区域  纵向无边距
        if (m_WrapContent.itemSize == 0)
            return;

        // 求得当前视野内能够放多少个列表项
        int rowCellCount = 0;

        if (m_UIScrollView.movement == UIScrollView.Movement.Horizontal)
        {
            // Cells that fit in one screen: visible rows or columns, rounded up, times the column
            // count. For example, panel height 500, itemHeight 120 and 3 columns give
            // ceil(4.17)=5, so 5*3=15 cells.
            rowCellCount = Mathf.CeilToInt(m_UIScrollView.panel.width / m_WrapContent.itemSize) * m_WrapContent.column;
        }
        else
        {
            rowCellCount = Mathf.CeilToInt(m_UIScrollView.panel.height / m_WrapContent.itemHeight) * m_WrapContent.column;
        }

        // 当列表项很少时，并不需要滚动，所以直接跳出
        if (m_ItemCount <= rowCellCount)
            return;

        // 计算单元格偏移
        int toIndex = index;

        // 确保在限制范围内
        int beginIndex = Mathf.Clamp(toIndex, 0, (int)m_ItemCount - rowCellCount);

        // 如果object处于末端，则直接到底部
        int startPos = 0;
        float lastRowFix = 0.0f;

        // Index in the last screen, e.g. 40 items, 15 visible, 3 columns, index 30 > 25:
        // beginIndex is 25 and startPos ceil(25/3)=9. lastRowFix adds the overhang of the partly
        // visible row (5*120-500=100), so the view ends at the list end.
        if (toIndex > (int)m_ItemCount - rowCellCount)
        {
            startPos = Mathf.CeilToInt((float)beginIndex / m_WrapContent.column);

            if (m_UIScrollView.movement == UIScrollView.Movement.Horizontal)
            {
                lastRowFix = Mathf.CeilToInt(m_UIScrollView.panel.width / m_WrapContent.itemSize) * m_WrapContent.itemSize - m_UIScrollView.panel.width;
            }
            else
            {
                lastRowFix = Mathf.CeilToInt(m_UIScrollView.panel.height / m_WrapContent.itemHeight) * m_WrapContent.itemHeight - m_UIScrollView.panel.height;
            }
        }
        else
        {
            // Otherwise startPos is the index's row, minus one when the index starts a row after
            // row 0. For example, index 9 with 3 columns gives row 3, then 2.
            startPos = beginIndex / m_WrapContent.column;

            if (beginIndex % m_WrapContent.column == 0 && startPos > 0)
                startPos--;
        }

        //得到相对移动距离
        Vector3 relativeMoveDis = new Vector3(0, 0, 0);
        
        m_UIScrollView.DisableSpring();

        if (m_UIScrollView.movement == UIScrollView.Movement.Horizontal)
        {
            // Horizontal lists move by negative x and vertical ones by positive y: startPos cells
            // plus lastRowFix. The axes the view cannot scroll are zeroed below.
            relativeMoveDis.x = -(startPos * m_WrapContent.itemSize + lastRowFix);
        }
        else
        {
            relativeMoveDis.y = startPos * m_WrapContent.itemHeight + lastRowFix;
        }

        if (!m_UIScrollView.canMoveHorizontally)
            relativeMoveDis.x = 0;
        if (!m_UIScrollView.canMoveVertically)
            relativeMoveDis.y = 0;
        relativeMoveDis.z = 0;
        
        if (immediate)
        {
            // Immediate mode places the items from beginIndex, moves the view by the offset, then
            // refreshes bounds and items. Otherwise a SpringPanel animates from m_StartPos to
            // m_StartPos plus the offset.
            m_WrapContent.SetItemOnPage(beginIndex);

            m_UIScrollView.RestrictWithinBounds(true);
            m_UIScrollView.MoveRelative(relativeMoveDis);
            m_UIScrollView.InvalidateBounds();
            UpdateAllItem();
        }
        else
        {
            SpringPanel.Begin(m_UIScrollView.panel.cachedGameObject, m_StartPos + relativeMoveDis, 13).strength = 8;
        }
    }
}
