/*
 * Hosts the limited-gift window: it builds one tab per available gift, shows the content panel for
 * the selected tab and closes itself when nothing is left. Show opens the UI, and the static Init
 * callback forwards the requested tab id to the instance Init. That Init takes the manager's gift
 * dictionary, rebuilds the tabs, refreshes the highlighted tab and starts a one-second check. A
 * tab id packs a key and a type as key * 10 + EGiftType, so normal gift key 4 becomes 41, while
 * the draw-card and lucky-star tabs are 2 and 3. Each second, any overdue tab triggers a full
 * rebuild, and an empty tab list closes the window.
 */
using ProtobufPacket;
using System.Collections.Generic;
using System;
using UnityEngine;
using Games.Table;

public class LuckyGiftController : UIControllerBase<LuckyGiftController>
{
    /// <summary> 礼包类型 </summary>
    public enum EGiftType
    {
        //独立礼包
        Nomal = 1,
        //招募卡片后的独立礼包
        DrawCard = 2,
        //幸运星礼包
        LuckyStar = 3,
    }

    public TabController m_TabController;
    public GameObject m_DrawCardGift;
    public LuckyGift m_LuckyGift;
    public UIGrid m_Grid;
    public GameObject m_LuckyStar;
    /// <summary>
    /// Buttons under m_Grid, reused across rebuilds; button k shows m_TabIds[k].
    /// </summary>
    List<TabButton> m_TabObjs = new List<TabButton>();
    /// <summary>
    /// Packed ids in display order: normal gifts, then draw-card, then lucky-star.
    /// </summary>
    List<int> m_TabIds = new List<int>();

    /// <summary> 后台拉取的限时礼包列表 </summary>
    Dictionary<int, _LuckyGift> m_LuckyDic;

    /// <summary> 默认的跳转TabId </summary>
    int m_nDefaultTabId = -1;

    private const int LUCKY_STAR_DEPTH = 10614;

    /// <summary> 协议最小间隔 再一次打开必须重新拉取 </summary>
    bool m_bLuckyGiftOpenSend = false;

    #region 初始化
    private void Awake()
    {
        SetInstance(this);
        // Tab clicks go to OnPageTabChanged.
        m_TabController.delTabChanged = OnPageTabChanged;
    }

    /// <summary> 入口 </summary>
    /// <param name="nDefaultTabId"></param>
    public static void Show(int nDefaultTabId = -1)
    {
        UIManager.ShowUI(UIInfo.LuckyGiftRoot, Init, nDefaultTabId, UIStack.StackType.PushAndPop);
    }

    public static void Init(bool bSuccess, object param)
    {
        if (bSuccess == false)
        {
            return;
        }
        if (Instance() != null)
        {
            int nDefaultTabId = -1;
            if (param != null)
            {
                // The param is the nDefaultTabId that Show passed to UIManager.ShowUI.
                nDefaultTabId = Convert.ToInt32(param);
            }
            Instance().Init(nDefaultTabId);
        }
    }

    public void Init(int nDefaultTabId = -1)
    {
        m_nDefaultTabId = nDefaultTabId;
        // The getter returns the manager's own dictionary, so a rebuild in SetLuckyGiftList is
        // seen here without calling Init again.
        m_LuckyDic = GameManager.PlayerDataPool.LuckyGiftManager.GetLuckyGiftDic;
        
        InitTabs();
        // Relies on InitTabs having already called ChangeTab, so a highlighted tab exists.
        RefreshLuckyGift();
        CancelInvoke("UpdateCountDownTime");
        InvokeRepeating("UpdateCountDownTime", 0f, 1f);
    }

