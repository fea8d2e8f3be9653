/*
 * A purchase and currency-exchange popup (the CurrencyBox UI) that sells common-shop commodities.
 * The static entry points ShowTips, ShowExchangeTips, ShowExchangeBindYuanbaoTips and
 * ShowEasyBuyItem set shared static state: the commodity id (which also loads _price), Cost, the
 * target currency icon id and EasyBuyType. They then open the box, and its load callback calls one
 * instance UpdateUI* method that lays out the content and fills the labels. The buy count lives as
 * text in m_BuyNum. Add, reduce and the digital keyboard clamp it to the remaining purchase count
 * and then fire OnupdatenumDel, which each UpdateUI* method rebinds to refresh its price labels.
 * OnClickBuy confirms through RechargeTipContorller and sends a shop-buy packet.
 */
using UnityEngine;
using Games.GlobeDefine;

public class UIRechargeTipEx : UIControllerBase<UIRechargeTipEx>
{
    /// <summary>
    /// ShowContent uses these values as indices into m_ContentObjs and m_ContentLbs, so their order
    /// must match the order of those arrays.
    /// </summary>
    public enum EShowType
    {
        yuanbao_juanbo,
        juanbo_tongbao,
        OnlyText,
    }
    
    public delegate void OnupdatenumDelegate();
    /// <summary>
    /// Recomputes the labels that depend on the buy count. Each UpdateUI* method reassigns it, so
    /// it always reflects the most recently shown mode, and OnClickAdd, OnClickReduce and
    /// ShowCountText invoke it after clamping.
    /// </summary>
    public OnupdatenumDelegate OnupdatenumDel;

    public UILabel m_ContentLabel;
    public UILabel m_BuyNum;
    public UILabel m_Price;
    public UILabel m_LeftNum;
    public UILabel m_BuyCoinNum;
    public UISprite m_FromCurrency;
    public UISprite m_ToCurrency;
    public UIGrid m_ItemGrid;

    public UIToggle m_Toggle;
    public GameObject m_ToggleRoot;
    public GameObject m_MoreGiftObj;
    public GameObject m_CancleObj;
    public UIGrid m_BtnGrid;

    /// <summary>
    /// Starting count written into m_BuyNum for the yuanbao exchange mode; the add/reduce pass that
    /// follows still clamps it to _leftNum.
    /// </summary>
    public int Yuanbao2BYaunbaoDefalt = 100;
    /// <summary>
    /// Used only in easy-buy mode. The easy-buy delegate parses straight into this field, so
    /// unparsable text leaves it at 0.
    /// </summary>
    int m_nBuyNum = 1;
    /// <summary>
    /// Collected in Awake, inactive children included, and filled by UIDailyCharge.InitAward with
    /// the reward preview.
    /// </summary>
    private @DropItem[] m_Items;

    public GameObject[] m_ContentObjs;
    public UILabel[] m_ContentLbs;

    public delegate void OnChooseCostType(Games.GlobeDefine.COST_TYPE eCostType);
    
    /// <summary>
    /// Unit price of the current commodity, set only through the _commodityId setter. Being static,
    /// it keeps the previous price if a lookup fails.
    /// </summary>
    protected static int _price;
    static int _cId = -1;
    private static int _commodityId
    {
        get
        {
            return _cId;
        }
        set
        {
            _cId = value;
            // The id is stored even when no shop row exists, but in that case the price is not
            // updated.
            Games.Table.Tab_CommonShop tShop = Games.Table.TableManager.GetCommonShopByID(_cId, 0);
            if (tShop == null)
            {
                return;
            }
            _price = tShop.Price;

        }
    }
    public static Games.GlobeDefine.EEasyBuyType EasyBuyType
    {
        get 
        {
            return m_eEasyBuyType;
        }
        set
        {
            m_eEasyBuyType = value;
        }
    }
    /// <summary>
    /// Gold amount requested by ShowTips. The exchange and easy-buy entries set it to 0, so
    /// OnEnable never auto-closes for them.
    /// </summary>
    static int Cost
    {
        get;
        set;
    }
    /// <summary>
    /// Upper bound for the buy count. It is refreshed from GetLeftNum by the UpdateUI* methods
    /// before any clamping happens.
    /// </summary>
    protected int _leftNum = 1;
    private static Games.GlobeDefine.EEasyBuyType m_eEasyBuyType = Games.GlobeDefine.EEasyBuyType.Invalid;

