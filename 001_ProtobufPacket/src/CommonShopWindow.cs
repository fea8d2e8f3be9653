/*
 * Builds the scrolling list for one common shop, chosen by ShopType. InitShopWindow reads that
 * shop's rows from GameManager.PlayerDataPool.CommonShopsInfo.Shops and collects their distinct
 * price types. It then gives the row count, the UpdateShopItem callback and the price types to
 * Controller.InitList. The callback fills each list cell by index through
 * CommonShopItem.InitCommonShopItem.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using System.Collections.Generic;


/// <summary>
/// 商会窗口基类，包含初始化
/// </summary>
public class CommonShopWindow : ShopWindowBase
{
    /// <summary>
    /// Key into CommonShopsInfo.Shops. It is also compared with the guild shop type to show the
    /// guild label.
    /// </summary>
    public int ShopType;
    List<int> _currency = new List<int>();
	public GameObject m_GuildLabelObj;  //公会商会标签

    private void Awake()
    {
        _currency = new List<int>();
    }

    public override void InitShopWindow()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        int actuallCount = 0;
        _currency.Clear();

       if (GameManager.PlayerDataPool.CommonShopsInfo != null 
           && GameManager.PlayerDataPool.CommonShopsInfo.Shops != null 
           && GameManager.PlayerDataPool.CommonShopsInfo.Shops.ContainsKey(ShopType))
       {
        CommonShopData commonShopsData = GameManager.PlayerDataPool.CommonShopsInfo.Shops[ShopType];
        if (commonShopsData != null)
        {
            // Sorted before counting and reading, so the list order follows whatever order Sort
            // leaves.
            commonShopsData.Sort();
            actuallCount = commonShopsData.Shop.Count;
            foreach (Tab_CommonShop tab in commonShopsData.Shop)
            {
                if (tab == null)
                    continue;
                // Each price type is added once. Example: rows priced in types 2, 2 and 5 give a
                // list of 2 and 5.
                if (!_currency.Contains(tab.PriceType))
                {
                    _currency.Add(tab.PriceType);
                    CheckPriceType(tab.PriceType, _currency);
                }
            }
        }
       }

        //ListWrap方法
        Controller.InitList(actuallCount, UpdateShopItem, _currency);
		if(m_GuildLabelObj != null)
		{
			m_GuildLabelObj.SetActive(ShopType == (int)SHOP_TYPE.SHOP_TYPE_GUILD);
		}
    }
    private void UpdateShopItem(GameObject item, int index)
    {
        if (item == null
            || GameManager.PlayerDataPool == null
            || GameManager.PlayerDataPool.CommonShopsInfo == null
            || GameManager.PlayerDataPool.CommonShopsInfo.Shops == null
            || !GameManager.PlayerDataPool.CommonShopsInfo.Shops.ContainsKey(ShopType))
            return;

        CommonShopItem itemScript = item.GetComponent<CommonShopItem>();
        if (itemScript == null)
        {
            // A cell without the item script is hidden instead of filled.
            item.SetActive(false); 
            return;
        }
        CommonShopData commonShopsData = GameManager.PlayerDataPool.CommonShopsInfo.Shops[ShopType];
        if (commonShopsData != null)
        {
            // A null row from Get makes InitCommonShopItem hide the cell.
            itemScript.InitCommonShopItem(Controller, commonShopsData.Get(index));
        }
    }
}
