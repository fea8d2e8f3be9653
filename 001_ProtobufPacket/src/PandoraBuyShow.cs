/*
 * Popup listing purchased goods. Show stores the list in a static field and opens the window;
 * Start then fills the slots from it, so Show must run first.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using ProtobufPacket;

public class PandoraBuyShow : MonoBehaviour
{

    public static List<PandroaGoodsInfo> m_CacheItemList;

    public DropItem[] m_GoodsItem;

    public UIGrid m_ItemGrid;

    void Start()
    {
        InitInfo();
    }

    public static void Show(List<PandroaGoodsInfo> itemList)
    {
        m_CacheItemList = itemList;

        UIManager.ShowUI(UIInfo.PandoraBuyShowWindow);
    }


    public void InitInfo()
    {
        if (m_CacheItemList == null)
            return;
        // All slots are hidden first, so slots left unused by a shorter list stay hidden.
        for (int i = 0; i < m_GoodsItem.Length; i++)
        {
            m_GoodsItem[i].gameObject.SetActive(false);
        }
        // Items beyond the slot count are not shown.
        for (int i = 0; i < m_CacheItemList.Count && i < m_GoodsItem.Length; i++)
        {
            if (m_CacheItemList[i] == null)
                continue;

            Item item = new Item();
            item.DataID = m_CacheItemList[i].sItemId;
            m_GoodsItem[i].Refresh(item);
            m_GoodsItem[i].gameObject.SetActive(true);
            // Shown quantity is pack size times packs bought, e.g. 5 per pack times 3 bought shows
            // 15.
            m_GoodsItem[i].numlb.text = (m_CacheItemList[i].iPacketNum * m_CacheItemList[i].buyNum).ToString();
            m_ItemGrid.Reposition();
        }
        
    }

    public void Close()
    {
        UIManager.CloseUI(UIInfo.PandoraBuyShowWindow);
    }



}