    private const int GoldCoinCommodityId = 14;
    private const int BindYuanbaoCommodityId = 49;
    /// <summary>
    /// Item id for the m_ToCurrency icon and for RechargeTipContorller.ShowTips; the easy-buy entry
    /// sets it to -1.
    /// </summary>
    public static int m_ToCurrencyitemId = -1;
    /// <summary>
    /// Caps GetLeftNum, where 9999 means no cap. UpdateUIEasyBuy sets it from its argument, and
    /// OnEnable and OnDestroy restore 9999.
    /// </summary>
    private static int BuyMax
    {
        get
        {
            return m_nBuyMax;
        }
        set
        {
            m_nBuyMax = value;
        }
    }
    private static int m_nBuyMax = 9999;


    //------------------------------------------------------
    private void Awake()
    {
        // Registers the instance so the static ShowUI callbacks can reach it through Instance().
        SetInstance(this);

        // The element type of m_Items is DropItem.
        m_Items = m_ItemGrid.GetComponentsInChildren<DropItem>(true);
    }

    //------------------------------------------------------
    private void OnDestroy()
    {
        // Resets the shared static state so the next opening starts without a stale easy-buy type
        // or cap. It also closes any keyboard opened by OnEditNumClick.
        EasyBuyType = Games.GlobeDefine.EEasyBuyType.Invalid;
        BuyMax = 9999;
        UIManager.CloseUI(UIInfo.DigitalKeyboard);

        Release();
    }

    //------------------------------------------------------
    public void OnEnable()
    {
        PlayerData pd = GameManager.PlayerDataPool;
        if (pd == null)
        {
            return;
        }
        // Cost is static and only non-zero when set by ShowTips; if the player already has enough
        // for that cost, the box closes immediately.
        int nLost = (int)(Cost - pd.GetGold());
        if (Cost > 0 && nLost <= 0)
        {
            // 钱够关闭这个界面
            UIManager.CloseUI(UIInfo.CurrencyBox);

            return;
        }

        // Each enable restores the uncapped BuyMax; UpdateUIEasyBuy sets its own cap when it runs.
        BuyMax = 9999;
    }

    //------------------------------------------------------
    public void UpdateUIForGoldCoinNotEnough()
    {
        // Must run before m_ContentLabel is written, because ShowContent redirects m_ContentLabel
        // to the label of the chosen layout.
        ShowContent(EShowType.OnlyText);

        // Invalid hides the no-tips toggle and shows the cancel button.
        InitEasyBuy(EEasyBuyType.Invalid);
        PlayerData pd = GameManager.PlayerDataPool;
        int nLost = (int)(Cost - pd.GetGold());
        int yuanbao = GoldCoin2YuanBao(nLost);
        m_ContentLabel.text = StrDictionary.GetClientDictionaryString("#{7454}", nLost);
        // The count starts at the number of conversion units needed. For example, 250 missing gold
        // at a rate of 100 gives ceil(2.5) = 3.
        m_BuyNum.text = GoldCoin2Times(nLost).ToString();
        OnGoldCoinUpdateUI();
    }

    //------------------------------------------------------
    public void OnGoldCoinUpdateUI()
    {
        // _leftNum is computed first, so the clamps in OnClickAdd and OnClickReduce use the
        // current limit.
        _leftNum = GetLeftNum();
        OnupdatenumDel = UpdateNum;
        m_LeftNum.text = StrDictionary.GetClientDictionaryString("#{8000}", _leftNum);
        m_LeftNum.gameObject.SetActive(Islimit);
        // Adding then reducing keeps an in-range count (3 with 10 left stays 3), clamps it and
        // fires the delegate. With 2 left, a count of 3 becomes 2 after add and then 1 after
        // reduce. With 0 left it ends at 1.
        OnClickAdd();
        OnClickReduce();
        ItemIconStr.SetItemIcon(m_FromCurrency, 644);
        ItemIconStr.SetItemIcon(m_ToCurrency, m_ToCurrencyitemId);
    }

