/*
 * Shows the item tips popup: a Show overload asks UIManager to open the window, OnItemTipsShow
 * passes the parameters to the instance registered in Awake, and InitItemTips fills in the icon,
 * texts and quality frame. In tips-only mode the action buttons and acquisition routes are hidden
 * and an owned count may appear. Otherwise a compose button or label appears, plus one
 * ItemGainItem per configured route. The last parameters are kept so Refresh can redraw, and the
 * kept item is what compose and route clicks act on; both of those paths close the window when
 * they finish.
 */
using System;
using UnityEngine;

/// <summary>
/// 物品Tips弹出窗口控制逻辑
/// </summary>
public class ItemTipsController : MonoBehaviour
{
    /// <summary>
    /// Settings for one popup. ShowHasNumber only has an effect in tips-only mode, and only when
    /// the item's HasCount is above zero.
    /// </summary>
    public class TipsParams
    {
        public bool ShowHasNumber;
        public Games.Item.Item Item { get; set; }
        public bool OnlyTips { get; set; }
        public bool ShowCloseBtn { get; set; }
    }

    public UISprite m_Icon;
    public UILabel m_ItemName;
    public UILabel m_ClassNameLabel;
    public UILabel m_Description;
    public GameObject m_BtnsObject;
    public GameObject m_ComposeBtn;
    public GameObject m_ComposeLabel;
    public UISprite m_QualityBg;
    public UISprite m_PieceIcon;
    public ItemGainItem[] m_ItemGainItem;
    public UIGrid m_ItemGainGrid;
    public GameObject[] m_ItemGainAnchor;
    public GameObject m_ItemGainBG;
    public UITable m_BottomTable;
    /// <summary>
    /// 右上方关闭按钮
    /// </summary>
    public GameObject m_CloseBtn;
    public UILabel m_HasNumber;

    /// <summary>
    /// 限时获得时长
    /// </summary>
    public UILabel m_LimitTimeLabel;

    private Games.Item.Item m_Item;

    /// <summary>
    /// Last parameters passed to InitItemTips. They are stored even when invalid, so Refresh
    /// repeats exactly the same call.
    /// </summary>
    private TipsParams m_Params;
    private static ItemTipsController m_Instance = null;
    public static ItemTipsController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// 全局接口显示窗口，如果单独显示物品Tips，则打开onlyTips为true
    /// </summary>
    public static void Show(Games.Item.Item item, bool onlyTips = false, bool bShowCloseBtn = false)
    {
        // While the team bag is open, every tips window opened through this overload is shown
        // without buttons, whatever the caller passed.
        if (null != TeamBagRoot.Ins)
        {
            onlyTips = true;
        }//新增打开物品背包界面则只显示物品tips
        UIManager.ShowUI(UIInfo.ItemTips, OnItemTipsShow, new TipsParams() { Item = item, OnlyTips = onlyTips, ShowCloseBtn = bShowCloseBtn });

    }

    public static void Show(int nItemId, bool onlyTips = false, bool bShowCloseBtn = false)
    {
        // Wraps the id in a new Item with only DataID set. Unlike the item overload, this one does
        // not force tips-only mode when the team bag is open.
        Games.Item.Item item = new Games.Item.Item();
        item.DataID = nItemId;
        UIManager.ShowUI(UIInfo.ItemTips, OnItemTipsShow, new TipsParams() { Item = item, OnlyTips = onlyTips, ShowCloseBtn = bShowCloseBtn });
    }

    public static void Show(TipsParams tipsParams)
    {
        UIManager.ShowUI(UIInfo.ItemTips, OnItemTipsShow, tipsParams);
    }

    private static void OnItemTipsShow(bool bSuccess, object param)
    {
        if (!bSuccess || param == null)
        {
            return;
        }

        if (null == m_Instance)
        {
            return;
        }

        var tipsParams = param as TipsParams;
        if (null == tipsParams)
        {
            return;
        }

        m_Instance.InitItemTips(tipsParams);
    }

    public void Refresh()
    {
        InitItemTips(m_Params);
    }

