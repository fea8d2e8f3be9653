/*
 * Displays one reward slot. Every Refresh overload builds or fills an Item and ends in
 * Refresh(Item, ...), which sets the icon, count, color frame, piece and up markers, optional flag
 * objects and text, then the quality effect. The quality effect picks one of three effect objects
 * by color value and turns it on through a coroutine once the icon has a draw call. Clicks open
 * item or quartz tips only when IsTipsOnClick is set.
 */
using System;
using System.Collections;
using UnityEngine;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;


public class DropItem : MonoBehaviour
{
    public UISprite icon;

    public UISprite colorIcon;

    public UILabel numlb;

    public UISprite pieceIcon;  // 碎片显示

    public GameObject upObj; // up标志

    public GameObject objFlagFirst;   // 首通标志

    public GameObject objFlagEx;      // 额外奖励标志

    public UILabel labFlag;           // 文字标志
    /// <summary>
    /// OnClick ignores clicks unless this is true.
    /// </summary>
    public bool IsTipsOnClick = false;//是否点击弹框
    public GameObject effQuality4;
    public GameObject effQuality5;
    public GameObject effQuality6;

    /// <summary>
    /// When set, counts are formatted with ItemIconStr.GetCurrencyStringForShow instead of plain
    /// ToString.
    /// </summary>
    [Header("数量显示是否按货币统一规则")]
    public bool IsCurrencyRuleNum = false;

    /// <summary>
    /// 显示指定ID和数量的物品（常用于掉落不重要的普通物品）
    /// </summary>
    public void Refresh(int itemId, int count, bool bFirstFlag = false, bool bFlagEx = false, string strFlag = "")
    {
        // Builds a bare Item with only its id and count set; every other field keeps the Item
        // default.
        Item item = new Item();
        item.DataID = itemId;
        item.StackCount = count;
        Refresh(item, bFirstFlag, bFlagEx, strFlag);
    }

    /// <summary>
    /// 显示指定类型、ID和数量的物品
    /// </summary>
    public void Refresh(int nType, int itemId, int nCount, bool bFirstFlag = false, bool bFlagEx = false, string strFlag = "")
    {
        Item item = new Item();
        item.Init(nType, itemId, nCount);
        Refresh(item, bFirstFlag, bFlagEx, strFlag);
    }

    /// <summary>
    /// 重set物品(_DROP_ITEM可后退化为itemprototype，设置了这条可以不需要额外代码支持)
    /// </summary>
    public bool Refresh(ProtobufPacket._DROP_ITEM drop)
    {
        Item item = new Item();
        // The result of InitFromDrop replaces the new item, and a null result returns false
        // without touching the display.
        item = item.InitFromDrop(drop);
        if (null == item)
            return false;
        Refresh(item);
        return true;
    }

    public bool Refresh(ProtobufPacket._RoguelikeDrop drop)
    {
        if(drop == null)
        {
            return false;
        }
        // Three drop types are handled; any other value leaves the display unchanged but still
        // returns true.
        if(drop.DropType == 0)
        {
            Item item = new Item();
            // Type 0 is shown as a fixed item id, with DropValue as the count.
            item.DataID = 1350;
            item.StackCount = drop.DropValue;
            Refresh(item);
        }
        else if(drop.DropType == 1)
        {
            Tab_RoguelikeEquip tab = TableManager.GetRoguelikeEquipByID(drop.DropValue, 0);
            if(tab == null)
            {
                return false;
            }
            // Type 1 builds the item by hand from the roguelike equip row, using the roguelike
            // atlas and a color derived from the row's rarity.
            Item item = new Item();
            item.Atlas = Games.Utils.RoguelikeAtlas;
            item.Icon = tab.Icon;
            item.Color = RoguelikeTool.GetRoguelikeEquipColor(tab.Rare);
            item.Name = tab.Name;
            item.StackCount = 1;
            item.Tips = tab.Desc;

            Refresh(item);
        }
        else if(drop.DropType == 2)
        {
            // Type 2 is turned into a drop with droptype 1 and count 1, and goes through the
            // _DROP_ITEM path.
            ProtobufPacket._DROP_ITEM itemDrop = new ProtobufPacket._DROP_ITEM();
            itemDrop.droptype = 1;
            itemDrop.dropid = drop.DropValue;
            itemDrop.dropcount = 1;
            Refresh(itemDrop);
        }
        return true;
    }

