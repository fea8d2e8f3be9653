/*
 * Shows an exchange shop whose stock changes in dated stages. When enabled, it reads the current
 * shop id from the player's exchange-shop data and collects the goods and currency slot components
 * under its roots. It subscribes to item and shop update events, then builds the goods list,
 * currency bar, stage text and countdown. Update ticks the countdown about once per second. Each
 * tick re-checks the stage from the server date, and a stage change rewrites the description and
 * moves the end time. Clicking a goods entry fills one shared ShopItemParam and opens the tips
 * window, which buys through ExchangeShopTool.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games;
using Games.Database;
using System.Net.Sockets;
using ProtobufPacket;
public class UIExchangeShop : MonoBehaviour {
    public UILabel m_TimeLab = null;
    public UILabel m_DescLab = null;

    // 页面相关
    public GameObject m_PageRoot = null;

    // 底部货币
    public GameObject m_MoneyRoot = null;
    public UIGrid m_MoneyGrid = null;

    // 图提和名字
    public UITexture m_Texture = null;
    public UILabel m_NameLab = null;

    public ListWrapController m_ListWrap = null;

    // 预览按钮
    public GameObject m_BtnPreView = null;

    // UI窗口
    public UIExchangeShopItemTips m_WindowTips = null;
    public UIExchangeShopPreView m_WindowPreView = null;

    // 交换物品列表(阶段)
    private List<UIExchangeShopItem> m_GoodsObjs = new List<UIExchangeShopItem>();
    // 底部货币列表(阶段)
    private List<CurrencyShowItem> m_MoneyObjs = new List<CurrencyShowItem>();

    private List<int> m_GoodsIds = new List<int>();
    private List<int> m_MoneyTypes = new List<int>();
    /// <summary>
    /// Stage start dates for the current shop, in the numeric day form that
    /// ExchangeShopTool.GetCurStage compares against.
    /// </summary>
    private List<int> m_StageDate = new List<int>();

    private int m_nShopId = -1;
    /// <summary>
    /// Index into m_StageDate; -1 until Init computes it, and UpdateStage ignores any value outside
    /// the list.
    /// </summary>
    private int m_nCurStage = -1;

    /// <summary>
    /// End of the current stage; the countdown shows the gap between this and the server time.
    /// </summary>
    private DateTime m_DateTimeCurEnd = DateTime.Now;

    // 刷新间隔时间
    private float m_fIntervalTime = 0;
    private const float INTERVAL_TIME = 1;

    // 当前页码
    private int m_nPageIdx = 0;

    // 页面物品个数
    private const float PER_PAGE_NUM = 4;

    // 物品购买信息
    private ShopItemParam m_ItemParam = new ShopItemParam();

    // 页面数量
    private int m_nPageCount = 1;

    // 时间描述头
    private string m_strTimeDesc = string.Empty;

    //购买商品
    static private UIExchangeShopItemTips.OnBuyItem bag;

    public void OnEnable()
    {
        m_nShopId = GameManager.PlayerDataPool.ExchangeShop.GetCurShopId();

        // GetComponentsInChildren with a list argument refills that list; OnDisable clears both
        // lists again.
        m_PageRoot.GetComponentsInChildren<UIExchangeShopItem>(m_GoodsObjs);
        m_MoneyRoot.GetComponentsInChildren<CurrencyShowItem>(m_MoneyObjs);

        // Both events only refresh the visible list entries. They are removed in OnDisable so a
        // hidden window gets no callbacks.
        UIDelegate.OnUpdateItem += UpdateUI;
        UIDelegate.OnUpdateExchangeShop += UpdateUI;

        this.Init();
        GameManager.PlayerDataPool.ExchangeShop.UpdateExchangeShopOpenDay();
    }

    public void OnDisable()
    {
        m_nShopId = -1;

        m_GoodsObjs.Clear();
        m_MoneyObjs.Clear();

        UIDelegate.OnUpdateItem -= UpdateUI;
        UIDelegate.OnUpdateExchangeShop -= UpdateUI;

        GameManager.PlayerDataPool.ExchangeShop.UpdateExchangeShopOpenDay();

        //关闭商城时候刷新活动界面入口的小红点提示
        if (MonthActivityController.Instance != null)
        {
            MonthActivityController.Instance.HandleSubActivityClose();
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        // A negative id, such as the -1 left by OnDisable or a missing current shop, leaves the
        // window unbuilt.
        if (m_nShopId < 0)
        {
            return;
        }

        Games.Table.Tab_ExchangeShop Data = Games.Table.TableManager.GetExchangeShopByID(m_nShopId, 0);
        if (Data == null)
        {
            return;
        }

        // The preview button shows only when the table names a following shop.
        m_BtnPreView.SetActive(Data.NextShopId > 0);

        m_StageDate = ExchangeShopTool.GetStageDate(m_nShopId);
        DateTime TimeCur = Utils.GetServerDateTime();
        m_nCurStage = ExchangeShopTool.GetCurStage(m_StageDate, Utils.DateToNumeralDay(TimeCur));

        m_GoodsIds.Clear();
        m_MoneyTypes.Clear();
        // An entry belongs to this shop when its first row has this shop id; entries with empty
        // lists or null first rows are skipped. The key becomes the commodity id that the list
        // items use.
        foreach (var element in Games.Table.TableManager.GetExchangeShopItem())
        {
            if (element.Value == null || element.Value.Count <= 0 || element.Value[0] == null)
            {
                continue;
            }

            if (element.Value[0].ShopId != m_nShopId)
            {
                continue;
            }
            m_GoodsIds.Add(element.Key);

            // Collects each distinct non-negative money type used by the shop's goods, in the
            // order first met, for the currency bar.
            for (int i = 0; i < element.Value[0].getMoneyTypeCount(); ++i)
            {
                if (element.Value[0].GetMoneyTypebyIndex(i) < 0)
                {
                    continue;
                }
                if (m_MoneyTypes.Contains(element.Value[0].GetMoneyTypebyIndex(i)))
                {
                    continue;
                }
                m_MoneyTypes.Add(element.Value[0].GetMoneyTypebyIndex(i));
            }
        }

        m_ListWrap.InitList(m_GoodsIds.Count, UpdateItem);

        if (m_NameLab != null)
        {
            m_NameLab.text = Data.Name;
        }

        if (m_Texture != null)
        {
            AssetManager.SetTexture(m_Texture, Data.Icon);
        }

        this.UpdateMoney();

        // UpdateStage runs before UpdateTime so the countdown's first label already uses the
        // stage's end time and heading.
        this.UpdateStage();
        this.UpdateTime();
    }

    // 更新货币
    public void UpdateMoney()
    {
        // Currency slots are matched to money types by position. With three slots and two types,
        // slot 2 is hidden; types beyond the slot count are not shown.
        for (int i = 0; i < m_MoneyObjs.Count; ++i)
        {
            if (i >= m_MoneyTypes.Count)
            {
                m_MoneyObjs[i].gameObject.SetActive(false);
                continue;
            }
            m_MoneyObjs[i].gameObject.SetActive(true);
            m_MoneyObjs[i].Init(m_MoneyTypes[i]);
        }

        m_MoneyGrid.Reposition();
    }

    // 刷新玩家数据
    public void UpdateUI()
    {
        m_ListWrap.UpdateAllItem();
    }

    private void Update()
    {
        m_fIntervalTime += Time.deltaTime;
        // The counter is reset to zero rather than reduced, so the leftover fraction is dropped
        // and the refresh comes slightly more than one second apart.
        if (m_fIntervalTime > INTERVAL_TIME)
        {
            m_fIntervalTime = 0;
            this.UpdateTime();
        }
    }

    /// <summary>
    /// 更新物品
    /// </summary>
    public void UpdateItem(GameObject go, int index)
    {
        if (index < 0 || index >= m_GoodsIds.Count)
        {
            return;
        }
        // The index is bounds-checked before use, so recycled entries past the goods count keep
        // whatever they last showed.
        var item = go.GetComponent<UIExchangeShopItem>();
        if (item == null)
        {
            return;
        }

        item.Init(m_GoodsIds[index]);
        item.onClick = this.OnItemClick;
    }

    /// <summary>
    /// 更新时间
    /// </summary>
    public void UpdateTime()
    {
        DateTime TimeCur = Utils.GetServerDateTime();
        int nCurStage = ExchangeShopTool.GetCurStage(m_StageDate, Utils.DateToNumeralDay(TimeCur));
        // Stage changes are noticed here, so the description switches over while the window stays
        // open.
        if (nCurStage != m_nCurStage)
        {
            m_nCurStage = nCurStage;
            this.UpdateStage();
        }

        TimeSpan TimeRemain = m_DateTimeCurEnd - TimeCur;

        m_TimeLab.text = m_strTimeDesc + Utils.GetTimeCDString(TimeRemain);
    }

    /// <summary>
    /// 更新阶段
    /// </summary>
    public void UpdateStage()
    {
        if (m_StageDate == null)
        {
            return;
        }

        if (m_nCurStage < 0 || m_nCurStage >= m_StageDate.Count)
        {
            return;
        }
        // The end time is the start of the next stage, clamped to the last one. With three dates
        // and current stage 2, Math.Min(3, 2) picks index 2, the current stage's own date.
        int nNextStage = Math.Min(m_nCurStage + 1, m_StageDate.Count - 1);
        int nStageDate = m_StageDate[nNextStage];
        // A non-positive date leaves the previous end time and text unchanged.
        if (nStageDate <= 0)
        {
            return;
        }
        m_DateTimeCurEnd = Utils.GetFormatDateTime(nStageDate);

        Games.Table.Tab_ExchangeShop Data = Games.Table.TableManager.GetExchangeShopByID(m_nShopId, 0);
        if (Data == null)
        {
            return;
        }

        m_strTimeDesc = StrDictionary.GetClientDictionaryString("#{8282}", Data.GetStageNamebyIndex(m_nCurStage));
        m_DescLab.text = StrDictionary.GetServerDictionaryFormatString(Data.GetDescbyIndex(m_nCurStage));
    }

    /// <summary>
    /// 更新页面
    /// </summary>
    private void UpdatePage()
    {
        if (m_nPageIdx < 0)
        {
            return;
        }

        if (m_nPageIdx >= m_nPageCount)
        {
            return;
        }


        if (m_GoodsObjs == null || m_GoodsObjs.Count <= 0)
        {
            return;
        }
        int nNum = m_GoodsObjs.Count;

        for (int i = 0; i < m_GoodsObjs.Count; ++i)
        {
            if (m_GoodsObjs[i] == null)
            {
                continue;
            }

            // Paging over the fixed slots: with four slots on page 1 and six goods, slots 0 and 1
            // show goods 4 and 5, and slots 2 and 3 are hidden.
            int nGoodsIndex = m_nPageIdx * nNum + i;
            if (nGoodsIndex >= m_GoodsIds.Count)
            {
                m_GoodsObjs[i].gameObject.SetActive(false);
                continue;
            }

            m_GoodsObjs[i].gameObject.SetActive(true);
            m_GoodsObjs[i].Init(m_GoodsIds[nGoodsIndex]);
            m_GoodsObjs[i].onClick = this.OnItemClick;
        }
    }

    /// <summary>
    /// 向上翻页
    /// </summary>
    public void PageUp()
    {
        // Paging is bounded to 0 through m_nPageCount - 1; a press at either end does nothing.
        if (m_nPageIdx > 0)
        {
            m_nPageIdx--;
            UpdatePage();
        }
    }

    /// <summary>
    /// 向下翻页
    /// </summary>
    public void PageDown()
    {
        if (m_nPageIdx < m_nPageCount - 1)
        {
            m_nPageIdx++;
            UpdatePage();
        }
    }

    /// <summary>
    /// 更新页码按钮
    /// </summary>
    private void UpdatePageBtn()
    {
        if (m_ListWrap.ScrollView == null)
        {
            return;
        }
        if (m_ListWrap.panel == null)
        {
            return;
        }

        if (m_ListWrap.m_WrapContent == null)
        {
            return;
        }
        if (m_ListWrap.m_WrapContent.itemSize <= 0)
        {
            return;
        }
        float nIndex = m_ListWrap.panel.clipOffset.x / m_ListWrap.m_WrapContent.itemSize;
    }

    /// <summary>
    /// 点击物品
    /// </summary>
    /// <param name="nCommodityId"></param>
    public void OnItemClick(int nCommodityId)
    {
        if (m_ItemParam == null)
        {
            return;
        }

        // Stops when InitExchange reports failure or nothing can still be bought, so the tips
        // window never opens for a sold-out item.
        if (m_ItemParam.InitExchange(nCommodityId) == false)
        {
            return;
        }

        if (m_ItemParam.LeftNum <= 0)
        {
            return;
        }
        m_WindowTips.Init(m_ItemParam);
        // The callback's bool result decides whether the tips window closes after a buy: true
        // closes it, and false keeps it open.
        m_WindowTips.OnBuyItemClick = (ShopItemParam param) =>
        {
            if (param == null)
            {
                return false;
            }
            return ExchangeShopTool.Buy(param.CommodityId, param.BuyNum);
        };
    }

    /// <summary>
    /// 点击预览
    /// </summary>
    public void OnClickPreView()
    {
        if (m_WindowPreView == null)
        {
            return;
        }

        Games.Table.Tab_ExchangeShop Data = Games.Table.TableManager.GetExchangeShopByID(m_nShopId, 0);
        if (Data == null)
        {
            return;
        }

        // The preview shows the following shop's goods, not the current shop's.
        m_WindowPreView.Init(Data.NextShopId);
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    public void OnCloseClick()
    {
        this.gameObject.SetActive(false);
    }
}
