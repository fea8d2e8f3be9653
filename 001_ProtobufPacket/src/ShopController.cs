/*
 * Drives the shop screen, whose many static entry points each record where the shop should open
 * and then either show the shop UI or re-apply the settings to the live instance. Those entry
 * points check the shop unlock, hide card and hero windows, and write the top tab, common-shop
 * sub-page, style and a one-shot close callback into static fields. Start and UpdateShop read
 * those fields, and OnPageTabChanged then switches tab content, the goods list and the background.
 * InitList fills a wrapped list of four-slot rows and a currency strip through a caller-supplied
 * per-slot callback. Callbacks for an embedded Pandora panel find children under "Mall/" to set
 * icons, sold-out masks, effects, currencies and a number keyboard, while per-tab viewing seconds
 * are counted in Update and reported in OnDisable.
 */
using ProtobufPacket;
using Games.LogicObj;
using Games.Event;
using Games.GlobeDefine;
using Games.Table;
using Games;
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Singleton-style MonoBehaviour whose static fields outlive any one instance; OnDestroy resets
/// most of them so the next opening starts from defaults.
/// </summary>
public class ShopController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake only when player data exists, and cleared in OnDestroy. Static openers treat
    /// null or an inactive GameObject as "shop not on screen" and call ShowUI instead of
    /// UpdateShop.
    /// </summary>
    public static ShopController Instance;

    public SecretShopWindow SecretShopWindow;
    public CommonShopWindows CommonShopWindow;
    public AppearanceShopWindow AppearanceShopWindow;
    public ShopItemWindow1 ShopItemWindow1;
    public ShopItemWindowN ShopItemWindowN;
    public ShopItemWindowPre1 ShopItemWindowPre1;
    public ShopItemWindowPreN ShopItemWindowPreN;
    /// <summary>
    /// Top-level tab bar; a tab's index is used both as CurPage and as an index into TabContent.
    /// </summary>
    public TabController PageController;
    /// <summary>
    /// OnPageTabChanged activates only the entry whose index equals CurPage and deactivates all
    /// others.
    /// </summary>
    public ShopWindowBase[] TabContent;

    public GameObject Window;
    /// <summary>
    /// -1 means there is no page to return to; OnClose switches back to a valid recover page
    /// instead of closing the shop UI.
    /// </summary>
    private int m_nRecoverPage = -1;

    public string[] PriceTypeIcon;
    /// <summary>
    /// Static, so the last selected top tab survives between calls; OnDestroy resets it to 0 and
    /// Start overwrites it with ShopStartupPage.
    /// </summary>
    public static int CurPage;

    
    public ListWrapController ListWrap;
    public UIScrollView PageScrollView;
    public GameObject PageDownBtn;
    public UIGrid CurrencyShowGrid;
    public CurrencyShowItem CurrencyShowItem;
    public int RecoverPage
    {
        set
        {
            m_nRecoverPage = value;
        }
        get
        {
            return m_nRecoverPage;
        }
    }
    /// <summary>
    /// Per-slot callback supplied by InitList; UpdateWrapItem forwards every slot of a row to it
    /// with a flat item index.
    /// </summary>
    ListWrapController.OnUpdateItem _delOnUpdateItem;

    /// <summary>
    /// 初始化窗口列表，currency 列表内是此界面需要显示那些货币消耗
    /// </summary>
    public void InitList(int itemcount, ListWrapController.OnUpdateItem delOnUpdateItem, List<int> currency)
    {
        // A null currency list aborts the whole call, so neither the list nor the stored callback
        // changes.
        if (currency == null)
        {
            return;
        }
        _delOnUpdateItem = delOnUpdateItem;
        if (OnlyRefresh)
        {
            // When OnlyRefresh is set, the existing row count is kept and only the visible rows
            // are redrawn.
            ListWrap.UpdateAllItem();
        }
        else
        {
            // The list is given the number of four-slot rows, rounded up: 9 goods give (9 + 3) / 4
            // = 3 rows, and 8 goods give 2.
            ListWrap.InitList((itemcount + 3) / 4, UpdateWrapItem, true);
        }
        // Cleared after use, so the next call rebuilds the list unless something sets OnlyRefresh
        // again.
        OnlyRefresh = false;

        // Old currency icons are removed first, so repeated calls do not stack duplicates.
        Utils.CleanGrid(CurrencyShowGrid.gameObject);
        // Sorting makes the icon order independent of the caller's order; it also reorders the
        // caller's own list.
        currency.Sort();
        foreach (int type in currency)
        {
            // Each currency type gets a new CurrencyShowItem under the grid; if instantiation
            // fails or the component is missing, that type is skipped silently.
            GameObject inst = AssetManager.InstantiateObjToParent(CurrencyShowItem.gameObject, CurrencyShowGrid.gameObject.transform, null);
            if (inst == null)
            {
                continue;
            }
            // Copies this controller's layer onto the new item and all of its children.
            Utils.SetAllChildLayer(inst.transform, gameObject.layer);
            CurrencyShowItem item = inst.GetComponent<CurrencyShowItem>();
            if (item == null)
            {
                continue;
            }
            item.Init(type);
        }
        // Reposition runs once, after all icons have been added.
        CurrencyShowGrid.Reposition();
    }
    /// <summary>
    /// Row callback: slot i of row index maps to flat item index * slotsPerRow + i, so row 2 with 4
    /// slots covers items 8 to 11. The row stays active only if some slot is active after the
    /// callback, so a trailing row of empty slots is hidden. If no callback is set, the row is
    /// hidden.
    /// </summary>
    void UpdateWrapItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        GoodWrapItem itemcom = item.GetComponent<GoodWrapItem>();
        if (null == itemcom)
        {
            return;
        }
        bool bShow = false;
        if (_delOnUpdateItem != null)
        {
            int itembase = index * itemcom.Items.Length;
            for (int i = 0; i < itemcom.Items.Length; i++)
            {
                _delOnUpdateItem(itemcom.Items[i], itembase + i);
                bShow = bShow || itemcom.Items[i].activeInHierarchy;
            }
        }
        itemcom.gameObject.SetActive(bShow);
        // The page-down button is re-evaluated after every row update, not only while scrolling.
        UpdatePageBtn();
    }

    void Awake()
    {
        // Without player data the method returns before setting Instance or subscribing to events,
        // so static openers keep treating the shop as not shown.
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        // Common-shop data is reloaded before any page is built.
        GameManager.PlayerDataPool.CommonShopsInfo.Reload();

        UIManager.CloseUI(UIInfo.CurrencyBox, false);
        UIManager.CloseUI(UIInfo.StaminaRoot, false);
        Instance = this;
        //分星列表初始化，参数1：Item总数；
        //参数2：列表刷新响应函数消息OnUpdateItem(GameObject item, int index)，实现具体的数据映射
        ListWrap.InitList(0, UpdateWrapItem, true);

        // Each subscription here has a matching removal in OnDestroy; removing a delegate that was
        // never added does nothing in C#.
        UIDelegate.OnShopUpdate += UpdateShopRedPoint;
        UIDelegate.OnUpdateExchangeGift += UpdateAppearanceRedPoint;

        PageScrollView.onMomentumMove += onMomentumMove;
    }

    /// <summary>
    /// Resets the static opening state (CurPage 0, startup pages 0, RecoverPage -1, Normal style,
    /// OnlyRefresh false) so the next shop opening does not inherit this session's choices.
    /// </summary>
    void OnDestroy()
    {
        OnlyRefresh = false;
        Instance = null;
        CurPage = 0;
        RecoverPage = -1;
        ShopStartupPage = 0;
        CommonshopStartupPage = 0;
        ShowStyle = ShopStyle.Normal;
        PageScrollView.onMomentumMove -= onMomentumMove;
        UIDelegate.OnShopUpdate -= UpdateShopRedPoint;
        UIDelegate.OnUpdateExchangeGift -= UpdateAppearanceRedPoint;
    }

    void onMomentumMove()
    {
        // Keeps the page-down button in step with momentum scrolling.
        UpdatePageBtn();
    }
    //计算当前滚动视图是否显示翻页按钮
    void UpdatePageBtn()
    {
        ListWrapController controller = ListWrap;
        // Any missing part, or a row height of zero or less, leaves the button as it was; the
        // height check also prevents division by zero.
        if (controller.panel == null)
        {
            return;
        }
        if (controller.m_WrapContent == null)
        {
            return;
        }
        if (controller.m_WrapContent.itemHeight <= 0)
        {
            return;
        }
        // Converts the vertical clip offset into the number of rows scrolled and drops its sign.
        float offsetRadio = controller.panel.clipOffset.y / controller.m_WrapContent.itemHeight;
        if (offsetRadio < 0)
        {
            offsetRadio = -offsetRadio;
        }
        // The button shows while more than 0.9 rows remain after scrolled rows + 2. For example,
        // with ItemCount 5 and 1.5 rows scrolled, 5 - 3.5 = 1.5 and the button shows; at 2.2 rows
        // scrolled, 0.8 remains and it hides.
        PageDownBtn.SetActive(controller.ItemCount - (offsetRadio + 2) > 0.9f);
    }
    public void UpdateAppearanceRedPoint()
    {
        AppearanceRedPoint.SetActive(GetAppearanceRedPoint());
    }

    /// <summary>
    /// Static so it can be queried without an instance. It returns true at once if the exchange
    /// gift data has a red dot, and otherwise ORs the result for every AppearanceShopType below
    /// ASHOP_MAX. The || stops calling GetApperanceRedPoint after the first true.
    /// </summary>
    public static bool GetAppearanceRedPoint()
    {
        if (GameManager.PlayerDataPool.ExchangeGiftData.IsRedDot())
        {
            return true;
        }
        bool isRed = false;
        for (int k = 0; k < (int)AppearanceShopType.ASHOP_MAX; k++)
        {
            isRed = isRed || AppearanceShopWindow.GetApperanceRedPoint((AppearanceShopType)k);
        }
        return isRed;
    }

    public void CloseWindow()
    {
        // Hides only the Window object, not the shop UI, and also closes the digital keyboard UI.
        Window.SetActive(false);
        UIManager.CloseUI(UIInfo.DigitalKeyboard, false);
    }

    public void ShowWindow()
    {
        Window.SetActive(true);
    }
    public void OnClickCloseDigitalKeyboard()
    {
        Window.SetActive(false);
        // The keyboard's close tween runs only if a keyboard instance exists; Window is hidden
        // either way.
        if (DigitalKeyboard.Ins != null)
        {
            DigitalKeyboard.Ins.OnClickTweenClose();
        }
    }

    // Use this for initialization
    void Start()
    {
        // The secret-shop fresh flag is consumed once per shop start, and NPC head flags are
        // refreshed.
        if (PlayerData.HadFreshSecretShop)
        {
            PlayerData.HadFreshSecretShop = false;
            ObjManager.RefreshNpcHeadFlag();
        }

        // The tab callback is assigned before UpdateShop selects a tab below.
        PageController.delTabChanged = OnPageTabChanged;
        // -1 marks the common-shop startup page as already consumed; otherwise it is pushed into
        // CommonShopWindows' static page and then marked consumed.
        if (CommonshopStartupPage != -1)
        {
            CommonShopWindows.CurPage = CommonshopStartupPage;
            CommonshopStartupPage = -1;
        }
        // CurPage takes the requested tab, and ShopStartupPage becomes -1 so that UpdateShop's ">
        // 0" branch is skipped and it selects CurPage.
        CurPage = ShopStartupPage;
        ShopStartupPage = -1;
        UpdateShop();
        // The Pandora tab stays hidden until the Lua side is ready; InitPandoraData and
        // OpenPandoraTab reopen it later.
        if (!m_isReadyPandoraLua)
        {
            ClosePandoraTab();
        }
        StartCoroutine(InitPandoraData());
    }

    IEnumerator InitPandoraData()
    {
        // Waits one fixed update before attaching the Pandora panel. The panel is attached under
        // PandroaParentGameObject as "Mall", which every later "Mall/" path lookup depends on.
        yield return new WaitForFixedUpdate();
        if (null != garrobex.pandora.Pandora.Instance && null != PandoraController._instance)
        {
            garrobex.pandora.Pandora.Instance.SetPanelParent("Mall", PandroaParentGameObject);
            PandoraController._instance.RegisterPandoraTab();
        }

        //此处是解决 Pandora异步加载顺序问题，lua脚本初始化成功晚于 Instance.SetPanelParent  ，导致卡顿
        if (m_isReadyPandoraLua)
        {
            // Checked again after the wait, so a Lua side that became ready in the meantime still
            // gets its tab.
            OpenPandoraTab();
        }
        yield return null;
    }

    /// <summary>
    /// One pending close callback and its argument. Each opener that accepts them overwrites the
    /// previous pair; OnClose invokes it once and clears both.
    /// </summary>
    static Action<object> s_OnShopClose;
    static object s_UserData;
    /// <summary>
    /// Returns false only when the shop is locked. It targets top tab 2, and when the shop is
    /// already active it applies the tab directly, setting ShopStartupPage to -1 so that UpdateShop
    /// does not apply it a second time.
    /// </summary>
    public static bool OpenRechargePage(Action<object> onShopClose = null, object userData = null)
    {
        if (!CheckShopUnlock())
        {
            return false;
        }
        if (CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.IsHide = true;
        }
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.IsHide = true;
        }
        if (CardAwakeningSkillWindow.Instance != null)
        {
            UIManager.CloseUI(UIInfo.AwakeningSkillChoose, false);
        }
        if (QuartzStrengthenWindow.Instance != null)
        {
            // QuartzStrengthenWindow is hidden through IsShow; OnClose sets it back to true.
            QuartzStrengthenWindow.Instance.IsShow = false;
        }
        if (HeroController.Instance != null)
        {
            HeroController.Instance.IsHide = true;
        }
        ShopStartupPage = 2;
        ShowStyle = ShopStyle.Normal;
        s_OnShopClose = onShopClose;
        s_UserData = userData;
        if (Instance == null || !Instance.gameObject.activeInHierarchy)
        {
            UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
        }
        else
        {
            CurPage = ShopStartupPage;
            ShopStartupPage = -1;
            Instance.UpdateShop();
        }
        return true;
    }

    /// <summary>
    /// Opens top tab 0 with common-shop sub-page 0. When the shop is already active, the top tab is
    /// applied first, then the sub-page is set and the common window is re-initialised.
    /// </summary>
    public static void OpenCommonShopBindYuanbaoPage(Action<object> onShopClose = null, object userData = null)
    {
        if (!CheckShopUnlock())
        {
            return;
        }
        if (CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.IsHide = true;
        }
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.IsHide = true;
        }
        if (CardAwakeningSkillWindow.Instance != null)
        {
            UIManager.CloseUI(UIInfo.AwakeningSkillChoose, false);
        }
        if (HeroController.Instance != null)
        {
            HeroController.Instance.IsHide = true;
        }
        ShopStartupPage = 0;
        ShowStyle = ShopStyle.Normal;
        CommonshopStartupPage = 0;
        s_OnShopClose = onShopClose;
        s_UserData = userData;
        if (Instance == null || !Instance.gameObject.activeInHierarchy)
        {
            UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
        }
        else
        {
            CurPage = ShopStartupPage;
            Instance.UpdateShop();
            CommonShopWindows.CurPage = CommonshopStartupPage;
            Instance.CommonShopWindow.InitShopWindow();
        }
    }

    /// <summary>
    /// Opens top tab 0 with common-shop sub-page 2 and always calls ShowUI, without checking
    /// whether an instance is already on screen.
    /// </summary>
    public static void OpenGoldShopPage(Action<object> onShopClose = null, object userData = null)
    {
        if (!CheckShopUnlock())
        {
            return;
        }
        if (CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.IsHide = true;
        }
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.IsHide = true;
        }
        if (HeroController.Instance != null)
        {
            HeroController.Instance.IsHide = true;
        }
        ShopStartupPage = 0;
        CommonshopStartupPage = 2;
        ShowStyle = ShopStyle.Normal;
        UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
        s_OnShopClose = onShopClose;
        s_UserData = userData;
    }

    /// <summary>
    /// Maps the shop type to a common-shop sub-page (for example Arena gives 4). Unmapped types
    /// return -1, and the method returns before hiding any window or touching static state.
    /// </summary>
    public static void OpenCommonShop(CommonShopType eType, Action<object> onShopClose = null, object userData = null)
    {
        if (!CheckShopUnlock())
        {
            return;
        }
        int nPageID = GetPageIdByShopType(eType);
        if (nPageID <= -1)
        {
            return;
        }
        if (CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.IsHide = true;
        }
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.IsHide = true;
        }
        if (HeroController.Instance != null)
        {
            HeroController.Instance.IsHide = true;
        }
        ShopStartupPage = 0;
        ShowStyle = ShopStyle.Normal;
        CommonshopStartupPage = nPageID;
        s_OnShopClose = onShopClose;
        s_UserData = userData;
        if (Instance == null || !Instance.gameObject.activeInHierarchy)
        {
            UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
        }
        else
        {
            CurPage = ShopStartupPage;
            Instance.UpdateShop();
            CommonShopWindows.CurPage = CommonshopStartupPage;
            Instance.CommonShopWindow.InitShopWindow();
        }
    }

    /// <summary>
    /// Opens the common shop on the page for one goods row and records DefaultGoodsId. Shop types
    /// map as 6→2, 1→3, 3→4, 4→5 and 5→6. Any other type leaves CommonshopStartupPage at its
    /// previous value.
    /// </summary>
    public static void OpenCommonShopChooseGoods(int nGoodsId)
    {
        if (!CheckShopUnlock())
        {
            return;
        }
        Tab_CommonShop shop = TableManager.GetCommonShopByID(nGoodsId, 0);
        if (shop == null)
        {
            return;
        }
        ShopStartupPage = 0;
        ShowStyle = ShopStyle.Normal;
        // DefaultGoodsId is static with a default of -1; nothing in this class resets it.
        DefaultGoodsId = nGoodsId;
        if (shop.ShopType == 6)
        {
            CommonshopStartupPage = 2;
        }
        else if (shop.ShopType == 1)
        {
            CommonshopStartupPage = 3;
        }
        else if (shop.ShopType == 3)
        {
            CommonshopStartupPage = 4;
        }
        else if (shop.ShopType == 4)
        {
            CommonshopStartupPage = 5;
        }
        else if (shop.ShopType == 5)
        {
            CommonshopStartupPage = 6;
        }
        UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
    }

    public static int DefaultGoodsId = -1;

    /// <summary>
    /// Guild style makes RefreshShopStyle hide the top tab bar and show the guild title.
    /// </summary>
    public static void OpenGuildShop()
    {
        if (!CheckShopUnlock())
        {
            return;
        }
        ShopStartupPage = 0;
        ShowStyle = ShopStyle.Guild;
        CommonshopStartupPage = 0;
        UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
    }

    /// <summary>
    /// Returns -1 for any type not listed; callers treat -1 or less as "do not open".
    /// </summary>
    public static int GetPageIdByShopType(Games.GlobeDefine.CommonShopType eType)
    {
        int nPageID = -1;
        if (eType == Games.GlobeDefine.CommonShopType.BindYuanBao)
        {
            nPageID = 2;
        }
        else if (eType == Games.GlobeDefine.CommonShopType.Coin)
        {
            nPageID = 3;
        }
        else if (eType == Games.GlobeDefine.CommonShopType.Arena)
        {
            nPageID = 4;
        }
        else if (eType == Games.GlobeDefine.CommonShopType.AsyncPVP)
        {
            nPageID = 5;
        }
        else if (eType == Games.GlobeDefine.CommonShopType.FriendPoint)
        {
            nPageID = 6;
        }
        else if (eType == Games.GlobeDefine.CommonShopType.Yaopai)
        {
            nPageID = 7;
        }
        return nPageID;
    }

    /// <summary>
    /// Picks the tab to show. If CurPage has no tab button, it falls back to tab 0. Otherwise a
    /// positive ShopStartupPage wins and is reset to 0, else CurPage is used. For example,
    /// OpenPandora on a live shop with CurPage 1 leads to ChangeTab(4).
    /// </summary>
    public void UpdateShop()
    {
        UIManager.CloseUI(UIInfo.CurrencyBox, false);
        RefreshShopStyle();
        if (PageController.GetTabButton(CurPage) != null)
        {
            if (ShopStartupPage > 0)
            {
                PageController.ChangeTab(ShopStartupPage);
                ShopStartupPage = 0;
            }
            else
            {
                PageController.ChangeTab(CurPage);
            }
        }
        else
        {
            PageController.ChangeTab(0);
        }
        // Red points are refreshed after every tab selection.
        UpdateShopRedPoint();
    }

    public void RefreshShopStyle()
    {
        // Styles other than Normal and Guild leave the tab bar and title unchanged.
        switch (ShowStyle)
        {
            case ShopStyle.Normal:
                {
                    PageController.gameObject.SetActive(true);
                    m_TitleLabel.text = StrDictionary.GetDicByID(5421);// 商店
                    break;
                }
            case ShopStyle.Guild:
                {
                    PageController.gameObject.SetActive(false);
                    m_TitleLabel.text = StrDictionary.GetDicByID(8736);//公会商店
                    break;
                }
        }
    }

    /// <summary>
    /// Tab-switch handler. A real index change clears OnlyRefresh and sets bNewPage, so the Pandora
    /// store window opens only on an actual switch and not on re-selecting the same tab.
    /// </summary>
    public void OnPageTabChanged(TabButton tab)
    {
        int nIndex = PageController.GetTabButtonIndex(tab);
        bool bNewPage = false;
        if (nIndex != CurPage)
        {
            OnlyRefresh = false;
            bNewPage = true;
        }
        CurPage = nIndex;
        // Clears the common shop's tab highlight on every top-level switch.
        CommonShopWindow.PageController.curHighLightTab = null;
        if (PageController.GetTabButton(CurPage) == null)
        {
            return;
        }
        // Tabs are told apart by the literal GameObject names "Tab-pandora" and "Tab-Appearance",
        // so renaming them in the prefab changes behaviour.
        if (PageController.GetTabButton(CurPage).name == "Tab-pandora")
        {
            m_isShowPandoraReadPoint = false;
            if (null != UIDelegate.OnShopUpdate)
            {
                // Firing OnShopUpdate reaches UpdateShopRedPoint through Awake's subscription,
                // which hides the Pandora badge now that its flag is false.
                UIDelegate.OnShopUpdate();
            }
            GoodsListGameObject.SetActive(false);
            PandoraController.RefreshPayToken();
            OpenPandoraShopWindow(bNewPage);
        }
        else if (PageController.GetTabButton(CurPage).name == "Tab-Appearance")
        {
            GoodsListGameObject.SetActive(false);
        }
        else
        {
            if (!GoodsListGameObject.activeSelf)
            {
                GoodsListGameObject.SetActive(true);
            }

        }

        for (int i = 0; i < TabContent.Length; i++)
        {
            TabContent[i].SetActive(CurPage == i);
        }
        
        // The `as` cast relies on UnityEngine.Object's bool conversion: it is true only when the
        // current tab content is a live AppearanceShopWindow, and only then is the background
        // hidden.
        if (CurPage >= 0 && CurPage < TabContent.Length && TabContent[CurPage] as AppearanceShopWindow)
        {
            Bg.SetActive(false);
        }
        else
        {
            Bg.SetActive(true);
        }
    }

    public void HideWindow(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        go.SetActive(false);
    }

    public void OnClose()
    {
        // Goes back to a valid, different recover page instead of closing. The close callback
        // below still fires and is cleared in both branches.
        if (RecoverPage != -1 && RecoverPage != CurPage && PageController.GetTabButton(RecoverPage) != null)
        {
            CurPage = RecoverPage;
            RecoverPage = -1;
            UpdateShop();
        }
        else
        {
            UIManager.CloseUI(UIInfo.StoreRoot, false);
        }
        if (s_OnShopClose != null)
        {
            s_OnShopClose(s_UserData);
        }
        s_OnShopClose = null;
        s_UserData = null;
        // Windows hidden or paused by the openers are restored after the callback has run.
        if (DrawCardRoomListWindow.Instance != null)
        {
            DrawCardRoomListWindow.Instance.Recover();
        }
        if (DrawCardMyRoomWindow.Instance != null)
        {
            DrawCardMyRoomWindow.Instance.Recover();
        }

        if (QuartzStrengthenWindow.Instance != null)
        {
            QuartzStrengthenWindow.Instance.IsShow = true;
        }
    }

    /// <summary>
    /// Requested top tab for the next opening. Start turns it into CurPage and sets it to -1, and
    /// UpdateShop applies only values above 0.
    /// </summary>
    public static int ShopStartupPage = 0;
    /// <summary>
    /// Requested common-shop sub-page; Start copies it into CommonShopWindows.CurPage and sets -1
    /// as the consumed marker.
    /// </summary>
    public static int CommonshopStartupPage = 0;
    //For Pandora
    // limit parent's size , forbidden inner touch event!!
    public GameObject PandroaParentGameObject;
    public GameObject m_baoYuGeRedPoint;
    public GameObject m_pandoraRedPoint;
    public GameObject AppearanceRedPoint;
    public UILabel m_TitleLabel;
    public GameObject Bg;

    public static bool NeedPlayerEffect;
    /// <summary>
    /// When true, the next InitList redraws the existing rows instead of rebuilding them; tab
    /// changes, InitList and OnDestroy clear it.
    /// </summary>
    public static bool OnlyRefresh;

    /// <summary>
    /// 打开特定样式商店
    /// </summary>
    public static ShopStyle ShowStyle;
    /// <summary>
    /// While true, ShowDropNum shows one drop popup for a diamond gain; paySaveNumber is the
    /// minimum amount that popup shows.
    /// </summary>
    public bool bShowDropAfterPaySucc;
    public int paySaveNumber;

    //For Pandora
    //进入pandora 分页标签前，需要隐藏通用商店的
    public GameObject PandoraTabGameObject;
    //商品列表
    public GameObject GoodsListGameObject;
    public void OpenPandoraTab()
    {
        // The tab stays hidden when the config switch is off or audit mode is on, even if Lua is
        // ready.
        if (!GlobeVar._GameConfig.m_IsOpenPandoraShop || PlatformHelper.IsOpenAudit())
        {
            return;
        }
        PandoraTabGameObject.SetActive(true);
        // A pending request from OpenPandora opens the store window as soon as the tab becomes
        // available.
        if (m_isNeedOpenPandoraWindow)
        {
            OpenPandoraShopWindow();
        }
    }
    public void ClosePandoraTab()
    {
        PandoraTabGameObject.SetActive(false);
    }

    /// <summary>
    /// Marks the Pandora window as pending and targets top tab 4. It uses UpdateShop whenever any
    /// instance exists, without checking whether it is active.
    /// </summary>
    public static void OpenPandora()
    {
        m_isNeedOpenPandoraWindow = true;
        ShopStartupPage = 4;
        ShowStyle = ShopStyle.Normal;

        if (CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.IsHide = true;
        }
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.IsHide = true;
        }
        if (HeroController.Instance != null)
        {
            HeroController.Instance.IsHide = true;
        }
        if (Instance != null)
        {
            Instance.UpdateShop();
        }
        else
        {
            UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
        }
    }

    /// <summary>
    /// Read in Start and InitPandoraData; nothing in this class sets it to true.
    /// </summary>
    public static bool m_isReadyPandoraLua = false;
    public static bool m_isShowPandoraReadPoint = false;
    public static bool m_isNeedOpenPandoraWindow = false;

    /// <summary>
    /// 打开Pandora
    /// </summary>
    public void OpenPandoraShopWindow(bool bOpen = true)
    {
        // The pending flag is cleared only when the window is actually opened, so a request made
        // before PandoraController exists is kept.
        if (null != PandoraController._instance
            && bOpen)
        {
            m_isNeedOpenPandoraWindow = false;
            PandoraController._instance.OpenPandoraStoreWindow();
        }
    }

    /// <summary>
    /// 播放pandora特效
    /// </summary>
    /// <param name="name">名字</param>
    /// <param name="path">路径</param>
    /// <param name="time">时间</param>
    public void PlayPandoraEffect(string name, string path, int time)
    {
        // Looks up the target under the "Mall" panel and plays a fixed effect there for time; an
        // unknown path does nothing.
        Transform trans = PandroaParentGameObject.transform.Find("Mall/" + path);
        if (null == trans)
        {
            return;
        }
        UIManager.PlayEffect("e_yaoqi_ui_3", trans, Vector3.zero, time, 501);
    }

    /// <summary>
    /// 刷新红点数据
    /// </summary>
    public void UpdateShopRedPoint()
    {
        UpdatePandoraShopRedPoint();
        UpdateLongTimeRedPoint();
        UpdateAppearanceRedPoint();
    }

    

    public void UpdatePandoraShopRedPoint()
    {
        m_pandoraRedPoint.SetActive(IsPandoraRedPoint());
    }

    public static bool IsPandoraRedPoint()
    {
        // The badge is suppressed while the shop's main-UI button is hidden, whatever the Pandora
        // flag says.
        if (!TutorialManager.IsFunctionBtnMainUIShow((int)FUNCTION_INDEX.FUNCTION_INDEX_SHOP))
        {
            return false;
        }
        return m_isShowPandoraReadPoint;
    }
    public void UpdateLongTimeRedPoint()
    {
        // Missing player or rebate data hides the badge instead of leaving it in its previous
        // state.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.LongTimeRebateData == null)
        {
            m_baoYuGeRedPoint.SetActive(false);
            return;
        }
        LongTimeRebateData data = GameManager.PlayerDataPool.LongTimeRebateData;
        m_baoYuGeRedPoint.SetActive(data.CanShowRedPoint());
    }
    

    /// <summary>
    /// 设置Pandora 商城图标信息
    /// </summary>
    public void SetPandoraShopIconInfo(string path, string idStr)
    {
        Transform trans = PandroaParentGameObject.transform.Find("Mall/" + path);
        if (null == trans)
        {
            return;
        }
        GameObject obj = trans.gameObject;
        if (null == obj)
        {
            return;
        }
        // A UISprite is added if the node lacks one. The icon is set only when idStr parses as an
        // int and matches an item row; otherwise the sprite is left unchanged.
        UISprite s_icon = obj.GetComponent<UISprite>();
        if (null == s_icon)
        {
            s_icon = obj.AddComponent<UISprite>();
        }
        if (null == s_icon)
        {
            return;
        }
        int id = 0;
        if (int.TryParse(idStr, out id))
        {
            Tab_Item item = TableManager.GetItemByID(id, 0);
            if (item != null)
            {
                AssetManager.SetSprite(s_icon, item.Atlas, item.Icon);
            }
        }
    }

    /// <summary>
    /// 设置Pandora商城售完
    /// </summary>
    public void PandoraSoldOut(string path)
    {
        // Marks a Pandora goods slot as sold out by activating its "Mask_1" child; a missing node
        // is ignored.
        Transform trans = PandroaParentGameObject.transform.Find("Mall/" + path + "/Mask_1");
        if (null == trans)
        {
            return;
        }
        GameObject obj = trans.gameObject;
        if (null == obj)
        {
            return;
        }
        obj.SetActive(true);
    }

    //打开键盘
    public void OnPandroaEditNumClick()
    {
        int editInitialValue = 0;
        int editMaxValue = 99;
        int.TryParse(PandoraController.EditInitialValue, out editInitialValue);
        int.TryParse(PandoraController.EditMaxNum, out editMaxValue);
        // Opens the number keyboard capped at the value from PandoraController; the chosen number
        // comes back through OnPandoraSendNum.
        DigitalKeyboard.Show(editMaxValue, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, OnPandoraSendNum, default(Vector3), null, 0);
    }

    //返回编辑值
    public void OnPandoraSendNum(int num)
    {
        PandoraController.SendEditNum(num);
    }


    //接收Pandora商场货币类型数据，格式Array类型:["dq","jb"]
    public void OnPandoraRefreshMoneyType(string jsonStr)
    {
        //解析出[ , , , ]数组
        //20151108 更新为[[]]多维数组形式
        if (string.IsNullOrEmpty(jsonStr))
        {
            return;
        }


        //去除双引号和方括号
        string tempStr = jsonStr.Replace("\"", string.Empty);
        // Removing every bracket flattens nested arrays, so [["dq","jb"]] becomes dq,jb and splits
        // into two tokens.
        string tempStr2 = tempStr.Replace("[", string.Empty);
        string tempStr3 = tempStr2.Replace("]", string.Empty);
        string[] tempArry = tempStr3.Split(',');

        if (tempArry.Length <= 0)
        {
            return;
        }
        List<int> currency_temp = new List<int>();

        // Unknown tokens are skipped, so only the two recognised codes can add currencies.
        foreach (string tempStr1 in tempArry)
        {
            if (tempStr1.Equals("dq"))
            {
                currency_temp.Add(29);//钻石
            }
            else if (tempStr1.Equals("jb"))
            {
                currency_temp.Add(644);//绑定器灵币
            }
        }

        // Only one or two recognised currencies rebuild the strip; zero, or three or more tokens
        // (for example a repeated code), leave it unchanged.
        if (currency_temp.Count > 0 && currency_temp.Count < 3)
        {
            InitList(currency_temp.Count, UpdateShopItem, currency_temp);
        }

    }

    void UpdateShopItem(GameObject item, int index)
    {

    }

    /// <summary>
    /// Counts whole seconds spent on top tabs 0 to 3 into separate counters through one shared
    /// accumulator. A partial second carries over on a tab switch, so 0.7 s on tab 0 followed by
    /// 0.4 s on tab 1 adds one second to tab 1.
    /// </summary>
    void Update()
    {
        if (PageController.GetHighlightTab() == null)
        {
            return;
        }
        int index = PageController.GetHighlightTab().Index;
        if (index == 0)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1.0f)
            {
                reportCaoshiTime++;
                _updateTime = 0.0f;
            }
        }
        if (index == 1)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1.0f)
            {
                reportGuishiTime++;
                _updateTime = 0.0f;
            }
        }
        if (index == 2)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1.0f)
            {
                reportJuanbofangTime++;
                _updateTime = 0.0f;
            }
        }
        if (index == 3)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1.0f)
            {
                reportPandoraTime++;
                _updateTime = 0.0f;
            }
        }
    }

    private float _updateTime = 0.0f;
    private int reportCaoshiTime = 0;
    private int reportGuishiTime = 0;
    private int reportJuanbofangTime = 0;
    private int reportPandoraTime = 0;
    private void OnEnable()
    {
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.SHOP, true);
        // The recover page is reset each time the shop becomes active, so a stale page from an
        // earlier session cannot redirect OnClose.
        RecoverPage = -1;
    }

    private void OnDisable()
    {
        // Reports the four tab-time counters as the "Shop" event when the shop is disabled; the
        // counters are not reset here.
        Dictionary<string, string> extra = new Dictionary<string, string>();
        extra.Add("ShopCaoShiTime", MsdkController.GetReportTime(reportCaoshiTime));
        extra.Add("GuiShiTime", MsdkController.GetReportTime(reportGuishiTime));
        extra.Add("JuanBoFangTime", MsdkController.GetReportTime(reportJuanbofangTime));
        extra.Add("PandoraTime", MsdkController.GetReportTime(reportPandoraTime));
        MsdkController.WGReportEvent("Shop", extra, true);
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.SHOP, false);
    }

    static bool CheckShopUnlock()
    {
        if (!TutorialManager.IsFunctionUnlock((int)FUNCTION_INDEX.FUNCTION_INDEX_SHOP, 0))
        {
            // Shows a notice when the shop is locked; every opener that calls this method stops
            // there.
            Utils.CenterNotice(5747, false);// 开启等级未达到，人物提升等级开启商店
            return false;
        }
        return true;
    }

    //等一段时间 当做5钻石已经到账 这段时间忽略从界面上看的获得钻石
    public IEnumerator IEnumShowDropNum()
    {
        // Subscribing for 60 seconds means only diamond changes within that window can produce the
        // popup; afterwards both pay fields are cleared.
        PlayerData.delegateYuanBaoChanged += ShowDropNum;
        yield return new WaitForSeconds(60);
        PlayerData.delegateYuanBaoChanged -= ShowDropNum;
        paySaveNumber = 0;
        bShowDropAfterPaySucc = false;
    }
    /// <summary>
    /// Shows the larger of the real gain and paySaveNumber. With a baseline of 100 and
    /// paySaveNumber 50, a balance of 160 shows 60 and a balance of 130 shows 50. The baseline is
    /// then moved to the current balance, and the flag is cleared so only one popup appears.
    /// </summary>
    public void ShowDropNum()
    {
        if (GameManager.PlayerDataPool.BaseAttr != null && bShowDropAfterPaySucc)
        {
            int iShowNumber = 0;
            int currentYuanbao = (int)GameManager.PlayerDataPool.BaseAttr.CurYuanBao;
            int addYuanbao = currentYuanbao - PlayerPreferenceData.YuanBaoNumBeforePay;
            if (addYuanbao >= paySaveNumber)
            {
                iShowNumber = addYuanbao;
            }
            else
            {
                iShowNumber = paySaveNumber;
            }
            PlayerPreferenceData.YuanBaoNumBeforePay = (int)GameManager.PlayerDataPool.BaseAttr.CurYuanBao;
            GC_DROP_LIST DropList = new GC_DROP_LIST();
            DropList.dropchannel = (int)DROP_CHANNEL.DROPCHANNEL_Yuanbao;
            DropList.drop = new _DROP_LIST();
            DropList.drop.yuanbao = iShowNumber;
            DropListWindow.Show(DropList, -1);
            bShowDropAfterPaySucc = false;
        }
        // Cleared on every call, including calls that show nothing.
        paySaveNumber = 0;
    }


    /// <summary>
    /// Opens an arbitrary top tab without hiding other windows or storing a close callback, and
    /// always goes through ShowUI.
    /// </summary>
    public static void OpenNormalShopPage(int nPageIndex)
    {
        if (!CheckShopUnlock())
        {
            return;
        }
        ShopStartupPage = nPageIndex;
        ShowStyle = ShopStyle.Normal;
        UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
    }

    /// <summary>
    /// Opens top tab 3 and passes the appearance sub-page and preselected item through
    /// AppearanceShopWindow's static fields before the shop is shown or updated.
    /// </summary>
    public static void OpenAppearanceShop(int page, int item)
    {
        if (!CheckShopUnlock())
        {
            return;
        }
        if (CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.IsHide = true;
        }
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.IsHide = true;
        }
        if (HeroController.Instance != null)
        {
            HeroController.Instance.IsHide = true;
        }
        ShopStartupPage = 3;
        ShowStyle = ShopStyle.Normal;
        AppearanceShopWindow.CurPage = page;
        AppearanceShopWindow.InitSelectID = item;
        if (Instance != null)
        {
            Instance.UpdateShop();
        }
        else
        {
            UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
        }
    }

    public static void OpenCommonShopBindYuanbaoPageBurn(Action<object> onShopClose = null, object userData = null)
    {
        if (!CheckShopUnlock())
        {
            return;
        }
        // Gated by an extra config switch on top of the unlock check; it opens common-shop
        // sub-page 8.
        if (!GlobeVar._GameConfig.m_bIsOpenConsumeCardShop)
        {
            return;
        }
        if (CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.IsHide = true;
        }
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.IsHide = true;
        }
        if (CardAwakeningSkillWindow.Instance != null)
        {
            UIManager.CloseUI(UIInfo.AwakeningSkillChoose, false);
        }
        if (HeroController.Instance != null)
        {
            HeroController.Instance.IsHide = true;
        }
        ShopStartupPage = 0;
        ShowStyle = ShopStyle.Normal;
        CommonshopStartupPage = 8;
        s_OnShopClose = onShopClose;
        s_UserData = userData;
        // Set before showing; delOnShow clears it again if ShowUI reports failure.
        AjustCommonShopButton = true;
        if (Instance == null || !Instance.gameObject.activeInHierarchy)
        {
            UIManager.ShowUI(UIInfo.StoreRoot, delOnShow, null, UIStack.StackType.PushAndPop);
        }
        else
        {
            CurPage = ShopStartupPage;
            Instance.UpdateShop();
            CommonShopWindows.CurPage = CommonshopStartupPage;
            Instance.CommonShopWindow.InitShopWindow();
        }
    }
    /// <summary>
    /// ShowUI callback: only the failure case is handled, by clearing AjustCommonShopButton.
    /// </summary>
    static void delOnShow(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            AjustCommonShopButton = false;
        }
    }

    //由于战队副本界面逻辑生成之后就不显示了，只能自己记录
    public static bool AjustCommonShopButton = false;

    /// <summary>
    /// Opens common-shop sub-page 9 and sets AjustCommonShopButton. It neither hides other windows
    /// nor replaces a stored close callback.
    /// </summary>
    public static void OpenCommonShopWorldBossPage()
    {
        if (!CheckShopUnlock())
        {
            return;
        }
        ShopStartupPage = 0;
        ShowStyle = ShopStyle.Normal;
        CommonshopStartupPage = 9;
        AjustCommonShopButton = true;
        if (Instance == null || !Instance.gameObject.activeInHierarchy)
        {
            UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
        }
        else
        {
            CurPage = ShopStartupPage;
            Instance.UpdateShop();
            CommonShopWindows.CurPage = CommonshopStartupPage;
            Instance.CommonShopWindow.InitShopWindow();
        }
    }


}
