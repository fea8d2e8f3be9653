/*
 * Lists ornament effects for the card shown in CardInfoWindow and lets the player preview, equip,
 * replace, remove or buy one. UpdateItemList builds dataList from the card's own effects followed
 * by the list from UnlockOrnamentEffectItemList, pads it with empty entries and gives the count to
 * listwrapController. listwrapController then calls OnUpdateItem for each visible slot.
 * OnItemClick records the selection in currPitchOnItem and currPitchIndex, previews that effect
 * and turns on the matching action area, and the button handlers act on that selection. ResetFake
 * and ResetUI run before each rebuild, so a previewed but unequipped effect is put back and stale
 * buttons are hidden.
 */
using System;
using System.Collections.Generic;
using Games.Table;
using UnityEngine;
using ProtobufPacket;

public class CardOrnamentEffectWindow : OrnamentEffectWindowsBase
{
    /// <summary>
    /// Recycling list view; InitList receives the item count and OnUpdateItem as the callback that
    /// fills each slot by index.
    /// </summary>
    public ListWrapController listwrapController;

    public GameObject equipBtn;
    public GameObject removeBtn;
    public GameObject replaceBtn;
    public UILabel dropDescLable;
    public GameObject consumeObj;
    public UILabel Price1;//价格
    public UISprite MoneyIcon;//货币icon

    /// <summary>
    /// Card whose effects are listed, looked up in the player's card bag by the guid that
    /// CardInfoWindow shows; it is cleared in OnDisable, so the next OnEnable looks it up again.
    /// </summary>
    private Card m_Card;
    /// <summary>
    /// Currently selected item; together with currPitchIndex it drives the highlight, the preview
    /// restore in ResetFake and every button handler.
    /// </summary>
    private CardOrnamentEffectItem currPitchOnItem;

    /// <summary>
    /// This class sets it on enable and clears it on disable.
    /// </summary>
    public static CardOrnamentEffectWindow mInstance = null;

    /// <summary>
    /// Lower bound on list length: shorter lists are padded with empty entries up to this count.
    /// </summary>
    public int minItemCount = 9;
    //要达到9个才显示滑动条（横向排列的个数）
    public int horizontalShowItemCount = 3;

    /// <summary>
    /// Rebuilt on every UpdateItemList; its indexes are the slot indexes passed to OnUpdateItem.
    /// </summary>
    private List<OrnamentEffectItemData> dataList = new List<OrnamentEffectItemData>();

    /// <summary>
    /// Index into dataList of the selected slot, or -1 when nothing is selected; OnUpdateItem uses
    /// it to restore the highlight whenever a slot is filled again.
    /// </summary>
    private int currPitchIndex = -1;

    private void OnEnable()
    {
        //选中的情况下 如果数据是空的要手动获取一次

        if (m_Card == null && CardInfoWindow.Instance != null && CardInfoWindow.Instance.Card != null && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerCardBag != null)
        {
            // Looked up only while m_Card is null; if any link in the chain is missing, the card
            // stays null and UpdateItemList returns early with nothing selected.
            m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardInfoWindow.Instance.Card.Guid);
        }
        // New-tag click counts start fresh for each opening.
        cacheNewDic.Clear();
        UpdateItemList();

