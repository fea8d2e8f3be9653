/*
 * Drives a card-story screen with two tabs: main story cards in a grid and other cards in a wrap
 * list. Each tab builds its list lazily the first time it is selected. Opening the screen sets
 * CollectionRoot.mutex, and OnDisable clears it. A static last-read card id is consumed by
 * whichever tab initialises first, which opens that card's detail and then resets the id to -1. In
 * the main tab, clicking an item slides the grid items aside with tweens and reveals a shared
 * detail panel. A second click reverses the tweens and hides the panel, and a coroutine handle
 * blocks clicks while an animation runs.
 */
using Games.Events;
using Games.GlobeDefine;
using Games.Mod.SportsTalent.Role;
using Games.Table;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using Games;
using Games.Mod;
using Games.UI;
using Games.Mod.Main;

public class CardStoryController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The static callbacks and CardStoryDetail check it for
    /// null before use.
    /// </summary>
    private static CardStoryController _Ins;
    public static CardStoryController Instance { get { return _Ins; } }
    public TabController m_TotalTab;
    public GameObject m_MainRedObj;
    public GameObject m_OtherRedObj;
    public UIEventTrigger m_CloseBtn;
    public CardStoryDetail m_MainStoryDetail;
    public CardStoryDetail m_OtherStoryDetail;

    #region main story
    public GameObject m_MainStoryRoot;
    public GameObject m_MainStoryPreview;
    public GameObject m_MainStoryPrefab;
    public UIGrid m_MainStoryGrid;
    private List<CardStoryMainItem> m_CardStoryItemList = new List<CardStoryMainItem>();
    private Coroutine m_AnimCoroutine;
    /// <summary>
    /// The duration of each slide tween. The detail panel appears m_ShowUITime into it, so with 0.3
    /// and 0.1 the panel shows at 0.1s and clicks unlock at 0.3s.
    /// </summary>
    public float m_fAnimTime = 0.3f;
    public UIScrollView m_ScrollView;
    /// <summary>
    /// Toggled on every accepted main-list click; true while the detail panel is open or opening.
    /// </summary>
    private bool m_bShowDetail = false;
    public float m_ShowUITime = 0.1f;
    #endregion

    #region other story
    public GameObject m_OthersStoryRoot;
    public GameObject m_OthersStoryPreview;
    public ListWrapController m_OtherWrap;
    #endregion

    /// <summary>
    /// Compares the highlighted tab object's name, so the tab objects must be named exactly as the
    /// cases in OnTotalTabChange.
    /// </summary>
    public bool IsInOther
    {
        get
        {
            if (m_TotalTab.GetHighlightTab() == null)
            {
                return false;
            }
            return m_TotalTab.GetHighlightTab().name == "OtherStory";
        }
    }

    /// <summary>
    /// Returns the card last passed to the active tab's detail Init, even if that detail is
    /// currently hidden. Returns -1 when no tab is highlighted or the tab name matches neither
    /// case.
    /// </summary>
    public int NowDetailCardId
    {
        get
        {
            if (m_TotalTab.GetHighlightTab() == null)
            {
                return -1;
            }
            else if (m_TotalTab.GetHighlightTab().name == "MainStory")
            {
                return m_MainStoryDetail.CardId;
            }
            else if (IsInOther)
            {
                return m_OtherStoryDetail.CardId;
            }
            return -1;
        }
    }

    /// <summary>
    /// 进入看卡剧情
    /// </summary>
    public static void Show()
    { 
        // The mutex set here stays true until this component is disabled.
        UIManager.ShowUI(UIInfo.CardStoryRoot, null, null, UIStack.StackType.PushAndPop);
        CollectionRoot.mutex = true;
    }
    /// <summary>
    /// 直接进入内外卡故事
    /// </summary>
    public static void ShowOtherStory()
    {
        // The tab switch waits for the UI-shown callback, because the controller instance only
        // exists after the UI is created.
        UIManager.ShowUI(UIInfo.CardStoryRoot, OnShowOtherStoryEnd, null, UIStack.StackType.PushAndPop);
        CollectionRoot.mutex = true;
    }

    /// <summary>
    /// Nothing happens if showing failed or the instance is already gone.
    /// </summary>
    private static void OnShowOtherStoryEnd(bool suc, object para)
    {
        if (suc && null != _Ins)
        {
            _Ins.m_TotalTab.ChangeTab(OTHER_STORY_INDEX);
        }
    }

    public void Close()
    {
        // After closing, the gift screen is reopened only when m_ResumeUI is set.
        UIManager.CloseUI(UIInfo.CardStoryRoot, false);

        // 看卡剧情如果是由场上赠送礼包进入，这里直接切换到新格式的赠送礼包界面
        if (GameManager.PlayerDataPool.CardThemeData.m_ResumeUI)
        {
            CardThemeDayConroller.Show();
        }
    }

    void Awake()
    {
        _Ins = this;
        // Attached in Awake, so the ChangeTab calls in Start and OnShowOtherStoryEnd reach
        // OnTotalTabChange. The story-data subscription is removed in OnDestroy.
        m_TotalTab.delTabChanged += OnTotalTabChange;
        UIDelegate.OnStoryDataUpdate += RefreshRedPoint;
    }

    void Start()
    {
        //红点检查
        RefreshRedPoint();
        //领取教会好感奖励
        StoryHandler.ReqStoryAward(m_LastEnterStoryLine);
        // The static line id is sent once and then reset, so a later open does not send it again.
        // It is passed as-is, even when it is -1.
        m_LastEnterStoryLine = -1;

        // The main tab is forced only when no tab is highlighted yet, so a tab chosen earlier is
        // kept.
        if (null == m_TotalTab.GetHighlightTab())
        {
            m_TotalTab.ChangeTab(MAIN_STORY_INDEX);
        }
    }

    void OnDisable()
    {
       
        CollectionRoot.mutex = false;
    }
    void OnDestroy()
    {
        _Ins = null;
        UIDelegate.OnStoryDataUpdate -= RefreshRedPoint;
    }

    private void RefreshRedPoint()
    {
        m_MainRedObj.SetActive(StoryTools.IsMainCardStoryRed());
        m_OtherRedObj.SetActive(StoryTools.IsOthersCardStoryRed());
        // Visible wrap items are redrawn only while the other tab is active, since the wrap list
        // is built only after that tab first opens.
        if (IsInOther)
        {
            m_OtherWrap.UpdateAllItem(); // 刷新红点状态
        }
    }

    #region 主线卡故事初始化
    /// <summary>
    /// Cleared at the start of InitMainStory, so the grid children are created only once per
    /// controller.
    /// </summary>
    private bool bFirstOpenMain = true;
    private void InitMainStory()
    {
        bFirstOpenMain = false;
        List<int> tempSortList = new List<int>();
        // Collects every table key that counts as a main card, then orders the keys with the
        // StoryTools comparer.
        var iter = TableManager.GetCardIntimacyAward().GetEnumerator();
        while (iter.MoveNext())
        {
            if (StoryTools.IsMainCard(iter.Current.Key))
            {
                tempSortList.Add(iter.Current.Key);
            }
        }
        tempSortList.Sort(StoryTools.MainStoryCardSort);
        CardStoryMainItem firstReadItem = null;
        for (int i = 0; i < tempSortList.Count; ++i)
        {
            // A child whose prefab lacks CardStoryMainItem stays in the grid but is not tracked or
            // clickable through this list.
            GameObject obj = NGUITools.AddChild(m_MainStoryGrid.gameObject, m_MainStoryPrefab);
            if (obj != null)
            {
                CardStoryMainItem scripta = obj.GetComponent<CardStoryMainItem>();
                if (scripta != null)
                {
                    scripta.Init(tempSortList[i]);
                    // Remembers the item for the last-read card, so its detail opens once the grid
                    // is laid out.
                    if (GameManager.PlayerDataPool.m_LastReadStoryCardId == tempSortList[i])
                    {
                        firstReadItem = scripta;
                    }
                    m_CardStoryItemList.Add(scripta);
                }
            }
        }
        m_MainStoryGrid.Reposition();
        m_ScrollView.ResetPosition();
        m_MainStoryDetail.gameObject.SetActive(false);
        m_MainStoryPreview.gameObject.SetActive(true);
        if (firstReadItem != null)
        {
            OnItemClick(firstReadItem);
        }

        // Consumed here, so later tab switches or reopenings do not auto-open the same card.
        GameManager.PlayerDataPool.m_LastReadStoryCardId = -1;
    }

    /// <summary>
    /// Clicks are ignored during an animation or while the list is being dragged. When the detail
    /// is already open, any item click closes it, whichever item was clicked.
    /// </summary>
    public void OnItemClick(CardStoryMainItem item)
    {
        if (m_AnimCoroutine != null)
            return;
        if (m_ScrollView.isDragging)
            return;

        m_bShowDetail = !m_bShowDetail;
        if (m_bShowDetail)
        {
            m_AnimCoroutine = StartCoroutine(AnimShowDetail(item.transform));
            ItemClick_Data(item.Id);
            foreach (CardStoryMainItem itemTemp in m_CardStoryItemList)
            {
                UIDragScrollView dragTemp = itemTemp.GetComponent<UIDragScrollView>();
                if (dragTemp != null)
                    dragTemp.enabled = false;
            }
        }
        else
        {
            m_AnimCoroutine = StartCoroutine(AnimHideDetail());
            foreach (CardStoryMainItem itemTemp in m_CardStoryItemList)
            {
                UIDragScrollView dragTemp = itemTemp.GetComponent<UIDragScrollView>();
                if (dragTemp != null)
                    dragTemp.enabled = true;
            }
        }
    }
    private void ItemClick_Data(int cardId)
    {
        m_MainStoryDetail.Init(cardId);
    }
    /// <summary>
    /// Restores the closed state when AnimShowDetail gives up, so the next click opens the detail
    /// again and dragging works.
    /// </summary>
    private void AbortShowDetail()
    {
        m_AnimCoroutine = null;
        m_bShowDetail = false;
        foreach (CardStoryMainItem itemTemp in m_CardStoryItemList)
        {
            UIDragScrollView dragTemp = itemTemp.GetComponent<UIDragScrollView>();
            if (dragTemp != null)
                dragTemp.enabled = true;
        }
    }
    /// <summary>
    /// Waits until the end of the frame before reading positions, then aborts if the main tab is no
    /// longer active or the item or panel is missing.
    /// </summary>
    IEnumerator AnimShowDetail(Transform item)
    {
        yield return new WaitForEndOfFrame();
        if (m_TotalTab.GetHighlightTab() == null || m_TotalTab.GetHighlightTab().name != "MainStory")
        {
            AbortShowDetail();
            yield break;
        }
        if (item == null)
        {
            AbortShowDetail();
            yield break;
        }
        if (m_ScrollView.panel == null)
        {
            AbortShowDetail();
            yield break;
        }
        Vector4 clipRegion = m_ScrollView.panel.finalClipRegion;
        List<Transform> items = m_MainStoryGrid.GetChildList();
        int nIdx = items.IndexOf(item);
        if (nIdx == -1)
        {
            AbortShowDetail();
            yield break;
        }
        // Items up to and including the clicked one slide left by its distance from the clip
        // offset. For an item at x 500 with offset 200, they shift by 300, so the item lands at
        // 200.
        float leftMoveAbs = item.localPosition.x - m_ScrollView.panel.clipOffset.x;
        int i = 0;
        for (i = 0; i <= nIdx; i++)
        {
            Vector3 newPos = new Vector3(items[i].localPosition.x - leftMoveAbs, items[i].localPosition.y, items[i].localPosition.z);
            TweenPosition.Begin(items[i].gameObject, m_fAnimTime, newPos);
        }
        if (i < items.Count)
        {
            // finalClipRegion.z is the clip width, so following items move right until the first
            // one sits at offset+width. With offset 200 and width 800, it moves to 1000.
            Vector3 rightPos = new Vector3(m_ScrollView.panel.clipOffset.x + clipRegion.z, 0);
            float rightMoveAbs = items[i].localPosition.x - rightPos.x;
            for (; i < items.Count; i++)
            {
                TweenPosition.Begin(items[i].gameObject, m_fAnimTime, new Vector3(items[i].localPosition.x - rightMoveAbs, items[i].localPosition.y, items[i].localPosition.z));
            }
        }

        // The panel appears partway through the tween. m_AnimCoroutine stays non-null until the
        // full m_fAnimTime has passed, which keeps clicks blocked.
        yield return new WaitForSeconds(m_ShowUITime);
        m_MainStoryDetail.gameObject.SetActive(true);
        yield return new WaitForSeconds(m_fAnimTime - m_ShowUITime);
        m_AnimCoroutine = null;
    }
    /// <summary>
    /// Reverses each TweenPosition left by TweenPosition.Begin, returning items to their grid
    /// spots. It hides the panel before the tween ends, the reverse of the show timing.
    /// </summary>
    IEnumerator AnimHideDetail()
    {
        List<Transform> items = m_MainStoryGrid.GetChildList();
        for (int i = 0; i < items.Count; ++i)
        {
            TweenPosition TP = items[i].GetComponent<TweenPosition>();
            if (null != TP)
            {
                TP.PlayReverse();
            }
        }

        yield return new WaitForSeconds(m_fAnimTime - m_ShowUITime);
        m_MainStoryDetail.gameObject.SetActive(false);
        yield return new WaitForSeconds(m_ShowUITime);
        m_AnimCoroutine = null;
    }
    #endregion


    #region 内外卡故事初始化
    private bool bFirstOpenOthers = true;
    /// <summary>
    /// Filled once in InitOtherStory and indexed directly by the wrap list.
    /// </summary>
    private List<Tab_CardIntimacyAward> m_OthersStoryData = new List<Tab_CardIntimacyAward>();

    /// <summary>
    /// Sorting must precede InitList, because wrap indices address this list in its sorted order.
    /// </summary>
    private void InitOtherStory()
    {
        bFirstOpenOthers = false;

        var iter = TableManager.GetCardIntimacyAward().GetEnumerator();
        while (iter.MoveNext())
        {
            if (StoryTools.IsOthersCard(iter.Current.Key))
            {
                var data = TableManager.GetCardIntimacyAwardByID(iter.Current.Key, 0);
                if (null != data)
                {
                    m_OthersStoryData.Add(data);
                }
            }
        }

        m_OtherStoryDetail.gameObject.SetActive(false);
        m_OthersStoryPreview.gameObject.SetActive(true);

        m_OthersStoryData.Sort(StoryTools.OtherStoryCardSort);

        m_OtherWrap.InitList(m_OthersStoryData.Count, OnWrapUpdate, true);

        // -1 is ignored by the int overload, so the detail opens only when a last-read card was
        // set.
        OnItemClick(GameManager.PlayerDataPool.m_LastReadStoryCardId);
        GameManager.PlayerDataPool.m_LastReadStoryCardId = -1;
    }

    /// <summary>
    /// Indices outside the data are skipped, so those wrap cells keep their previous contents.
    /// </summary>
    private void OnWrapUpdate(GameObject obj, int idx)
    {
        if (idx < 0 || idx >= m_OthersStoryData.Count)
        {
            return;
        }
        CardStoryOthersItem script = obj.GetComponent<CardStoryOthersItem>();
        if (script != null)
        {
            script.Refresh(m_OthersStoryData[idx]);
        }
    }
    #endregion


    #region tab切换
    /// <summary>
    /// The main tab builds its list before its root is activated, and the other tab builds after.
    /// Each switch to the other tab clears the stored red-dot preference.
    /// </summary>
    private void OnTotalTabChange(TabButton btn)
    {
        switch (btn.name)
        {
            case "MainStory":
                //主线初始化
                if (bFirstOpenMain)
                {
                    InitMainStory();
                }
                m_MainStoryRoot.SetActive(true);
                m_OthersStoryRoot.SetActive(false);
                break;

            case "OtherStory":
                //此处才将红点置空
                m_MainStoryRoot.SetActive(false);
                m_OthersStoryRoot.SetActive(true);

                if (bFirstOpenOthers)
                {
                    InitOtherStory();
                }
                PlayerPreferenceData.bCardStoryRed = false;
                break;
        }
    }
    /// <summary>
    /// Opens the other-tab detail for a card. -1 means no card.
    /// </summary>
    public void OnItemClick(int cardid)
    {
        if (cardid == -1)
        {
            return;
        }
        m_OtherStoryDetail.Init(cardid);
    }

    /// <summary>
    /// Called by CardStoryDetail's left button when that detail is of the Other type.
    /// </summary>
    public void HandleOnOthersDetailReturn()
    {
        m_OtherStoryDetail.gameObject.SetActive(false);
    }
    #endregion
    /// <summary>
    /// Read and reset in Start, so it must be set before the screen is created.
    /// </summary>
    public static int m_LastEnterStoryLine = -1;
    /// <summary>
    /// Tab indices for ChangeTab, matching the MainStory and OtherStory tab order.
    /// </summary>
    private const int MAIN_STORY_INDEX = 0;
    private const int OTHER_STORY_INDEX = 1;

}
