/*
 * Displays one cell of the ornament effect list and passes clicks to the owner's callback.
 * InitData stores the data, index and callback. It then either hides the content for an empty
 * entry (effect id -1) or fills the icon, quality frame, names and the new, lock and in-use
 * markers from the effect and item tables. The owner keeps the selection marker in sync through
 * ShowPitchOn and clears the new mark through DiableNewSprite.
 */
using UnityEngine;
using Games.Table;
using Games.Item;

public class HeroOrnamentItem : MonoBehaviour
{
    public GameObject fullObj;
    public UISprite pitchOnSprite;
    public UISprite newSprite;
    public UISprite useSprite;
    public UISprite itemIcon;
    public UISprite quality;
    public GameObject lockObj;
    public GameObject unlockObj;
    public UILabel nameLabel_UnLock;
    public UILabel nameLabel_Lock;

    /// <summary>
    /// Position in the owner's data list. The owner compares it with its selected index.
    /// </summary>
    public int m_Index = 0;

    public delegate void OnItemClickDel(HeroOrnamentItem item);

    private OnItemClickDel m_OnItemClick = null;

    private OrnamentEffectItemData m_effectData = null;

    /// <summary>
    /// Null data returns at once, leaving the previous index, data and callback in place.
    /// </summary>
    public void InitData(OrnamentEffectItemData data, OnItemClickDel onItemClick, ulong currGuid, bool isPitch, int index)
    {
        if (data == null)
        {
            return;
        }
        m_Index = index;
        m_effectData = data;
        m_OnItemClick = onItemClick;

        // The selection marker is set before the empty check, so empty cells update it too.
        ShowPitchOn(isPitch);
     
        if (data.OrnamentEffectId == -1) // 空Item
        {
            fullObj.SetActive(false);
            return;
        }
        else
        {
            fullObj.SetActive(true);
        }

        Tab_OrnamentEffect tabData = TableManager.GetOrnamentEffectByID(m_effectData.OrnamentEffectId, 0);
        if (tabData != null)
        {
            // A new Item with only DataID set supplies the atlas, icon and color frame for the
            // effect's item.
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = tabData.EffectItemID;
            if (item.Atlas != null || item.Icon != null)
            {
                itemIcon.SetSprite(item.Atlas, item.Icon);
            }

            if (quality != null)
            {
                quality.spriteName = item.GetColorIcon();
            }

            var itemData = TableManager.GetItemByID(tabData.EffectItemID, 0);
            if (itemData != null)
            {
                nameLabel_UnLock.text = itemData.Name;
                nameLabel_Lock.text = itemData.Name;
            }
        }

        newSprite.gameObject.SetActive(data.isNew);
        lockObj.gameObject.SetActive(data.isLock);
        unlockObj.gameObject.SetActive(!data.isLock);

        // The in-use marker shows for any owner type other than None, not only when this hero is
        // the owner.
        if (data.ownertype == ProtobufPacket.OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone)
        {
            useSprite.gameObject.SetActive(false);
        }
        else
        {
            useSprite.gameObject.SetActive(true);
        }
    }

    private void OnClick()
    {
        if (m_OnItemClick != null)
        {
            m_OnItemClick.Invoke(this);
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
    /// Also sets isNew to false on the stored data object, so the new marker stays hidden when the
    /// same data object is drawn again.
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