    /// <summary>
    /// Last item shown; RefreshByCommonIcon reads its atlas and icon, and OnClickItem uses it for
    /// tips.
    /// </summary>
    Item dropItem;
    /// <summary>
    /// 显示指定物品。
    /// [Note]这是基础的显示方法，其它所有显示方法都是重载此方法，内部处理了不同传入参数情况
    /// </summary>
    public void Refresh(Item item, bool bFirstFlag = false, bool bFlagEx = false, string strFlag = "")
    {
        dropItem = item;
        // Must come after the dropItem assignment, since RefreshByCommonIcon reads that field.
        RefreshByCommonIcon();

        // 刷新数量
        if (null != numlb)
        {
            if (IsCurrencyRuleNum)
            {
                numlb.text = ItemIconStr.GetCurrencyStringForShow(item.StackCount);
            }
            else
            {
                numlb.text = item.StackCount.ToString();
            }
        }

        // 刷新色框
        if (null != colorIcon)
        {
            // Color -1 means unset; GetItemColor fills it from the card table when the id is a
            // card and leaves -1 otherwise.
            if (item.Color == -1)
                item.Color = GetItemColor(item);
            colorIcon.spriteName = item.GetColorIcon();
        }

        if (null != pieceIcon)
        {
            pieceIcon.gameObject.SetActive(item.IsPiece);
        }

        if (null != upObj)
        {
            // Shown when the item is doubled or its drop multiplier is above a small epsilon, so a
            // multiplier of 0 hides it.
            upObj.SetActive(item.Doubled || item.DropMulti>0.0001);
        }

        if (null != objFlagFirst)
        {
            objFlagFirst.SetActive(bFirstFlag);
        }
        if (null != objFlagEx)
        {
            objFlagEx.SetActive(bFlagEx);
        }

        if (null != labFlag)
        {
            // A null or empty flag string hides the label.
            labFlag.gameObject.SetActive(!string.IsNullOrEmpty(strFlag));
            labFlag.text = strFlag;
        }

        // The color is resolved here even when colorIcon is not assigned.
        VisibleQualityEffect(GetItemColor(item));
    }

    private GameObject GetQualityEffect(int rare)
    {
        switch (rare)
        {
            case 4: return effQuality4;
            case 5: return effQuality5;
            case 6: return effQuality6;
        }
        return null;
    }

    /// <summary>
    /// Each assigned effect is enabled only when its value matches, so any value other than 4, 5 or
    /// 6 hides all three.
    /// </summary>
    private void SetQualityEffect(int rare)
    {
        if (effQuality4 != null)
        {
            effQuality4.SetActive(rare == 4);
        }

        if (effQuality5 != null)
        {
            effQuality5.SetActive(rare == 5);
        }

        if (effQuality6 != null)
        {
            effQuality6.SetActive(rare == 6);
        }
    }

    private void VisibleQualityEffect(int rare)
    {
        SetQualityEffect(rare);
        // The matching effect is switched off again at once, and the coroutine turns it on later;
        // when this object is inactive, it stays off.
        GameObject eff= GetQualityEffect(rare);
        if (null != eff)
        {
            eff.SetActive(false);
            //满足GameObject.Active为flase时使用协程报错，加此优化
            if (gameObject.activeSelf)
            {
                StartCoroutine(PlayQualityEffect(eff));
            }
        }
    }

    private IEnumerator PlayQualityEffect(GameObject eff)
    {
        // Polls on each fixed update until NGUI has given the icon a draw call.
        while (icon.drawCall == null)
            yield return new WaitForFixedUpdate();
        eff.SetActive(true);
    }

    int GetItemColor(Item item)
    {
        if (null == item)
            return -1;
        if (item.Color == -1)
        {
            Tab_Card tableItem = TableManager.GetCardByID(item.DataID, 0);
            // Stores the card color on the item, so later calls skip the table lookup.
            if (null != tableItem)
                item.Color = (int)CardTool.GetColorByRare(tableItem.Rare);
        }
        return item.Color;
    }

    /// <summary>
    /// 显示常规图标
    /// </summary>
    void RefreshByCommonIcon()
    {
        if (!icon.gameObject.activeSelf)
        {
            icon.gameObject.SetActive(true);
        }

        // With no atlas name, the icon keeps its current atlas and only the sprite name changes.
        if (!string.IsNullOrEmpty(dropItem.Atlas))
            AssetManager.SetAtlas(icon, dropItem.Atlas);
        icon.spriteName = dropItem.Icon;
    }

    /// <summary>
    /// 展示Tips
    /// </summary>
    public void OnClickItem()
    {
        if (null == dropItem)
            return;

        // Quartz drops show tips by guid; everything else goes through ItemTipsController, and the
        // owned count is shown only for normal drops.
        if (dropItem.Type == ProtobufPacket.DROPITEMTYPE.DROP_ITEM_QUARTZ)
        {
            DropQuartzTips.Show(dropItem.Guid);
        }
        else
        {
            ItemTipsController.TipsParams param = new ItemTipsController.TipsParams();
            param.Item = dropItem;
            param.OnlyTips = true;
            if(dropItem.Type == ProtobufPacket.DROPITEMTYPE.DROP_ITEM_NORMAL)
                param.ShowHasNumber = true;
            ItemTipsController.Show(param);
        }
    }
    public virtual void OnClick()
    {
        if (!IsTipsOnClick) return;
        OnClickItem();
    }
}