    //------------------------------------------------------
    public void UpdateUIForGoldCoinExChange()
    {
        ShowContent(EShowType.juanbo_tongbao);

        InitEasyBuy(EEasyBuyType.Invalid);
        PlayerData pd = GameManager.PlayerDataPool;
        m_ContentLabel.text = StrDictionary.GetDicByID(8521);
        // Because GetYuanbao2GoldCoin is at least 1, ceil(1 / rate) is always 1 here.
        m_BuyNum.text = GoldCoin2Times(1).ToString();
        OnGoldCoinUpdateUI();
    }

    public void UpdateUIForYuanbao2BYaunbaoExChange()
    {
        ShowContent(EShowType.yuanbao_juanbo);

        InitEasyBuy(EEasyBuyType.Invalid);

        // Both the received amount and the price equal _price times the count; for example, _price
        // 10 and count 100 give 1000.
        OnupdatenumDel = () =>
        {
            int nVal;

            if (int.TryParse(m_BuyNum.text, out nVal))
            {
                m_BuyCoinNum.text = ((int)(_price * nVal)).ToString();
                m_Price.text = Games.Utils.GetPriceStr(29, ((int)(_price * nVal)));
            }
        };
        _leftNum = GetLeftNum();
        PlayerData pd = GameManager.PlayerDataPool;
        m_ContentLabel.text = StrDictionary.GetDicByID(8520);
        m_LeftNum.text = StrDictionary.GetClientDictionaryString("#{8000}", _leftNum);
        m_LeftNum.gameObject.SetActive(Islimit);
        m_BuyNum.text = Yuanbao2BYaunbaoDefalt.ToString();
        OnClickAdd();
        OnClickReduce();
        ItemIconStr.SetItemIcon(m_FromCurrency, 29);
        ItemIconStr.SetItemIcon(m_ToCurrency, m_ToCurrencyitemId);
      
    }
    //------------------------------------------------------
    public void UpdateUIEasyBuy(int nBuyMax = 99)
    {
        // Set before InitEasyBuy and GetLeftNum so the remaining count is capped by the argument
        // (default 99).
        BuyMax = nBuyMax;

        // The buttons are reconfigured even when the type is Invalid and the method returns right
        // after.
        InitEasyBuy(EasyBuyType);
        if (EasyBuyType == Games.GlobeDefine.EEasyBuyType.Invalid)
        {
            return;
        }

        Games.Table.Tab_EasyBuy tEasyBuy = Games.Table.TableManager.GetEasyBuyByID((int)EasyBuyType, 0);
        if (tEasyBuy == null)
        {
            return;
        }
        Games.Table.Tab_CommonShop tShop = Games.Table.TableManager.GetCommonShopByID(tEasyBuy.CommondityId, 0);
        if (tShop == null)
        {
            return;
        }
        // Assigning the id also reloads _price from the same shop row.
        _commodityId = tEasyBuy.CommondityId;

        ShowContent(EShowType.OnlyText);

        _leftNum = GetLeftNum();
        m_ContentLabel.text = tEasyBuy.Content;
        // Shows the no-tips choice stored for this easy-buy type and the current day.
        m_Toggle.value = PlayerPreferenceData.IsEasyBuyNoTipsByDay((int)EasyBuyType, UIRechargeCard.GetCurDay());
        m_nBuyNum = 1;
        ItemIconStr.SetItemIcon(m_FromCurrency, tShop.PriceType);
        // The price and reward preview are drawn for one unit before the delegate is installed.
        m_Price.text = Games.Utils.GetPriceStr(tShop.PriceType, tShop.Price * m_nBuyNum);
        UIDailyCharge.InitAward(m_Items, tEasyBuy.DropPreviewId, m_nBuyNum);
        m_ItemGrid.Reposition();
        // Closes over the tShop and tEasyBuy rows found above. A parse failure leaves m_nBuyNum at
        // 0 and skips the refresh.
        OnupdatenumDel = () =>
        {
            if (int.TryParse(m_BuyNum.text, out m_nBuyNum))
            {
                m_Price.text = Games.Utils.GetPriceStr(tShop.PriceType, tShop.Price * m_nBuyNum);
                UIDailyCharge.InitAward(m_Items, tEasyBuy.DropPreviewId, m_nBuyNum);
            }
        };
        // Unlike the other modes, no add/reduce pass follows, so the count shows 1 without being
        // clamped to _leftNum.
        m_BuyNum.text = m_nBuyNum.ToString();
        m_LeftNum.text = StrDictionary.GetClientDictionaryString("#{8000}", _leftNum);
        m_LeftNum.gameObject.SetActive(Islimit);
    }