    /// <summary> 初始化分页 </summary>
    private void InitTabs()
    {
        m_TabIds.Clear();

        //数据驱动分页
        foreach (var kvp in m_LuckyDic)
        {
            // Expired and claimed gifts get no tab; IsOverdue repeats the expiry test every
            // second.
            if (GameManager.ServerAnsiTime > kvp.Value.refreshTime)
            {
                continue;
            }
            if (kvp.Value.isGet)
            {
                continue;
            }
            m_TabIds.Add(kvp.Key * 10 + (int)EGiftType.Nomal);
        }

        //招募分页
        var gift = GameManager.PlayerDataPool;
        bool bDrawCard = gift.LuckyGiftManager.IsHaveDrawCardGift();
        if (bDrawCard)
        {
            m_TabIds.Add((int)EGiftType.DrawCard);
        }

        //幸运星分页 判空在数据池的接口里
        if (gift.PandoraData.CanShowLuckyStar())
        {
            m_TabIds.Add((int)EGiftType.LuckyStar);
        }
        //刷新Tab界面
        m_Grid.GetComponentsInChildren<TabButton>(true, m_TabObjs);

        // With no template button there is nothing to clone, so no tab gets selected either.
        if(m_TabObjs.Count <= 0)
        {
            return;
        }

        for (int i = 0; i < m_TabObjs.Count; i++)
        {
            m_TabObjs[i].gameObject.SetActive(i < m_TabIds.Count);
        }
        // Extra buttons are cloned from the first one; surplus ones were hidden by the loop above.
        for (int j = m_TabObjs.Count; j < m_TabIds.Count; j++)
        {
            TabButton tabClone = Instantiate(m_TabObjs[0], m_Grid.transform);
            if (tabClone == null)
            {
                break;
            }
            m_TabObjs.Add(tabClone);
        }
        for (int k = 0; k < m_TabIds.Count; k++)
        {
            if (k >= m_TabObjs.Count)
            {
                break;
            }
            m_TabObjs[k].tabNameLb.text = CalTabName(m_TabIds[k]);

            if (m_TabObjs[k].m_RedObj != null)
            {
                // Only the lucky-star tab can show a red dot.
                m_TabObjs[k].m_RedObj.SetActive(m_TabIds[k] == (int)EGiftType.LuckyStar && LuckyGiftTool.IsLuckyStarRedDot());
            }
        }

        //指向客户端定义的Tab项
        ChangeTab(CalDefaultTab());

        //界面检查刷新
        m_Grid.Reposition();
    }

    string CalTabName(int nTabId)
    {
        // Splits the packed id, so 41 gives type 1 and key 4.
        int nPartId = nTabId % 10;           //礼包类型          
        if (nPartId == (int)EGiftType.DrawCard)
        {
            return StrDictionary.GetDicByID(9079);
        }
        if (nPartId == (int)EGiftType.LuckyStar)
        {
            return StrDictionary.GetDicByID(10362);
        }
        if (nPartId == (int)EGiftType.Nomal)
        {
            int nNomalId = nTabId / 10;      //配表Id
            if (!m_LuckyDic.ContainsKey(nNomalId))
            {
                return String.Empty;
            }
            _LuckyGift nomalGift = m_LuckyDic[nNomalId];
            if (nomalGift == null)
            {
                return String.Empty;
            }
            var tabLucky = TableManager.GetLuckyGiftByID(nomalGift.luckyGiftTabId, 0);
            if (tabLucky == null)
            {
                return String.Empty;
            }
            return tabLucky.GiftName;
        }
        return String.Empty;
    }

