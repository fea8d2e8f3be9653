/*
 * A tabbed shop window: tab buttons map to page indices, the page at the current index is shown
 * and the others are hidden, and a chosen item can open a purchase dialog straight away. The page
 * index lives in the static CurPage, so it survives between window openings until OnDestroy clears
 * it. InitShopWindow first sets which tabs are visible through RefreshShopStyle, which may move
 * CurPage, then clicks the tab for CurPage. That click runs OnPageTabChanged, which swaps the
 * content pages, may open the default goods dialog and may scroll the tab strip. Update counts
 * seconds spent on the first six tabs, and OnDisable sends those counts as one report event.
 */
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System;
using System.Collections.Generic;
using UnityEngine;

public class CommonShopWindows : ShopWindowBase
{
    public TabController PageController;

    /// <summary>
    /// Page contents, indexed by the same page index that Map and GetIndexByShopType produce.
    /// </summary>
    public ShopWindowBase[] TabContent;

    /// <summary>
    /// Tab GameObjects, indexed like TabContent; RefreshShopStyle hides and shows entries by index.
    /// </summary>
    public UnityEngine.GameObject[] TabObj;

    public UIGrid m_TabGrid;

    public UIScrollView m_ScrollView;

    /// <summary>
    /// Its width is the step used when AjustCommonShopScroll shifts the tab strip.
    /// </summary>
    public UISprite m_TabSprite;

    /// <summary>
    /// One accumulator shared by all tracked tabs; it is not cleared on a tab change, so a fraction
    /// of a second from one tab carries into the next.
    /// </summary>
    private float _updateTime;

    /// <summary>
    /// Whole-second counters for tab indices 0 to 5. Nothing in this class resets them, so each
    /// report in OnDisable carries totals since the component was created.
    /// </summary>
    private int reportShangdengJuanboTime;

    private int reportJuanboTime;

    private int reportKaiyuantongbaoTime;

    private int reportYunshiTime;

    private int reportDouyaoTime;

    private int reportBaguaTime;

    public CommonShopWindows()
    {
    }

    private void OnDestroy()
    {
        // CurPage is static and outlives the window, so clearing it here makes the next window
        // start on page 0.
        CommonShopWindows.CurPage = 0;
    }

    public void OnPageTabChanged(TabButton tab)
    {
        int num = this.GetIndexByTabButton(tab);
        // OnlyRefresh is cleared only when the page really changes; clicking the current tab again
        // leaves it as it was.
        if (num != CommonShopWindows.CurPage)
        {
            ShopController.OnlyRefresh = false;
        }
        CommonShopWindows.CurPage = num;
        // Exactly one page is active afterwards; if CurPage is not below TabContent's length,
        // every page is hidden.
        for (int i = 0; i < (int)this.TabContent.Length; i++)
        {
            if (CommonShopWindows.CurPage == i)
            {
                this.TabContent[i].SetActive(true);
            }
            else
            {
                this.TabContent[i].SetActive(false);
            }
        }
        // -1 means no goods were preselected, so no purchase dialog opens.
        if (ShopController.DefaultGoodsId != -1)
        {
            this.ChooseDefaultGoods();
        }
        this.AjustCommonShopScroll();
    }

    /// <summary>
    /// A one-shot scroll: the ShopController flag is consumed on the first call. Only pages 8 and 9
    /// move the strip, by 2 and 3 tab widths.
    /// </summary>
    private void AjustCommonShopScroll()
    {
        if (!ShopController.AjustCommonShopButton)
        {
            return;
        }
        ShopController.AjustCommonShopButton = false;
        int num = 0;
        if (CommonShopWindows.CurPage == 8)
        {
            num = 2;
        }
        else if (CommonShopWindows.CurPage == 9)
        {
            num = 3;
        }
        if (num > 0)
        {
            UnityEngine.Vector3 vector3 = new UnityEngine.Vector3(0f, 0f, 0f);
            // Example: on page 9 with a tab sprite 120 wide, x = -(3 × 120) = -360, so the strip
            // moves 360 units left.
            vector3.x = (float)(-(num * (int)this.m_TabSprite.width));
            this.m_ScrollView.MoveRelative(vector3);
            // Makes the scroll view recompute its bounds after the content has been moved.
            this.m_ScrollView.InvalidateBounds();
        }
    }

