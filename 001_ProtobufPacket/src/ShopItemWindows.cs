/*
 * Shop purchase dialogs. They show an item's icon, rarity, name and price, then send buy requests
 * to the server. ShopItemWindow1 and ShopItemWindowPre1 buy a single unit. Their N subclasses add
 * a quantity label kept between 1 and the remaining stock, and the price is recomputed as unit
 * price times count. Each Init must run before the click handlers, because those handlers read the
 * commodity id, shop type and stock that Init stores. On a buy click, the price type is looked up
 * again in the shop table: diamond and gift-voucher prices go through a confirmation tip whose
 * callback sends the packet, and other prices are sent directly. Recharge-shop purchases are
 * routed through RequestPurchaseInfo, which a one-second cooldown throttles. TreasuresShopItem is
 * a shop tile that opens the single or multi-quantity window depending on how many purchases
 * remain.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;

/// <summary>
/// Single-unit purchase dialog; ShopItemWindowN extends it with a quantity selector.
/// </summary>
public class ShopItemWindow1 : MonoBehaviour
{
    public UILabel Name;
    public UISprite Icon;
    public UILabel Desc;
    public UILabel Price;
    public UISprite PriceIcon;
    public UISprite Xiyoudu;
    public GameObject m_OrnamentPreviewBtn;
    public UITable PriceBtnTable;

    public GameObject BtnBuy;
    public GameObject BtnBuyDisable;

    /// <summary>
    /// Set only when Init gets past the item-table check; it selects the shop table used by
    /// GetPriceType and GetPrice.
    /// </summary>
    protected ProtobufPacket.SHOP_TYPE ShopType;
    /// <summary>
    /// Stays -1 until Init runs; it is used by the tips and the ornament preview lookup.
    /// </summary>
    protected int _itemId = -1;
    /// <summary>
    /// Key into the shop table chosen by ShopType, and the id sent in buy packets.
    /// </summary>
    protected int CommodityId;
    /// <summary>
    /// Remaining stock; the subclass uses it as the upper bound for the quantity.
    /// </summary>
    protected int LeftNum;
    protected string _currencySymbol = string.Empty;
    /// <summary>
    /// Unit price passed to Init; ShopItemWindowN multiplies it by the chosen count for display
    /// only.
    /// </summary>
    protected int _price;
    protected bool bDiscount = false;

    /// <summary>
    /// Fills the widgets from the item table and stores the purchase context. The id, currency
    /// symbol, discount flag and name are written first. If the item row is missing, the method
    /// returns there, and every other widget and field keeps the value from an earlier Init.
    /// </summary>
    public void Init(int itemId, string itemName, int num, string desc, int price,
        ProtobufPacket.SHOP_TYPE shopType, int commodityId, int leftNum, int PriceType,
        bool discount = false, string currencySymbol = "")
    {
        _itemId = itemId;
        _currencySymbol = currencySymbol;
        bDiscount = discount;
        Name.text = itemName;
        Tab_Item tabItem = TableManager.GetItemByID(itemId, 0);
        if (tabItem == null)
            return;
        // Both buttons are reset to the buyable state, so a reused window doesn't keep a disabled
        // button from a previous recharge item.
        if (BtnBuy != null)
            BtnBuy.SetActive(true);
        if (BtnBuyDisable != null)
            BtnBuyDisable.SetActive(false);

        AssetManager.SetSprite(Icon, tabItem.Atlas, tabItem.Icon);
        Xiyoudu.spriteName = Utils.GetColorIcon(tabItem.Color);
        _price = price;
        Desc.text = desc;
        Price.text = Utils.GetPriceStr(PriceType, price);
        // With price type -1 and a non-empty symbol, the label shows only the symbol, replacing
        // the formatted price written just above.
        if (PriceType == -1 && !string.IsNullOrEmpty(_currencySymbol))
        {
            Price.text = _currencySymbol;
        }
        ShopType = shopType;
        CommodityId = commodityId;
        LeftNum = leftNum;

        GlobeDefine.ItemIconStr.SetItemIcon(PriceIcon, PriceType);
        // The price text and icon may change width, so the price/button table is flagged to lay
        // itself out again.
        PriceBtnTable.repositionNow = true;

        if (m_OrnamentPreviewBtn != null)
        {
            // Hidden by default; shown only when the item is an ornament-effect good, so the
            // button stays off if the player data is missing.
            m_OrnamentPreviewBtn.SetActive(false);
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.OrnamentEffect != null)
            {
                Tab_OrnamentEffect tabEffct = GameManager.PlayerDataPool.OrnamentEffect.IsOrnamentEffectGoods(itemId);
                if (tabEffct != null)
                {
                    m_OrnamentPreviewBtn.SetActive(true);
                }
            }
        }

        // Recharge goods swap to the disabled button when the player can't buy one unit (checked
        // without tips). If PlayerDataPool is null, the buy button stays enabled.
        if (ShopType == ProtobufPacket.SHOP_TYPE.SHOP_TYPE_RECHARGE)
        {
            if (GameManager.PlayerDataPool != null && !GameManager.PlayerDataPool.IsCanBuyRechargeShop(commodityId, 1, false))
            {
                if (BtnBuy != null)
                    BtnBuy.SetActive(false);
                if (BtnBuyDisable != null)
                    BtnBuyDisable.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Sends the buy request for one shop type. Common and secret purchases also set
    /// ShopController.OnlyRefresh. Treasure purchases don't set it. Appearance purchases also carry
    /// the discount flag. Recharge purchases send no shop-buy packet; they request purchase info
    /// instead.
    /// </summary>
    static public void SendShopBuy(ProtobufPacket.SHOP_TYPE type, int commodityId, int itemId, int num = 1, COST_TYPE eCostType = COST_TYPE.GoldCoin, bool discount = false)
    {
        switch (type)
        {
            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_COMMON:
            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_SECRET:
                {
                    CG_SHOP_BUY_PAK packet = new CG_SHOP_BUY_PAK();
                    packet.data.buyCount = num;
                    packet.data.commodityId = commodityId;
                    packet.data.shopType = type;
                    packet.data.CostType = (int)eCostType;
                    packet.SendPacket();
                    ShopController.OnlyRefresh = true;
                }
                break;
            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_TREASURES:
                {
                    CG_SHOP_BUY_PAK packet = new CG_SHOP_BUY_PAK();
                    packet.data.buyCount = num;
                    packet.data.commodityId = commodityId;
                    packet.data.shopType = type;
                    packet.data.CostType = (int)eCostType;
                    packet.SendPacket();
                }
                break;

            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_APPEARANCE:
                {
                    CG_SHOP_BUY_PAK packet = new CG_SHOP_BUY_PAK();
                    packet.data.buyCount = num;
                    packet.data.commodityId = commodityId;
                    packet.data.shopType = type;
                    packet.data.CostType = (int)eCostType;
                    packet.data.discount = discount;
                    packet.SendPacket();
                }
                break;
            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_RECHARGE:
                {
                    // When the client config has recharge turned off, a centre notice is shown and
                    // nothing is sent.
                    if (!GlobeVar._GameConfig.m_bIsOpenRechargeClient)
                    {
                        Utils.CenterNotice(5480);
                        return;
                    }
                    Tab_RechargeShop pTabItem = TableManager.GetRechargeShopByID(commodityId, 0);
                    if (pTabItem != null)
                    {
                        // Without base attributes there is no balance to record, so the purchase
                        // is dropped silently.
                        if (GameManager.PlayerDataPool.BaseAttr == null)
                        {
                            return;
                        }

                        // The current balance is saved to PlayerPreferenceData before the purchase
                        // request, truncated to int.
                        PlayerPreferenceData.YuanBaoNumBeforePay = (int)GameManager.PlayerDataPool.BaseAttr.CurYuanBao;
                        // Uses the recharge table row's own Id with sdk type 1; a missing row
                        // means nothing is sent.
                        RequestPurchaseInfo(pTabItem.Id, 1);
                    }
                }
                break;

            // Any other shop type sends nothing.
            default:
                break;
        }
    }

    /// <summary>
    /// Picks the purchase path from the table price type, not from the PriceType argument given to
    /// Init. Recharge commodities get -1 from GetPriceType, so they skip both tip branches. They
    /// then reach either the recharge-card check or the final SendShopBuy, which routes them to
    /// RequestPurchaseInfo.
    /// </summary>
    public void OnClickBuy()
    {
        if (GameManager.PlayerDataPool == null)
            return;

        if (GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_BIND_DIAMOND ||
            GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_PRIVILEGE_DIAMOND)
        {
            // The flag tells the tip whether the price is bind diamond (true) or privilege diamond
            // (false). The buy is sent only from the confirmation callback, always as one unit
            // with GoldCoin cost type.
            RechargeTipContorller.ShowTips(RechargeTipType.Shop, _itemId, GetPrice(), GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_BIND_DIAMOND, () =>
            {
                SendShopBuy(ShopType, CommodityId, _itemId, 1, COST_TYPE.GoldCoin, bDiscount);
            });
        }
        else if (GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_GIFT)
        {
            //礼券消费预处理
            UIRechargeTipEx.ShowTips(GetPrice(), (COST_TYPE eCostType) =>
            {
                // The gift-voucher tip chooses the cost type and passes it to the callback, which
                // forwards it into the packet.
                SendShopBuy(ShopType, CommodityId, _itemId, 1, eCostType, bDiscount);
            });
        }
        else if (GameManager.PlayerDataPool.IsRechargeCard(CommodityId, ShopType))
        {
            // Recharge cards are bought through their own UI and skip SendShopBuy entirely.
            UIRechargeCard.BuyRechargeCard(CommodityId);
        }
        else
        {
            SendShopBuy(ShopType, CommodityId, _itemId, 1, COST_TYPE.GoldCoin, bDiscount);
        }
    }

    /// <summary>
    /// Looks the ornament-effect row up again from _itemId at click time, so a preview opens only
    /// if the item still qualifies.
    /// </summary>
    public void OnOrnamentPreview()
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.OrnamentEffect != null)
        {
            Tab_OrnamentEffect tabEffct = GameManager.PlayerDataPool.OrnamentEffect.IsOrnamentEffectGoods(_itemId);
            if (tabEffct != null)
            {
                OrnamentPreviewWindows.ShowOrnamentPreviewWindows(tabEffct);
            }
        }
    }

    /// <summary>
    /// Reads the price type from the table that matches ShopType, keyed by CommodityId. It returns
    /// -1 for a missing row and for any shop type not listed, including recharge.
    /// </summary>
    protected int GetPriceType()
    {
        switch (ShopType)
        {
            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_COMMON:
                {
                    Tab_CommonShop tempdata = TableManager.GetCommonShopByID(CommodityId, 0);
                    if (tempdata != null)
                    {
                        return tempdata.PriceType;
                    }
                }
                break;

            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_SECRET:
                {
                    Tab_Secretshop tempdata = TableManager.GetSecretshopByID(CommodityId, 0);
                    if (tempdata != null)
                    {
                        return tempdata.PriceType;
                    }
                }
                break;

            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_TREASURES:
                {
                    Tab_TreasuresShop tempdata = TableManager.GetTreasuresShopByID(CommodityId, 0);
                    if (tempdata != null)
                    {
                        return tempdata.PriceType;
                    }
                }
                break;

            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_APPEARANCE:
                {
                    Tab_AppearanceShop tempdata = TableManager.GetAppearanceShopByID(CommodityId, 0);
                    if (tempdata != null)
                    {
                        return tempdata.PriceType;
                    }
                }
                break;
            default:
                break;
        }
        return -1;
    }

    /// <summary>
    /// Same table dispatch as GetPriceType, but it returns 0 when nothing matches.
    /// </summary>
    protected int GetPrice()
    {
        switch (ShopType)
        {
            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_COMMON:
                {
                    Tab_CommonShop tempdata = TableManager.GetCommonShopByID(CommodityId, 0);
                    if (tempdata != null)
                    {
                        return tempdata.Price;
                    }
                }
                break;

            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_SECRET:
                {
                    Tab_Secretshop tempdata = TableManager.GetSecretshopByID(CommodityId, 0);
                    if (tempdata != null)
                    {
                        return tempdata.Price;
                    }
                }
                break;

            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_TREASURES:
                {
                    Tab_TreasuresShop tempdata = TableManager.GetTreasuresShopByID(CommodityId, 0);
                    if (tempdata != null)
                    {
                        return tempdata.Price;
                    }
                }
                break;

            case ProtobufPacket.SHOP_TYPE.SHOP_TYPE_APPEARANCE:
                {
                    Tab_AppearanceShop tempdata = TableManager.GetAppearanceShopByID(CommodityId, 0);
                    if (tempdata != null)
                    {
                        // Appearance goods take their price from AppearanceShopWindow's helper
                        // rather than from the row's Price column.
                        return AppearanceShopWindow.GetApperanceShopItemPrice(tempdata);
                    }
                }
                break;

            default:
                break;
        }
        return 0;
    }

    //发送Midas购买会话请求
    public static void SendMidasLoginSession(ProtobufPacket.RECHARGE_TYPE type, int goodsId = -1, int goodsNum = -1)
    {
        // payInfo is null when InitMidasLoginSession can't find platform data or the MSDK
        // instance. goodsId and goodsNum default to -1 when the caller omits them.
        CG_RECHARGE_PAK rechargePaks = new CG_RECHARGE_PAK();
        rechargePaks.data.rechargeType = type;
        rechargePaks.data.payInfo = InitMidasLoginSession();
        rechargePaks.data.goodsId = goodsId;
        rechargePaks.data.goodsNum = goodsNum;
        rechargePaks.SendPacket();
    }

    //尝试购买物品
    public static void TryRechargeBuyGoods(int commodityId, int num, bool bTips)
    {
        // Gives up unless the player data allows buying num units; bTips is passed through to that
        // check.
        if (!GameManager.PlayerDataPool.IsCanBuyRechargeShop(commodityId, num, bTips))
            return;

        RechargeBuyGoods(commodityId, num);
    }

    //购买物品
    static void RechargeBuyGoods(int commodityId, int num)
    {
        // Requests purchase info with sdk type 1, the same value SendShopBuy uses for recharge
        // goods.
        RequestPurchaseInfo(commodityId, 1);
    }

    //尝试购买月卡
    public static void TryRechargeBuySubscription(int commodityId, int days, int num = 1, bool bTips = true)
    {
        // Uses the same eligibility gate as TryRechargeBuyGoods before the subscription path.
        if (!GameManager.PlayerDataPool.IsCanBuyRechargeShop(commodityId, num, bTips))
            return;

        RechargeBuySubscription(commodityId, days);
    }

    //购买月卡
    static void RechargeBuySubscription(int commodityId, int days)
    {
    }

    //构造Midas会话的信息
    static ProtobufPacket._MIDAS_PAY_INFO InitMidasLoginSession()
    {
        // Returns null unless both the platform login data and the MSDK platform instance exist.
        if (null == PlatformHelper.RetData || null == Msdk.WGPlatform.Instance)
        {
            return null;
        }

        ProtobufPacket._MIDAS_PAY_INFO data = new ProtobufPacket._MIDAS_PAY_INFO();

        //初始化渠道类型相关值
        if (PlatformHelper.RetData.platform == (int)GlobeDefine.PLATFORM.WECHAT)
        {
            // Each listed platform gets a token of its own type plus a fixed pair of session type
            // and session id strings. Any other platform leaves these three fields unset.
            data.openKey = PlatformHelper.RetData.GetTokenByType((int)GlobeDefine.TOKEN.MSDK_TOKEN_WX_ACCESS);
            data.sessionType = "kp_actoken";
            data.sessionId = "openid";
        }
        else if (PlatformHelper.RetData.platform == (int)GlobeDefine.PLATFORM.WEGAME)
        {
            data.openKey = PlatformHelper.RetData.GetTokenByType((int)GlobeDefine.TOKEN.MSDK_TOKEN_WGPLATFORM);
            data.sessionType = "wc_actoken";

			//WeGame请求透传平台注册得到的游戏ID
			data.sessionId = "hy_gameid";
        }
        else if (PlatformHelper.RetData.platform == (int)GlobeDefine.PLATFORM.PLATFORM_TYPE_TX_LIGHT)
        {
            data.openKey = PlatformHelper.RetData.GetTokenByType((int)GlobeDefine.TOKEN.MSDK_TOKEN_LBS);
            data.sessionType = "st_dummy";

            data.sessionId = "hy_gameid";
        }

        //初始化通用值
        data.pf = Msdk.WGPlatform.Instance.WGGetPf();
        data.pfKey = Msdk.WGPlatform.Instance.WGGetPfKey();
        data.zoneId = PlayerPreferenceData.LastServer;

        // For the Tencent helper on SystemPlatId 0, every "-android-" in pf becomes "-iap-". A pf
        // without that substring is left unchanged.
        if (PlatformHelper.IsTencentHelper() && 0 == GameManager.SystemPlatId)  //android
        {
            data.pf = data.pf.Replace("-android-", "-iap-");
        }

        data.offerId = MsdkController.GetOfferId();
        data.biosType = MsdkController.GetBiosType();
		
        return data;
    }

    //支付成功
    public static void OnPaySuccess(int payChannelInfo, int paySaveNumber)
    {
    }

    /// <summary>
    /// Throttles purchase-info requests. While the recharge cooldown is active the call returns
    /// without sending; otherwise it sends and starts a 1.0 second cooldown. Two clicks 0.3 s apart
    /// therefore send one request.
    /// </summary>
    public static void RequestPurchaseInfo(int goodId, int sdktype)
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.RECHARGE))
        {
            return;
        }
        CG_REQUEST_PURCHASE_INFO_PAK packet = new CG_REQUEST_PURCHASE_INFO_PAK();
        packet.data.goodId = goodId;
        packet.data.sdkType = sdktype;
        packet.SendPacket();

        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.RECHARGE, 1.0f);
    }
}

/// <summary>
/// Multi-quantity version: BuyNum holds the count, every handler clamps it to the range 1 to
/// LeftNum, and Price shows _price times the count.
/// </summary>
public class ShopItemWindowN : ShopItemWindow1
{
    public UILabel BuyNum;

    void OnEnable()
    {
        // Resets the count each time the window is shown. TreasuresShopItem activates the window
        // before calling Init, so Init then writes the single-unit price.
        BuyNum.text = "1";
    }

    /// <summary>
    /// Unparsable text leaves everything unchanged. num &lt; 0 can only happen when the increment
    /// wraps past int.MaxValue. With LeftNum 5 and the label at "5", the count becomes 6 and is
    /// clamped back to 5. If LeftNum is 0, the count is clamped to 0 and the label shows "0".
    /// </summary>
    public void OnClickAdd()
    {
        int num = 0;
        if (int.TryParse(BuyNum.text, out num))
        {
            num++;
            if (num < 0)
            {
                BuyNum.text = "1";
                num = 1;
            }
            else if (num > LeftNum)
            {
                num = LeftNum;
                BuyNum.text = LeftNum.ToString();
            }
            else
            {
                BuyNum.text = num.ToString();
            }

            // Price type comes from the table, not from Init's argument. With _price 20 and num 3,
            // the label shows the formatted 60.
            Price.text = Utils.GetPriceStr(GetPriceType(), _price * num);
        }
    }

    /// <summary>
    /// Decrementing from "1" gives 0, which is reset to 1, so the count never drops below one here.
    /// </summary>
    public void OnClickReduce()
    {
        int num = 0;
        if (int.TryParse(BuyNum.text, out num))
        {
            num--;
            if (num <= 0)
            {
                BuyNum.text = "1";
                num = 1;
            }
            else if (num > LeftNum)
            {
                num = LeftNum;
                BuyNum.text = LeftNum.ToString();
            }
            else
            {
                BuyNum.text = num.ToString();
            }

            Price.text = Utils.GetPriceStr(GetPriceType(), _price * num);
        }
    }

    public void OnEditNumClick()
    {
        int num = 0;
        int.TryParse(BuyNum.text, out num);
        // Opens the numeric keyboard with LeftNum and BuyNum. The entered value comes back through
        // ShowCountText, which does the clamping.
        DigitalKeyboard.Show(LeftNum, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, new DigitalKeyboard.DigitalKeyboardSetEvent(ShowCountText), Vector3.zero, BuyNum);
    }

    /// <summary>
    /// Applies the same clamp as OnClickReduce to the keyboard result and refreshes the total
    /// price.
    /// </summary>
    void ShowCountText(int num)
    {
        if (num <= 0)
        {
            BuyNum.text = "1";
            num = 1;
        }
        else if (num > LeftNum)
        {
            num = LeftNum;
            BuyNum.text = LeftNum.ToString();
        }
        else
        {
            BuyNum.text = num.ToString();
        }

        Price.text = Utils.GetPriceStr(GetPriceType(), _price * num);
    }

    /// <summary>
    /// Hides the base OnClickBuy with the same signature. It has no recharge-card branch.
    /// </summary>
    public void OnClickBuy()
    {
        int num = 0;
        if (!int.TryParse(BuyNum.text, out num))
            return;

        // Closes an open numeric keyboard so its input can't change the count behind the
        // confirmation tip.
        if (DigitalKeyboard.Ins != null)
            DigitalKeyboard.Ins.OnClickTweenClose();

        if (GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_BIND_DIAMOND ||
            GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_PRIVILEGE_DIAMOND)
        {
            // The tip shows the total for the parsed count, but the callback parses BuyNum again
            // when it is confirmed. It sends only if the value is still between 1 and LeftNum, so
            // the count sent is the one on the label at confirmation time.
            RechargeTipContorller.ShowTips(RechargeTipType.Shop, _itemId, GetPrice() * num, GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_BIND_DIAMOND, () =>
            {
                int openNum = 0;
                if (int.TryParse(BuyNum.text, out openNum))
                {
                    if (openNum > 0 && openNum <= LeftNum)
                        SendShopBuy(ShopType, CommodityId, _itemId, openNum, COST_TYPE.GoldCoin, bDiscount);
                }
            });
        }
        else if (GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_GIFT)
        {
            //礼券消费预处理
            int nPrice = GetPrice() * num;
            // The gift-voucher price is computed from the count at click time; the callback
            // rechecks the label as above and forwards the chosen cost type.
            UIRechargeTipEx.ShowTips(nPrice, (COST_TYPE eCostType) =>
            {
                int openNum = 0;
                if (int.TryParse(BuyNum.text, out openNum))
                {
                    if (openNum > 0 && openNum <= LeftNum)
                        SendShopBuy(ShopType, CommodityId, _itemId, openNum, eCostType, bDiscount);
                }
            });
        }
        else
        {
            // The direct path applies the same 1..LeftNum check; a count of 0 or above the stock
            // sends nothing.
            int openNum = 0;
            if (int.TryParse(BuyNum.text, out openNum))
            {
                if (openNum > 0 && openNum <= LeftNum)
                    SendShopBuy(ShopType, CommodityId, _itemId, openNum, COST_TYPE.GoldCoin, bDiscount);
            }
        }
    }
}

/// <summary>
/// Single-unit dialog for common-shop goods with a scrolling list of what the item may drop. Every
/// price and buy lookup goes to the common shop table.
/// </summary>
public class ShopItemWindowPre1 : MonoBehaviour
{
    public UILabel Name;
    public UISprite Icon;
    public UISprite Rare;
    public UILabel Price;
    public UISprite PriceIcon;
    public UITable PriceBtnTable;
    public ListWrapController WrapController;

    public GameObject BtnBuyRoot;
    public GameObject BtnDisabledRoot;

    /// <summary>
    /// Caller values are stored before the item-table check, so they stay set even when Init
    /// returns early.
    /// </summary>
    protected int mItemId = -1;
    protected int mCommodityId = -1;
    protected int mDropPreviewId = -1;
    protected int mPrice = -1;
    protected int mLeftNum;

    /// <summary>
    /// One row of the drop preview: item id and quantity.
    /// </summary>
    class DropData
    {
        public int itemid;
        public int count;
    }

    /// <summary>
    /// Reused across Init calls and cleared each time; it is the data source for OnUpdateItem.
    /// </summary>
    List<DropData> mDropPreList = new List<DropData>();

    /// <summary>
    /// A missing item row returns before the drop list and buttons are rebuilt, so those keep the
    /// previous state.
    /// </summary>
    public void Init(int itemId, string itemName, int num, string desc, int price,
        ProtobufPacket.SHOP_TYPE shopType, int commodityId, int leftNum, int PriceType, int dropPreview)
    {
        mItemId = itemId;
        mPrice = price;
        mCommodityId = commodityId;
        mDropPreviewId = dropPreview;
        mLeftNum = leftNum;

        Tab_Item tabItem = TableManager.GetItemByID(itemId, 0);
        if (tabItem == null)
            return;
        AssetManager.SetSprite(Icon, tabItem.Atlas, tabItem.Icon);
        Rare.spriteName = Utils.GetColorIcon(tabItem.Color);
        Name.text = itemName;
        Price.text = Utils.GetPriceStr(PriceType, price);
        GlobeDefine.ItemIconStr.SetItemIcon(PriceIcon, PriceType);
        if (PriceBtnTable != null)
            PriceBtnTable.repositionNow = true;

        mDropPreList.Clear();
        Tab_DropPreview tabPre = TableManager.GetDropPreviewByID(mDropPreviewId, 0);
        if (tabPre != null)
        {
            // Copies entries until the first negative id. Ids 101, 205, -1, 300 give two rows, and
            // 300 is never read.
            for (int i = 0; i < tabPre.getDropPreviewCount(); ++i)
            {
                if (tabPre.GetDropPreviewbyIndex(i) < 0)
                {
                    break;
                }
                DropData data = new DropData();
                data.itemid = tabPre.GetDropPreviewbyIndex(i);
                data.count = tabPre.GetDropPreviewNumbyIndex(i);
                mDropPreList.Add(data);
            }
            // The wrap controller is initialised only when the preview row exists. Otherwise the
            // list is empty but the controller keeps its old count, and OnUpdateItem's bounds
            // check turns those callbacks into no-ops.
            WrapController.InitList(mDropPreList.Count, OnUpdateItem);
        }

        // Both roots are switched on first. When the common-shop row exists, exactly one is left
        // visible according to IsInSale; without the row, both stay on.
        BtnBuyRoot.SetActive(true);
        BtnDisabledRoot.SetActive(true);
        Tab_CommonShop comonShopItem = TableManager.GetCommonShopByID(mCommodityId, 0); 
        if (comonShopItem != null)
        {
            bool isInSale = Utils.IsInSale(comonShopItem);
            BtnBuyRoot.SetActive(isInSale);
            BtnDisabledRoot.SetActive(!isInSale);
        }
    }

    /// <summary>
    /// Callback from the wrap controller for each list cell. It returns on a null object, an
    /// out-of-range index, a missing DropPreviewItem component or a null entry.
    /// </summary>
    public void OnUpdateItem(GameObject item, int index)
    {
        if (item == null || index < 0 || index >= mDropPreList.Count)
        {
            return;
        }
        DropPreviewItem itemCom = item.GetComponent<DropPreviewItem>();
        if (itemCom == null)
        {
            return;
        }
        DropData data = mDropPreList[index];
        if (data == null)
        {
            return;
        }
        itemCom.Refresh(data.itemid, data.count);
    }

    /// <summary>
    /// Same tip routing as ShopItemWindow1.OnClickBuy, with no recharge-card branch and always for
    /// one unit.
    /// </summary>
    public void OnClickBuy()
    {
        if (GameManager.PlayerDataPool == null)
            return;

        if (GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_BIND_DIAMOND ||
            GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_PRIVILEGE_DIAMOND)
        {
            RechargeTipContorller.ShowTips(RechargeTipType.Shop, mItemId, GetPrice(), GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_BIND_DIAMOND, () =>
            {
                SendShopBuy(mCommodityId, mItemId, 1);
            });
        }
        else if (GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_GIFT)
        {
            //礼券消费预处理
            UIRechargeTipEx.ShowTips(GetPrice(), (COST_TYPE eCostType) =>
            {
                SendShopBuy(mCommodityId, mItemId, 1, eCostType);
            });
        }
        else
        {
            SendShopBuy(mCommodityId, mItemId, 1);
        }
    }

    /// <summary>
    /// -1 when the common-shop row is missing, which skips both tip branches in OnClickBuy.
    /// </summary>
    protected int GetPriceType()
    {
        Tab_CommonShop tempdata = TableManager.GetCommonShopByID(mCommodityId, 0);
        if (tempdata != null)
        {
            return tempdata.PriceType;
        }

        return -1;
    }

    /// <summary>
    /// 0 when the common-shop row is missing.
    /// </summary>
    protected int GetPrice()
    {
        Tab_CommonShop tempdata = TableManager.GetCommonShopByID(mCommodityId, 0);
        if (tempdata != null)
        {
            return tempdata.Price;
        }

        return 0;
    }

    /// <summary>
    /// Always sends a common-shop purchase and sets ShopController.OnlyRefresh, matching
    /// ShopItemWindow1.SendShopBuy's common branch.
    /// </summary>
    public static void SendShopBuy(int commodityId, int itemId, int num = 1, COST_TYPE eCostType = COST_TYPE.GoldCoin)
    {
        CG_SHOP_BUY_PAK packet = new CG_SHOP_BUY_PAK();
        packet.data.buyCount = num;
        packet.data.commodityId = commodityId;
        packet.data.shopType = ProtobufPacket.SHOP_TYPE.SHOP_TYPE_COMMON;
        packet.data.CostType = (int)eCostType;
        packet.SendPacket();
        ShopController.OnlyRefresh = true;
    }
}

/// <summary>
/// Quantity version of ShopItemWindowPre1. The clamping and buy confirmation follow
/// ShopItemWindowN, using mLeftNum and mPrice.
/// </summary>
public class ShopItemWindowPreN : ShopItemWindowPre1
{
    public UILabel BuyNum;

    void OnEnable()
    {
        BuyNum.text = "1";
    }

    /// <summary>
    /// Increment with the same wrap, stock and unparsable-text handling as
    /// ShopItemWindowN.OnClickAdd.
    /// </summary>
    public void OnClickAdd()
    {
        int num = 0;
        if (int.TryParse(BuyNum.text, out num))
        {
            num++;
            if (num < 0)
            {
                BuyNum.text = "1";
                num = 1;
            }
            else if (num > mLeftNum)
            {
                num = mLeftNum;
                BuyNum.text = mLeftNum.ToString();
            }
            else
            {
                BuyNum.text = num.ToString();
            }

            // mPrice is the caller's unit price; the price type is read from the common-shop
            // table.
            Price.text = Utils.GetPriceStr(GetPriceType(), mPrice * num);
        }
    }

    /// <summary>
    /// Decrement clamped to at least 1; a label of "1" stays at 1.
    /// </summary>
    public void OnClickReduce()
    {
        int num = 0;
        if (int.TryParse(BuyNum.text, out num))
        {
            num--;
            if (num <= 0)
            {
                BuyNum.text = "1";
                num = 1;
            }
            else if (num > mLeftNum)
            {
                num = mLeftNum;
                BuyNum.text = mLeftNum.ToString();
            }
            else
            {
                BuyNum.text = num.ToString();
            }

            Price.text = Utils.GetPriceStr(GetPriceType(), mPrice * num);
        }
    }

    public void OnEditNumClick()
    {
        int num = 0;
        int.TryParse(BuyNum.text, out num);
        DigitalKeyboard.Show(mLeftNum, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, new DigitalKeyboard.DigitalKeyboardSetEvent(ShowCountText), Vector3.zero, BuyNum);
    }

    /// <summary>
    /// Keyboard callback; clamps to the range 1 to mLeftNum and refreshes the total.
    /// </summary>
    void ShowCountText(int num)
    {
        if (num <= 0)
        {
            BuyNum.text = "1";
            num = 1;
        }
        else if (num > mLeftNum)
        {
            num = mLeftNum;
            BuyNum.text = mLeftNum.ToString();
        }
        else
        {
            BuyNum.text = num.ToString();
        }

        Price.text = Utils.GetPriceStr(GetPriceType(), mPrice * num);
    }

    /// <summary>
    /// Closes the keyboard, then sends only the count still on the label at confirmation time, if
    /// it lies between 1 and mLeftNum.
    /// </summary>
    public void OnClickBuy()
    {
        int num = 0;
        if (!int.TryParse(BuyNum.text, out num))
            return;

        if (DigitalKeyboard.Ins != null)
            DigitalKeyboard.Ins.OnClickTweenClose();

        if (GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_BIND_DIAMOND ||
            GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_PRIVILEGE_DIAMOND)
        {
            // The tip total uses the count at click time; the callback parses BuyNum again.
            RechargeTipContorller.ShowTips(RechargeTipType.Shop, mItemId, GetPrice() * num, GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_BIND_DIAMOND, () =>
            {
                int openNum = 0;
                if (int.TryParse(BuyNum.text, out openNum))
                {
                    if (openNum > 0 && openNum <= mLeftNum)
                        SendShopBuy(mCommodityId, mItemId, openNum);
                }
            });
        }
        else if (GetPriceType() == (int)CURRENCY_TYPE.COST_TYPE_GIFT)
        {
            //礼券消费预处理
            int nPrice = GetPrice() * num;
            UIRechargeTipEx.ShowTips(nPrice, (COST_TYPE eCostType) =>
            {
                int openNum = 0;
                if (int.TryParse(BuyNum.text, out openNum))
                {
                    if (openNum > 0 && openNum <= mLeftNum)
                        SendShopBuy(mCommodityId, mItemId, openNum, eCostType);
                }
            });
        }
        else
        {
            // The direct path applies the same range check before sending.
            int openNum = 0;
            if (int.TryParse(BuyNum.text, out openNum))
            {
                if (openNum > 0 && openNum <= mLeftNum)
                    SendShopBuy(mCommodityId, mItemId, openNum);
            }
        }
    }
}

/// <summary>
/// Base for shop tab windows driven by a ShopController.
/// </summary>
public abstract class ShopWindowBase : MonoBehaviour
{
    public ShopController Controller;

    /// <summary>
    /// The GameObject is activated first, so InitShopWindow runs while it is already active.
    /// Deactivating only hides it.
    /// </summary>
    public void SetActive(bool b)
    {
        gameObject.SetActive(b);
        if (b)
        {
            InitShopWindow();
        }
    }
    public abstract void InitShopWindow();

    /// <summary>
    /// Adds bind diamond to the currency list when the price is privilege diamond and bind diamond
    /// isn't there yet. An empty list becomes a list holding bind diamond, a repeat call adds
    /// nothing, and other price types or a null list leave it unchanged.
    /// </summary>
    public void CheckPriceType(int priceType, List<int> currency)
    {
        if (currency == null)
        {
            return;
        }
        if (priceType == (int)GlobeDefine.CURRENCY_TYPE.COST_TYPE_PRIVILEGE_DIAMOND)
        {
            if (!currency.Contains((int)GlobeDefine.CURRENCY_TYPE.COST_TYPE_BIND_DIAMOND))
            {
                currency.Add((int)GlobeDefine.CURRENCY_TYPE.COST_TYPE_BIND_DIAMOND);
            }
        }
    }
}


/// <summary>
/// Treasure-shop tile that shows the remaining purchase count and opens the matching purchase
/// dialog.
/// </summary>
public class TreasuresShopItem : CommonShopItem
{
    private TreasuresShopWindow m_ShopInstance;

    /// <summary>
    /// The shop type is set before the null check, so it holds even for a hidden tile. A null tab
    /// hides the tile after Reset.
    /// </summary>
    public void InitTreasureShopItem(TreasuresShopWindow shopInstance, Tab_TreasuresShop tab, int times)
    {
        m_ShopInstance = shopInstance;
        _shopType = ProtobufPacket.SHOP_TYPE.SHOP_TYPE_TREASURES;

        gameObject.SetActive(tab != null);
        Reset();
        if (tab == null)
            return;

        _commondId = tab.Id;
        this.Init(null, tab.ItemId, tab.ItemNum, tab.Price, tab.ShowPrice, tab.BuyLimit, tab.LeftIcon, tab.Discription, tab.PriceType);
        // Init has already filled the tile, but it is hidden again if player data or its
        // SecretShop part is missing.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SecretShop == null)
        {
            gameObject.SetActive(false);
            return;
        }

        this.HideSellout();
        // Sold-out marker: the recommendation variant by default, the plain one when LeftIcon is
        // empty.
        GameObject sellroot = this.SellOutWhitRecommend;
        if (string.IsNullOrEmpty(tab.LeftIcon))
        {
            sellroot = this.SellOut;
        }
        // Remaining purchases are limit minus times used. BuyLimit 3 with times 3 gives 0, which
        // hides the limit label and shows the sold-out marker. For BuyLimit below 1, _limitTime
        // isn't set here.
        if (tab.BuyLimit >= 1)
        {
            this._limitTime = tab.BuyLimit - times;
            this.LimitLabelRoot.SetActive(_limitTime > 0);
            this.LimitLabel.text = StrDictionary.GetClientDictionaryString("#{5430}", _limitTime);
        }
        sellroot.SetActive(_limitTime <= 0);

        GlobeDefine.ItemIconStr.SetItemIcon(MoneyIcon, tab.PriceType);

        // Lays the grid out now and also flags it to lay out again on its next update.
        if (LimitConsumeListGrid != null)
        {
            LimitConsumeListGrid.Reposition();
            LimitConsumeListGrid.repositionNow = true;
        }
    }

    /// <summary>
    /// Ignores clicks when nothing is left or before a tab has been applied.
    /// </summary>
    protected override void OnClick()
    {
        if (_limitTime <= 0)
        {
            return;
        }
        if (_tabItem == null || m_ShopInstance == null)
        {
            return;
        }
        m_ShopInstance.ShowWindow();
        // With exactly one purchase left, the single-unit dialog opens. Otherwise the quantity
        // dialog opens with _limitTime as its stock, so a tile with 4 left caps the count at 4.
        if (_limitTime == 1)
        {
            m_ShopInstance.ShopItemWindowN.gameObject.SetActive(false);
            m_ShopInstance.ShopItemWindow1.gameObject.SetActive(true);
            m_ShopInstance.ShopItemWindow1.Init(_tabItem.Id, _tabItem.Name, _itemNum, _discription, _price, _shopType, _commondId, _limitTime, _priceType);
        }
        else
        {
            m_ShopInstance.ShopItemWindow1.gameObject.SetActive(false);
            m_ShopInstance.ShopItemWindowN.gameObject.SetActive(true);
            m_ShopInstance.ShopItemWindowN.Init(_tabItem.Id, _tabItem.Name, _itemNum, _discription, _price, _shopType, _commondId, _limitTime, _priceType);
        }
    }
}