    /// <summary> 礼包过期判断 </summary>
    bool IsOverdue(int nTabId)
    {
        var gift = GameManager.PlayerDataPool;
        int nPartId = nTabId % 10;           //礼包类型
        if (nPartId == (int)EGiftType.DrawCard)
        {
            return !gift.LuckyGiftManager.IsHaveDrawCardGift();
        }
        if (nPartId == (int)EGiftType.LuckyStar)
        {
            //任一个界面打开的时候 如果礼包未开启则关闭
            return !gift.PandoraData.CanShowLuckyStar();
        }
        if (nPartId == (int)EGiftType.Nomal)
        {
            int nNomalId = nTabId / 10;      //配表Id
            // SetLuckyGiftList leaves claimed gifts out of the dictionary it rebuilds, so a
            // missing key also counts as overdue.
            if (!m_LuckyDic.ContainsKey(nNomalId))
            {
                return true;
            }
            var nomalGift = m_LuckyDic[nNomalId];
            if (nomalGift == null)
            {
                return true;
            }
            //移除超时无效礼包，当前时间大于服务器剩余时间，判定礼包过期
            if (GameManager.ServerAnsiTime > nomalGift.refreshTime)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary> 礼包过期判断 </summary>
    bool IsOverdue()
    {
        // One overdue tab is enough to trigger a rebuild.
        for (int i = 0; i < m_TabIds.Count; i++)
        {
            if (IsOverdue(m_TabIds[i]))
            {
                return true;
            }
        }
        return false;
    }
    #endregion


    #region UpdataLiftGift
    /// <summary>
    /// 剩余时间计算
    /// </summary>
    public void UpdateCountDownTime()
    {
        if (IsOverdue())
        {
            // Init rebuilds the tabs from current data and restarts this timer.
            Init(-1);
        }
        // Checked after the rebuild, so the window closes once the last gift is gone.
        if (m_TabIds.Count <= 0)
        {
            UIManager.CloseUI(UIInfo.LuckyGiftRoot);
        }
    }

    private void RefreshLuckyGift()
    {
        if (m_LuckyDic != null && m_LuckyDic.Count > 0)
        {
            TabButton rTab = m_TabController.GetHighlightTab();
            if (null != rTab)
            {
                int index = rTab.Index;
                RefreshLuckyGiftItem(index);
            }
        }
    }

    /// <summary>
    /// 刷新分页对应的限时礼包内容
    /// </summary>
    private void RefreshLuckyGiftItem(int tabIndex)
    {
        if (tabIndex < 0 || tabIndex >= m_TabIds.Count)
        {
            return;
        }
        // Only normal gifts fill m_LuckyGift; draw-card and lucky-star tabs use their own panels.
        if ((m_TabIds[tabIndex] % 10) != (int)EGiftType.Nomal)
        {
            return;
        }
        int nKeyId = m_TabIds[tabIndex] / 10;
        if (!m_LuckyDic.ContainsKey(nKeyId))
        {
            return;
        }
        m_LuckyGift.InitLuckyGift(m_LuckyDic[nKeyId]);
    }

    #endregion


    #region ButtonEvent
    void OnPageTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }
        if(tab.Index < 0 || tab.Index >= m_TabIds.Count)
        {
            return;
        }
        int nPartId = m_TabIds[tab.Index] % 10;           //礼包类型
        // Exactly one of the three panels is active for the selected type.
        m_DrawCardGift.SetActive(nPartId == (int)EGiftType.DrawCard);
        m_LuckyGift.gameObject.SetActive(nPartId == (int)EGiftType.Nomal);
        if (nPartId == (int)EGiftType.Nomal)
        {
            RefreshLuckyGiftItem(tab.Index);
        }
       
        if (m_LuckyStar != null)
        {
            m_LuckyStar.SetActive(nPartId == (int)EGiftType.LuckyStar);
            if (nPartId == (int)EGiftType.LuckyStar)
            {
                //点击后后台清理重新拉取
                if (null != PandoraController._instance && m_bLuckyGiftOpenSend == false)
                {
                    // The open request goes out once per enable cycle; OnDisable clears the flag.
                    m_bLuckyGiftOpenSend = true;
                    PandoraController._instance.OpenPandoraLuckyStar(LUCKY_STAR_DEPTH);
                }
                //点击后红点消除 记录该打开时间 一次打开周期内红点一直显示
                int nCurDay = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
                // Storing today's day value makes IsLuckyStarRedDot return false until that value
                // changes.
                if (nCurDay != PlayerPreferenceData.LastLuckyStarOpenDate)
                {
                    PlayerPreferenceData.LastLuckyStarOpenDate = nCurDay;
                }
                //刷新界面红点上id
                if (tab.m_RedObj != null)
                {
                    tab.m_RedObj.SetActive(LuckyGiftTool.IsLuckyStarRedDot());
                }
            }
        }
    }

