/*
 * Builds a preview of award phases and the cards each phase can yield. Awake reads the phase table
 * once, keeps the first entry of each group, sorts the list and hands its count to the phase list.
 * The row callback fills each row and, while nothing is selected, selects the row that matches the
 * player's current phase. Selecting a row highlights it, records its phase and rebuilds the card
 * list from the draw-card table, filtered by the phase's allowed rarities and the player's
 * attribute totals. Disabling clears the selection, so the next enable selects the current phase
 * again.
 */
using System;
using System.Collections.Generic;
using Games.Table;
using UnityEngine;


/// <summary>
/// 七日娘化活动预览界面
/// </summary>
public class SevenDayActivityPreviewWindow : MonoBehaviour
{

    /// <summary>
    /// 娘化积分区间列表
    /// </summary>
    public ListWrapController m_PhaseListWrap;

    /// <summary>
    /// 区间列表
    /// </summary>
    private List<Tab_IncubationCardAwardPhase> m_PhaseInfoList = new List<Tab_IncubationCardAwardPhase>();

    /// <summary>
    /// 目前所点的item
    /// </summary>
    private SevenDayActivityPreviewWindowItem currPitchOnItem;

    /// <summary>
    /// 目前選取區間TAB
    /// </summary>
    private Tab_IncubationCardAwardPhase currCardAwardPhase;

    /// <summary>
    /// 区间对应的卡牌列表
    /// </summary>
    private List<Tab_Card> m_cardList = new List<Tab_Card>();

    /// <summary>
    /// 卡牌List
    /// </summary>
    public ListWrapController m_CardListWrap;

    private void Awake()
    {
        m_PhaseInfoList.Clear();
        // Each table group contributes only its first row, and null or empty groups are skipped,
        // so the phase list can be shorter than the table.
        foreach (var item in TableManager.GetIncubationCardAwardPhase())
        {
            if (item.Value == null || item.Value.Count < 1)
            {
                continue;
            }

            var tabIncubationCardAwardPhase = item.Value[0];

            if (tabIncubationCardAwardPhase == null)
            {
                continue;
            }

            m_PhaseInfoList.Add(tabIncubationCardAwardPhase);
        }

        // Sorting must happen before InitList, because row indices are read straight from
        // m_PhaseInfoList; Compare puts higher MixPointPercent first.
        m_PhaseInfoList.Sort(new Comparison<Tab_IncubationCardAwardPhase>(Compare));
        m_PhaseListWrap.InitList(m_PhaseInfoList.Count, OnUpdateItem, true);
    }

    private void OnEnable()
    {
        // Refilling every row on enable makes each row re-read the player's point. Because
        // OnDisable cleared the selection, the current phase is also selected again.
        m_PhaseListWrap.UpdateAllItem();
    }

    private void OnDisable()
    {
        // Clearing both fields lets OnUpdateItem select the player's current phase on the next
        // enable; otherwise OnPhaseItemClick would ignore that phase as already selected.
        currPitchOnItem = null;
        currCardAwardPhase = null;
    }