    /// <summary>
    /// Looks the tab's GameObject name up in Map. The null check matters because Dictionary throws
    /// on a null key. Unknown names are logged and fall back to page 0.
    /// </summary>
    private int GetIndexByTabButton(TabButton tab)
    {

        if (tab.name != null && Map.TryGetValue(tab.name, out int value))
        {
            return value;
        }

        LogModule.ErrorLog("common shop window tab name not found " + tab.name, true);
        return 0;
    }

    /// <summary>
    /// Fixed page index for each shop type; any other type is logged and maps to page 0.
    /// </summary>
    private int GetIndexByShopType(Games.GlobeDefine.CommonShopType type)
    {
        switch (type)
        {
            case Games.GlobeDefine.CommonShopType.YuanBao:
                {
                    return 0;
                }
            case Games.GlobeDefine.CommonShopType.Yaopai:
                {
                    return 7;
                }
            case Games.GlobeDefine.CommonShopType.Fuling:
                {
                    return 8;
                }
            case Games.GlobeDefine.CommonShopType.ConsumeCard:
                {
                    return 10;
                }
            case Games.GlobeDefine.CommonShopType.WorldBoss:
                {
                    return 11;
                }
            case Games.GlobeDefine.CommonShopType.SpecialDiscount:
                {
                    return 1;
                }
            default:
                {
                    LogModule.ErrorLog("common shop window tab name not found type " + type, true);
                    return 0;
                }
        }
    }

