/*
 * Builds the daily sign-in activity panel and decides when it may open automatically. Awake runs
 * Init once. Init fills the day slots and the progress and final reward slots from the sign-in
 * tables, writes the activity date range, and may scroll to the end. OnEnable publishes mInstance
 * and calls UpdateData, which refreshes every slot; OnDisable clears mInstance. Opening and
 * closing this panel are reported to MonthActivityController, which the close button also
 * reactivates.
 */
using Games;
using Games.Events;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System;
using System.Collections.Generic;
using UnityEngine;

public class DailySignActivityController : MonoBehaviour
{
    /// <summary>
    /// Init fills these day slots in table enumeration order; slots beyond the table's row count
    /// are deactivated, and UpdateData skips them.
    /// </summary>
    public List<DailySignActivityItem> m_itemList;
    public List<DailySignActivityPhaseItem> m_phaseAwardItemList; // 进度宝箱奖励
    public DailySignActivityPhaseItem m_finalAward;               // 终极大奖
    public UILabel activityTimeLabel;                             // 活动时间
    public UIScrollView uiScrollView;                             // 整体滚动视图

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so it is non-null only while this panel is
    /// enabled.
    /// </summary>
    public static DailySignActivityController mInstance = null;

    private void Awake()
    {
        // WriteOpenDailySignActivity is called only when ReadOpenDailySignActivity returns true;
        // TryShow checks the same read.
        if (PlayerPreferenceData.ReadOpenDailySignActivity())
        {
            PlayerPreferenceData.WriteOpenDailySignActivity();
        }
        // Init runs in Awake, which Unity calls before the first OnEnable, so the slots have table
        // data before UpdateData refreshes them.
        Init();
        if (MonthActivityController.Instance != null)
        {
            MonthActivityController.Instance.CheckMutex("DailySign");
        }
    }

    private void OnEnable()
    {
        mInstance = this;
        UpdateData();
    }

    private void OnDisable()
    {
        mInstance = null;
        if (MonthActivityController.Instance != null)
        {
            MonthActivityController.Instance.HandleSubActivityClose();
        }
    }

    /// <summary>
    /// 尝试显示
    /// </summary>
    /// <returns></returns>
    public static bool TryShow()
    {
        // Returns true only after asking UIManager to show the panel, which needs a current scene
        // that is a lobby or real-time scene, no story scene or story mode, an open activity, and
        // a true preference read.
        if (GameManager.CurScene == null)
        {
            return false;
        }
        if (GameManager.CurScene.IsStoryScene())
        {
            return false;
        }
        if (GameManager.storyManager != null && GameManager.storyManager.StoryMode)
        {
            return false;
        }
        if (GameManager.CurScene.IsLobby() || GameManager.CurScene.IsRealTimeScene())
        {
            if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.DailySignActivity == null)
            {
                return false;
            }
            if (GameManager.PlayerDataPool.DailySignActivity.IsOpen()
                    && PlayerPreferenceData.ReadOpenDailySignActivity())
            {
                UIManager.ShowUI(UIInfo.DailySignActivity);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    private void Init()
    {
        long actBegin = GlobeVar._GameConfig.m_DailySignActivityBeginTime;
        // Each configured time is read as decimal digits: the two digits above 10^10 give the
        // year, the next two the month, the next two the day, and the lowest six digits are
        // dropped.
        int yearBegin = (int)(actBegin / 10000000000L % 100L);
        int monthBegin = (int)(actBegin / 100000000L % 100L);
        int dayBegin = (int)(actBegin / 1000000L % 100L);	                //时间结构
        long actEnd = GlobeVar._GameConfig.m_DailySignActivityEndTime;
        int yearEnd = (int)(actEnd / 10000000000L % 100L);
        int monthEnd = (int)(actEnd / 100000000L % 100L);
        int dayEnd = (int)(actEnd / 1000000L % 100L);	                    //时间结构
        activityTimeLabel.text = StrDictionary.GetClientDictionaryString("#{9240}", yearBegin, monthBegin, dayBegin) + "—" + 
                                    StrDictionary.GetClientDictionaryString("#{9240}", yearEnd, monthEnd, dayEnd);
        int index = 0;
        // A table key with an empty row list or a null first row is skipped without using up a
        // slot; only the first row of each key is used.
        foreach (var item in TableManager.GetActivityDailySign())
        {
            if (item.Value == null || item.Value.Count < 1)
            {
                continue;
            }
            var table = item.Value[0];
            if (table == null)
            {
                continue;
            }

            if (m_itemList.Count > index)
            {
                m_itemList[index].InitData(table);
            }
            ++index;
        }
        // Extra slots are hidden once here; UpdateData relies on activeSelf to leave them alone.
        if (m_itemList.Count > index)
        {
            for (int i = index; i < m_itemList.Count; ++i)
            {
                m_itemList[i].gameObject.SetActive(false);
            }
        }
        int phaseIndex = 0;
        foreach (var item in TableManager.GetActivityDailySignPhase())
        {
            if (item.Value == null || item.Value.Count < 1)
            {
                continue;
            }
            var table = item.Value[0];
            if (table == null)
            {
                continue;
            }

            // Rows with LoginType 0 fill the progress reward slots in order, with extras ignored.
            // Any other LoginType goes to m_finalAward, so if there are several such rows, the
            // last one wins.
            if (table.LoginType == 0)
            {
                if (m_phaseAwardItemList.Count > phaseIndex)
                {
                    m_phaseAwardItemList[phaseIndex].InitData(table);
                }
                ++phaseIndex;
            }
            else
            {
                m_finalAward.InitData(table);
            }

        }

        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.DailySignActivity == null ||
            uiScrollView == null)
        {
            return;
        }
        // Past day 21 (three weeks), the vertical drag amount is set to 1, the far end of the
        // list, and the horizontal amount is kept at the content pivot. The false argument leaves
        // the scrollbars untouched.
        if (GameManager.PlayerDataPool.DailySignActivity.ActivityCurrDay() > 3 * 7)
        {
            var pivotOffset = NGUIMath.GetPivotOffset(uiScrollView.contentPivot);
            uiScrollView.SetDragAmount(pivotOffset.x, 1, false);
        }
    }

    /// <summary>
    /// 更新数据
    /// </summary>
    public void UpdateData()
    {
        // Only day slots kept active by Init are refreshed; every progress slot and the final
        // award are refreshed regardless.
        for (int i = 0; i < m_itemList.Count; ++i)
        {
            if (m_itemList[i].gameObject.activeSelf)
            {
                m_itemList[i].Refresh();
            }
        }
        for (int i = 0; i < m_phaseAwardItemList.Count; ++i)
        {
            m_phaseAwardItemList[i].RefreshData();
        }
        m_finalAward.RefreshData();
    }
    /// <summary>
    /// 点击关闭按钮
    /// </summary>
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.DailySignActivity);
        // The month activity window is reactivated only if it exists and is currently hidden in
        // the hierarchy.
        if (MonthActivityController.Instance != null
            && MonthActivityController.Instance.gameObject != null
            && !MonthActivityController.Instance.gameObject.activeInHierarchy)
        {
            MonthActivityController.Instance.gameObject.SetActive(true);
        }
    }
}
