using UnityEngine;
using Games.Item;
using Games.GlobeDefine;

/// <summary>
/// One item cell: icon, quality frame, optional count and "new" mark. A click hands the item to
/// the handler given to Init.
/// </summary>
public class ItemSlot : MonoBehaviour
{
    public delegate void OnItemSlotClick(Item item);

    public UISprite m_Icon;
    public UISprite m_Quality;
    public UILabel m_Number;
    public GameObject m_NewObj;

    private Item m_Item;
    private OnItemSlotClick m_delOnClick;

    /// <summary>
    /// The usual click handler: shows the item's tips.
    /// </summary>
    public static void OnClickOpenTips(Item item)
    {
        if (item == null)
        {
            return;
        }
        ItemTipsController.Show(item);
    }

    public void Init(int itemId, string iconName, string qualityName, OnItemSlotClick delOnClick, bool isShowNumber = false, string i_param_str = "", bool bGrey = false)
    {
        Item item = new Item();
        item.DataID = itemId;
        Init(item, iconName, qualityName, delOnClick, isShowNumber, i_param_str, bGrey);
    }

    /// <summary>
    /// iconName and qualityName replace the item's own icon and quality frame when given.
    /// </summary>
    public void Init(Item item, string iconName = null, string qualityName = null, OnItemSlotClick delOnClick = null, bool isShowNumber = false, string i_param_str = "", bool bGrey = false)
    {
        m_Item = item;
        m_delOnClick = delOnClick;
        if (item == null)
        {
            return;
        }
        if (m_Icon != null)
        {
            if (!string.IsNullOrEmpty(item.Atlas))
            {
                AssetManager.SetAtlas(m_Icon, item.Atlas);
            }
            m_Icon.spriteName = string.IsNullOrEmpty(iconName) ? item.Icon : iconName;
            m_Icon.color = bGrey ? GlobeVar.GRAYCOLOR : GlobeVar.NORMALCOLOR;
        }
        if (m_Quality != null)
        {
            m_Quality.spriteName = string.IsNullOrEmpty(qualityName) ? item.GetColorIcon() : qualityName;
            m_Quality.color = bGrey ? GlobeVar.GRAYCOLOR : GlobeVar.NORMALCOLOR;
        }
        if (m_Number != null)
        {
            m_Number.gameObject.SetActive(isShowNumber);
            m_Number.text = i_param_str;
        }
    }

    public void SetNew(bool bNew)
    {
        if (m_NewObj != null)
        {
            m_NewObj.SetActive(bNew);
        }
    }

    void OnClick()
    {
        if (m_delOnClick != null)
        {
            m_delOnClick(m_Item);
        }
    }
}
