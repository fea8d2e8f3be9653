using System.Collections.Generic;
using Games.Item;
using Games.GlobeDefine;

/// <summary>
/// A bag of a fixed number of item slots; GC_ITEM_UPDATE rebuilds the slot items in place.
/// </summary>
public class ItemPack
{
    private List<Item> m_ItemList = new List<Item>();
    private ITEMPACK_TYPE m_Type;

    /// <summary>
    /// Guids of items gained since the bag was last looked at.
    /// </summary>
    public List<ulong> NewItemList = new List<ulong>();

    public ItemPack(int nSize, ITEMPACK_TYPE type)
    {
        m_Type = type;
        for (int i = 0; i < nSize; i++)
        {
            m_ItemList.Add(new Item());
        }
    }

    public Item GetItem(int nIndex)
    {
        if (nIndex < 0 || nIndex >= m_ItemList.Count)
        {
            return null;
        }
        return m_ItemList[nIndex];
    }

    /// <summary>
    /// The items the slots hold, without the empty slots.
    /// </summary>
    public List<Item> GetList()
    {
        List<Item> list = new List<Item>();
        for (int i = 0; i < m_ItemList.Count; i++)
        {
            if (m_ItemList[i].IsValid())
            {
                list.Add(m_ItemList[i]);
            }
        }
        return list;
    }

    public int GetItemCount()
    {
        return GetList().Count;
    }

    public int GetEmptySize()
    {
        return m_ItemList.Count - GetItemCount();
    }

    public int GetItemCountByDataId(int nDataId)
    {
        int nCount = 0;
        for (int i = 0; i < m_ItemList.Count; i++)
        {
            if (m_ItemList[i].IsValid() && m_ItemList[i].DataID == nDataId)
            {
                nCount += m_ItemList[i].StackCount;
            }
        }
        return nCount;
    }

    /// <summary>
    /// An item stacks onto a slot that already holds it, else it needs an empty slot.
    /// </summary>
    public bool CanAddItemById(int nDataId, int nCount)
    {
        if (nCount <= 0)
        {
            return true;
        }
        for (int i = 0; i < m_ItemList.Count; i++)
        {
            if (m_ItemList[i].IsValid() && m_ItemList[i].DataID == nDataId)
            {
                return true;
            }
        }
        return GetEmptySize() > 0;
    }
}