    //------------------------------------------------------
    private void InitEasyBuy( EEasyBuyType eType )
    {
        // The toggle row appears only for a real easy-buy type and the cancel button only for
        // Invalid. The more-gift button needs a table row with IsShowGotoBtn == 1. The grid is
        // repositioned because button visibility changed.
        EasyBuyType = eType;
        m_ToggleRoot.SetActive(eType != EEasyBuyType.Invalid);
        m_CancleObj.SetActive(eType == EEasyBuyType.Invalid);
        Games.Table.Tab_EasyBuy tEasyBuy = Games.Table.TableManager.GetEasyBuyByID((int)eType, 0);
        m_MoreGiftObj.SetActive(tEasyBuy != null && tEasyBuy.IsShowGotoBtn == 1);
        m_BtnGrid.Reposition();
    }

    //----------------------------------------------------
    public void OnToggleChanged()
    {
        if (m_Toggle == null)
        {
            return;
        }
        bool bNoTips = PlayerPreferenceData.IsEasyBuyNoTipsByDay((int)EasyBuyType, UIRechargeCard.GetCurDay());

        // Stores the toggle per type and current day; ShowEasyBuyItem reads it to skip this box.
        PlayerPreferenceData.SetEasyBuySetDay((int)EasyBuyType, UIRechargeCard.GetCurDay(), m_Toggle.value);
    }

    //------------------------------------------------------
    private void ShowContent(EShowType eType)
    {
        if (m_ContentObjs == null)
        {
            return;
        }

        // Only the object whose index equals the enum value is activated, and null entries are
        // skipped.
        for (int i = 0; i < m_ContentObjs.Length; ++i)
        {
            if (m_ContentObjs[i] == null)
            {
                continue;
            }

            m_ContentObjs[i].SetActive((int)eType == i);
        }

        if (m_ContentLbs == null)
        {
            return;
        }

        // An out-of-range type keeps the previously assigned content label.
        if ((int)eType >= 0 && (int)eType < m_ContentLbs.Length)
        {
            m_ContentLabel = m_ContentLbs[(int)eType];
        }
    }

    //------------------------------------------------------
    public void UpdateNum()
    {
        int nCount;

        if (int.TryParse(m_BuyNum.text, out nCount))
        {
            // Received amount is count times rate and price is count times _price; for example,
            // count 3, rate 100 and price 5 give 300 and 15.
            m_BuyCoinNum.text = ((int)(nCount * GetYuanbao2GoldCoin())).ToString();
            m_Price.text = Games.Utils.GetPriceStr(644, ((int)(_price * nCount)));
        }
    }

    //------------------------------------------------------
    public void OpenRechargePage(Games.GlobeDefine.COST_TYPE eType)
    {
        System.Action<object> CloseCall = null;
        if (eType == Games.GlobeDefine.COST_TYPE.GoldCoinAndYuanbao)
        {
            Games.Utils.CenterNotice(5346, false);
        }
        else if (eType == Games.GlobeDefine.COST_TYPE.GoldCoinAndBindYuanbao)
        {
            Games.Utils.CenterNotice(6848, false);
        }
        // A notice is shown only for the two listed cost types; the recharge page opens in every
        // case.
        ShopController.OpenRechargePage(CloseCall, null);
    }

    //------------------------------------------------------
    public void OnClickCancle()
    {
        UIManager.CloseUI(UIInfo.CurrencyBox);
    }

    //------------------------------------------------------
    public void OnClickMoreGift()
    {
        // Closes this box before opening the shop.
        UIManager.CloseUI(UIInfo.CurrencyBox);
        ShopController.OpenCommonShop( Games.GlobeDefine.CommonShopType.BindYuanBao );
    }


