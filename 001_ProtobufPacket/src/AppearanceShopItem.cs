/*
 * Shows one appearance-shop goods entry on top of the common shop item. Init fills price, purchase
 * limit, sold-out state and discount and new badges from a table row, then starts a once-a-second
 * RefreshUIShow timer. That timer counts the discount down, drops expired badges and cancels
 * itself when nothing is left to watch. Clicking selects the row in AppearanceShopWindow, which
 * redraws the hero preview and the color list. OnClickBuy sends shop types 0 and 3 to a confirm
 * box and every other type to the shop controller's single or multi-quantity purchase windows.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class AppearanceShopItem : CommonShopItem
{
    private AppearanceShopWindow m_ShopInstance;
    public Tab_AppearanceShop m_tbAppearanceShop;
    public GameObject SelectTag;
    /// <summary>
    /// The getter reads the tag's active state, and a missing tag counts as unselected. The setter
    /// calls OnClick only on a false-to-true change, so setting true on an already selected item
    /// does not click again.
    /// </summary>
    public bool Select
    {
        get
        {
            if(SelectTag == null)
            {
                 return false;
            }
            return SelectTag.activeSelf;
        }
        set
        {
            if(!Select && value)
            {
                OnClick();
            }
            if(SelectTag != null)
                SelectTag.SetActive(value);
        }
    }
    public GameObject newTagSprite;
    public GameObject discountObj;
    public UILabel discountLabel;
    public UILabel discountLeftTimeLabel;
    bool bDiscount = false;
    bool bShowNewTag = false;

    public void InitAppearanceShopItem(AppearanceShopWindow shopInstance, Tab_AppearanceShop tab, AppearanceShopType type)
    {
        // Clearing the selection first means it is reset even when one of the early returns below
        // is taken.
        Select = false;
        m_ShopInstance = shopInstance;
        if (null == m_ShopInstance)
        {
            return;
        }

        if (tab == null)
        {
            return;
        }

        _shopType = SHOP_TYPE.SHOP_TYPE_APPEARANCE;

        Reset();
        m_tbAppearanceShop = tab;
        _commondId = tab.Id;
        
        int curPrice = AppearanceShopWindow.GetApperanceShopItemPrice(m_tbAppearanceShop);
        Init(m_ShopInstance.Controller, tab.ItemId, tab.ItemNum, curPrice,tab.ShowPrice, tab.BuyLimit, tab.LeftIcon, tab.Discription, tab.PriceType, string.Empty, tab.Texture, -1, string.Empty);

        // Without the player's appearance-shop data the entry is hidden, after the base item has
        // already been filled.
        if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.AppearanceShop)
        {
            gameObject.SetActive(false);
            return;
        }

        HideSellout();
        // Rows with a LeftIcon use the sold-out marker variant with a recommend badge; rows
        // without one use the plain marker.
        GameObject objSellOutObj = SellOutWhitRecommend;
        if (string.IsNullOrEmpty(tab.LeftIcon)) objSellOutObj = SellOut;

        // A BuyLimit of 0 or more marks a limited row: _limitTime is taken as its remaining
        // purchases, and 0 or less shows sold out and hides the limit label.
        if (tab.BuyLimit >= 0)
        {
            _limitTime = AppearanceShopWindow.GetAppearanceItemLimit(tab);
            objSellOutObj.SetActive((_limitTime <= 0));
                
            LimitLabelRoot.SetActive(_limitTime > 0);
            LimitLabel.text = LimitLabelString(tab.ReFreshType);
        }
        // This runs for every row, unlimited ones included, and uses whatever _limitTime holds at
        // this point.
        objSellOutObj.SetActive(_limitTime <= 0);

        ItemIconStr.SetItemIcon(MoneyIcon, tab.PriceType);

        if (LimitConsumeListGrid != null)
        {
            LimitConsumeListGrid.Reposition();
            LimitConsumeListGrid.repositionNow = true;
        }

        // Both badges and their flags are cleared before being worked out again, so an item filled
        // a second time does not keep the earlier row's tags.
        bShowNewTag = false;
        bDiscount = false;
        newTagSprite.SetActive(false);
        discountObj.SetActive(false);
        discountLeftTimeLabel.gameObject.SetActive(false);

        // The discount is shown as a tenths figure: curPrice 80 against ShowPrice 100 gives 80 /
        // 100 × 10 = 8.0, rounded to one decimal. The ShowPrice != 0 test keeps the division
        // valid.
        if (curPrice != tab.ShowPrice && tab.ShowPrice != 0)
        {
            discountObj.SetActive(true);
            double discount = Math.Round((double)curPrice / (double)tab.ShowPrice * 10d,1);
            discountLabel.text = StrDictionary.GetDicByID(10266, discount);

            bDiscount = true;
            // The countdown label is shown only when the row sets an end time; RefreshUIShow fills
            // in its text.
            if(tab.DiscountEndTime > 0)
            {
                discountLeftTimeLabel.gameObject.SetActive(true);
            }
        }
        if (tab.NewTime > 0)
        {
            DateTime now = Games.Utils.GetServerDateTime();
            // NewTime is scaled by 1000000 before conversion, the same scaling RefreshUIShow
            // applies to DiscountEndTime.
            DateTime timeB = Games.Utils.GetNumeralDateTime(m_tbAppearanceShop.NewTime * 1000000L);

            if (now < timeB)
            {
                bShowNewTag = true;
                newTagSprite.SetActive(true);
            }
        }

        // Any earlier timer is cancelled first so that calling Init again does not stack repeats.
        // The first tick runs at once, then one runs every second.
        CancelInvoke("RefreshUIShow");
        InvokeRepeating("RefreshUIShow", 0, 1f);
    }


    /// <summary>
    /// After selecting, both list wraps are redrawn so that every other item's highlight reflects
    /// the new choice.
    /// </summary>
    protected override void OnClick() 
    {
        OnClickItem();
        if(AppearanceShopWindow.m_Instance != null)
        {
            AppearanceShopWindow.m_Instance.ListWrapBig.UpdateAllItem();
            AppearanceShopWindow.m_Instance.ListWrapSmall.UpdateAllItem();
        }

    }

    private void RefreshUIShow()
    {
        if (m_tbAppearanceShop == null)
        {
            return;
        }
        DateTime now = Games.Utils.GetServerDateTime();

        // Once the discount end time has passed, the badge and countdown are hidden and the base
        // item is filled again with a freshly computed price. If this entry is selected, the
        // selection is applied again.
        if (bDiscount && m_tbAppearanceShop.DiscountEndTime > 0)
        {
            DateTime timeB = Games.Utils.GetNumeralDateTime(m_tbAppearanceShop.DiscountEndTime * 1000000L);

            if (now > timeB)
            {
                discountObj.SetActive(false);
                discountLeftTimeLabel.gameObject.SetActive(false);
                bDiscount = false;
                int curPrice = AppearanceShopWindow.GetApperanceShopItemPrice(m_tbAppearanceShop);
                Init(m_ShopInstance.Controller, m_tbAppearanceShop.ItemId, m_tbAppearanceShop.ItemNum, curPrice, m_tbAppearanceShop.ShowPrice, m_tbAppearanceShop.BuyLimit, m_tbAppearanceShop.LeftIcon, m_tbAppearanceShop.Discription, m_tbAppearanceShop.PriceType, string.Empty, string.Empty, -1, string.Empty);
                if (Select)
                {
                    OnClickItem();
                } 
            }
            else
            {
                TimeSpan t = timeB - now;
                string leftTime = string.Empty;
                // The largest whole unit is shown: 1 day 5 hours gives TotalDays 1.2 and shows 1
                // day, while 3 hours 20 minutes shows 3 hours.
                if (t.TotalDays >= 1d)
                {
                    leftTime = StrDictionary.GetDicByID(10262, Mathf.FloorToInt((float)t.TotalDays));
                }
                else if (t.TotalHours >= 1d)
                {
                    leftTime = StrDictionary.GetDicByID(10263, Mathf.FloorToInt((float)t.TotalHours));
                }
                else if (t.TotalMinutes >= 1d)
                {
                    leftTime = StrDictionary.GetDicByID(10264, Mathf.FloorToInt((float)t.TotalMinutes));
                }
                else
                {
                    // With the arguments in this order, 1 is the value and the floored seconds the
                    // lower bound. Since fewer than 60 seconds remain here, 0 seconds shows 1 and
                    // 37 shows 37.
                    int totalSeconds = Mathf.Clamp(1, Mathf.FloorToInt((float)t.TotalSeconds), 59);
                    leftTime = StrDictionary.GetDicByID(10265, totalSeconds);
                }
                discountLeftTimeLabel.text = leftTime;
            }
        }

        if (bShowNewTag && m_tbAppearanceShop.NewTime > 0)
        {
            DateTime timeB = Games.Utils.GetNumeralDateTime(m_tbAppearanceShop.NewTime * 1000000L);

            if (now > timeB)
            {
                newTagSprite.SetActive(false);
                bShowNewTag = false;
            }
        }

        // The timer stops once no discount needs watching and no new badge remains.
        if (!bDiscount || m_tbAppearanceShop.DiscountEndTime < 0)
        {
            if (!bShowNewTag)
            {
                CancelInvoke("RefreshUIShow");

            }
        }

    }

    /// <summary>
    /// m_SelectAppearanceShop is set before anything else because the color swatches pass it back
    /// to InitAppearanceHero when clicked. The static InitSelectID keeps the chosen appearance id
    /// on the window class.
    /// </summary>
    public void OnClickItem()
    {
        if(null == m_ShopInstance)
        {
            return;
        }

        m_ShopInstance.m_SelectAppearanceShop = m_tbAppearanceShop;

        AppearanceShopWindow.InitSelectID = m_tbAppearanceShop.AppearanceId;
        m_ShopInstance.InitAppearanceHero(m_tbAppearanceShop);

        m_ShopInstance.UpdateAppearanceShopColorList();

    }

    public void OnClickBuy()
    {
        // When no purchases are left, nothing happens.
        if (_limitTime <= 0)
        {
            return;
        }

        if (null == ShopController || null == _tabItem || null == m_tbAppearanceShop)
        {
            return;
        }

        /// 外观商城Limit=0行 ShopType=0/3是绑元商城，其余是非绑元商城
        if (m_tbAppearanceShop.ShopType == 0 || m_tbAppearanceShop.ShopType == 3)
        {
            if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.CommonPack)
            {
                return;
            }

            // The player's count of the price-type item is compared with the current price. When
            // it is short, the OK action opens the common shop's bind-yuanbao page; otherwise the
            // confirm action fills the single-purchase window and buys straight away. The last
            // flag marks a price that differs from ShowPrice.
            int count = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_priceType);
            int price = AppearanceShopWindow.GetApperanceShopItemPrice(m_tbAppearanceShop);
            if(price > count)
            {
                MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{9384}"), string.Empty, delegate { global::ShopController.OpenCommonShopBindYuanbaoPage(null, null); }, null, string.Empty, string.Empty);
            }
            else
            {
                MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{9244}", price, _tabItem.Name), string.Empty, delegate
                {
                    ShopController.ShopItemWindow1.Init(_tabItem.Id, _tabItem.Name, _itemNum, _discription, _price, _shopType, _commondId, _limitTime, _priceType,_price != m_tbAppearanceShop.ShowPrice ? true: false);
                    ShopController.ShopItemWindow1.OnClickBuy();
                }, null, string.Empty, string.Empty);

            }
           
        }
        else
        {
            // Other shop types open the full shop window with both preview windows hidden. A row
            // with exactly one purchase left, or a recharge-type shop, uses the single-purchase
            // window; anything else uses the multi-quantity window.
            ShopController.ShowWindow();
            ShopController.ShopItemWindowPre1.gameObject.SetActive(false);
            ShopController.ShopItemWindowPreN.gameObject.SetActive(false);

            if (_limitTime == 1 || _shopType == SHOP_TYPE.SHOP_TYPE_RECHARGE)
            {
                ShopController.ShopItemWindowN.gameObject.SetActive(false);
                ShopController.ShopItemWindow1.gameObject.SetActive(true);
                ShopController.ShopItemWindow1.Init(_tabItem.Id, _tabItem.Name, _itemNum, _discription, _price, _shopType, _commondId, _limitTime, _priceType,_price !=m_tbAppearanceShop.ShowPrice ? true : false);
            }
            else
            {
                ShopController.ShopItemWindow1.gameObject.SetActive(false);
                ShopController.ShopItemWindowN.gameObject.SetActive(true);
                ShopController.ShopItemWindowN.Init(_tabItem.Id, _tabItem.Name, _itemNum, _discription, _price, _shopType, _commondId, _limitTime, _priceType, _price != m_tbAppearanceShop.ShowPrice ? true : false);
            }
        }
    }

}
