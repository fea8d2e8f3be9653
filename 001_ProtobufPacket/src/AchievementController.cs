/*
 * Drives the achievement panel: it fills a list of achievements from the player's achievement
 * data, binds it to a wrap list that calls back for each visible row, and shows the achievement
 * point total and phase rewards. Every filter here uses the Forever reset type, and the chosen
 * type and sub-type are remembered so later updates run the same filter again. While enabled it
 * counts whole seconds and reports that count when disabled, and it sets the main camera state on
 * enable and undoes it on disable. Static tutorial fields, set before opening, let one tutorial
 * step fire once when the panel is enabled.
 */
#region 顶部的引用

using System.Collections.Generic;
using UnityEngine;

#endregion

/// <summary>
/// 成就系统
/// </summary>
public class AchievementController : MonoBehaviour
{
    /// <summary>
    /// Set in both Awake and OnEnable and cleared in OnDisable, so Instance returns null while the
    /// panel is disabled and callers must check for null.
    /// </summary>
    private static AchievementController m_Instance;
    public static AchievementController Instance
    {
        get
        {
            return m_Instance;
        }
    }

    // 要显示的成就列表
    private List<ProtobufPacket._Achievement> m_AchievementList = new List<ProtobufPacket._Achievement>();

    public TabButton m_AchievementAll;
    public TabButton m_AchievementGrowUp;
    public TabButton m_AchievementCompany;
    public TabButton m_AchievementBattle;
    public TabButton m_AchievementEvent;

    // 任务列表
    public ListWrapController m_AchievementListWrap;

    public UILabel m_gradeLabel;
    public AchievementManyPhaseAwardController manyPhaseController;

    /// <summary>
    /// _updateTime adds up frame time and del counts whole seconds; isStartTiming limits counting
    /// to the span between OnEnable and OnDisable.
    /// </summary>
    private float _updateTime = 0.0f;
    private int del = 0;
    private bool isStartTiming = false;
    /// <summary>
    /// Last type and sub-type passed to OnAchievementSubTypeItem, kept so HandleAchievementUpdate
    /// can run the same filter again; both stay -1 until the first selection, and -1 is cast to
    /// AchievementType as is.
    /// </summary>
    private int achievementTypeItem = -1;
    private int achievementSubTypeItem = -1;

    /// <summary>
    /// Set from outside before the panel opens; UpdateTutorialOnShow reads them on enable and
    /// resets them to Invalid and -1, so each request is used at most once.
    /// </summary>
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;
    /// <summary>
    /// Written by OpenAchievement just before showing the UI and reset to empty by OnEnable.
    /// </summary>
    private static string m_DefaultTab = string.Empty;