    /// <summary>
    /// Opens a purchase dialog for ShopController.DefaultGoodsId. It finds the shop row and its
    /// item row, works out how many more may be bought, and picks one of four dialogs from that
    /// count and whether a drop preview applies. It returns quietly if either row or the controller
    /// is missing.
    /// </summary>
    private void ChooseDefaultGoods()
    {
        Games.Table.Tab_CommonShop commonShopByID = Games.Table.TableManager.GetCommonShopByID(ShopController.DefaultGoodsId, 0);
        if (commonShopByID == null)
        {
            return;
        }
        Games.Table.Tab_Item itemByID = Games.Table.TableManager.GetItemByID(commonShopByID.ItemId, 0);
        if (itemByID == null)
        {
            return;
        }
        if (ShopController.Instance == null)
        {
            return;
        }
        // 99 stands in when BuyLimit is 0 or below. Example: BuyLimit 5 with 3 recorded purchases
        // leaves 2, so the multi-buy dialog opens; with 5 recorded, 0 remain and nothing opens.
        int i_BuyingTimes = 99;
        if (commonShopByID.BuyLimit > 0)
        {
            i_BuyingTimes = commonShopByID.BuyLimit;
            int num = 0;
            // Walks the parallel id and times lists up to the shorter one's length and subtracts
            // only the first matching entry.
            while (num < GameManager.PlayerDataPool.CommonShop.commodityId.Count && num < GameManager.PlayerDataPool.CommonShop.times.Count)
            {
                if (GameManager.PlayerDataPool.CommonShop.commodityId[num] != commonShopByID.Id)
                {
                    num++;
                }
                else
                {
                    i_BuyingTimes = i_BuyingTimes - GameManager.PlayerDataPool.CommonShop.times[num];
                    break;
                }
            }
        }
        if (i_BuyingTimes <= 0)
        {
            return;
        }
        // Preview dialogs are used only on the YuanBao or SpecialDiscount pages (0 and 1), and
        // only when the row has a DropPreview other than -1.
        bool flag = (CommonShopWindows.CurPage == this.GetIndexByShopType(Games.GlobeDefine.CommonShopType.SpecialDiscount) || CommonShopWindows.CurPage == this.GetIndexByShopType(Games.GlobeDefine.CommonShopType.YuanBao) ? true : false);
        flag = (!flag ? false : commonShopByID.DropPreview != -1);
        ShopController.Instance.ShowWindow();
        // A count of exactly 1 selects the single-purchase windows; any larger count selects the N
        // windows. Preview windows get the shop row Id and DropPreview; plain ones get the item
        // Id, false and an empty string.
        if (i_BuyingTimes == 1)
        {
            if (flag)
            {
                ShopController.Instance.ShopItemWindowN.gameObject.SetActive(false);
                ShopController.Instance.ShopItemWindow1.gameObject.SetActive(false);
                ShopController.Instance.ShopItemWindowPreN.gameObject.SetActive(false);
                ShopController.Instance.ShopItemWindowPre1.gameObject.SetActive(true);
                ShopController.Instance.ShopItemWindowPre1.Init(itemByID.Id, itemByID.Name, commonShopByID.ItemNum, commonShopByID.Discription, commonShopByID.Price, SHOP_TYPE.SHOP_TYPE_COMMON, commonShopByID.Id, i_BuyingTimes, commonShopByID.PriceType, commonShopByID.DropPreview);
                return;
            }
            ShopController.Instance.ShopItemWindowN.gameObject.SetActive(false);
            ShopController.Instance.ShopItemWindow1.gameObject.SetActive(true);
            ShopController.Instance.ShopItemWindow1.Init(itemByID.Id, itemByID.Name, commonShopByID.ItemNum, commonShopByID.Discription, commonShopByID.Price, SHOP_TYPE.SHOP_TYPE_COMMON, itemByID.Id, i_BuyingTimes, commonShopByID.PriceType, false, string.Empty);
            ShopController.Instance.ShopItemWindowPreN.gameObject.SetActive(false);
            ShopController.Instance.ShopItemWindowPre1.gameObject.SetActive(false);
            return;
        }
        if (flag)
        {
            ShopController.Instance.ShopItemWindowN.gameObject.SetActive(false);
            ShopController.Instance.ShopItemWindow1.gameObject.SetActive(false);
            ShopController.Instance.ShopItemWindowPreN.gameObject.SetActive(true);
            ShopController.Instance.ShopItemWindowPreN.Init(itemByID.Id, itemByID.Name, commonShopByID.ItemNum, commonShopByID.Discription, commonShopByID.Price, SHOP_TYPE.SHOP_TYPE_COMMON, commonShopByID.Id, i_BuyingTimes, commonShopByID.PriceType, commonShopByID.DropPreview);
            ShopController.Instance.ShopItemWindowPre1.gameObject.SetActive(false);
            return;
        }
        ShopController.Instance.ShopItemWindow1.gameObject.SetActive(false);
        ShopController.Instance.ShopItemWindowN.gameObject.SetActive(true);
        ShopController.Instance.ShopItemWindowN.Init(itemByID.Id, itemByID.Name, commonShopByID.ItemNum, commonShopByID.Discription, commonShopByID.Price, SHOP_TYPE.SHOP_TYPE_COMMON, itemByID.Id, i_BuyingTimes, commonShopByID.PriceType, false, string.Empty);
        ShopController.Instance.ShopItemWindowPreN.gameObject.SetActive(false);
        ShopController.Instance.ShopItemWindowPre1.gameObject.SetActive(false);
    }

