/*
 * Opens the drop-bag panel for a list of item ids, with optional matching counts, and shows them
 * in a recycled scroll list. Show packs both lists into one object for UIManager.
 * OnOpenItemBagTips unpacks them once the panel exists and hands them to the instance registered
 * in Awake. OnUpdateItem then binds each visible row by index. The copied lists live until
 * OnDisable clears them along with the instance.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 掉落口袋UI控制
/// </summary>
public class ItemBagTipsController : MonoBehaviour
{
    public ListWrapController m_ItemListWrap;
    public UIScrollView m_ItemScroll;
    /// <summary>
    /// Copies of the caller's lists. The count list can only be empty here when it is shorter than
    /// the id list, and then each row falls back to a count of 1.
    /// </summary>
    private List<int> m_ItemIdList = new List<int>();
    private List<int> m_ItemCountList = new List<int>();

    private static ItemBagTipsController m_Instance = null;
    public static ItemBagTipsController Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;
        m_ItemIdList.Clear();
        m_ItemCountList.Clear();
    }

    /// <summary>
    /// 全局接口显示口袋面板
    /// </summary>
    /// <param name="itemIdList">物品Id列表</param>
    /// <param name="itemCountList">物品数量列表，与物品Id列表一一对应</param>
    public static void Show(List<int> itemIdList, List<int> itemCountList = null)
    {
        // ShowUI takes a single parameter object, so both lists travel in order: ids at index 0
        // and counts at index 1.
        var param = new List<object>();
        param.Add(itemIdList);
        param.Add(itemCountList);
        UIManager.ShowUI(UIInfo.ItemBagTips, OnOpenItemBagTips, param);
    }

    /// <summary>
    /// 打开口袋tips窗口回调
    /// </summary>
    private static void OnOpenItemBagTips(bool bSuccess, object param)
    {
        // m_Instance is set by Awake, so a failed open, or a panel that is not yet awake, drops
        // the request.
        if (!bSuccess || null == m_Instance)
        {
            return;
        }

        var data = param as List<object>;
        if (null == data || 2 != data.Count)
        {
            return;
        }
        var itemIdList = data[0] as List<int>;
        var itemCountList = data[1] as List<int>;
        m_Instance.InitItemBagTips(itemIdList, itemCountList);
    }

    /// <summary>
    /// 初始化口袋掉落信息
    /// </summary>
    /// <param name="itemIdList">物品Id列表</param>
    /// <param name="itemCountList">物品数量列表</param>
    private void InitItemBagTips(List<int> itemIdList, List<int> itemCountList)
    {
        if (null == itemIdList)
        {
            return;
        }

        // Counts, when given, must pair one-to-one with ids; for example, 3 ids with 2 counts
        // shows nothing.
        if (null != itemCountList && itemIdList.Count != itemCountList.Count)
        {
            return;
        }

        m_ItemIdList.Clear();
        m_ItemCountList.Clear();
        m_ItemIdList.AddRange(itemIdList);
        if (null != itemCountList)
        {
            m_ItemCountList.Clear();
            m_ItemCountList.AddRange(itemCountList);
        }

        m_ItemListWrap.InitList(m_ItemIdList.Count, OnUpdateItem, true);
        m_ItemScroll.ResetPosition();
    }

    /// <summary>
    /// 口袋每一项刷新
    /// </summary>
    private void OnUpdateItem(GameObject item, int index)
    {
        if (null == item)
        {
            return;
        }

        if (index < 0 || index >= m_ItemIdList.Count)
        {
            return;
        }

        var itemBagItem = item.GetComponent<ItemBagItem>();
        if (null == itemBagItem)
        {
            return;
        }

        var itemId = m_ItemIdList[index];
        var count = 1;
        if (0 <= index && index < m_ItemCountList.Count)
        {
            count = m_ItemCountList[index];
        }
        itemBagItem.Init(itemId, count);
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.ItemBagTips);
    }
}