    /// <summary>
    /// 初始化物品信息
    /// </summary>
    /// <param name="param">物品Tips弹出参数，OnlyTips为true时只显示物品tips，不显示按钮</param>
    public void InitItemTips(TipsParams param)
    {
        m_Params = param;//物品Tips弹出参数保存

        if (param == null || param.Item == null)
        {
            return;
        }

        m_Item = param.Item;


        if (null == m_Item)
        {
            return;
        }

        if (!String.IsNullOrEmpty(m_Item.Atlas))
        {
            AssetManager.SetAtlas(m_Icon, m_Item.Atlas);
        }
        m_Icon.spriteName = m_Item.Icon;
        m_ItemName.text = m_Item.Name;
        m_ClassNameLabel.text = m_Item.GetClassName();
        m_Description.text = m_Item.Tips;
        m_QualityBg.spriteName = m_Item.GetColorIcon();
        if (null != m_PieceIcon)
        {
            m_PieceIcon.gameObject.SetActive(m_Item.IsPiece);
        }

        // Turns false as soon as one acquisition route is shown; further down, that enables the
        // route background.
        bool isNeedReback = true;
        if (param.OnlyTips)
        {
            m_BtnsObject.SetActive(false);

            for (int i = 0; i < m_ItemGainItem.Length; i++)
            {
                m_ItemGainItem[i].gameObject.SetActive(false);
            }

            m_ItemGainBG.SetActive(false);

            if (null != m_HasNumber)
            {
                if (param.ShowHasNumber && m_Item.HasCount > 0)
                {
                    m_HasNumber.gameObject.SetActive(true);
                    m_HasNumber.text = StrDictionary.GetDicByID(9436, m_Item.HasCount);
                }
                else
                {
                    m_HasNumber.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            bool isCompose = m_Item.IsComposeCardAwakeningItem();
            m_ComposeBtn.SetActive(isCompose);
            // The label takes the place of the compose button only while the card awakening window
            // is open.
            m_ComposeLabel.SetActive(!isCompose && null != CardAwakeningRootWindow.Instance);

            var itemTable = m_Item.GetTable_Item();
            for (int i = 0; i < m_ItemGainItem.Length; i++)
            {
                // GetGainIdbyIndex returns -1 for an unused route slot; for example, routes at
                // indices 0 and 2 show slots 0 and 2 and hide slot 1.
                if (null != itemTable && -1 != itemTable.GetGainIdbyIndex(i))
                {
                    isNeedReback = false;
                    m_ItemGainItem[i].gameObject.SetActive(true);
                    m_ItemGainItem[i].Init(m_Item, i, ItemGain.IsItemGainOpen(m_Item, i));
                }
                else
                {
                    m_ItemGainItem[i].gameObject.SetActive(false);
                }
            }
            // The button bar stays visible only if the compose button or the compose label is
            // active.
            m_BtnsObject.SetActive(m_ComposeBtn.activeSelf || m_ComposeLabel.activeSelf);

            m_HasNumber.gameObject.SetActive(false);
        }

        // Layout is redone after all the visibility changes above, so hidden entries leave no
        // gaps.
        m_ItemGainGrid.Reposition();
        m_BottomTable.Reposition();

        for (int i = 0; i < m_ItemGainAnchor.Length; i++)
        {
            // Each anchor object is switched off and back on so its enable-time handling runs
            // again after the reposition.
            m_ItemGainAnchor[i].SetActive(false);
            m_ItemGainAnchor[i].SetActive(true);
        }

        m_ItemGainBG.SetActive(false);
        if (!isNeedReback)
        {
            m_ItemGainBG.SetActive(true);
        }

        if (null != m_CloseBtn)
        {
            m_CloseBtn.SetActive(param.ShowCloseBtn);
        }

        if (null != m_LimitTimeLabel)
        {
            if (param.Item == null || param.Item.ItemTab == null)
            {
                m_LimitTimeLabel.gameObject.SetActive(false);
                return;
            }

            // LimitTime is read as seconds; for example, 7200 is shown through the hours string
            // with the value 2.
            int duration = param.Item.ItemTab.LimitTime;
            if(duration>0)
            {
                m_LimitTimeLabel.gameObject.SetActive(true);
                m_LimitTimeLabel.text = GetTimeDiffStr(TimeSpan.FromSeconds(duration));
            }
            else
            {
                m_LimitTimeLabel.gameObject.SetActive(false);
            }
        }
    }

    public string GetTimeDiffStr(TimeSpan timeDiff)
    {
        string str = string.Empty;
        // Picks the largest unit that has at least one whole amount and floors it: 90000 s is 1.04
        // days and shows 1 day, 5400 s shows 1 hour, and 150 s shows 2 minutes.
        if (timeDiff.TotalDays >= 1)
        {
            //9999天
            str = StrDictionary.GetDicByID(10262, Mathf.FloorToInt((float)timeDiff.TotalDays));
        }
        else if (timeDiff.TotalHours >= 1)
        {
            //23小时
            str = StrDictionary.GetDicByID(10263, Mathf.FloorToInt((float)timeDiff.TotalHours));
        }
        else if (timeDiff.TotalMinutes >= 1)
        {
            //59分
            str = StrDictionary.GetDicByID(10264, Mathf.FloorToInt((float)timeDiff.TotalMinutes));
        }
        else
        {
            //59秒
            var v = Mathf.Clamp(1, Mathf.FloorToInt((float)timeDiff.TotalSeconds), 59);
            str = StrDictionary.GetDicByID(10265, v);
        }

        return str;
    }

    public void OnComposeClick()
    {
        if (null == m_Item)
        {
            return;
        }

        var tabItem = Games.Table.TableManager.GetCardAwakeningItemByID(m_Item.DataID, 0);
        if (null == tabItem)
        {
            return;
        }

        // Only awakening items with a positive level are composed; otherwise the click does
        // nothing and the window stays open.
        if (tabItem.Level <= 0)
        {
            return;
        }

        if (null != CardAwakeningRootWindow.Instance)
        {
            CardAwakeningRootWindow.Instance.HandleItemComposeClick(m_Item);
        }

        // Closes even when no awakening window is open to receive the item.
        OnCloseClick();
    }

    public void HandleItemGainItemClick(int index)
    {
        if (null == m_Item)
        {
            return;
        }

        // ItemGainJumpOK is passed as the callback, so the tips close through it rather than
        // directly here.
        ItemGain.ItemGainJump(m_Item, index, ItemGainJumpOK, true);
    }

    private void ItemGainJumpOK()
    {
        OnCloseClick();
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.ItemTips);
    }
}
