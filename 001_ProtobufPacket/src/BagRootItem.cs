/*
 * One cell of the bag grid. SetData stores the item and the owner's click callback, shows or hides
 * the item visuals and highlight, and marks the slot new when its Guid is in the common pack's
 * NewItemList. A click on the inner ItemSlot is forwarded to the owner with this cell, which
 * BagRoot uses to move the selection.
 */
using System;
using UnityEngine;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
///   单个物品
/// </summary>
public class BagRootItem : MonoBehaviour
{
    public GameObject validItem;
    public ItemSlot itemSlot;
    public UISprite pitchOnSprite;

    //委托事件：点击该物品
    public delegate void OnBagItemClickEvent(BagRootItem item);
    private OnBagItemClickEvent mOnItemClick;

    private Item mItem;

    /// <summary>
    ///   设置该背包格所需要显示的物品数据
    /// </summary>
    public void SetData(Item item, bool isSelect, OnBagItemClickEvent onItemClick)
    {
        mOnItemClick = onItemClick;

        mItem = item;

        // Cells are reused for different items, so the new mark is cleared before it may be set
        // again below.
        itemSlot.SetNew(false);

        if (null == item || false == item.IsValid())
        {
            validItem.SetActive(false);
            ShowPitchOn(false);
        }
        else
        {
            validItem.SetActive(true);
            // The selection mark follows isSelect for real items; padding cells always have it cleared.
            ShowPitchOn(isSelect); //选中状态
            itemSlot.Init(item, null, null, OnItemSlotItemClick, true, item.StackCount.ToString());

            if (GameManager.PlayerDataPool.CommonPack != null
            && GameManager.PlayerDataPool.CommonPack.NewItemList != null
            && GameManager.PlayerDataPool.CommonPack.NewItemList.Contains(item.Guid))
            {
                itemSlot.SetNew(true);
            }
        }
    }

    private void OnItemSlotItemClick(Item item)
    {
        if (mOnItemClick != null)
        {
            mOnItemClick(this);
        }
    }

    /// <summary>
    ///   获取其物品信息
    /// </summary>
    public Item GetItem
    {
        get { return mItem; }
    }

    /// <summary>
    ///   显示选中台
    /// </summary>
    public void ShowPitchOn(bool isShow)
    {
        pitchOnSprite.enabled = isShow;
    }
}
