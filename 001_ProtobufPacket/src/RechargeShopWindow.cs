/*
 * Fills the recharge shop list from the recharge table and manages the long-time rebate entry
 * button. InitShopWindow builds a filtered list of goods once, then re-sorts it and rebuilds the
 * controller list on each call; it runs again on every recharge card update while the window is
 * enabled. Shop updates refresh the rebate button and its red point.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System;
using System.Collections.Generic;
using UnityEngine;

public class RechargeShopWindow : ShopWindowBase
{
    public GameObject LongTimeRebateObj;

    public GameObject LongTimeRebateRedPoint;

    private List<int> currency = new List<int>();

    private List<Tab_RechargeShop> _listRechargeShops = new List<Tab_RechargeShop>();

	void OnEnable()
	{
		UIDelegate.OnUpdateRechargeCard += InitShopWindow;

		UIDelegate.OnShopUpdate += UpdateLongTimeRebate;
	}

	void OnDisable()
	{
		UIDelegate.OnUpdateRechargeCard -= InitShopWindow;

		UIDelegate.OnShopUpdate -= UpdateLongTimeRebate;
	}



	public override void InitShopWindow()
    {
        // The filtered list is built only while empty, so later calls reuse it and only re-sort;
        // currency gets the gold coin type in the same pass.
        if (_listRechargeShops.Count <= 0)
        {
            currency.Clear();

            Dictionary<int, List<Tab_RechargeShop>> listRechargeShop = TableManager.GetRechargeShop();
            foreach (List<Tab_RechargeShop> list in listRechargeShop.Values)
            {
                foreach (Tab_RechargeShop goods in list)
                {
                    // Rows with Show below 1 are never listed.
                    if (goods.Show < 1)
                    {
                        continue;
                    }
                    
                    // Week and month cards need both their config switch and the week/month card
                    // function unlocked.
                    if (goods.Id == (int)RechargeShopID.WEEK_CARD && !GlobeVar._GameConfig.m_bIsWeekCardOpen)
                    {
                        continue;
                    }
                    if (goods.Id == (int)RechargeShopID.MONTH_CARD && !GlobeVar._GameConfig.m_bIsMonthCardOpen)
                    {
                        continue;
                    }
                    if (goods.Id == (int)RechargeShopID.WEEK_CARD || goods.Id == (int)RechargeShopID.MONTH_CARD)
                    {
                        if (!TutorialManager.IsFunctionUnlock((int)GameFrameWork.SystemFunctionID.SYS_WEEK_MONTH_CARD_OPEN))
                        {
                            continue;
                        }
                    }
                    // The level fund needs its config switch and the growth fund function
                    // unlocked.
                    if (goods.Id == GlobeVar._GameConfig.LevelFundGoodsID)
                    {
                        if (!GlobeVar._GameConfig.m_IsChargeFundOpen)
                        {
                            continue;
                        }
                        if (!TutorialManager.IsFunctionUnlock((int)GameFrameWork.SystemFunctionID.SYS_LEVEL_GROWTH_FUND))
                        {
                            continue;
                        }
                    }
                    _listRechargeShops.Add(goods);
                }
            }

            currency.Add((int)GameFrameWork.ePriceType.PriceType_GoldCoin);
        }

        // Sorting on each call lets the order follow the current buy state.
        _listRechargeShops.Sort(SortGoods);
        Controller.InitList(_listRechargeShops.Count, UpdateShopItem, currency);

		UpdateLongTimeRebate();
    }

    void UpdateShopItem(GameObject item, int index)
    {
        if (null == item || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.RechargeShop == null)
        {
            return;
        }

        CommonShopItem commonItem = item.GetComponent<CommonShopItem>();
        if (null == commonItem)
        {
            item.SetActive(false);
            return;
        }

        // Controller positions outside the list are hidden rather than filled.
        if (index < 0 ||
            index >= _listRechargeShops.Count)
        {
            item.SetActive(false);
            return;
        }

        commonItem.InitRechageShopItem(Controller, _listRechargeShops[index]);
    }

    public void OpenHelpUrl()
    {
        string url = StrDictionary.GetDicByID((int)RechargeExplain.EXPLAIN_NEW);

        // Nothing opens if the text lookup yields null or empty.
        if (string.IsNullOrEmpty(url))
        {
            return;
        }

		PlatformHelper.OpenMsdkUrl(url, false);
    }

    public int SortGoods(Tab_RechargeShop a, Tab_RechargeShop b)
    {
        // Null rows sort after non-null ones.
        if (null != a && null == b)
        {
            return -1;
        }

        if (null == a && null != b)
        {
            return 1;
        }

        if (null == a && null == b)
        {
            return 0;
        }

        if (null != GameManager.PlayerDataPool)
        {
            // Rows for which IsCanBuyRechargeShop returns true come first; ties go to higher Show,
            // then lower Price, e.g. Show 3 price 30 ranks before Show 3 price 60, and both before
            // Show 2.
            bool isHadBuyA = GameManager.PlayerDataPool.IsCanBuyRechargeShop(a.Id);
            bool isHadBuyB = GameManager.PlayerDataPool.IsCanBuyRechargeShop(b.Id);
            if (isHadBuyA && !isHadBuyB)
            {
                return -1;
            }

            if (!isHadBuyA && isHadBuyB)
            {
                return 1;
            }
        }

        if (a.Show > b.Show)
        {
            return -1;
        }

        if (a.Show < b.Show)
        {
            return 1;
        }

        if (a.Price < b.Price)
        {
            return -1;
        }

        if (a.Price > b.Price)
        {
            return 1;
        }

        return 0;
    }


	#region 长期返利

	public void UpdateLongTimeRebate()
	{
		if (null == GameManager.PlayerDataPool || GameManager.PlayerDataPool.LongTimeRebateData == null)
		{
			LongTimeRebateObj.SetActive (false);
			return;
		}

		LongTimeRebateData data = GameManager.PlayerDataPool.LongTimeRebateData;

		// The entry shows only when the data says it can open, and the red point follows
		// CanShowRedPoint.
		LongTimeRebateObj.SetActive (data.CanOpen ());

		LongTimeRebateRedPoint.SetActive (data.CanShowRedPoint ());
	}

	public void OpenLongTimeRebate()
	{
		UIManager.ShowUI(UIInfo.LongTimeRebateRoot ,(bool succ , object obj ) => 
			{
				// The ask packet is sent whether or not ShowUI reports success.
				AskLongTimeRebate();
			});
	}

	// 请求数据
	private void AskLongTimeRebate()
	{
		CG_ASK_LONGTIME_REBATE_DATA_PAK packet = new CG_ASK_LONGTIME_REBATE_DATA_PAK();

		packet.SendPacket ();
	}

	#endregion
}