    private void OnEnable()
    {
        m_Instance = this;
        // 新手引导
        UpdateTutorialOnShow();

        isStartTiming = true;
        // The default tab is consumed on each enable: a non-empty value is cleared, so a later
        // open that skips OpenAchievement starts with it empty.
        if (string.IsNullOrEmpty(m_DefaultTab))
        {
        }
        else
        {
            m_DefaultTab = string.Empty;
        }

        // Paired with the false call in OnDisable, which undoes this camera state change.
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.ACHIEVEMENT);
    }

    private void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            // Any time past one second is dropped: frames of 0.6 and 0.5 give 1.1, del becomes 1
            // and _updateTime restarts at 0, not 0.1.
            if (_updateTime >= 1)
            {
                del++;
                _updateTime = 0.0f;
            }
        }
    }

    private void OnDisable()
    {
        m_Instance = null;
        // After clearing, Count is 0, so any row callback that arrives later fails the index check
        // in OnUpdateAchievementItem and returns early.
        m_AchievementList.Clear();
        isStartTiming = false;

        // The whole seconds counted in del are converted by GetReportTime and sent as the
        // xuanshangTime value of the xuanshang event.
        Dictionary<string, string> paramList = new Dictionary<string, string>
            {
                {"xuanshangTime", MsdkController.GetReportTime(del)}
            };
        MsdkController.WGReportEvent("xuanshang", paramList);

        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.ACHIEVEMENT, false);
    }

    public static void OpenAchievement()
    {
        m_DefaultTab = "Tab-All";
        UIManager.ShowUI(UIInfo.AchievementRoot);
    }

    private void Awake()
    {
        m_Instance = this;
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.AchievementRoot);
    }

    private void OnMainTabChanged(TabButton tab)
    {
        // A null tab does nothing; otherwise the current list is bound again without a new filter.
        if (tab == null)
        {
            return;
        }
        OnMissionMainTabChanged();
    }

    // 主Tab选项改变
    public void OnMissionMainTabChanged()
    {
        // InitList takes the row count and OnUpdateAchievementItem as the per-row fill callback,
        // so the list must already be filled or the wrap shows no rows.
        m_AchievementListWrap.InitList(m_AchievementList.Count, OnUpdateAchievementItem, true);
        InitAchievementPhase();
    }

    //子类型选项改变
    public void OnAchievementSubTypeItem(int type, int subType)
    {
        achievementTypeItem = type;
        achievementSubTypeItem = subType;
        Games.GlobeDefine.AchievementResetType showType = Games.GlobeDefine.AchievementResetType.Forever;
        // The list object is replaced, not edited, so rows filled after InitList read from the new
        // list.
        m_AchievementList = GameManager.PlayerDataPool.PlayerAchievement.AchievementFilterEx2(showType, (Games.GlobeDefine.AchievementType)type, subType);
        m_AchievementListWrap.InitList(m_AchievementList.Count, OnUpdateAchievementItem, true);
        InitAchievementPhase();
    }

    // 刷新成就数据
    public void RefreshAchievement()
    {
        Games.GlobeDefine.AchievementResetType showType = Games.GlobeDefine.AchievementResetType.Forever;
        // Resets to all types through AchievementFilterEx, but achievementTypeItem and
        // achievementSubTypeItem keep their last values, so a later HandleAchievementUpdate
        // filters by those again.
        m_AchievementList = GameManager.PlayerDataPool.PlayerAchievement.AchievementFilterEx(showType, Games.GlobeDefine.AchievementType.All);
        m_AchievementListWrap.InitList(m_AchievementList.Count, OnUpdateAchievementItem, true);
        InitAchievementPhase();
    }

    private void OnUpdateAchievementItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        // Rejects indexes outside 0..Count-1: with 5 achievements, index 5 or -1 returns without
        // touching the row.
        if (0 > index || m_AchievementList.Count <= index)
        {
            return;
        }

        AchievementItem component = item.GetComponent<AchievementItem>();

        if (component == null)
        {
            return;
        }

        component.Init(m_AchievementList[index]);
    }

    public void HandleAchievementUpdate()
    {
        Games.GlobeDefine.AchievementResetType showType = Games.GlobeDefine.AchievementResetType.Forever;
        // Runs the stored filter again, then UpdateAllItem redraws the existing rows instead of
        // calling InitList, so no new row count is passed here.
        m_AchievementList = GameManager.PlayerDataPool.PlayerAchievement.AchievementFilterEx2(showType, (Games.GlobeDefine.AchievementType)achievementTypeItem, achievementSubTypeItem);
        m_AchievementListWrap.UpdateAllItem();
        InitAchievementPhase();
    }

    public void HandleAchievementPhase()
    {
        InitAchievementPhase();
    }

    private void InitAchievementPhase()
    {
        Games.GlobeDefine.AchievementResetType showType = Games.GlobeDefine.AchievementResetType.Forever;
        // The localized text for key #{9036} is formatted with the Forever point total; the enum
        // is cast to int for GetAchievementPoint.
        m_gradeLabel.text = StrDictionary.GetClientDictionaryString("#{9036}", GameManager.PlayerDataPool.PlayerAchievement.GetAchievementPoint((int)showType).ToString());
        manyPhaseController.InitAchievementPhase(showType);
    }

    private Games.GlobeDefine.AchievementResetType GetResetTypeByTabName(string szTabName)
    {
        switch (szTabName)
        {
            case "Tab-Day":
                return Games.GlobeDefine.AchievementResetType.Day;
            case "Tab-Week":
                return Games.GlobeDefine.AchievementResetType.Week;
            case "Tab-Achieve":
                return Games.GlobeDefine.AchievementResetType.Forever;
        }
        // Any other name, including empty, falls back to Day.
        return Games.GlobeDefine.AchievementResetType.Day;
    }

    private Games.GlobeDefine.AchievementType GetTypeByTabName(string szTabName)
    {
        switch (szTabName)
        {
            case "Tab-All":
                return Games.GlobeDefine.AchievementType.All;
            case "Tab-GrowUp":
                return Games.GlobeDefine.AchievementType.GrowUp;
            case "Tab-Company":
                return Games.GlobeDefine.AchievementType.Company;
            case "Tab-Battle":
                return Games.GlobeDefine.AchievementType.Battle;
            case "Tab-Event":
                return Games.GlobeDefine.AchievementType.Event;
        }

        // Unknown names fall back to All.
        return Games.GlobeDefine.AchievementType.All;
    }

    /// <summary>
    /// 成就界面打开时候的新手强制引导
    /// </summary>
    private void UpdateTutorialOnShow()
    {
        // Nothing was requested: both fields still hold their defaults.
        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.Invalid &&
            m_TutorialStepOnShow == -1)
        {
            return;
        }
        // Only the Achievement group at step 2 is shown; any other requested pair is dropped by
        // the reset below.
        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.Achievement && m_TutorialStepOnShow == 2)
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.Achievement, 2);
        }

        m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        // Ends the tutorial only when the current step is Achievement step 2, so clicks during
        // other tutorials leave them running.
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.Achievement, 2))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