    /// <summary> 分页图标点击后根据分页类型转换默认跳转界面ID </summary>
    int CalDefaultTab()
    {
        //跳转ID有效 尝试进行默认ID跳转
        if (m_nDefaultTabId != -1)
        {
            // Priority order: the requested tab if it exists, then the draw-card tab while a
            // draw-card window is open, then the normal gift nearest to expiry, then any draw-card
            // tab, and finally the first tab.
            int nIndex = m_TabIds.FindIndex(ID => { return ID == m_nDefaultTabId; });
            if (nIndex >= 0)
            {
                return nIndex;
            }
        }

        bool bDrawCard = GameManager.PlayerDataPool.LuckyGiftManager.IsHaveDrawCardGift();
        int nDrawCardIndex = m_TabIds.FindIndex(Id => { return Id % 10 == (int)EGiftType.DrawCard; });
        //检查打招募卡界面优先跳转招募礼包
        if (bDrawCard && LuckyGiftTool.IsDrawCard() && nDrawCardIndex >= 0)
        {
            return nDrawCardIndex;
        }

        //检查临近过期礼包 表驱类型
        List<_LuckyGift> vecOverdue = new List<_LuckyGift>(m_LuckyDic.Values);

        // Keeps unclaimed gifts still before their refresh time; after sorting, the earliest
        // deadline is first.
        var vecNear = vecOverdue.FindAll(item => { return GameManager.ServerAnsiTime < item.refreshTime && !item.isGet; });
        if(vecNear.Count > 0)
        {
            vecNear.Sort(LuckyGiftTool.GiftSort);
            Tab_LuckyGift tab = TableManager.GetLuckyGiftByID(vecNear[0].luckyGiftTabId, 0);
            if (tab != null)
            {
                // The manager keys its dictionary by the table Type, so Type * 10 + 1 rebuilds the
                // id InitTabs made; Type 4 finds tab 41.
                int nTypeIndex = m_TabIds.FindIndex(ID => { return ID == tab.Type * 10 + (int)EGiftType.Nomal; });
                if (nTypeIndex >= 0)
                {
                    return nTypeIndex;
                }
            }
        }

        //检查是否优先跳转招募礼包
        if (bDrawCard && nDrawCardIndex >= 0)
        {
            return nDrawCardIndex;
        }

        return 0;
    }

    public void OnRetClose()
    {
        if (GameManager.PlayerDataPool.DrawCardData == null || GameManager.PlayerDataPool.LuckyGiftManager == null)
        {
            return;
        }
        long nearTime = 0;
        // Closes only when LuckyGiftTool finds neither a gift deadline nor an active lucky star.
        bool haveDraw = LuckyGiftTool.GetNearGiftTime(out nearTime);
        if (!haveDraw)
        {
            UIManager.CloseUI(UIInfo.LuckyGiftRoot);
        }
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.LuckyGiftRoot);
    }

    void ChangeTab(int index)
    {
        m_TabController.ChangeTab(index);
    }
    #endregion


    #region PandoraData
    void OnEnable()
    {
        UIDelegate.OnUpdateLuckyStar += OnUpdateLuckyStar;

        if (garrobex.pandora.Pandora.Instance != null && m_LuckyStar != null)
        {
            garrobex.pandora.Pandora.Instance.SetPanelParent("luckyStar", m_LuckyStar);
        }
    }

    void OnDisable()
    {
        // Resetting these lets the next opening send the lucky-star request again and ignore the
        // old default tab.
        m_bLuckyGiftOpenSend = false;
        m_nDefaultTabId = -1;
        Release();

        // Pairs with the subscription in OnEnable, so a hidden window does not rebuild on
        // lucky-star updates.
        UIDelegate.OnUpdateLuckyStar -= OnUpdateLuckyStar;

        if (PandoraController._instance != null)
        {
            PandoraController._instance.ClosePandoraLuckyStar();
        }
    }

    void OnUpdateLuckyStar()
    {
        var pd = GameManager.PlayerDataPool.PandoraData;
        // Rebuilds only when the lucky-star tab's presence no longer matches its availability.
        bool bShowNow = m_TabIds.Contains((int)EGiftType.LuckyStar);
        if (bShowNow == pd.CanShowLuckyStar())
        {
            //状态没变化 不重新初始化 
            return;
        }
        Init(-1);
    }

    /// <summary>
    /// 设置后台运营功能图标信息
    /// </summary>
    public void SetIconInfo(string path, string idStr)
    {
        Transform t = m_LuckyStar.transform.Find("luckyStar/" + path);
        if (t == null)
        {
            LogModule.DebugLogFormat("LuckyGiftController SetIconInfo transform null. ({0},{1})", path, idStr);
            return;
        }
        var go = t.gameObject;
        if (go == null)
        {
            return;
        }
        UISprite comp = go.GetComponent<UISprite>();
        if (comp == null)
        {
            // The sprite is added even if idStr later fails to parse.
            comp = go.AddComponent<UISprite>();
        }

        if (comp == null)
        {
            return;
        }
        int nItemId = 0;
        // A non-numeric id, or an id missing from the item table, leaves the sprite unchanged.
        if (int.TryParse(idStr, out nItemId))
        {
            var itemInfo = TableManager.GetItemByID(nItemId, 0);
            if (itemInfo != null)
            {
                // 更新图标
                AssetManager.SetSprite(comp, itemInfo.Atlas, itemInfo.Icon);
            }
        }
    }
    #endregion
}
