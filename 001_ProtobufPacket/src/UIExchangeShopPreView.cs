/*
 * Previews a shop's goods in a scrolling list. It shows the month and day of the shop's first
 * begin date, and lists the item of each exchange-shop entry whose first row belongs to that shop.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class UIExchangeShopPreView : MonoBehaviour
{
    public ListWrapController m_ListWrap;
    public UILabel m_Time;

    public UIScrollView m_ScrollView;

    // 预览物品
    private List<Tab_ExchangeShopItem> m_Items = new List<Tab_ExchangeShopItem>();

    public void Init(int nShopId)
    {

        Games.Table.Tab_ExchangeShop ShopTab = Games.Table.TableManager.GetExchangeShopByID(nShopId, 0);
        if (ShopTab == null)
        {
            return;
        }

        this.gameObject.SetActive(true);

        int nDate = ShopTab.GetBeginDatebyIndex(0);
        // The date number is read by its last four digits: 30415 gives 415, so month 4 and day 15.
        int nMonth = nDate % 10000 / 100;
        int nDay = (nDate % 10000) % 100;
        m_Time.text = StrDictionary.GetClientDictionaryString("#{9104}",nMonth,nDay);

        m_Items.Clear();
        foreach (var element in Games.Table.TableManager.GetExchangeShopItem())
        {
            // Only each entry's first row is checked, and that row's item is what appears in the
            // list.
            if (element.Value[0].ShopId != nShopId)
            {
                continue;
            }

            m_Items.Add(element.Value[0]);
        }

        m_ListWrap.InitList(m_Items.Count, UpdateItem, true);
    }
    private void UpdateItem(GameObject go, int index)
    {
        if (m_Items == null || index >= m_Items.Count)
        {
            return;
        }

        if (m_Items[index] == null)
        {
            return;
        }
        var item = go.GetComponent<DropPreviewItem>();
        if (item == null)
        {
            return;
        }
        item.gameObject.SetActive(true);
        // The item is shown with -1 as its count.
        item.Refresh(m_Items[index].ItemId, -1,false,false, null);

    }
    public void OnClickClose()
    {
        this.gameObject.SetActive(false);
    }
}