    /// <summary>
    /// 填充道具信息
    /// </summary>
    /// <param name="item"></param>
    /// <param name="index"></param>
    private void OnUpdateItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_PhaseInfoList.Count)
        {
            return;
        }

        var scrollItem = item.GetComponent<SevenDayActivityPreviewWindowItem>();

        if (scrollItem == null)
        {
            return;
        }

        if (m_PhaseInfoList[index] == null)
        {
            return;
        }

        // Selection is matched by phase Id rather than by item object.
        var isPitchOn = currCardAwardPhase == null ? false : m_PhaseInfoList[index].Id == this.currCardAwardPhase.Id;
        scrollItem.Init(m_PhaseInfoList[index], isPitchOn, OnPhaseItemClick);

        // This is the default selection. Only while nothing is selected, the row whose phase Id
        // equals the player's current phase is clicked in code, which also loads its cards. If no
        // row matches, nothing is selected and the card list is not built.
        if (currPitchOnItem == null && currCardAwardPhase == null)
        {
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SevenDayActivity != null)
            {
                var phase = GameManager.PlayerDataPool.SevenDayActivity.GetIncubationCardAwardPhase();

                if (phase != null && phase.Id == m_PhaseInfoList[index].Id)
                {
                    OnPhaseItemClick(scrollItem);
                }
            }
        }
    }

    /// <summary>
    /// 区间条目点击事件
    /// </summary>
    /// <param name="item"></param>
    private void OnPhaseItemClick(SevenDayActivityPreviewWindowItem item)
    {
        if (item == null)
        {
            return;
        }

        if (item.CardAwardPhaseTabData() == null)
        {
            return;
        }

        // Clicking the phase that is already selected returns early, so the card list is not
        // rebuilt.
        if (currCardAwardPhase != null && currCardAwardPhase.Id == item.CardAwardPhaseTabData().Id)
        {
            return;
        }

        if (currPitchOnItem != null)
        {
            currPitchOnItem.PitchOnShow(false);
        }

        this.currPitchOnItem = item;
        currPitchOnItem.PitchOnShow(true);
        currCardAwardPhase = item.CardAwardPhaseTabData();

        InitCardList(currCardAwardPhase);
    }

    /// <summary>
    /// 加载卡牌信息
    /// </summary>
    /// <param name="phase"></param>
    private void InitCardList(Tab_IncubationCardAwardPhase phase)
    {
        if (phase == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.SevenDayActivity == null)
        {
            return;
        }

        //產生稀有度的檢查列表
        var rareList = new List<int>();

        // Rarities 1 to 4 go with DrawCardR, SR, SSR and UR, and a value of -1 excludes that
        // rarity. A phase with all four at -1 gives an empty card list.
        if (phase.DrawCardR != -1)
        {
            rareList.Add(1);
        }

        if (phase.DrawCardSR != -1)
        {
            rareList.Add(2);
        }

        if (phase.DrawCardSSR != -1)
        {
            rareList.Add(3);
        }

        if (phase.DrawCardUR != -1)
        {
            rareList.Add(4);
        }

        //最大屬性值
        int maxAttr = 0;
        //產生屬性值對應的列表(包含重複)
        var attrList = new List<int>();

        //加權後屬性值
        var mixAttr = new List<int>();

        var attrData = GameManager.PlayerDataPool.SevenDayActivity.GetSevenDayActivityAttrData();
        // Without attribute data, attrList and mixAttr stay empty, so only draw entries with Attr
        // 0 pass the filter below.
        if (attrData != null)
        {

            // attrList gets every attribute index tied for the highest value. For example,
            // Attr1..5 = 30, 25, 30, 10, 5 gives a maximum of 30 and attrList {1, 3}.
            int maxMixAttr = Mathf.Max(attrData.Attr1, attrData.Attr2, attrData.Attr3, attrData.Attr4, attrData.Attr5);

            if (attrData.Attr1 == maxMixAttr)
            {
                attrList.Add(1);
            }
            if (attrData.Attr2 == maxMixAttr)
            {
                attrList.Add(2);
            }
            if (attrData.Attr3 == maxMixAttr)
            {
                attrList.Add(3);
            }
            if (attrData.Attr4 == maxMixAttr)
            {
                attrList.Add(4);
            }
            if (attrData.Attr5 == maxMixAttr)
            {
                attrList.Add(5);
            }


            // maxAttr becomes the largest value strictly below the maximum and above 0, which is
            // 25 in the example. If all five values are equal, it stays 0.
            if (attrData.Attr1 < maxMixAttr && attrData.Attr1 > maxAttr)
            {
                maxAttr = attrData.Attr1;
            }
            if (attrData.Attr2 < maxMixAttr && attrData.Attr2 > maxAttr)
            {
                maxAttr = attrData.Attr2;
            }
            if (attrData.Attr3 < maxMixAttr && attrData.Attr3 > maxAttr)
            {
                maxAttr = attrData.Attr3;
            }
            if (attrData.Attr4 < maxMixAttr && attrData.Attr4 > maxAttr)
            {
                maxAttr = attrData.Attr4;
            }
            if (attrData.Attr5 < maxMixAttr && attrData.Attr5 > maxAttr)
            {
                maxAttr = attrData.Attr5;
            }

            // Only a second-highest value of at least 20 adds its indices to mixAttr. The example
            // gives mixAttr {2}, while a second value of 19 leaves it empty.
            if (maxAttr >= 20)
            {
                if (attrData.Attr1 == maxAttr)
                {
                    mixAttr.Add(1);
                }
                if (attrData.Attr2 == maxAttr)
                {
                    mixAttr.Add(2);
                }
                if (attrData.Attr3 == maxAttr)
                {
                    mixAttr.Add(3);
                }
                if (attrData.Attr4 == maxAttr)
                {
                    mixAttr.Add(4);
                }
                if (attrData.Attr5 == maxAttr)
                {
                    mixAttr.Add(5);
                }
            }
        }

        m_cardList.Clear();

        // Each draw-card group contributes its first row, and its CardID is looked up as a card.
        // Rows with no matching card are skipped.
        foreach (var item in TableManager.GetIncubationDrawCard())
        {
            if (item.Value == null || item.Value.Count < 1)
            {
                continue;
            }

            var tabIncubationDrawCard = item.Value[0];

            if (tabIncubationDrawCard == null)
            {
                continue;
            }

            var tabCard = TableManager.GetCardByID(tabIncubationDrawCard.CardID, 0);

            if (tabCard == null)
            {
                continue;
            }

            if (rareList.Contains(tabCard.Rare))
            {
                // 屬性
                if (tabIncubationDrawCard.Attr == 0 || attrList.Contains(tabIncubationDrawCard.Attr))
                {

                    m_cardList.Add(tabCard);
                    continue;
                }

            }
            // SSR加權
            if (rareList.Contains(tabCard.Rare) && tabCard.Rare == 3 && mixAttr.Contains(tabIncubationDrawCard.Attr))
            {
                m_cardList.Add(tabCard);
                continue;
            }

        }

        // InitList runs again on every phase change with the new count, so rows show the freshly
        // built m_cardList.
        m_CardListWrap.InitList(m_cardList.Count, OnUpdateDrawCardAugurItem, true);
    }

    /// <summary>
    /// 填充卡牌信息
    /// </summary>
    /// <param name="item"></param>
    /// <param name="index"></param>
    private void OnUpdateDrawCardAugurItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_cardList.Count)
        {
            return;
        }

        var scrollItem = item.GetComponent<SevenDayActivityAugurItem>();

        if (scrollItem == null)
        {
            return;
        }

        scrollItem.Init(m_cardList[index]);
    }

    /// <summary>
    /// 关闭按钮点击事件
    /// </summary>
    public void OnCloseBtnClick()
    {
        // Deactivating the object runs OnDisable, which clears the selection.
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// 排序
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <returns></returns>
    private int Compare(Tab_IncubationCardAwardPhase a, Tab_IncubationCardAwardPhase b)
    {
        // Null entries sort after all non-null ones. Non-null entries are ordered by
        // MixPointPercent in descending order, and equal values compare as 0.
        if (a == null && b == null)
        {
            return 0;
        }
        else if (a == null && b != null)
        {
            return 1;
        }
        else if (a != null && b == null)
        {
            return -1;
        }

        // 這邊不看Maxpoint 直接看MixPoint
        if (a.MixPointPercent > b.MixPointPercent)
        {
            return -1;
        }
        else if (a.MixPointPercent < b.MixPointPercent)
        {
            return 1;
        }

        return 0;
    }
}
