/*
 * Fills one row of the drop-bag list from the item table: item slot, name, a marker shown only
 * when ClassID is 1 and SubClassID is 2, and an optional formatted count.
 */
using UnityEngine;

/// <summary>
/// 物品掉落口袋单项UI控制
/// </summary>
public class ItemBagItem : MonoBehaviour
{
    public ItemSlot m_ItemSlot;
    public UILabel m_NameLabel;
    public GameObject m_PieceIcon;
    public UILabel m_CountLabel;

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="nItemId">物品配表Id</param>
    /// <param name="nCount">物品数量</param>
    public void Init(int nItemId, int nCount = 1)
    {
        var tabItem = Games.Table.TableManager.GetItemByID(nItemId, 0);
        if (null == tabItem)
        {
            // An id missing from the table leaves the row's previous contents untouched.
            return;
        }

        m_ItemSlot.Init(nItemId, null, null, ItemSlot.OnClickOpenTips);
        m_NameLabel.text = tabItem.Name;
        m_PieceIcon.SetActive(tabItem.ClassID == 1 && tabItem.SubClassID == 2);
        if(null!=m_CountLabel){
            m_CountLabel.text = StrDictionary.GetDicByID(5794, nCount);
        }
    }
}
