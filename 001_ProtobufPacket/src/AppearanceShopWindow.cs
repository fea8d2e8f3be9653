/*
 * Drives the appearance shop screen, where hero skins, card skins, hang pieces and ornaments are
 * listed, previewed on a 3D model and bought. A tab change or enable calls UpdateAppearanceShop,
 * which filters the shop table into m_AppearanceShopTabData. UpdateAllItem then feeds that list,
 * three entries per row, into one of two wrap lists, and binding the selected entry leads on to
 * InitAppearanceHero for the model preview. Red points compare the table's still-new ids with the
 * ids saved in PlayerPreferenceData. Static fields carry the current page, the preselected
 * appearance and the live instance between calls, and OnDestroy resets them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using Games;

// the window  panel  control
public class AppearanceShopWindow :ShopWindowBase
{

  
    /// <summary>
    /// AppearanceId to preselect and scroll to when the list is built; -1 means the first bound
    /// entry is selected instead.
    /// </summary>
    public static int      InitSelectID  = -1;
    /// <summary>
    /// Row index in the wrap list that holds the InitSelectID entry, derived as entry index / 3; -1
    /// means no row to centre on.
    /// </summary>
    public int CurItemIndex              = -1;
    public static bool     OnlyRefresh   ;
    /// <summary>
    /// Index of the active page tab; static so it survives between window instances until OnDestroy
    /// resets it to 0.
    /// </summary>
    public static int      CurPage       ;
    public SpinWithMouse   m_SpinWithMouse;
    public UILabel         m_NameLabel;
    public Transform       m_ModelParent;
    public TabController    PageController;
    public UIScrollView     PageScrollViewBig;
    public UIScrollView     PageScrollViewSmall;
    public ListWrapController ListWrapBig;
    public ListWrapController ListWrapSmall;
    public ListWrapController ListWrapColor;
    public GameObject       ColorListGameObject;
    public Transform        CardFakeUseTF;
    public Transform        OtherFakeUseTF;
    public Transform        FakeTF;
    public UISprite         MoneyIcon;
    public UILabel          Price1;
    public AppearanceShopItem AppearanceShopItemTemplet;
    /// <summary>
    /// Character model shown by the last preview; the dye colour list filters on it, so
    /// InitAppearanceHero must run before UpdateAppearanceShopColorList.
    /// </summary>
    public int              m_CharModelId;
    public AppearanceShopColorItem m_SelectColorItem;
    public Tab_DyeColor     m_SelectColorTab;
    public Tab_AppearanceShop  m_SelectAppearanceShop;
    public GameObject       PageDownBtn;
    public GameObject   BuyButton;
    public GameObject   ExchangeGiftButton;
    public GameObject   RedPointExchangeGift;
    public GameObject[] RedPoint;

    /// <summary>
    /// Live instance used by the static helpers such as GetCurTabName; set in Awake and cleared in
    /// OnDestroy.
    /// </summary>
    public static AppearanceShopWindow m_Instance = null;

    /// <summary>
    /// Price types of the listed entries; rebuilt on each refresh and sorted so the currency grid
    /// order is stable.
    /// </summary>
    List<int>              _currency             = new List<int>();          
    List<Tab_AppearanceShop> m_AppearanceShopTabData   = new List<Tab_AppearanceShop>();
    List<Tab_DyeColor>       m_DyeColorTabData         = new List<Tab_DyeColor>();
    /// <summary>
    /// Shop types accepted by the current tab; the skin tab accepts both card and hero skins.
    /// </summary>
    List<AppearanceShopType> m_ShowTypes               = new List<AppearanceShopType>();
    private Obj_Fake m_HeroFake;
    /// <summary>
    /// Ids of default dye colours, gathered once in Awake and left out of the colour list.
    /// </summary>
    private HashSet<int> _defaultDyeColor = new HashSet<int>();

    void Awake()
    {
        // Set first so that static helpers called during setup can reach this window.
        m_Instance = this;

        PageController.delTabChanged = OnMainTabChanged;
        PageScrollViewBig.onMomentumMove += onMomentumMove;
        PageScrollViewSmall.onMomentumMove += onMomentumMove;
        UIDelegate.OnUpdateExchangeGift += UpdateApperanceRedPoints;

        _currency.Clear();

        #region "收集默认染色"
        // Every default dye id across all table rows is added; the HashSet absorbs repeats.
        foreach(List<Tab_DyeColorDefault> value2List in TableManager.GetDyeColorDefault().Values)
        {
            foreach(Tab_DyeColorDefault value2 in value2List)
            {
                this._defaultDyeColor.Add(value2.DyeColorId);
            }

        }
        #endregion

        // ShopController may not exist yet, so its red point refresh is guarded, while this
        // window's own red points are refreshed anyway.
        if (ShopController.Instance != null)
        {
            ShopController.Instance.UpdateAppearanceRedPoint();
        }
        UpdateApperanceRedPoints();

    }

    /// <summary>
    /// Each RedPoint slot i is lit from the shop type whose enum value is i, so the array order
    /// must follow AppearanceShopType; null slots are skipped.
    /// </summary>
    void UpdateApperanceRedPoints()
    {
        for (int i = 0; i < RedPoint.Length; ++i)
        {
            if (RedPoint[i] != null)
            {
                RedPoint[i].SetActive(GetApperanceRedPoint((AppearanceShopType)i));
            }
        }
        if (RedPointExchangeGift != null)
        {
            RedPointExchangeGift.SetActive(GameManager.PlayerDataPool.ExchangeGiftData.IsRedDot());
        }
    }

    /// <summary>
    /// Resets the statics so the next opened window starts on page 0 with no preselection, and
    /// detaches the handlers added in Awake so they no longer call into a destroyed object.
    /// </summary>
    void OnDestroy()
    {
        CurPage = 0;
        m_Instance = null;
        InitSelectID = -1;
        CurItemIndex = -1;
        PageScrollViewBig.onMomentumMove -= onMomentumMove;
        PageScrollViewSmall.onMomentumMove -= onMomentumMove;
        UIDelegate.OnUpdateExchangeGift -= UpdateApperanceRedPoints;

    }

    void OnEnable()
    {
         // Passes true so that just opening the window does not mark the current tab's new items
         // as read.
         UpdateAppearanceShop(true);
    }

    void onMomentumMove()
    {
        UpdatePageBtn();
    }


    #region "二级标签"
    /// <summary>
    /// A null tab is ignored. Moving to a different page clears the preselection and row so the new
    /// page starts at its first entry; clicking the same page again keeps them.
    /// </summary>
    void OnMainTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }
        int tabIndex = PageController.GetTabButtonIndex(tab);
        if(CurPage != tabIndex)
        {
            InitSelectID = -1;
            CurItemIndex = -1;
        }
        CurPage = tabIndex;
        
        // false marks this tab's new items as read, because the user chose the tab.
        UpdateAppearanceShop(false);
    }

    /// <summary>
    /// Returns the highlighted tab's object name, or an empty string when there is no window or no
    /// highlight; GetTypeByTabName maps that empty string to HeroSkin.
    /// </summary>
    public static string GetCurTabName()
    {
        if (m_Instance == null || m_Instance.PageController.GetHighlightTab() == null)
        {
            return string.Empty;
        }
        return m_Instance.PageController.GetHighlightTab().name;
    }
    #endregion

    /// <summary>
    /// Builds the right-hand panel and the 3D preview for shopTab. Card skins get their own model
    /// from the card table and return early. All other entries start from the current hero, or the
    /// hero that owns the skin or general hang piece, and then layer the item on: a skin replaces
    /// the body and clears the dye, an ornament sets the effect, and a hang piece replaces its
    /// slot's model. colorTab is applied to a card skin whenever it is given, but to any other
    /// model only if its CharModelID matches the final model.
    /// </summary>
    public void InitAppearanceHero(Tab_AppearanceShop shopTab, Tab_DyeColor colorTab = null)
    {
        // 右侧面板初始化
        AppearanceShopItemTemplet.InitAppearanceShopItem(this, shopTab, GetTypeByTabName(GetCurTabName()));

        //是否显示购买按钮
        BuyButton.SetActive(!AppearanceShopItemTemplet.SellOut.activeSelf);

        // 是否显示兑换按钮
        if (ExchangeGiftButton != null)
        {
            // The exchange button is shown only when the game config switch is on; a missing
            // button is skipped.
            ExchangeGiftButton.SetActive(Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenExchangeGift);
        }

        // Hang pieces are copied from the hero into this new dictionary, so overriding a slot for
        // the preview leaves the hero's own HangPieceDic unchanged.
        Dictionary<int, int> tmpHangPieceDict = new Dictionary<int, int>();
        Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        m_NameLabel.text = string.Empty;
        if(shopTab != null)
        {
            Price1.text = GetApperanceShopItemPrice(shopTab).ToString();
            ItemIconStr.SetItemIcon(MoneyIcon, shopTab.PriceType);
            m_NameLabel.text = shopTab.ShowName;
            // This switch only picks which model to preview. For hero skins and general hang
            // pieces (General == 1) the hero is swapped for the one they belong to, and if the
            // table row is missing the current hero stays.
            switch((AppearanceShopType)shopTab.ShopType)
            {
                case AppearanceShopType.HeroSkin:
                {
                    Tab_HeroSkinData heroSkinData = TableManager.GetHeroSkinDataByID(shopTab.AppearanceId, 0);
                    if(heroSkinData != null)
                    {
                        hero = GameManager.PlayerDataPool.PlayerHeroData.GetHero(heroSkinData.HeroId);
                    }
                    break;
                }
                case AppearanceShopType.Hang:
                {
                    Tab_HangPiece hangPieceTan = TableManager.GetHangPieceByID(shopTab.AppearanceId, 0);
                    if (hangPieceTan != null && hangPieceTan.General == 1)
                    {
                        hero = GameManager.PlayerDataPool.PlayerHeroData.GetHero(hangPieceTan.HeroId);
                    }
                    break;
                }
                case AppearanceShopType.CardSkin:
                {

                    Tab_CardSkinData CardSkinData = TableManager.GetCardSkinDataByID(shopTab.AppearanceId , 0);
                    // A missing card skin or card row ends the call, and the previous model stays
                    // on screen.
                    if (CardSkinData == null)
                    {
                        return;
                    }
                    Tab_Card cardTab = TableManager.GetCardByID(CardSkinData.CardId, 0);
                    if (cardTab == null)
                    {
                        return;
                    }
                
                    AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
                    avatarLoadInfo.m_BodyId = CardSkinData.CharModelId;
                    m_CharModelId = CardSkinData.CharModelId;
                    if(colorTab != null)
                    {
                        avatarLoadInfo.LoadDyeColor(colorTab.Id);
                    }
                
                    // The previous preview is destroyed before a new one is created, so only one
                    // model exists under m_ModelParent.
                    if (m_HeroFake != null)
                    {
                        ObjManager.DestroyFakeObj(m_HeroFake);
                    }
                    // Card models and hero models use different anchor positions, copied into
                    // FakeTF before creation.
                    FakeTF.position = CardFakeUseTF.position;
                    m_HeroFake = ObjManager.CreateFakeObj(cardTab.InfoFakeObjId,
                                                         avatarLoadInfo,
                                                         string.Empty,
                                                         m_ModelParent,
                                                         12,
                                                         null);
                    if (m_HeroFake != null)
                    {// give SpinWithMouse  the Fake i`m shop
                        m_SpinWithMouse.target = m_HeroFake.transform;
                    }
                    return;
                }
            }
        }

        // Without a hero, or later without its hero table row, no model is built and the previous
        // one stays.
        if (hero == null)
        {
            return;
        }

        if (null != hero.HangPieceSlot)
        {
            foreach(KeyValuePair<int, int> kv in hero.HangPieceSlot.HangPieceDic)
            {
                tmpHangPieceDict[kv.Key] = kv.Value;
            }
        }

   
        Tab_Hero heroTab = hero.GetTable_Hero();
        if (heroTab == null)
        {
            return;
        }

        // Starts from what the hero wears now: its model, dye and ornament effect.
        AvatarLoadInfo info = new AvatarLoadInfo();
        info.m_BodyId      = hero.GetCharModelId();
        info.LoadDyeColor(hero.DyeColorID);
        info.m_OrnamentEffectTabID = hero.OrnamentEffectId;

       
        if (m_HeroFake != null)
        {
            ObjManager.DestroyFakeObj(m_HeroFake);
        }


        m_CharModelId = hero.GetCharModelId();
        if (shopTab != null)// should choose right use to show
        {
            if (shopTab.ShopType == (int)AppearanceShopType.HeroSkin)
            {

                    // A skin brings its own look, so the hero's dye is dropped with -1 before the
                    // skin's model replaces the body.
                    info.LoadDyeColor(-1);
                    Tab_HeroSkinData heroSkinData = TableManager.GetHeroSkinDataByID(shopTab.AppearanceId, 0);
                    if (heroSkinData != null)
                    {

                        info.m_BodyId = heroSkinData.CharModelId;
                        m_CharModelId = heroSkinData.CharModelId;
                    }
                  
            }
            else if (shopTab.ShopType == (int)AppearanceShopType.Ornament)
            {

                    Tab_OrnamentEffect OrnamentEffect = TableManager.GetOrnamentEffectByID(shopTab.AppearanceId, 0);

                    if (OrnamentEffect != null)
                    {
                       info.m_OrnamentEffectTabID = OrnamentEffect.Id;
                    }
                 
            }
            else if (shopTab.ShopType == (int)AppearanceShopType.Hang)
            {

                Tab_HangPiece hangPieceTab = TableManager.GetHangPieceByID(shopTab.AppearanceId, 0);
                    if (hangPieceTab != null)
                    {
                        // The hang piece's model id depends on the hero; a negative id ends the
                        // call after the previous model has been destroyed.
                        int mondleId = HangPieceTools.GetAvatarMondelId(shopTab.AppearanceId, heroTab.Id);
                        if (mondleId < 0)
                        {
                            return;
                        }
                        tmpHangPieceDict[hangPieceTab.SlotType] = mondleId;
                    }
             
            }
        }
        // Checked against the final m_CharModelId, so a colour made for another model is never put
        // on this one.
        if(colorTab != null && colorTab.CharModelID == m_CharModelId)
        {
            info.LoadDyeColor(colorTab.Id);
        }
        info.m_HangPieceDict = tmpHangPieceDict;

        FakeTF.position = OtherFakeUseTF.position;
        m_HeroFake = ObjManager.CreateFakeObj(heroTab.FakeObjId,
                                              info,
                                              string.Empty,
                                              m_ModelParent,
                                              12,
                                              null);
        if (m_HeroFake != null)
        {
            m_SpinWithMouse.target = m_HeroFake.transform;
            // Hang piece previews are rotated so the piece on that hero comes into view.
            if (shopTab != null && shopTab.ShopType == (int)AppearanceShopType.Hang)
            {
                m_HeroFake.RotateFakeObjHangPiece(shopTab.AppearanceId, hero.HeroId);
            }
        }
    }


    #region "按钮点击"
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.OrnamentEffectPreviewWindow);
    }


    public static void ShowOrnamentPreviewWindows(Tab_OrnamentEffect ornamentEffect)
    {
        UIManager.ShowUI(UIInfo.OrnamentEffectPreviewWindow, null, null, UIStack.StackType.None);
    }

    public override void InitShopWindow()
    {
        // The highlight is cleared and the stored page is clicked again, falling back to tab 0
        // when CurPage has no button, so the page handler runs and loads the list.
        PageController.curHighLightTab = null;
        PageController.delTabChanged = OnMainTabChanged;
        TabButton tb = PageController.GetTabButton(CurPage);
        if (null == tb)
            tb = PageController.GetTabButton(0);
        PageController.OnTabClicked(tb);
    }

    /// <summary>
    /// Maps tab object names to shop types; any other name, including the empty string, gives
    /// HeroSkin, and no name gives CardSkin.
    /// </summary>
    AppearanceShopType GetTypeByTabName(string szTabName)
    {
        switch(szTabName)
        {
            case "Tab-Skin":
                return AppearanceShopType.HeroSkin;
            case "Tab-Hang":
                return AppearanceShopType.Hang;
            case "Tab-Ornament":
                return AppearanceShopType.Ornament;
            default:
            return AppearanceShopType.HeroSkin;
        }
    }

    /// <summary>
    /// Buying goes through the shared right-hand panel item, which holds the selected entry.
    /// </summary>
    public void OnClickBuy()
    {
        AppearanceShopItemTemplet.OnClickBuy();
    }

    /// <summary>
    /// 换货
    /// </summary>
    public void OnClickExchangeGift()
    {
        // If the gift window is open in a view other than Menu it is closed; if it is open in
        // Menu, Menu is shown again; if it is not open, it is opened in Menu.
        if (UIExchangeGift.Instance() != null)
        {
            if (UIExchangeGift.Instance().CurShowType != UIExchangeGift.EShowType.Menu)
            {
                UIExchangeGift.Instance().OnClickClose();
            } else
            {
                UIExchangeGift.ShowExchangeGift(UIExchangeGift.EShowType.Menu);
            }
            return;
        }
        UIExchangeGift.ShowExchangeGift(UIExchangeGift.EShowType.Menu);
    }
    #endregion


    public void UpdateAppearanceShop(bool isAuto)
    {
        // Without player data or the hang piece bag, ownership checks cannot run, so the refresh
        // stops and the old list stays.
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.HangPieceBag == null)
        {
            return;
        }
        // All three lists are rebuilt from scratch on each refresh, so removed or expired entries
        // do not linger.
        _currency.Clear();
        m_AppearanceShopTabData.Clear();
        m_ShowTypes.Clear();

        // Red points are refreshed here, and both this window and ShopController are updated so
        // the tab dots and the outer shop dot agree.
        AppearanceShopType type = GetTypeByTabName(GetCurTabName());
        switch (type)
        {
            case AppearanceShopType.CardSkin:
            case AppearanceShopType.HeroSkin:
                {
                    m_ShowTypes.Add(AppearanceShopType.CardSkin);
                    m_ShowTypes.Add(AppearanceShopType.HeroSkin);
                    break;
                }
            default:
                {
                    m_ShowTypes.Add(type);
                    break;
                }
        }

        //刷新上架商店标签页红点
        if (!isAuto)
            SetApperanceRedPoint(type);
        UpdateApperanceRedPoints();
        if (ShopController.Instance != null)
        {
            ShopController.Instance.UpdateAppearanceRedPoint();
        }

        // Server time, not device time, decides which entries have started.
        DateTime ServerTime = Games.Utils.GetServerAnsiDateTime(GameManager.ServerAnsiTime);

        foreach(KeyValuePair<int, List<Tab_AppearanceShop>> kv in TableManager.GetAppearanceShop())
        {
            if (null == kv.Value || kv.Value.Count < 1)
            {
                continue;
            }
            // Only the first row of each table entry is used; empty or null entries are skipped.
            Tab_AppearanceShop tab = kv.Value[0];
            if(null == tab)
            {
                continue;
            }
            if (!m_ShowTypes.Contains((AppearanceShopType)tab.ShopType))
            {
                continue;
            }
            // A StartTime of -1 means always on sale; any other value is scaled by 1000000 and
            // converted, and the entry is hidden until server time reaches it.
            if (tab.StartTime != -1)
            {
                DateTime tabStartTime = Games.Utils.GetNumeralDateTime(tab.StartTime * 1000000L);
                if (ServerTime < tabStartTime)
                {
                    continue;
                }
            }
            m_AppearanceShopTabData.Add(tab);
            // Each price type is added once, and CheckPriceType is given the list so related
            // currencies can be added with it.
            if(!_currency.Contains(tab.PriceType))
            {
                _currency.Add(tab.PriceType);
                CheckPriceType(tab.PriceType, _currency);
            }
        }

        // The currency grid is emptied and rebuilt in sorted price type order; a failed
        // instantiate or missing CurrencyShowItem skips only that currency.
        Games.Utils.CleanGrid(Controller.CurrencyShowGrid.gameObject);
        _currency.Sort();
        foreach (int iter in _currency)
        {
            GameObject MeritShowItemObj = AssetManager.InstantiateObjToParent(Controller.CurrencyShowItem.gameObject,
                                                                            Controller.CurrencyShowGrid.gameObject.transform, null);
            if (MeritShowItemObj == null)
            {
                continue;
            }
            Games.Utils.SetAllChildLayer(MeritShowItemObj.transform, gameObject.layer);
            CurrencyShowItem item = MeritShowItemObj.GetComponent<CurrencyShowItem>();
            if (item == null)
            {
                continue;
            }
            item.Init(iter);
        }

        // The colour list is hidden and the selection cleared, so the first entry bound by
        // UpdateAllItem becomes selected unless InitSelectID names one.
        ColorListGameObject.SetActive(false);
        m_SelectAppearanceShop = null;
        Controller.CurrencyShowGrid.Reposition();
        UpdateAllItem();
    }

    /// <summary>
    /// 获取红点ids
    /// </summary>
    /// <param name="type"></param>
    /// <param name="ids"></param>
    public static void _getApperanceRedPointIds(AppearanceShopType type, HashSet<int> ids)
    {
        // Adds to ids the Id of each shop row of the given type, or of both skin types, that has a
        // NewTime, has started, and whose NewTime is still at or after server time. Unlike the
        // list refresh, this checks every row of each table entry, not only the first.
        if (null == ids) return;
        List<AppearanceShopType> RedPointType = new List<AppearanceShopType>();
        switch (type)
        {
            case AppearanceShopType.CardSkin:
            case AppearanceShopType.HeroSkin:
                {
                    RedPointType.Add(AppearanceShopType.CardSkin);
                    RedPointType.Add(AppearanceShopType.HeroSkin);
                    break;
                }
            default:
                {
                    RedPointType.Add(type);
                    break;
                }
        }

        DateTime ServerTime = Games.Utils.GetServerAnsiDateTime(GameManager.ServerAnsiTime);
        foreach (KeyValuePair<int, List<Tab_AppearanceShop>> kv in TableManager.GetAppearanceShop())
        {
            foreach(Tab_AppearanceShop tab in kv.Value)
            {
                if (tab.NewTime == -1)
                {
                    continue;
                }
                if (!RedPointType.Contains((AppearanceShopType)tab.ShopType))
                {
                    continue;
                }

                if (tab.StartTime != -1)
                {
                    DateTime tabStartTime = Games.Utils.GetNumeralDateTime(tab.StartTime * 1000000L);
                    if (ServerTime < tabStartTime)
                    {
                        continue;
                    }
                }
                DateTime tabNewTime = Games.Utils.GetNumeralDateTime(tab.NewTime * 1000000L);
                if (ServerTime <= tabNewTime)
                {

                    ids.Add(tab.Id);
                }
            }
        }
    }

    /// <summary>
    /// 获取红点记录
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public static HashSet<int> GetApperanceRedPointIds(AppearanceShopType type)
    {
        // Both skin types are gathered into one set, because the skin tab shows both; the HashSet
        // absorbs the overlap when each call expands to both types again.
        HashSet<int> ids = new HashSet<int>();
        switch (type)
        {
            case AppearanceShopType.CardSkin:
            case AppearanceShopType.HeroSkin:
                {
                    _getApperanceRedPointIds(AppearanceShopType.CardSkin, ids);
                    _getApperanceRedPointIds(AppearanceShopType.HeroSkin, ids);
                    break;
                }
            default:
                {
                    _getApperanceRedPointIds(type, ids);
                    break;
                }
        }
        return ids;
    }

    /// <summary>
    /// 获取红点
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public static bool GetApperanceRedPoint(AppearanceShopType type)
    {
        // Lit when a current new id is missing from the saved ones. Example: saved {1, 2} and
        // current {2, 3} give true because 3 is missing; current {2} gives false; nothing saved
        // and current {5} gives true.
        HashSet<int> oldIds = PlayerPreferenceData.GetAppearanceRedPoint(type);
        HashSet<int> newIds = GetApperanceRedPointIds(type);
        if (null == oldIds || oldIds.Count <= 0)
        {
            if (null != newIds && newIds.Count > 0) return true;
            return false;
        }
        else
        {
            if (null == newIds || newIds.Count <= 0) return false;
            foreach(int newId in newIds)
            {
                if (!oldIds.Contains(newId)) return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 置为已读
    /// </summary>
    public static void SetApperanceRedPoint(AppearanceShopType type)
    {
        // Saves the current new ids as seen, so GetApperanceRedPoint returns false until another
        // id becomes new.
        HashSet<int> ids = GetApperanceRedPointIds(type);
        PlayerPreferenceData.SetAppearanceRedPoint(type, ids);
    }

    public void UpdateAllItem()
    {
        // Sorting runs before row indices are found, so CurItemIndex points at the sorted
        // position.
        m_AppearanceShopTabData.Sort(ListSort);

        // Rows of three, rounded up: 7 entries give (7 + 2) / 3 = 3 rows, 6 give 2.
        int itemCount = (m_AppearanceShopTabData.Count + 2) / 3;

        for (int i = 0; i < m_AppearanceShopTabData.Count; ++i)
        {
            // If InitSelectID matches, its row is entry index / 3; for example, entry 4 is in row
            // 1.
            if (m_AppearanceShopTabData[i].AppearanceId == InitSelectID)
            {
                CurItemIndex = i / 3;
            }
        }

        // Skin tabs use the big wrap list and the others the small one; ShowListWrapBig shows one
        // and hides the other.
        switch (GetTypeByTabName(GetCurTabName()))
        {
            case AppearanceShopType.CardSkin:
            case AppearanceShopType.HeroSkin:
                {
                    ShowListWrapBig(true);
                    ListWrapBig.InitList(itemCount, UpdateAppearanceShopItems);
                    if (CurItemIndex != -1)
                    {
                        ListWrapBig.CenterOn(CurItemIndex);
                    }
                    break;
                }
            default:
                {
                    ShowListWrapBig(false);
                    ListWrapSmall.InitList(itemCount, UpdateAppearanceShopItems);
                    if (CurItemIndex != -1)
                    {
                        ListWrapSmall.CenterOn(CurItemIndex);
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// 获取限购次数
    /// </summary>
    /// <param name="tab"></param>
    /// <returns></returns>
    public static int GetAppearanceItemLimit(Tab_AppearanceShop tab)
    {
        // Returns buys left: 0 for a null tab, missing data, used-up limit or an item already
        // owned, and -1 when BuyLimit is negative. Example: BuyLimit 3 with times 1 recorded for
        // this Id gives 2. Only the first matching record is subtracted, and the loop stops at the
        // shorter of the two parallel lists.
        if (null == tab)
        {
            return 0;
        }
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.AppearanceShop == null)
        {
            return 0;
        }

        int leftTimes = 0;
        if (tab.BuyLimit >= 0)
        {
            leftTimes = tab.BuyLimit;
            for (int i = 0; i < GameManager.PlayerDataPool.AppearanceShop.commodityId.Count
                && i < GameManager.PlayerDataPool.AppearanceShop.times.Count; ++i)
            {
                if (GameManager.PlayerDataPool.AppearanceShop.commodityId[i] != tab.Id)
                {
                    continue;
                }
                leftTimes -= GameManager.PlayerDataPool.AppearanceShop.times[i];
                break;
            }

            // Owning the item overrides any count left, so an owned hang piece, skin, card skin or
            // ornament always gives 0.
            if (tab.ShopType == (int)AppearanceShopType.Hang
                &&GameManager.PlayerDataPool.HangPieceBag.IsHasHangPiece(tab.AppearanceId))
            {
                leftTimes = 0;
            }
            else if (tab.ShopType == (int)AppearanceShopType.HeroSkin
                && GameManager.PlayerDataPool.PlayerHeroData.IsHaveSkin(tab.AppearanceId))
            {
                leftTimes = 0;
            }
            else if (tab.ShopType == (int)AppearanceShopType.CardSkin
                && GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardSkin(tab.AppearanceId))
            {
                leftTimes = 0;
            }
            else if (tab.ShopType == (int)AppearanceShopType.Ornament
                && GameManager.PlayerDataPool.OrnamentEffect.IsHaveOrnamentEffect(tab.AppearanceId))
            {
                leftTimes = 0;
            }
        }
        else
        {
            return -1;
        }
        return leftTimes;
    }

    /// <summary>
    /// 取得某商品的售价
    /// </summary>
    /// <param name="tab"></param>
    /// <returns></returns>
    public static int GetApperanceShopItemPrice(Tab_AppearanceShop tab)
    {
        // With DiscountEndTime -1 the price is always Price. Otherwise, once server time passes
        // the end time and Price differs from ShowPrice, ShowPrice is returned. Example: Price 80
        // and ShowPrice 100 give 80 before the end and 100 after.
        if (null == tab)
        {
            return 0;
        }
        // 如果是永久优惠，只返回现在的价格
        if (tab.DiscountEndTime == -1)
        {
            return tab.Price;
        }
        DateTime ServerTime = Games.Utils.GetServerDateTime();
        DateTime discountEndTime = Games.Utils.GetNumeralDateTime(tab.DiscountEndTime * 1000000L);
        if (tab.Price != tab.ShowPrice && ServerTime > discountEndTime)
        {
            return tab.ShowPrice;
        }	
        return tab.Price;
    }

    /// <summary>
    /// 显示listWrapBig=>卡牌 外饰展示panel 还是listWrapSmall=>坐骑 光环 特效	 展示panel
    /// </summary>
    /// <param name="b"></param>
    public void ShowListWrapBig(bool b)
    {
        // Exactly one of the two wrap lists is active; UpdatePageBtn uses this to choose which
        // list to measure.
        ListWrapBig.gameObject.SetActive(b);
        ListWrapSmall.gameObject.SetActive(!b);
    }

    /// <summary>
    /// Entries with no buys left (limit 0) go below all others, and -1 counts as available. Within
    /// each group, PositionIndex and then Id set the order. Example: an owned entry at position 1
    /// sorts below an unowned one at position 5.
    /// </summary>
    int ListSort(Tab_AppearanceShop leftData, Tab_AppearanceShop rightData)
    {
        if (null == leftData || null == rightData)
        {
            return 0;
        }
        int leftLimit = GetAppearanceItemLimit(leftData);
        int rightLimit = GetAppearanceItemLimit(rightData);

        if (leftLimit == 0)
        {
            if (rightLimit == 0)
            {
                return ListSortByPosition(leftData, rightData);
            }
            return 1; //do left bottom
        }

        if (rightLimit == 0)
        {
            return -1;//right do bottom
        }
        return ListSortByPosition(leftData, rightData);
    }

    /// <summary>
    /// Ascending by PositionIndex, with equal positions ordered by Id, so the order is total and
    /// stable between refreshes.
    /// </summary>
    int ListSortByPosition(Tab_AppearanceShop leftData, Tab_AppearanceShop rightData)
    {
        if (null == leftData || null == rightData)
        {
            return 0;
        }
        if (leftData.PositionIndex > rightData.PositionIndex)
        {
            return 1;
        }
        if (leftData.PositionIndex < rightData.PositionIndex)
        {
            return -1;
        }
        if (leftData.Id > rightData.Id)
        {
            return 1;
        }
        if (leftData.Id < rightData.Id)
        {
            return -1;
        }
        return 0;
    }

    /// 回调更新UI列表数据
    void UpdateAppearanceShopItems(GameObject item, int index)
    {
        // Row callback from the wrap list. Row index times slots per row gives the first entry, so
        // row 2 with three slots binds entries 6, 7 and 8. Slots past the end are hidden, and a
        // row with no active slot is hidden too.
        if (item == null)
        {
            return;
        }
        GoodWrapItem c = item.GetComponent<GoodWrapItem>();
        if (null == c)
        {
            return;
        }

        bool hasItem = false;
        int totalIndex = index * c.Items.Length;

        for (int i = 0; i < c.Items.Length; ++i)
        {
            UpdateAppearanceShopItem(c.Items[i], totalIndex + i);
            // activeInHierarchy is read after binding, which hides slots past the data.
            hasItem |= c.Items[i].activeInHierarchy;
        }

        c.gameObject.SetActive(hasItem);
        UpdatePageBtn();
    }

    /// <summary>
    /// Counts rows scrolled as |clipOffset.y| / itemHeight and shows the page-down arrow while more
    /// than one row is below a two-row view. Example: 6 rows, itemHeight 200, offset -400 gives 2,
    /// and 6 - 4 = 2 &gt; 1, so it shows; offset -700 gives 3.5 and 0.5, so it hides.
    /// </summary>
    void UpdatePageBtn()
    {
        ListWrapController ListWrap = ListWrapBig;
        if (!ListWrapBig.gameObject.activeSelf)
        {
            ListWrap = ListWrapSmall;
        }
        if (ListWrap.panel == null)
        {
            return;
        }
        if (ListWrap.m_WrapContent == null)
        {
            return;
        }
        if (ListWrap.m_WrapContent.itemHeight <= 0)
        {
            return;
        }
        float posY = ListWrap.panel.clipOffset.y / ListWrap.m_WrapContent.itemHeight;
        if (posY < 0)
        {
            posY = -posY;
        }
        PageDownBtn.SetActive((ListWrap.ItemCount - ( posY + 2)) > 1);
    }

    void UpdateAppearanceShopItem(GameObject item, int index)
    {
        if (item == null ||
            GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.AppearanceShop == null)
        {
            return;
        }
   
        // Indices outside the data hide the slot, which is how the last row shows fewer than three
        // entries.
        if (index >= m_AppearanceShopTabData.Count || index < 0)
        {
            item.SetActive(false);
            return;
        }

        item.SetActive(true);
        AppearanceShopItem childItem = item.GetComponent<AppearanceShopItem>();
        if (null == childItem)
        {
            return;
        }

        // Slot objects are reused as the list scrolls, so each is reset before it is bound to a
        // new entry.
        childItem.Reset();
        Tab_AppearanceShop tab = m_AppearanceShopTabData[index];

        childItem.InitAppearanceShopItem(this, tab, GetTypeByTabName(GetCurTabName()));
        // 第1次初始化选中
        
        if (InitSelectID == -1)
        {
            // With no preselection, the first entry bound after a refresh becomes the selection,
            // because UpdateAppearanceShop cleared m_SelectAppearanceShop.
            if (m_SelectAppearanceShop == null)
            {
                m_SelectAppearanceShop = tab;
            }
        }
        else
        {
            // With a preselection, the entry with that AppearanceId is selected whenever it is
            // bound.
            if (tab != null &&
                tab.AppearanceId == InitSelectID)
            {
                m_SelectAppearanceShop = tab;
            }
        }

        // The click runs only if the slot is not already selected, so binding the same entry again
        // while scrolling does not repeat the preview; other slots lose their selection flag.
        if (tab == m_SelectAppearanceShop)
        {
            if (!childItem.Select)
            {
                childItem.SelectTag.SetActive(true);
                childItem.OnClickItem();
            }
           
        }
        else
        {
            childItem.Select = false;
        }
    }

    /// <summary>
    /// 更新外饰染色列表
    /// </summary>
    public void UpdateAppearanceShopColorList()
    {
        // Only the hero skin tab shows colours. Entry 0 is a blank default Tab_DyeColor, followed
        // by the first row of each dye entry that matches m_CharModelId and is not a default dye.
        // The list is shown only when length is above 1, so the blank entry alone stays hidden.
        if ((int)GetTypeByTabName(GetCurTabName()) == (int)AppearanceShopType.HeroSkin)
        {
            m_DyeColorTabData.Clear();
            ColorListGameObject.SetActive(true);
            int length = 1;
            m_DyeColorTabData.Add(new Tab_DyeColor());
            foreach (KeyValuePair<int, List<Tab_DyeColor>> kv in TableManager.GetDyeColor())
            {
                if (null == kv.Value || kv.Value.Count < 1)
                {
                    continue;
                }
                Tab_DyeColor tab = kv.Value[0];
                if (null != tab && !this._defaultDyeColor.Contains(tab.Id) && tab.CharModelID == m_CharModelId)
                {
                    m_DyeColorTabData.Add(tab);
                    ++length;
                }
            }
            // The selection is cleared before InitList so the first bound item, index 0, becomes
            // selected.
            m_SelectColorItem = null;
            m_SelectColorTab = null;
            ListWrapColor.InitList(length, UpdateAppearanceShopColorItem);
            ColorListGameObject.SetActive(length > 1);
        }
        else
        {
            ColorListGameObject.SetActive(false);
        }

    }

    /// 回调更新染色UI列表数据
    void UpdateAppearanceShopColorItem(GameObject item, int index)
    {
        // Colour row callback. Out-of-range indices, missing components or null rows leave the
        // item as it is.
        if (item == null ||
            GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.AppearanceShop == null)
        {
            return;
        }

        if (index < 0 || index >= m_DyeColorTabData.Count)
        {
            return;
        }
        AppearanceShopColorItem childItem = item.GetComponent<AppearanceShopColorItem>();
        if (childItem == null)
        {
            return;
        }
        Tab_DyeColor tab = m_DyeColorTabData[index];
        if (tab == null)
        {
            return;
        }
        // Index 0 takes the selection while none is held. After that, items are highlighted by
        // matching Id, so the highlight follows the data as slots are reused.
        if (index == 0 && (m_SelectColorItem == null || m_SelectColorTab == null))
        {
            // 第1次初始化选中
            m_SelectColorItem = childItem;
            m_SelectColorTab = tab;
            childItem.InitAppearanceShopColorItem(this, tab, true);
        }
        else
        {
            if (m_SelectColorItem == null || m_SelectColorTab == null)
            {
                childItem.InitAppearanceShopColorItem(this, tab, false);
            }
            else
            {
                childItem.InitAppearanceShopColorItem(this, tab, m_SelectColorTab.Id == tab.Id);
            }   
        }
    }
}