    /// <summary>
    /// RefreshShopStyle must run before CurPage is read, because Guild style can rewrite CurPage.
    /// If CurPage is out of range, or its tab object has no TabButton, tab 0 is clicked instead.
    /// InitData runs before OnTabClicked so the click reaches OnPageTabChanged with fresh tab data.
    /// </summary>
    public override void InitShopWindow()
    {
        UIManager.CloseUI(UIInfo.CurrencyBox, false);
        this.RefreshShopStyle();
        if (this.PageController.curHighLightTab != null)
        {
            this.PageController.curHighLightTab.HighLightTab(false);
        }
        this.PageController.curHighLightTab = null;
        // Assignment replaces any earlier handler, so calling InitShopWindow again does not stack
        // callbacks.
        this.PageController.delTabChanged = new TabController.TabChangedDelegate(this.OnPageTabChanged);
        TabButton button = null;
        if (CommonShopWindows.CurPage >= 0 && CommonShopWindows.CurPage < (int)this.TabObj.Length)
        {
            UnityEngine.GameObject gameObject = this.TabObj[CommonShopWindows.CurPage];
            if (gameObject != null)
            {
                button = gameObject.GetComponent<TabButton>();
            }
        }
        if (null == button)
        {
            button = this.PageController.GetTabButton(0);
        }
        this.PageController.InitData(false);
        this.PageController.OnTabClicked(button);
    }

    /// <summary>
    /// Builds a hide flag for each tab. The ConsumeCard tab is hidden unless the game config
    /// enables it, and the WorldBoss tab is hidden unless the tutorial unlock check passes and the
    /// boss is in its open time. Normal style shows every unflagged tab except Fuling. Guild style
    /// shows only Yaopai and Fuling and forces CurPage to Yaopai if it is on neither.
    /// </summary>
    private void RefreshShopStyle()
    {
        int indexByShopType = this.GetIndexByShopType(Games.GlobeDefine.CommonShopType.Yaopai);
        int num = this.GetIndexByShopType(Games.GlobeDefine.CommonShopType.Fuling);
        int indexByShopType1 = this.GetIndexByShopType(Games.GlobeDefine.CommonShopType.ConsumeCard);
        int indexByShopType2 = this.GetIndexByShopType(Games.GlobeDefine.CommonShopType.WorldBoss);
        // The WorldBoss index is 11, so with fewer than 12 tab objects the method returns before
        // touching any tab.
        if (indexByShopType < 0 || indexByShopType >= (int)this.TabObj.Length)
        {
            return;
        }
        if (num < 0 || num >= (int)this.TabObj.Length)
        {
            return;
        }
        if (indexByShopType2 < 0 || indexByShopType2 >= (int)this.TabObj.Length)
        {
            return;
        }
        if ((int)this.TabObj.Length == 0)
        {
            return;
        }
        // true means hide this tab.
        bool[] flagArray = new bool[(int)this.TabObj.Length];
        for (int i = 0; i < (int)flagArray.Length; i++)
        {
            if (i != indexByShopType1 || Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenConsumeCardShop)
            {
                if (i != indexByShopType2 || TutorialManager.IsFunctionUnlock(157, 0) && WorldBossTool.IsInWorldBossOpenTime())
                {
                    flagArray[i] = false;
                }
                else
                {
                    flagArray[i] = true;
                    continue;
                }
            }
            else
            {
                flagArray[i] = true;
            }
        }
        switch (ShopController.ShowStyle)
        {
            case Games.GlobeDefine.ShopStyle.Normal:
                {
                    for (int j = 0; j < (int)this.TabObj.Length; j++)
                    {
                        // Example: in Normal style, j = 8 (Fuling) is always hidden, and j = 10 is
                        // hidden whenever the consume card shop is switched off in config.
                        this.TabObj[j].SetActive((flagArray[j] ? false : j != num));
                    }
                    break;
                }
            case Games.GlobeDefine.ShopStyle.Guild:
                {
                    for (int k = 0; k < (int)this.TabObj.Length; k++)
                    {
                        this.TabObj[k].SetActive((k == num ? true : k == indexByShopType));
                    }
                    if (CommonShopWindows.CurPage != indexByShopType && CommonShopWindows.CurPage != num)
                    {
                        CommonShopWindows.CurPage = indexByShopType;
                    }
                    break;
                }
        }
        // Repositioning lets the grid close the gaps left by hidden tabs.
        this.m_TabGrid.Reposition();
    }

