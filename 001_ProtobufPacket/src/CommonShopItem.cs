/*
 * Fills one shop cell from a common, recharge or secret shop table row, and opens the matching
 * purchase window when the cell is clicked. Each public entry point records the shop type, calls
 * Reset, and passes the row's fields to the protected Init. Init caches price, limit and
 * description values and sets the icon, name, price labels, badge and world-boss mask. The entry
 * point then subtracts the player's recorded purchases to get the remaining count in _limitTime
 * and shows either the sold-out marker or the limit label. OnClick reads these cached fields to
 * choose a purchase window on the ShopController.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// One cell of a shop list. An Init*Item method must run before clicks, because OnClick relies on
/// the fields that method caches.
/// </summary>
public class CommonShopItem : MonoBehaviour
{
    public UILabel Name;
    public UISprite Icon;
    public UITexture m_Texture;
    public UITexture ItemTexture;
    public GameObject FirstPayFlag;
    public UITexture FirstPayTexture;
    public GameObject IconRoot;
    public UILabel Price1;
    public UILabel Price2Old;
    public UILabel Price2New;
    public GameObject PreSaleRoot;
    public UILabel LeftTime;
    public GameObject SellOut;
    public GameObject SellOutWhitRecommend;
    public UISprite Recommend;
    public UISprite MoneyIcon;
    public UISprite Xiyoudu;

    /// <summary>
    /// Set by Init and used by OnClick to show the purchase window. If it is null, clicks do
    /// nothing.
    /// </summary>
    protected ShopController ShopController;

    /// <summary>
    /// Item table row looked up by Init. When it is null, Init stops before setting the icon and
    /// prices, and OnClick returns without opening anything.
    /// </summary>
    protected Tab_Item _tabItem;
    public UILabel LimitLabel;
    public GameObject LimitLabelRoot;

    public GameObject Effect;
    public UITable LimitConsumeListGrid;
    protected SHOP_TYPE _shopType;

    public GameObject m_WorldBossMask;
    public UILabel m_WorldBossLabel;

    public UISprite m_CurrencySymbol;

    public GameObject m_ShowDiscountRoot;
    public UILabel m_ShowDiscountLable;

    /// <summary>
    /// Remaining purchases. Init starts it at 99, which covers a negative buy limit. A value of 0
    /// or less marks the cell sold out and blocks OnClick. A value of exactly 1 selects the
    /// single-purchase windows.
    /// </summary>
    protected int _limitTime;
    protected int _itemNum;
    protected int _price;
    protected int _showPrice;
    protected int _buyLimit;
    protected string _leftIcon;
    protected string _discription;
    /// <summary>
    /// The recharge entry passes -1 here. That makes Init write the currency symbol into the price
    /// labels instead of a number.
    /// </summary>
    protected int _priceType;
    protected string _currencySymbol;
    /// <summary>
    /// Id of the shop table row. It is matched against purchase records and used by OnClick to look
    /// the row up again.
    /// </summary>
    protected int _commondId;


    /// <summary>
    /// 商会物品配置
    /// </summary>
    /// <param name="tab">配置</param>
    public void InitCommonShopItem(ShopController shopController, Tab_CommonShop tab)
    {
        // Set before Init because Init reads _shopType when it decides whether Price1 is shown.
        _shopType = SHOP_TYPE.SHOP_TYPE_COMMON;
        gameObject.SetActive(tab != null);
        if (tab == null)
            return;
        // Re-shows MoneyIcon and hides Effect and PreSaleRoot so settings from an earlier fill of
        // this cell do not carry over.
        Reset();
        _commondId = tab.Id;
        // The texture argument is empty, so Init always shows the sprite Icon for common shop
        // rows.
        Init(shopController,
                tab.ItemId,
                tab.ItemNum,
                tab.Price,
                tab.ShowPrice,
                tab.BuyLimit,
                tab.LeftIcon,
                tab.Discription,
                tab.PriceType,
                "",
                "",
                tab.WorldBossLvLimit,
                tab.ShowDiscount
                );
        // Without the player's common shop data the remaining count cannot be computed, so the
        // cell is hidden after Init has filled it.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.CommonShop == null)
        {
            gameObject.SetActive(false);
            return;
        }
        HideSellout();
        // When the row has a LeftIcon, Init shows the recommend badge, so the sold-out variant
        // that fits beside the badge is used. Otherwise the plain variant is used.
        GameObject sellout = SellOutWhitRecommend;
        if (string.IsNullOrEmpty(tab.LeftIcon)) sellout = SellOut;

        if (tab.BuyLimit >= 0)//有次数限制
        {
            _limitTime = tab.BuyLimit;
            // commodityId and times are parallel lists, walked up to the shorter length. Only the
            // first matching id is subtracted. Example: BuyLimit 5 with times 2 gives 3.
            for (int i = 0; i < GameManager.PlayerDataPool.CommonShop.commodityId.Count && i < GameManager.PlayerDataPool.CommonShop.times.Count; ++i)//玩家已购买次数
            {
                if(GameManager.PlayerDataPool.CommonShop.commodityId[i]!=tab.Id)
                continue;
                _limitTime -= GameManager.PlayerDataPool.CommonShop.times[i];
                break;
            }
            // Guild shop rows also subtract the guild's purchase count, clamped at zero. Example:
            // _limitTime 3 with buyCount 4 gives 0, not -1.
            if(tab.ShopType == (int)SHOP_TYPE.SHOP_TYPE_GUILD)
            {
                int buyCount = GameManager.PlayerDataPool.GuildData.GetShopItemBuyCount(tab.Id);
                if (buyCount >= _limitTime)
                    _limitTime = 0;
                else
                    _limitTime -= buyCount;

            }
            sellout.SetActive(_limitTime <= 0);//次数显示为0，显示售罄  
            LimitLabelRoot.SetActive(_limitTime > 0);//次数显示界面
            // Uses the final _limitTime, so this line must stay after both subtractions.
            LimitLabel.text = LimitLabelString(tab.ReFreshType);
        }
        ItemIconStr.SetItemIcon(MoneyIcon, tab.PriceType);
        if (LimitConsumeListGrid != null)
        {
            // Reposition lays out the table now, and repositionNow asks NGUI to lay it out again.
            // Both follow the visibility changes to the limit label above.
            LimitConsumeListGrid.Reposition();
            LimitConsumeListGrid.repositionNow = true;
        }
        // Looks the row up again by id for the pre-sale checks. If the row is missing, the
        // pre-sale display keeps what Init set.
        Tab_CommonShop currentTable = Games.Table.TableManager.GetCommonShopByID(_commondId, 0);
        if (null == currentTable)
        {
            return;
        }
        //1.是预售商品or不是预售商品
        //2.处于销售状态or不在销售状态
        bool bIsPreSale = Games.Utils.GetPreSaleType(currentTable) != -1;
        bool bIsGoodsInSellState = Games.Utils.IsInSale(currentTable);
        bool bIsInPreSaleTime = Games.Utils.IsInPreSale(currentTable);
        // During the pre-sale period, Price1 shows the time left before sale instead of a price.
        // The money icon and the old price are hidden.
        if (bIsInPreSaleTime)
        {
            MoneyIcon.gameObject.SetActive(false);
            Price2Old.gameObject.SetActive(false);
            Price1.gameObject.SetActive(true);
            Price1.text = Games.Utils.GetLeftPreSaleTime(currentTable);
        }
        else
        {
            MoneyIcon.gameObject.SetActive(true);

        }
        // The remaining sale days are shown only for a pre-sale item that is currently on sale.
        // Otherwise the text is cleared.
        if(bIsPreSale && bIsGoodsInSellState)
        {
            PreSaleRoot.SetActive(true);
            LeftTime.text = StrDictionary.GetDicByID(12352, Games.Utils.GetLeftSaleDays(currentTable));
        }
        else
        {
            PreSaleRoot.SetActive(false);
            LeftTime.text = string.Empty;
        }
        // Hides the recommend badge that Init may have shown, but only during the pre-sale period.
        if(bIsInPreSaleTime)
        {
            Recommend.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Picks a localized limit text by refresh type (hourly, daily, or any other value) and fills
    /// in the current _limitTime. Call it only after _limitTime is final.
    /// </summary>
    public string LimitLabelString(int limitType)
    {
        switch (limitType)
        {
            case (int)SHOP_REFRESH_TYPE.SHOP_REFRESH_HOUR:
                return StrDictionary.GetClientDictionaryString("#{5430}", _limitTime);
            case (int)SHOP_REFRESH_TYPE.SHOP_REFRESH_DAY:
                return StrDictionary.GetClientDictionaryString("#{7051}", _limitTime);
            default:
                return StrDictionary.GetClientDictionaryString("#{7052}", _limitTime);
        }
    }

    /// <summary>
    /// 充值配置
    /// </summary>
    /// <param name="tab">配置</param>
    public void InitRechageShopItem(ShopController shopController, Tab_RechargeShop tab)
    {
        // Unlike the other entries, Reset runs before the null check, so a null tab still resets
        // Effect, MoneyIcon and PreSaleRoot.
        gameObject.SetActive(tab != null);
        _shopType = SHOP_TYPE.SHOP_TYPE_RECHARGE;

        Reset();
        if (tab == null)
            return;
        _commondId = tab.Id;
        // A price type of -1 makes the price labels show tab.CurrencySymbol instead of a number.
        Init(shopController,
                 tab.ItemId,
                 tab.ItemNum,
                 tab.Price,
                 tab.ShowPrice,
                 tab.BuyLimit,
                 tab.LeftIcon,
                 tab.Discription,
                 -1,
                 tab.CurrencySymbol
                 );

        // Replaces the "name x count" text that Init wrote.
        Name.text = tab.MidasDesc;
        // The first-pay flag appears only for item id 29, when the player's first-pay award list
        // lacks this row's id and the config flag is on.
        FirstPayFlag.SetActive(!PlayerData.FirstPayAwardList.Contains(tab.Id) && 29 == tab.ItemId && GlobeVar._GameConfig.IsOpenFirstPayRebateDoubleFlag);
        FirstPayTexture.gameObject.SetActive(29 == tab.ItemId && GlobeVar._GameConfig.IsOpenPayRebateFlag);
        // The texture is chosen by whether the flag is shown. Whether FirstPayTexture itself is
        // visible was already decided on the line above.
        if (FirstPayFlag.activeSelf)
        {
            AssetManager.SetTexture(FirstPayTexture, tab.FirstPayTexture);
        }
        else
        {
            AssetManager.SetTexture(FirstPayTexture, tab.CommonPayTexture);
        }
        // The doubled description replaces the cached _discription, which OnClick passes to the
        // purchase window.
        if (FirstPayFlag.activeSelf)//土豪尊享的时候
        {
            _discription = tab.DiscriptionDouble;
        }
        // A row texture replaces the whole icon area. Init hid ItemTexture, so it only becomes
        // visible here.
        if (ItemTexture != null && !string.IsNullOrEmpty(tab.Texture))
        {
            IconRoot.SetActive(false);
            ItemTexture.gameObject.SetActive(true);
            AssetManager.SetTexture(ItemTexture, tab.Texture);
        }
        else
        {
            IconRoot.SetActive(true);
        }
        if (m_CurrencySymbol != null)
        {
            m_CurrencySymbol.gameObject.SetActive(!string.IsNullOrEmpty(_currencySymbol));
            m_CurrencySymbol.spriteName = _currencySymbol;
        }
        // Without recharge shop data the remaining count cannot be computed, so the cell is
        // hidden.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.RechargeShop == null)
        {
            gameObject.SetActive(false);
            return;
        }
        HideSellout();
        GameObject sellout = SellOutWhitRecommend;
        if (string.IsNullOrEmpty(tab.LeftIcon)) sellout = SellOut;
        if (tab.BuyLimit >= 0)//有次数限制
        {
            _limitTime = tab.BuyLimit;
            for (int i = 0; i < GameManager.PlayerDataPool.RechargeShop.commodityId.Count && i < GameManager.PlayerDataPool.RechargeShop.times.Count; ++i)//玩家已购买次数
            {
                if (GameManager.PlayerDataPool.RechargeShop.commodityId[i] != tab.Id)
                    continue;
                _limitTime -= GameManager.PlayerDataPool.RechargeShop.times[i];
                break;
            }
            // For the level fund row, a positive count is forced to 0 (sold out) when the fund
            // reports that it cannot send a payment.
            if (_limitTime > 0 && _commondId == GlobeVar._GameConfig.LevelFundGoodsID)
            {
                if (!GameManager.PlayerDataPool.Fund.CanSendPay())
                    _limitTime = 0;
            }
            sellout.SetActive(_limitTime <= 0);//次数显示为0，显示售罄  
            LimitLabelRoot.SetActive(_limitTime > 0);//次数显示界面
            LimitLabel.text = LimitLabelString(tab.ReFreshType);
        }
        // The sprite name is set even though the icon is hidden. The recharge price is shown
        // through the currency symbol instead.
        MoneyIcon.spriteName = "rmb";
        MoneyIcon .gameObject.SetActive(false);
        PlayerData player = GameManager.PlayerDataPool;
        // For a recharge card that still has valid days, Price1 shows the days left instead of the
        // price. Example: leftDay 12 fills the #{7137} text with 12.
        if (player.IsRechargeCard(_commondId, SHOP_TYPE.SHOP_TYPE_RECHARGE))
        {
            int leftDay = player.GetRechargeCardValidDay(player.GetRechargeCard(tab.ItemId));
            if (leftDay > 0)
            {
                Price1.gameObject.SetActive(true);
                Price2Old.gameObject.SetActive(false);
                Price1.text = StrDictionary.GetClientDictionaryString("#{7137}", leftDay);
            }
        }
        if (LimitConsumeListGrid != null)
        {
            LimitConsumeListGrid.Reposition();
            LimitConsumeListGrid.repositionNow = true;
        }
    }

    /// <summary>
    /// 初始化秘境商会项
    /// </summary>
    /// <param name="shopController">商会控制器</param>
    /// <param name="tab">配置表</param>
    /// <param name="times">已购买次数</param>
    /// <param name="playerEffect">是否播永久特效</param>
    public void InitSercetShopItem(ShopController shopController, Tab_Secretshop tab, int times, bool playerEffect = false)
    {
        // Set before Init, which reads it when deciding which price labels to show.
        _shopType = SHOP_TYPE.SHOP_TYPE_SECRET;
        gameObject.SetActive(tab != null);
        if (tab == null)
        {
            Effect.SetActive(false);
            return;
        }
        Reset();
        // Set after Reset, because Reset hides Effect.
        Effect.SetActive(playerEffect);
        _commondId = tab.Id;
        // An empty showDiscount hides the discount badge. The level -1 turns the world-boss mask
        // off.
        Init(shopController,
                tab.ItemId,
                tab.ItemNum,
                tab.Price,
                tab.ShowPrice,
                tab.BuyLimit,
                tab.LeftIcon,
                tab.Discription,
                tab.PriceType,
                "",
                "",
                -1,
                "");
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SecretShop == null)
        {
            gameObject.SetActive(false);
            return;
        }
        HideSellout();
        GameObject sellout = SellOutWhitRecommend;
        if (string.IsNullOrEmpty(tab.LeftIcon)) sellout = SellOut;
        // The purchase count comes from the caller's times argument, not from PlayerDataPool.
        // Example: BuyLimit 3 with times 1 gives 2. When BuyLimit is 0, Init already set
        // _limitTime to 0, so the cell shows as sold out.
        if (tab.BuyLimit >= 1)//有次数限制
        {
            _limitTime = tab.BuyLimit - times;
            LimitLabelRoot.SetActive(_limitTime > 0);//次数显示界面
            // Always uses the hourly limit text, whatever the row's refresh type.
            LimitLabel.text = StrDictionary.GetClientDictionaryString("#{5430}", _limitTime);
        }
        // Unlike the other entries, this check also runs when there is no limit. In that case
        // _limitTime is whatever Init left (99 for a negative limit).
        sellout.SetActive(_limitTime <= 0);//次数显示为0，显示售罄       

        ItemIconStr.SetItemIcon(MoneyIcon, tab.PriceType);
        if (LimitConsumeListGrid != null)
        {
            LimitConsumeListGrid.Reposition();
            LimitConsumeListGrid.repositionNow = true;
        }
    }

    /// <summary>
    /// 隐藏次数标志
    /// </summary>
    protected void HideSellout()
    {
        // Clears both sold-out variants and the limit label, so each entry point only has to turn
        // on the one it needs.
        SellOut.SetActive(false);
        SellOutWhitRecommend.SetActive(false);
        LimitLabelRoot.SetActive(false);
    }

    /// <summary>
    /// 复位
    /// </summary>
    public void Reset()
    {
        // Effect is used without a null check, unlike MoneyIcon and PreSaleRoot.
        Effect.SetActive(false);
        if (MoneyIcon != null)
        {
            MoneyIcon.gameObject.SetActive(true);
        }
        if (PreSaleRoot != null)
        {
            PreSaleRoot.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="itemId">物品id</param>
    /// <param name="itemNum">物品或者数值类数量</param>
    /// <param name="price">实际计费价格</param>
    /// <param name="showPrice">显示价格</param>
    /// <param name="buyLimit">限制购买次数</param>
    /// <param name="leftIcon">优惠标识</param>
    /// <param name="nWorldBossLevel">世界BOSS解锁等级</param>
    /// <param name="showDiscount">优惠文本</param>
    protected void Init(ShopController shopController, int itemId, int itemNum, int price, int showPrice, int buyLimit, string leftIcon, string discription, int priceType, string currencySymbol = "", string szTexture = "", int nWorldBossLevel = -1, string showDiscount = "")
    {
        // 99 stands for an unlimited count when buyLimit is negative. It is replaced below when
        // buyLimit is 0 or more.
        _limitTime = 99;
        ShopController = shopController;
        _itemNum = itemNum;
        _price = price;
        _showPrice = showPrice;

        _buyLimit = buyLimit;
        _leftIcon = leftIcon;
        _discription = discription;

        _priceType = priceType;
        _currencySymbol = currencySymbol;
        // Restores the default icon layout. The recharge entry may later swap in its textures and
        // first-pay flag.
        IconRoot.SetActive(true);
        FirstPayFlag.SetActive(false);
        FirstPayTexture.gameObject.SetActive(false);
        ItemTexture.gameObject.SetActive(false);
        // A missing item row stops the method here, so the icon, name, price labels, badge,
        // discount and mask are not updated.
        _tabItem = Games.Table.TableManager.GetItemByID(itemId, 0);
        if (_tabItem == null)
        {
            return;
        }
        if (!string.IsNullOrEmpty(szTexture) && m_Texture != null)
        {
            m_Texture.gameObject.SetActive(true);
            Icon.gameObject.SetActive(false);
            AssetManager.SetTexture(m_Texture, szTexture);
        }
        else
        {
            if (m_Texture != null)
                m_Texture.gameObject.SetActive(false);
            Icon.gameObject.SetActive(true);
            AssetManager.SetSprite(Icon, _tabItem.Atlas, _tabItem.Icon);
        }
        Xiyoudu.spriteName = Games.Utils.GetColorIcon(_tabItem.Color);
        // Example: an item name with itemNum 5 reads "name" followed by "x5". A count of 1 shows
        // the name alone.
        Name.text = _tabItem.Name + "x" + itemNum;
        if (itemNum == 1)
            Name.text = _tabItem.Name;
        // A single price is shown when the charged price equals the display price, or always for
        // recharge. Example: price 80 with showPrice 100 shows Price2Old "100" and Price2New "80".
        Price1.gameObject.SetActive(price == _showPrice || _shopType == SHOP_TYPE.SHOP_TYPE_RECHARGE);
        Price2Old.gameObject.SetActive(!Price1.gameObject.activeSelf);
        if (Price1.gameObject.activeSelf)
        {
            Price1.text = string.Empty;

            // Recharge rows pass -1, so the label holds only the currency symbol.
            if (priceType == -1)
            {
                Price1.text = _currencySymbol;
            }
            else
            {
                Price1.text = Price1.text + price.ToString();
            }

        }
        else
        {
            Price2Old.text = string.Empty;
            Price2New.text = string.Empty;
            if (priceType == -1)
            {
                Price2Old.text = _currencySymbol;
                Price2New.text = _currencySymbol;
            }
            else
            {
                Price2Old.text = _showPrice.ToString();
                Price2New.text = price.ToString();
            }
        }
        // A buy limit of 0 or more replaces the 99 default. The entry points then subtract
        // purchases from this value.
        if (buyLimit > -1)
            _limitTime = buyLimit;
        if (Recommend != null)
        {
            Recommend.gameObject.SetActive(!string.IsNullOrEmpty(leftIcon));
            Recommend.spriteName = leftIcon;
        }
        if (m_ShowDiscountLable != null && m_ShowDiscountRoot != null)
        {
            m_ShowDiscountRoot.SetActive(!string.IsNullOrEmpty(showDiscount));
            m_ShowDiscountLable.text = showDiscount;
        }
        if (m_WorldBossMask != null)
        {
            // The mask appears only when the row sets a level and the player's world-boss level is
            // lower. Example: required 5, player at 3, so the mask is shown with that level's
            // name.
            if (-1 != nWorldBossLevel && GameManager.PlayerDataPool.WorldBossData.GetWorldBossLevel() < nWorldBossLevel)
            {
                m_WorldBossMask.SetActive(true);
                Tab_WorldBossLevel tabWorldBossLevle = TableManager.GetWorldBossLevelByID(nWorldBossLevel, 0);
                if(null != tabWorldBossLevle)
                {
                    m_WorldBossLabel.text = StrDictionary.GetDicByID(12829, tabWorldBossLevle.Name);
                }
            }
            else
            {
                m_WorldBossMask.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 点击道具
    /// </summary>
    protected virtual void OnClick()
    {
        // Sold-out cells ignore clicks.
        if (_limitTime <= 0)//已经购买物品，不能显示商会窗口
        {
            return;
        }
        if (null == ShopController || _tabItem == null)
            return;
        // Shows the shop window, then activates exactly one of four purchase windows. The plain
        // windows live on this cell's controller, and the pre-sale windows on
        // ShopController.Instance.
        ShopController.ShowWindow();

        // Recharge items always use the single-purchase window, whatever the remaining count.
        if (_shopType == SHOP_TYPE.SHOP_TYPE_RECHARGE)
        {
            ShopController.ShopItemWindowN.gameObject.SetActive(false);
            ShopController.ShopItemWindow1.gameObject.SetActive(true);
            ShopController.ShopItemWindow1.Init(_tabItem.Id,
                                                _tabItem.Name,
                                                _itemNum,
                                                _discription,
                                                _price,
                                                _shopType,
                                                _commondId,
                                                _limitTime,
                                                _priceType,
                                                false,
                                                _currencySymbol);
            global::ShopController.Instance.ShopItemWindowPreN.gameObject.SetActive(false);
            global::ShopController.Instance.ShopItemWindowPre1.gameObject.SetActive(false);
        }
        else if (_shopType ==SHOP_TYPE.SHOP_TYPE_COMMON)
        {
            Tab_CommonShop tab = Games.Table.TableManager.GetCommonShopByID(_commondId, 0);
            if (tab == null)
            {
                return;
            }
            // Shop types 14 and 0 count as preview shops only when the row has a DropPreview.
            // These rows go to the pre-sale windows, filled from the table row rather than the
            // cached fields.
            bool bIsPreSaleShopType = (tab.ShopType == 14) || (tab.ShopType == 0);
            bIsPreSaleShopType &= tab.DropPreview != -1;
            if (bIsPreSaleShopType)//默认也可以为预售商会道具，优先判断该类型商会是否为预售商会
            {
                // Exactly one purchase left selects the single window. Any other count, including
                // the unlimited 99, selects the multi-purchase window.
                if (_limitTime == 1)
                {
                    ShopController.ShopItemWindowN.gameObject.SetActive(false);
                    ShopController.ShopItemWindow1.gameObject.SetActive(false);
                    global::ShopController.Instance.ShopItemWindowPreN.gameObject.SetActive(false);
                    global::ShopController.Instance.ShopItemWindowPre1.gameObject.SetActive(true);
                    global::ShopController.Instance.ShopItemWindowPre1.Init(_tabItem.Id,
                                    _tabItem.Name,
                                     tab.ItemNum,
                                     tab.Discription,
                                     tab.Price,
                                    SHOP_TYPE.SHOP_TYPE_COMMON,
                                     tab.Id,
                                     _limitTime,
                                     tab.PriceType,
                                     tab.DropPreview);
                }
                else
                {
                    ShopController.ShopItemWindowN.gameObject.SetActive(false);
                    ShopController.ShopItemWindow1.gameObject.SetActive(false);
                    global::ShopController.Instance.ShopItemWindowPreN.gameObject.SetActive(true);
                    global::ShopController.Instance.ShopItemWindowPreN.Init(
                                    _tabItem.Id,
                                    _tabItem.Name,
                                     tab.ItemNum,
                                     tab.Discription,
                                     tab.Price,
                                    SHOP_TYPE.SHOP_TYPE_COMMON,
                                     tab.Id,
                                     _limitTime,
                                     tab.PriceType,
                                     tab.DropPreview);
                    global::ShopController.Instance.ShopItemWindowPre1.gameObject.SetActive(false);
                }
            }
            else
            {
                // Same rule for normal common rows: one purchase left opens the single window,
                // otherwise the multi-purchase window.
                if (_limitTime == 1)
                {
                    ShopController.ShopItemWindowN.gameObject.SetActive(false);
                    ShopController.ShopItemWindow1.gameObject.SetActive(true);
                    ShopController.ShopItemWindow1.Init(_tabItem.Id,
                                                _tabItem.Name,
                                                _itemNum,
                                                _discription,
                                                _price,
                                                _shopType,
                                                _commondId,
                                                _limitTime,
                                                _priceType,
                                                false,
                                                _currencySymbol);
                    global::ShopController.Instance.ShopItemWindowPreN.gameObject.SetActive(false);
                    global::ShopController.Instance.ShopItemWindowPre1.gameObject.SetActive(false);
                }
                else
                {
                    ShopController.ShopItemWindow1.gameObject.SetActive(false);
                    ShopController.ShopItemWindowN.gameObject.SetActive(true);
                    ShopController.ShopItemWindowN.Init(_tabItem.Id,
                                                _tabItem.Name,
                                                _itemNum,
                                                _discription,
                                                _price,
                                                _shopType,
                                                _commondId,
                                                _limitTime,
                                                _priceType,
                                                false,
                                                _currencySymbol);
                    global::ShopController.Instance.ShopItemWindowPre1.gameObject.SetActive(false);
                    global::ShopController.Instance.ShopItemWindowPreN.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            // Secret shop and any other type always use the multi-purchase window.
            ShopController.ShopItemWindow1.gameObject.SetActive(false);
            ShopController.ShopItemWindowN.gameObject.SetActive(true);
            ShopController.ShopItemWindowN.Init(_tabItem.Id,
                                                  _tabItem.Name,
                                                  _itemNum,
                                                  _discription,
                                                  _price,
                                                  _shopType,
                                                  _commondId,
                                                  _limitTime,
                                                  _priceType,
                                                  false,
                                                  _currencySymbol);
            global::ShopController.Instance.ShopItemWindowPreN.gameObject.SetActive(false);
            global::ShopController.Instance.ShopItemWindowPre1.gameObject.SetActive(false);
        }
    }
}