        mInstance = this;
    }

    private void OnDisable()
    {
        // The card is refreshed before ResetFake, so the comparison uses the card's current effect
        // id and a differing preview is switched back to the equipped one.
        if (CardInfoWindow.Instance != null && CardInfoWindow.Instance.Card != null && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerCardBag != null)
        {
            m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardInfoWindow.Instance.Card.Guid);
        }
        ResetFake();

        // Cleared so that the next OnEnable resolves the card again.
        m_Card = null;
        mInstance = null;
    }

    public void UpdateItemList()
    {
        // ResetFake runs while the old selection is still set, because it reads currPitchOnItem to
        // decide whether to undo a preview.
        ResetFake();
        ResetUI();

        // The selection is dropped before the early return, so a null card leaves nothing selected
        // and every action area hidden.
        currPitchIndex = -1;
        currPitchOnItem = null;
        if (m_Card == null)
            return;

        dataList.Clear();
        //先加已经拥有的
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.OrnamentEffect != null)
        {
            // Effects owned by this card come first, then the second list is appended; nothing
            // here removes duplicates.
            List<OrnamentEffectItemData> hasList = GameManager.PlayerDataPool.OrnamentEffect.OrnamentEffectItemList(OrnamentEffectOwnerType.OrnamentEffectOwnerTypeCard, m_Card.Guid);
            dataList.AddRange(hasList);

            List<OrnamentEffectItemData> LockList = GameManager.PlayerDataPool.OrnamentEffect.UnlockOrnamentEffectItemList();
            dataList.AddRange(LockList);
        }
        //要达到9个才显示滑动条
        if (dataList.Count < minItemCount)
        {
            // Example: with minItemCount 9 and 5 real entries, 4 empty entries are added, for a
            // total of 9.
            for (int i = 0, iMax = minItemCount - dataList.Count; i < iMax; i++)
            {
                OrnamentEffectItemData nullItem = new OrnamentEffectItemData();
                dataList.Add(nullItem);
            }
        }
        else
        {
            // 各个角色的个数不是3的整倍 就需要补内容
            if (horizontalShowItemCount > 0)
            {
                // Reached only when there are at least minItemCount entries. Example: 10 entries
                // with 3 per row gives mod 1, so 2 empty entries are added for 12, which fills the
                // last row.
                int mod = dataList.Count % horizontalShowItemCount;
                if (mod > 0)
                {
                    for (int i = 0, iMax = horizontalShowItemCount - mod; i < iMax; i++)
                    {
                        OrnamentEffectItemData nullItem = new OrnamentEffectItemData();
                        dataList.Add(nullItem);
                    }
                }
            }
        }

        // Starts the list with the padded count; each slot is then filled through OnUpdateItem.
        listwrapController.InitList(dataList.Count, OnUpdateItem, true);

        // A card with no effect (id -1) shows the default text 7862 until something is selected.
        if (m_Card != null && m_Card.OrnamentEffectId == -1)
        {
            dropDescLable.gameObject.SetActive(true);
            dropDescLable.text = StrDictionary.GetDicByID(7862);
        }
    }

    /// <summary>
    /// Fill callback from listwrapController; it ignores null objects, out-of-range indexes and
    /// slots without a CardOrnamentEffectItem.
    /// </summary>
    void OnUpdateItem(GameObject go, int index)
    {
        if (go == null)
            return;

        if (index >= dataList.Count || index < 0)
        {
            return;
        }

        CardOrnamentEffectItem ornamentEffectItem = go.GetComponent<CardOrnamentEffectItem>();

        if (ornamentEffectItem == null)
            return;

        if (m_Card != null)
        {
            // The highlight comes from the stored index rather than from the GameObject, so a
            // reused slot only shows as selected when it holds the selected index.
            bool m_isPitchOn = currPitchIndex == -1 ? false : currPitchIndex == index;
            ornamentEffectItem.InitData(dataList[index], OnItemClick, m_Card.Guid, m_isPitchOn, index);

            // Auto-selects the equipped effect the first time its slot is filled. Once OnItemClick
            // has set currPitchOnItem, later fills skip this, so the player's own choice is not
            // overwritten.
            if (m_Card.OrnamentEffectId != -1 //界面打开时 当前的饰品效果为非
                && currPitchOnItem == null //界面打开时0号位置的物品实在拥有的 模拟点击并刷新UI
                && dataList[index] != null
                && m_Card.OrnamentEffectId == dataList[index].OrnamentEffectId
                )
            {
                OnItemClick(ornamentEffectItem);
            }
        }
    }
    /// <summary>
    /// Click handler for items; it ignores null data, effect id -1 and a repeated click on the
    /// selected index.
    /// </summary>
    void OnItemClick(CardOrnamentEffectItem item)
    {
        if (item == null)
        {
            return;
        }
        OrnamentEffectItemData data = item.GetItemData();
        if (data == null || data.OrnamentEffectId == -1)
        {
            return;
        }

        // Repeat clicks stop here, so the preview and the new-tag handling run only when the
        // selection changes.
        if (currPitchIndex != -1 && currPitchIndex == item.m_Index)
            return;
        if (currPitchOnItem != null)
        {
            currPitchOnItem.ShowPitchOn(false);
        }

        // Every action area is hidden first; the branches below turn on at most one of them.
        ResetUI();

        currPitchOnItem = item;
        currPitchIndex = item.m_Index;
        currPitchOnItem.ShowPitchOn(true);
        if (CardInfoWindow.Instance != null)
        {
            // Preview only; ResetFake later restores the equipped effect if this one is not
            // equipped.
            CardInfoWindow.Instance.HandleOrnamentEffectPreview(data.OrnamentEffectId);
        }
        if (data.isNew)
        {
            item.DiableNewSprite();
            //点击红点
            if (cacheNewDic.ContainsKey(data.OrnamentEffectId))
            {
                // cacheNewDic counts clicks per effect id: a first click adds the key with 1, and
                // later clicks increment it.
                cacheNewDic[data.OrnamentEffectId] += 1;
            }
            else
            {
                cacheNewDic.Add(data.OrnamentEffectId, 1);
            }
            SendDelNewTagMessage();
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.OrnamentEffect != null)
            {
                //主界面小红点
                GameManager.PlayerDataPool.OrnamentEffect.DelNewTag(data.OrnamentEffectId);
            }

            if (CardInfoWindow.Instance != null)
            {
                CardInfoWindow.Instance.UpdateAppearanceTabRed();
            }
        }

        //锁定状态 提示购买或者是通过俱乐部获得
        if (data.isLock)
        {
            Tab_OrnamentEffect effectConfig = TableManager.GetOrnamentEffectByID(data.OrnamentEffectId, 0);
            if (effectConfig != null)
            {
                // With ShopItemID -1 no shop row is looked up, and the drop description is shown.
                if (effectConfig.ShopItemID == -1)
                {
                    dropDescLable.gameObject.SetActive(true);
                    dropDescLable.text = effectConfig.DropDesc;
                }
                else
                {
                    Tab_AppearanceShop commonShopItem = TableManager.GetAppearanceShopByID(effectConfig.ShopItemID, 0);
                    // The buy cost shows only when the shop row exists, points back to this
                    // effect's id and IsCanBuy allows it; otherwise the drop description is the
                    // fallback.
                    if (commonShopItem != null && commonShopItem.AppearanceId == effectConfig.Id && IsCanBuy(commonShopItem))
                    {
                        consumeObj.SetActive(true);
                        ShowBuyInfo(commonShopItem);
                    }
                    else
                    {
                        dropDescLable.gameObject.SetActive(true);
                        dropDescLable.text = effectConfig.DropDesc;
                    }
                }

            }
        }
        else if (m_Card != null)  //非锁定状态    
        {
            // Remove needs the equipped id to match and the item to be owned by this card. Equip
            // is offered when the card has no effect, and replace when it has a different one.
            if (m_Card.OrnamentEffectId == data.OrnamentEffectId && data.ownertype == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeCard && data.ownerID == m_Card.Guid)
            {
                removeBtn.SetActive(true);
            }
            else if (m_Card.OrnamentEffectId == -1)
            {
                equipBtn.SetActive(true);
            }
            else if (m_Card.OrnamentEffectId != -1)
            {
                replaceBtn.SetActive(true);
            }
        }
    }
    void ResetFake()
    {
        // Undoes a preview: when the selected effect differs from the card's equipped one, the
        // preview is set back to the equipped id; when they match, there is nothing to restore.
        if (currPitchOnItem != null && currPitchOnItem.GetItemData() != null && m_Card != null && m_Card.OrnamentEffectId != currPitchOnItem.GetItemData().OrnamentEffectId)
        {
            if (CardInfoWindow.Instance != null)
            {
                CardInfoWindow.Instance.HandleOrnamentEffectPreview(m_Card.OrnamentEffectId);
            }
        }
    }
    //将界面重置为默认状态（饰品非选中状态）
    void ResetUI()
    {
        equipBtn.SetActive(false);
        removeBtn.SetActive(false);
        replaceBtn.SetActive(false);
        dropDescLable.gameObject.SetActive(false);
        consumeObj.SetActive(false);
    }

    void ShowBuyInfo(Tab_AppearanceShop commonShopItem)
    {
        if (commonShopItem == null)
            return;

        // The price comes from AppearanceShopWindow's shared helper; with PriceType -1, dictionary
        // string 6854 is appended after the price text.
        Price1.text = AppearanceShopWindow.GetApperanceShopItemPrice(commonShopItem).ToString();

        //如果是禁卖的 需要直接显示“禁售”不需要显示价格
        if (commonShopItem.PriceType == -1)
        {
            Price1.text += StrDictionary.GetClientDictionaryString("#{6854}");
        }

        // The currency icon is chosen by PriceType.
        Games.GlobeDefine.ItemIconStr.SetItemIcon(MoneyIcon, commonShopItem.PriceType);
    }


    //装备
    public void OnEauipBtnClick()
    {
        //装备的时候需要判断当前有没有人 有的话弹窗提示会卸载当前饰品 并装备上
        if (currPitchOnItem == null || currPitchOnItem.GetItemData() == null)
            return;

        // Equip acts only when the card has no effect. If the item has another owner type, a
        // confirm box naming that owner (text 7597) runs HandlerChangeEffect on OK; otherwise it
        // runs at once.
        if (m_Card != null && m_Card.OrnamentEffectId == -1)
        {
            if (currPitchOnItem.GetItemData().ownertype != OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone)
            {
                string ownerStr = GetCharName(currPitchOnItem.GetItemData().ownertype, currPitchOnItem.GetItemData().ownerID);
                string msg = StrDictionary.GetDicByID(7597, ownerStr);
                MessageBoxController.OpenOKCancel(msg, string.Empty, HandlerChangeEffect, null);
            }
            else
            {
                HandlerChangeEffect();
            }
        }
    }
    //替换
    public void OnReplaceBtnClick()
    {
        if (currPitchOnItem == null)
            return;


        OrnamentEffectItemData data = currPitchOnItem.GetItemData();
        if (data == null)
            return;

        // Replace acts only when the card has an effect and the item's ownerID differs from this
        // card's guid; the confirm text for an owned item is 7598.
        if (m_Card != null && m_Card.OrnamentEffectId != -1 && data.ownerID != m_Card.Guid)
        {
            //如果替换过来的是别的斗神的饰品的话  需要弹窗提示替换的内容
            if (currPitchOnItem.GetItemData().ownertype != OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone)
            {
                string ownerStr = GetCharName(currPitchOnItem.GetItemData().ownertype, currPitchOnItem.GetItemData().ownerID);
                string msg = StrDictionary.GetDicByID(7598, ownerStr);
                MessageBoxController.OpenOKCancel(msg, string.Empty, HandlerChangeEffect, null);
            }
            else
            {
                HandlerChangeEffect();
            }
        }
    }

    /// <summary>
    /// Shared by equip and replace, either directly or as the OK callback, so it re-reads the
    /// selection when it runs; it sends the selected effect's data with this card as owner and a
    /// trailing -1.
    /// </summary>
    void HandlerChangeEffect()
    {
        if (currPitchOnItem == null)
            return;

        OrnamentEffectItemData data = currPitchOnItem.GetItemData();
        if (data == null)
            return;


        if (m_Card != null)
        {
            SendChangeEffectMessage(data, OrnamentEffectOwnerType.OrnamentEffectOwnerTypeCard, m_Card.Guid, -1);
        }
    }
    //移除按钮
    public void OnRemoveBtnClick()
    {
        if (currPitchOnItem == null || currPitchOnItem.GetItemData() == null)
            return;

        // Removal is requested only while the card has an effect.
        if (m_Card != null && m_Card.OrnamentEffectId != -1)
        {
            SendRemoveBtnMessage(OrnamentEffectOwnerType.OrnamentEffectOwnerTypeCard, m_Card.Guid, -1);
        }
    }
    //购买
    public void OnBuyBtnClick()
    {
        if (currPitchOnItem == null || currPitchOnItem.GetItemData() == null)
            return;
        // Purchase is handed off with the selected effect id.
        HandlerBuy(currPitchOnItem.GetItemData().OrnamentEffectId);
    }


    /// <summary>
    /// Runs when the card bag choice changes: it re-resolves m_Card from CardInfoWindow's card and
    /// rebuilds the list; if the card cannot be found, the current list stays untouched.
    /// </summary>
    public void HandleUpdateCardBagChoose()
    {
        if (CardInfoWindow.Instance != null && CardInfoWindow.Instance.Card != null)
        {
            m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardInfoWindow.Instance.Card.Guid);
        }
        if (m_Card == null)
        {
            return;
        }

        cacheNewDic.Clear();
        UpdateItemList();
    }
}