    /// <summary>
    /// Tracks time by the highlighted tab's Index, not by CurPage; tabs past index 5 are not
    /// counted.
    /// </summary>
    private void Update()
    {
        if (this.PageController.GetHighlightTab() == null)
        {
            return;
        }
        int index = this.PageController.GetHighlightTab().Index;
        if (index == 0)
        {
            // Example: at about 0.0167 s per frame, around 60 frames reach 1 s and add one count.
            // Any overshoot past 1 s is dropped because the timer is set to 0 rather than reduced
            // by 1.
            this._updateTime += UnityEngine.Time.deltaTime;
            if (this._updateTime >= 1f)
            {
                this.reportShangdengJuanboTime++;
                this._updateTime = 0f;
            }
        }
        if (index == 1)
        {
            this._updateTime += UnityEngine.Time.deltaTime;
            if (this._updateTime >= 1f)
            {
                this.reportJuanboTime++;
                this._updateTime = 0f;
            }
        }
        if (index == 2)
        {
            this._updateTime += UnityEngine.Time.deltaTime;
            if (this._updateTime >= 1f)
            {
                this.reportKaiyuantongbaoTime++;
                this._updateTime = 0f;
            }
        }
        if (index == 3)
        {
            this._updateTime += UnityEngine.Time.deltaTime;
            if (this._updateTime >= 1f)
            {
                this.reportYunshiTime++;
                this._updateTime = 0f;
            }
        }
        if (index == 4)
        {
            this._updateTime += UnityEngine.Time.deltaTime;
            if (this._updateTime >= 1f)
            {
                this.reportDouyaoTime++;
                this._updateTime = 0f;
            }
        }
        if (index == 5)
        {
            this._updateTime += UnityEngine.Time.deltaTime;
            if (this._updateTime >= 1f)
            {
                this.reportBaguaTime++;
                this._updateTime = 0f;
            }
        }
    }

    /// <summary>
    /// Sends one "ShopCaoShi" event on every disable, with the six counters turned into strings by
    /// GetReportTime. The values add up across reports because the counters are never cleared.
    /// </summary>
    private void OnDisable()
    {
        Dictionary<string, string> strs = new Dictionary<string, string>()
        {
            { "ShangDengJuanboTime",  MsdkController.GetReportTime(this.reportShangdengJuanboTime) },
            { "JuanBoTime",  MsdkController.GetReportTime(this.reportJuanboTime) },
            { "KaiYuanTongBaoTime",  MsdkController.GetReportTime(this.reportKaiyuantongbaoTime) },
            { "YunShiTime",  MsdkController.GetReportTime(this.reportYunshiTime) },
            { "DouYaoChangTime",  MsdkController.GetReportTime(this.reportDouyaoTime) },
            { "BaGuaTime",  MsdkController.GetReportTime(this.reportBaguaTime) }
        };
        MsdkController.WGReportEvent("ShopCaoShi", strs, true);
    }

    /// <summary>
    /// Shared by every instance; InitShopWindow, OnPageTabChanged and RefreshShopStyle all read or
    /// write it.
    /// </summary>
    public static int CurPage;

    /// <summary>
    /// Keys must exactly match the tab GameObject names that GetIndexByTabButton receives; values
    /// are page indices 0 to 12.
    /// </summary>
    private static Dictionary<string, int> Map = new Dictionary<string, int>()
    {
        {
                "Tab-HuoBi13",
                0
            },
            {
                "Tab-HuoBi14",
                1
            },
            {
                "Tab-BangDingYuanBao",
                2
            },
            {
                "Tab-JinBi",
                3
            },
            {
                "Tab-HuoBi4",
                4
            },
            {
                "Tab-HuoBi5",
                5
            },
            {
                "Tab-HuoBi6",
                6
            },
            {
                "Tab-HuoBi7",
                7
            },
            {
                "Tab-HuoBi8",
                8
            },
            {
                "Tab-HuoBi9",
                9
            },
            {
                "Tab-HuoBi10",
                10
            },
            {
                "Tab-HuoBi11",
                11
            },
            {  
                "Tab-HuoBi12",
                12
            }
    };

}
