/*
 * Shows which cards an augur's draw pool can yield, four per page, and how many draws remain. Show
 * asks UIManager to open the window and passes the augur id and count as a two-element list.
 * OnShow unpacks that list and calls Init on the instance registered in Awake. Init keeps the
 * pool's visible cards, sorts them by rarity and shows page 0. The page buttons then move m_Page
 * and redraw the fixed item slots from m_CardIdList.
 */
using Games.Table;
using UnityEngine;
using System.Collections.Generic;
using Engine.Utility;
using System;

public class DrawCardAugurWindow : MonoBehaviour
{
    public UILabel            m_TitleLabel      = null;
    public DrawCardAugurItem[] m_AugurItemList   = null;
    public UILabel            m_RemainLabel     = null;
    public UISlider           m_RemainSlider    = null;

    private List<int> m_CardIdList = new List<int>();
    private int       m_Page       = 0;
    /// <summary>
    /// Number of cards per page; ShowCurPageItem maps slot i on page p to card index p*4+i.
    /// </summary>
    private const int PageItemCount = 4;

    private static DrawCardAugurWindow m_Instance = null;
    public static DrawCardAugurWindow Instance
    {
        get { return m_Instance; }
    }

    public static void Show(int nAugurId, int nCount)
    {
        UIManager.ShowUI(UIInfo.DrawCardAugur, OnShow, new List<object>() {nAugurId, nCount}, UIStack.StackType.None);
    }

    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Returns silently unless the window opened, Awake has run and the parameter is exactly the
    /// two-element list built by Show.
    /// </summary>
    private static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null)
        {
            return;
        }

        if (param == null)
        {
            return;
        }

        List<object> listParam = param as List<object>;
        if (listParam == null || listParam.Count != 2)
        {
            return;
        }

        int nAugurId = (int)listParam[0];
        int nCount   = (int)listParam[1];

        m_Instance.Init(nAugurId, nCount);
    }

    private void Init(int nAugurId, int nCount)
    {
        Tab_Augur tabAugur = TableManager.GetAugurByID(nAugurId, 0);
        if (tabAugur == null)
        {
            return;
        }

        // 标题
        m_TitleLabel.text = StrDictionary.GetDicByID(6303, AugurTool.GetAugurRareName(tabAugur.Rare), tabAugur.Name);

        // 获取奖池用于判断卡牌
        int nDrawCard = tabAugur.GetParambyIndex(0);

        m_CardIdList.Clear();

        // 初始化卡牌
        foreach (var pair in TableManager.GetDrawCardAugur())
        {
            if (pair.Value == null || pair.Value.Count < 1)
            {
                continue;
            }

            Tab_DrawCardAugur tabDrawCardAugur = pair.Value[0];
            if (tabDrawCardAugur == null)
            {
                continue;
            }

            if (tabDrawCardAugur.PoolId != nDrawCard)
            {
                continue;
            }

            // 需要显示
            if (tabDrawCardAugur.IsShow != 1)
            {
                continue;
            }

            m_CardIdList.Add(tabDrawCardAugur.CardID);
        }

        // 排序
        m_CardIdList.Sort((int left, int right) =>
        {
            Tab_Card l = TableManager.GetCardByID(left, 0);
            if (l == null)
            {
                return 1;
            }

            Tab_Card r = TableManager.GetCardByID(right, 0);
            if (r == null)
            {
                return -1;
            }

            if (l.Rare > r.Rare)
            {
                return -1;
            }
            else if (l.Rare < r.Rare)
            {
                return 1;
            }

            return 0;
        });

        // 隐藏所有
        for (int i = 0; i < m_AugurItemList.Length; ++i)
        {
            m_AugurItemList[i].gameObject.SetActive(false);
        }

        // 初始化展示卡牌
        m_Page = 0;
        // Page 0 is redrawn after the reset so slots from an earlier Init are not kept.
        ShowCurPageItem();

        // 剩余抽卡次数
        m_RemainLabel.text = StrDictionary.GetDicByID(7464, nCount, tabAugur.ShortDesc);
        // The slider shows remaining draws as a fraction of EffectParam, e.g. 3 of 10 gives 0.3;
        // with EffectParam 0 or below the division is skipped and the slider keeps its old value.
        if (tabAugur.EffectParam > 0)
        {
            m_RemainSlider.value = (float)nCount / tabAugur.EffectParam;
        }
    }

    /// <summary>
    /// Clears the shared instance and asks DrawCardController to pop its title label when the
    /// window is destroyed.
    /// </summary>
    void OnDestroy()
    {
        m_Instance = null;
        m_CardIdList.Clear();

        m_Page = 0;

        if (DrawCardController.Instance != null)
        {
            DrawCardController.Instance.PopTitleLabel();
        }
    }

    /// <summary>
    /// The last page index is ceil(count/4)-1: 9 cards give pages 0 to 2, so the button stops at 2;
    /// with no cards the limit is -1 and the page never moves.
    /// </summary>
    public void OnAddPageClick()
    {
        // 页码从0开始, 所以减1
        if (m_Page >= Mathf.CeilToInt(m_CardIdList.Count / (float)PageItemCount) - 1)
        {
            return;
        }

        m_Page++;
        ShowCurPageItem();
    }

    public void OnDecPageClick()
    {
        if (m_Page <= 0)
        {
            return;
        }

        m_Page--;
        ShowCurPageItem();
    }

    private void ShowCurPageItem()
    {
        for (int i = 0; i < m_AugurItemList.Length; ++i)
        {
            int configId = m_Page * PageItemCount + i;
            // Slots past the end of the list are hidden, so the last page may show fewer than four
            // cards.
            if (0 <= configId && configId < m_CardIdList.Count)
            {
                // 填充
                m_AugurItemList[i].gameObject.SetActive(true);
                m_AugurItemList[i].Init(m_CardIdList[configId]);
            }
            else
            {
                // 隐藏
                m_AugurItemList[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Fills one item with the card at the same index of m_CardIdList, ignoring indices outside the
    /// list.
    /// </summary>
    private void OnUpdateDrawCardAugurItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_CardIdList.Count)
        {
            return;
        }

        DrawCardAugurItem cardItem = item.GetComponent<DrawCardAugurItem>();
        if (cardItem == null)
        {
            return;
        }

        cardItem.Init(m_CardIdList[index]);
    }

    public void HandleControllerClose()
    {
        UIManager.CloseUI(UIInfo.DrawCardAugur, false);
    }
}
