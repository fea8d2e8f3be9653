/*
 * One entry in a list of ornament effects. InitData shows the effect item's icon, quality frame
 * and name from the tables, plus NEW, lock and in-use markers from the passed data. The owning
 * list supplies a click callback, the index and whether the entry is highlighted. OnClick hands
 * this item back to that callback, which can then read GetItemData and m_Index.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

/// <summary>
/// 显示装饰效果的Item
/// </summary>
public class CardOrnamentEffectItem : MonoBehaviour {

    public GameObject fullObj;
    public UISprite pitchOnSprite;
    public UISprite newSprite;
    public UISprite useSprite;
    public UISprite currUseSprite;
    public UISprite itemIcon;
    public UISprite quality;
    public GameObject lockObj;
    public GameObject unlockObj;
    public UILabel nameLabel_UnLock;
    public UILabel nameLabel_Lock;
    public int m_Index;

    OnItemClickDel m_OnItemClick;
    OrnamentEffectItemData m_effectData;

    public delegate void OnItemClickDel(CardOrnamentEffectItem item);

    public void InitData(OrnamentEffectItemData data, OnItemClickDel onItemClick, ulong currGuid, bool isPitch, int index)
    {
        if(data == null)
        {
            return;
        }
        // Index, data, callback and highlight are stored before the id check. A placeholder entry
        // with id -1 therefore still reacts to clicks and highlighting while its content is
        // hidden.
        m_Index = index;
        m_effectData = data;
        m_OnItemClick = onItemClick;
        ShowPitchOn(isPitch);
        if (data.OrnamentEffectId == -1)
        {
            fullObj.SetActive(false);
            return;
        }
        fullObj.SetActive(true);

        //道具表格
        Games.Table.Tab_OrnamentEffect tableInfo = Games.Table.TableManager.GetOrnamentEffectByID(m_effectData.OrnamentEffectId, 0);

        if (tableInfo != null)
        {
            // A temporary Item with only DataID set supplies the atlas, icon and color frame for
            // the effect's item.
            Games.Item.Item itemInfo = new Games.Item.Item();
            itemInfo.DataID = tableInfo.EffectItemID;

            if (itemInfo.Atlas != null || itemInfo.Icon != null)
            {
                //加载图片
                AssetManager.SetSprite(itemIcon, itemInfo.Atlas, itemInfo.Icon);
            }

            if (quality != null)
            {
                quality.spriteName = itemInfo.GetColorIcon();
            }

            Games.Table.Tab_Item itemTable = Games.Table.TableManager.GetItemByID(tableInfo.EffectItemID, 0);
            if (itemTable != null)
            {
                // The same name goes to both labels, because only one of the lock and unlock
                // groups is shown.
                nameLabel_UnLock.text = itemTable.Name;
                nameLabel_Lock.text = itemTable.Name;
            }
        }

        //显示NEW标志
        newSprite.gameObject.SetActive(data.isNew);
        //显示锁
        lockObj.gameObject.SetActive(data.isLock);

        unlockObj.gameObject.SetActive(!data.isLock);

        // Unequipped effects show neither in-use marker. Equipped ones show the general marker,
        // and show the current marker only when data.ownerID equals currGuid.
        if ((int)data.ownertype == (int)EquipEffectType.NoEquip)
        {
            useSprite.gameObject.SetActive(false);
            currUseSprite.gameObject.SetActive(false);
        }
        else
        {
            currUseSprite.gameObject.SetActive(currGuid == data.ownerID);
            useSprite.gameObject.SetActive(true);
        }
    }

    void OnClick()
    {
        if(m_OnItemClick != null)
        {
            m_OnItemClick(this);
        }
    }

    public OrnamentEffectItemData GetItemData()
    {
        return m_effectData;
    }

    public void ShowPitchOn(bool isPitchOn)
    {
        pitchOnSprite.gameObject.SetActive(isPitchOn);
    }

    /// <summary>
    /// Clears isNew on the stored data object itself, so a later InitData with the same object will
    /// not show NEW again.
    /// </summary>
    public void DiableNewSprite()
    {
        if (m_effectData != null)
        {
            m_effectData.isNew = false;
        }
        newSprite.gameObject.SetActive(false);
    }
}
