/*
 * Fills one row of the team bag with the rewards of a single drop list. Init turns the list into
 * Item objects: positive gold, bindyuanbao and stamina values become items first, then each drop
 * follows, with type-5 drops of count above 1 split into single items. UpdateWrapItem then lays
 * these items onto the child ItemSlots in order, and clicking a slot opens item tips.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Item;

public class TeamBagItemList : MonoBehaviour {
    public UILabel Name;
    public UIGrid ItemSlotRoot;

    /// <summary>
    /// Rebuilt on every Init; the list order is the slot order.
    /// </summary>
    List<Item> m_items = new List<Item>();

    /// <summary>
    /// Empty until the first Init, which fills it once from ItemSlotRoot's children, inactive ones
    /// included.
    /// </summary>
    ItemSlot[] _itemSlots = new ItemSlot[0];

    void UpdateWrapItem()
    {
        // Every slot is hidden first, so slots beyond the item count stay hidden.
        foreach (ItemSlot itemSlot in _itemSlots)
        {
            if (null == itemSlot)
            {
                continue;
            }

            itemSlot.gameObject.SetActive(false);
        }

        for (int iIndex = 0; iIndex < _itemSlots.Length; ++iIndex)
        {
            ItemSlot itemSlot = _itemSlots[iIndex];

            if (null == itemSlot)
            {
                continue;
            }

            if (iIndex >= m_items.Count)
            {
                return;
            }

            itemSlot.gameObject.SetActive(true);

            itemSlot.Init(
                m_items[iIndex],
                null,
                null,
                OnClickOpenTips,
                true,
                m_items[iIndex].StackCount.ToString(),
                false);
        }

        ItemSlotRoot.repositionNow = true;
    }

    void OnClickOpenTips(Item item)
    {
        if (null == item) return;

        ItemTipsController.TipsParams param = new ItemTipsController.TipsParams();
        param.Item = item;

        // Only drop-type items get OnlyTips and ShowHasNumber; others use the default parameters.
        if (item.Type == ProtobufPacket.DROPITEMTYPE.DROP_ITEM_DROPITEM)
        {
            param.OnlyTips = true;
            param.ShowHasNumber = true;
        }

        ItemTipsController.Show(param);
    }

    public void Init(ProtobufPacket._DROP_LIST list, int index)
    {
        if (_itemSlots.Length <= 0)
        {
            _itemSlots = ItemSlotRoot.GetComponentsInChildren<ItemSlot>(true);
        }

        if (null == _itemSlots)
        {
            _itemSlots = new ItemSlot[0];
        }

        m_items.Clear();

        // A null list hides the whole row and leaves m_items empty.
        gameObject.SetActive(null != list);

        if (null == list)
        {
            return;
        }


        if (list.gold > 0)
        {
            m_items.Add(new Item().InitAsGold( list.gold ));
        }

        if (list.bindyuanbao > 0)
        {
            m_items.Add(new Item().InitAsBindYuanBao(list.bindyuanbao));
        }

        if (list.stamina > 0)
        {
            m_items.Add(new Item().InitAsStamina(list.stamina));
        }

        foreach (ProtobufPacket._DROP_ITEM del in list.drops)
        {
            // Each unit becomes its own item carrying the i-th dynamic parameter. Example: count 3
            // with three parameters yields three items of count 1. The same del1 object is passed
            // each time, its parameter list replaced whenever an i-th parameter exists.
            if (del.droptype == 5 && del.dropcount > 1)
            {
                ProtobufPacket._DROP_ITEM del1 = new ProtobufPacket._DROP_ITEM();
                del1.dropcount = 1;
                del1.droptype = del.droptype;
                del1.dropid = del.dropid;
                del1.dropparam = del.dropparam;
                del1.dropDynamicParamUin64 = new System.Collections.Generic.List<ulong>();

                for (int i = 0; i < del.dropcount; i++)
                {
                    if (del.dropDynamicParamUin64 != null && del.dropDynamicParamUin64.Count > i)
                    {
                        del1.dropDynamicParamUin64.Clear();
                        del1.dropDynamicParamUin64.Add(del.dropDynamicParamUin64[i]);
                    }

                    // A quartz-type unit with no parameter is skipped.
                    if (del1.droptype == (int)ProtobufPacket.DropItem.DropType.DT_QUARTZ_ITEM &&
                        del1.dropDynamicParamUin64.Count <= 0)
                    {
                        continue;
                    }

                    m_items.Add(new Item().InitFromDrop(del1));
                }
            }
            else
            {
                m_items.Add(new Item().InitFromDrop(del));
            }
        }

        // Remove returns false once no null is left, which ends the loop and leaves only non-null
        // items.
        while (m_items.Count > 0)
        {
            if (!m_items.Remove(null)) break;
        }


        // The row title is string 7171 formatted with the index the caller passes.
        Name.text = StrDictionary.GetClientDictionaryString("#{7171}", index);

        UpdateWrapItem();
    }
}