    //------------------------------------------------------
    public static void ShowTips( int nCost, OnChooseCostType action)
    {
        // Currency and commodity are set before the arguments are validated. When the player
        // already has enough gold, the action runs with GoldCoin and the box never opens. Cost is
        // assigned only after every early return, so OnEnable sees the real shortfall.
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenYuanBao2GoldCoin)
        {
            Games.Utils.CenterNotice(5480, false);
            return;
        }
        m_ToCurrencyitemId = 28;
        _commodityId = GoldCoinCommodityId;
        if (nCost < 0 || action == null )
        {
            return;
        }
        PlayerData pd = GameManager.PlayerDataPool;
        if (pd.GetGold() >= nCost)
        {
            action.Invoke(Games.GlobeDefine.COST_TYPE.GoldCoin);
            return;
        }

       
       

        if (GetLeftNum() <= 0)
        { 
            // 剩余次数为0，提示玩家
            Games.Utils.CenterNotice(8001, false);
            return;
        }

        Cost = nCost;
        UIManager.ShowUI(UIInfo.CurrencyBox, (bool bSuccess, object param) =>
        {
            if (bSuccess)
            {
                if (UIRechargeTipEx.Instance() != null)
                {
                    UIRechargeTipEx.Instance().UpdateUIForGoldCoinNotEnough();
                }
            }

        }, null, UIStack.StackType.PushAndPop);
    }


    //------------------------------------------------------
    public static void ShowExchangeTips()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenYuanBao2GoldCoin)
        {
            Games.Utils.CenterNotice(5480, false);
            return;
        }
        m_ToCurrencyitemId = 28;
        _commodityId = GoldCoinCommodityId;
        // Zero Cost keeps OnEnable from closing the box immediately.
        Cost = 0;
        if (GetLeftNum() <= 0)
        {
            // 剩余次数为0，提示玩家
            Games.Utils.CenterNotice(8001, false);
            return;
        }

        UIManager.ShowUI(UIInfo.CurrencyBox, (bool bSuccess, object param) =>
        {
            if (bSuccess)
            {
                if (UIRechargeTipEx.Instance() != null)
                {
                    UIRechargeTipEx.Instance().UpdateUIForGoldCoinExChange();
                }
            }

        }, null, UIStack.StackType.PushAndPop);
    }
    //------------------------------------------------------
    public static void ShowExchangeBindYuanbaoTips()
    {
        // Set before GetLeftNum, which reads _commodityId.
        _commodityId = BindYuanbaoCommodityId;
        Cost = 0;
        m_ToCurrencyitemId = 644;

        if (GetLeftNum() <= 0)
        {
            // 剩余次数为0，提示玩家
            Games.Utils.CenterNotice(8001, false);
            return;
        }

        UIManager.ShowUI(UIInfo.CurrencyBox, (bool bSuccess, object param) =>
        {
            if (bSuccess)
            {
                if (UIRechargeTipEx.Instance() != null)
                {
                    UIRechargeTipEx.Instance().UpdateUIForYuanbao2BYaunbaoExChange();
                }
            }

        }, null, UIStack.StackType.PushAndPop);
    }
    


    //------------------------------------------------------
    public static void ShowEasyBuyItem(Games.GlobeDefine.EEasyBuyType eType, bool bForceTips = false)
    {
        // When today's no-tips choice is stored and bForceTips is false, the box is skipped and a
        // one-unit purchase at the row price goes straight to the RechargeTipContorller
        // confirmation. Otherwise the box opens with a cap of 99.
        EasyBuyType = eType;
        Games.Table.Tab_EasyBuy tEasyBuy = Games.Table.TableManager.GetEasyBuyByID((int)EasyBuyType, 0);
        if (tEasyBuy == null)
        {
            return;
        }
        Games.Table.Tab_CommonShop tShop = Games.Table.TableManager.GetCommonShopByID(tEasyBuy.CommondityId, 0);
        if (tShop == null)
        {
            return;
        }
        _commodityId = tEasyBuy.CommondityId;
        m_ToCurrencyitemId = -1;
        Cost = 0;
       
        int nCurDay = UIRechargeCard.GetCurDay();

        if (!bForceTips && PlayerPreferenceData.IsEasyBuyNoTipsByDay((int)EasyBuyType, nCurDay))
        {

            RechargeTipContorller.ShowTips(Games.GlobeDefine.RechargeTipType.Shop, m_ToCurrencyitemId, tShop.Price, tShop.PriceType == 29,
            () =>
            {
                CG_SHOP_BUY_PAK TopakNew = new CG_SHOP_BUY_PAK();
                TopakNew.data.buyCount = 1;
                // The lambda reads the static _commodityId when it runs, not when it is created.
                TopakNew.data.commodityId = _commodityId;
                TopakNew.data.shopType = ProtobufPacket.SHOP_TYPE.SHOP_TYPE_COMMON;

                TopakNew.SendPacket();
            }, false, true);
            return;
        }

        UIManager.ShowUI(UIInfo.CurrencyBox, (bool bSuccess, object param) =>
        {
            if (bSuccess)
            {
                if (UIRechargeTipEx.Instance() != null)
                {
                    UIRechargeTipEx.Instance().UpdateUIEasyBuy(99);
                }
            }

        }, null, UIStack.StackType.PushAndPop);
    }

    //------------------------------------------------------
    public static int CalYuanBaoNeedEx(int nCost)
    {
        PlayerData pd = GameManager.PlayerDataPool;
        // Returns 0 when gold already covers the cost. Otherwise it returns units times _price;
        // for example, 250 missing at rate 100 with _price 10 gives 3 × 10 = 30. It uses whichever
        // commodity was selected last.
        int nLost = (int)(nCost - pd.GetGold());
        if (nLost <= 0)
        {
            return 0;
        }

        return GoldCoin2YuanBao(nLost);
    }

    //------------------------------------------------------
    public static int GetYuanbao2GoldCoin()
    {
        // Falling back to 1 keeps the conversion divisions from dividing by zero.
        return GlobeVar._GameConfig.m_nYuanBao2GoldCoin > 0 ? GlobeVar._GameConfig.m_nYuanBao2GoldCoin : 1;
    }

    //------------------------------------------------------
    public static int GoldCoin2YuanBao(int nGoldCoin)
    {
        int defaultGoldCoin = GetYuanbao2GoldCoin();
        // A partial unit counts as a whole one; a shortfall of 0 gives 0.
        int count = Mathf.CeilToInt((float)nGoldCoin / (float)defaultGoldCoin);
        return count * _price;
    }
    public static int GoldCoin2Times(int nGoldCoin)
    {
        int defaultGoldCoin = GetYuanbao2GoldCoin();
        int count = Mathf.CeilToInt((float)nGoldCoin / (float)defaultGoldCoin);
        return count;
    }

    //------------------------------------------------------
    public static int GetLeftNum()
    {

        // A missing shop row returns 0, which makes the entry points show the no-purchases-left
        // notice.
        Games.Table.Tab_CommonShop tShop = Games.Table.TableManager.GetCommonShopByID(_commodityId, 0);
        if (tShop == null)
        {
            return 0;
        }
        // For unlimited commodities, the result is BuyMax when it is in 1..9998, otherwise 9999.
        if (tShop.BuyLimit <= -1)
        {
            //无限购
            if (BuyMax > 0  && BuyMax < 9999)
            {
                return BuyMax;
            }
            return 9999;
        }


        PlayerData pd = GameManager.PlayerDataPool;
        if (pd.CommonShop == null || pd.CommonShop.times == null)
        {
            return 0;
        }
        int nLeftNum = 0;
        // commodityId and times are parallel lists, so the loop is bounded by both. A commodity
        // that is not found counts as 0 bought.
        for (int i = 0; i < pd.CommonShop.commodityId.Count && i < pd.CommonShop.times.Count; i++)
        {
            if (pd.CommonShop.commodityId[i] == _commodityId)
            {
                nLeftNum = pd.CommonShop.times[i];
                break;
            }
        }

        // For example, a limit of 5 with 2 bought and BuyMax 99 leaves 3; results below 0 are
        // floored at 0.
        nLeftNum = tShop.BuyLimit - nLeftNum;
        if (nLeftNum < 0)
        {
            nLeftNum = 0;
        }
        if (BuyMax > 0 && BuyMax < nLeftNum)
        {
            return BuyMax;
        }
        return nLeftNum;
    }

    public static bool Islimit
    {
        get
        {
            // True when the row has a finite limit, and also when the row is missing. The
            // UpdateUI* methods use it to show or hide the remaining-count label.
            Games.Table.Tab_CommonShop tShop = Games.Table.TableManager.GetCommonShopByID(_commodityId, 0);
            if (tShop == null)
            {
                return true;
            }
            return tShop != null && tShop.BuyLimit > -1;
        }
    }

    //------------------------------------------------------
    public void OnClickAdd()
    {
        int nCount;
        // Unparsable text changes nothing and skips the delegate.
        if (int.TryParse(m_BuyNum.text, out nCount))
        {
            nCount++;
            // A negative count, even after the increment, resets to 1.
            if (nCount < 0)
            {
                m_BuyNum.text = "1";
                nCount = 1;
            }
            else if (nCount > _leftNum)
            {
                nCount = _leftNum;
                m_BuyNum.text = _leftNum.ToString();
            }
            else
            {
                m_BuyNum.text = nCount.ToString();
            }
            if (OnupdatenumDel != null)
            {
                OnupdatenumDel();
            }
        }
    }

    //------------------------------------------------------
    public void OnClickReduce()
    {
        int nCount;
        if (int.TryParse(m_BuyNum.text, out nCount))
        {
            nCount--;
            // The count never drops below 1.
            if (nCount <= 0)
            {
                m_BuyNum.text = "1";
                nCount = 1;
            }
            else if (nCount > _leftNum)
            {
                nCount = _leftNum;
                m_BuyNum.text = _leftNum.ToString();
            }
            else
            {
                m_BuyNum.text = nCount.ToString();
            }
            if (OnupdatenumDel != null)
            {
                OnupdatenumDel();
            }
        }
    }

    //------------------------------------------------------
    public void OnClickBuy()
    {
        Games.Table.Tab_CommonShop tShop = Games.Table.TableManager.GetCommonShopByID(_commodityId, 0);
        if (tShop == null)
        {
            return;
        }
        int nBuyCnt;
        if (int.TryParse(m_BuyNum.text, out nBuyCnt))
        {
            PlayerData pd = GameManager.PlayerDataPool;
            // Total cost is count times the current _price. The packet is sent only from the
            // confirmation callback, with nBuyCnt captured.
            int nCost = nBuyCnt * _price;
            RechargeTipContorller.ShowTips(Games.GlobeDefine.RechargeTipType.Shop, m_ToCurrencyitemId, nCost, tShop.PriceType == 29,
                () =>
                {
                    CG_SHOP_BUY_PAK TopakNew = new CG_SHOP_BUY_PAK();
                    TopakNew.data.buyCount = nBuyCnt;
                    TopakNew.data.commodityId = _commodityId;
                    TopakNew.data.shopType = ProtobufPacket.SHOP_TYPE.SHOP_TYPE_COMMON;
                    TopakNew.data.CostType = 0;
                    TopakNew.SendPacket();
                }, true, true);
        }
        // The box closes whether or not the text parsed, as long as the shop row exists.
        OnClickCancle();
    }

    //------------------------------------------------------
    public void OnEditNumClick()
    {
        // The keyboard's maximum is the live remaining count, and the entered value goes to
        // ShowCountText.
        DigitalKeyboard.Show(GetLeftNum(), DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, ShowCountText, Vector3.zero, m_BuyNum);
    }
    private void ShowCountText(int num)
    {
        // Re-reads GetLeftNum instead of _leftNum and clamps to 1..leftNum; for example, entering
        // 50 with 20 left gives 20. With 0 left, any positive entry becomes 0.
        int leftNum = GetLeftNum();
        if (num <= 0)
        {
            m_BuyNum.text = "1";
            num = 1;
        }
        else if (num > leftNum)
        {
            num = leftNum;
            m_BuyNum.text = leftNum.ToString();
        }
        else
        {
            m_BuyNum.text = num.ToString();
        }

        if (OnupdatenumDel != null)
        {
            OnupdatenumDel();
        }
    }
}
