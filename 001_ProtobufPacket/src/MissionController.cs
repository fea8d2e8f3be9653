/*
 * Drives a mission window with day, week and training tabs, a reputation progress bar with award
 * markers, and a step-by-step reputation tutorial. OpenAchievement stores a starting tab in a
 * static field before the UI is shown. Start uses that tab, refreshes tab lock and red-dot state,
 * builds the reputation bar and then runs any pending tutorial step. Tab changes refill the
 * achievement list, and broadcast handlers re-run the same refresh methods. Reputation gains are
 * animated frame by frame in Update from the last shown value toward the current one, firing award
 * effects as thresholds are crossed.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.Table;
using Games.LogicObj;

public class MissionController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance is null whenever no window exists;
    /// GetCurTabName relies on that.
    /// </summary>
    private static MissionController m_Instance;
    public static MissionController Instance
    {
        get
        {
            return m_Instance;
        }
    }

    public TabController m_MainTab;

    public GameObject m_AchievementDayRed;
    public GameObject m_AchievementWeekRed;
    public GameObject m_AchievementTrainingRed;
    public TabButton m_AchievementDay;
    public TabButton m_AchievementWeek;
    public TabButton m_AchievementTraining;

    public GameObject m_ReputationObject;
    public UILabel m_ReputationLabel;
    public UISprite m_ReputationIcon;
    public UISprite m_ReputationBtnIcon;
    public UISlider m_ProgressSlider;
    public UISprite m_ProgressBG;
    public GameObject m_ProgressEffect;
	public ReputationAwardItem[] m_AwardItem;

    public GameObject m_ReputationWindow;

    public ListWrapController m_AchievementListWrap;

    /// <summary>
    /// Rows shown by the list wrap; OnUpdateAchievementItem indexes into it, so it must be replaced
    /// before InitList is called with its count.
    /// </summary>
    private List<_Achievement> m_AchievementList = new List<_Achievement>();
    /// <summary>
    /// Reputation value the bar last displayed; HandleReputationUpdate animates from here. It
    /// advances only at the end of a full InitReputation or when an animation finishes.
    /// </summary>
    private int m_PreReputation = 0;
    /// <summary>
    /// Point range the slider spans, together with the max below; slider value is (reputation -
    /// min) / (max - min).
    /// </summary>
    private int m_PreReputationMin = 0;
    private int m_PreReputationMax = 0;
    /// <summary>
    /// Point thresholds for the active award markers, index-aligned with m_AwardItem so that entry
    /// i triggers m_AwardItem[i]'s effect.
    /// </summary>
    private List<int> m_ReputationAwardReq = new List<int>();
    /// <summary>
    /// Animated reputation value, a float so that fractional per-frame speeds accumulate.
    /// </summary>
    private float m_ReputationAnimGoing = 0.0f;
    private bool m_PlayReputationAnim = false;
    /// <summary>
    /// Points added per frame, not per second, so the animation length depends on frame rate.
    /// </summary>
    public float m_ProgressAnimSpeed = 1f;

    /// <summary>
    /// Tab requested before the window opens; static so it survives until Start reads it, then
    /// reset so a later open without OpenAchievement falls back to the red-dot choice.
    /// </summary>
    private static string m_DefaultTab = string.Empty;

    public static void OpenAchievement(bool isChallenge = false)
    {
        // Day is the fallback and is replaced by week only when week has awards but day does not;
        // the challenge flag overrides both.
        m_DefaultTab = "Tab-Day";

        if(GameManager.PlayerDataPool.IsAchievementAward_ResetType(AchievementResetType.Day))
            m_DefaultTab = "Tab-Day";
        else if (GameManager.PlayerDataPool.IsAchievementAward_ResetType(AchievementResetType.Week))
            m_DefaultTab = "Tab-Week";

        if(isChallenge)
            m_DefaultTab = "Tab-Challenge";

        UIManager.ShowUI(UIInfo.MissionRoot);
    }

    void Awake()
    {
        m_Instance = this;

        // Hooking the delegate in Awake means the ChangeTab call in Start already reaches
        // OnMainTabChanged and fills the list.
        m_MainTab.delTabChanged = OnMainTabChanged;
    }

    void Start()
    {
        UpdateTabRed();
        UpdateTabShow();

        InitReputation();

        // Same priority as OpenAchievement: day awards first, then week, otherwise day.
        if (string.IsNullOrEmpty(m_DefaultTab))
        {
            if (GameManager.PlayerDataPool.IsAchievementAward_ResetType(AchievementResetType.Day))
                m_MainTab.ChangeTab("Tab-Day");
            else if (GameManager.PlayerDataPool.IsAchievementAward_ResetType(AchievementResetType.Week))
                m_MainTab.ChangeTab("Tab-Week");
            else
                m_MainTab.ChangeTab("Tab-Day");
        }
        else
        {
            m_MainTab.ChangeTab(m_DefaultTab);
            // Cleared so the request applies to this opening only.
            m_DefaultTab = string.Empty;
        }

        // Runs after ChangeTab so the list binding has had the chance to record m_TutorialItem for
        // step 8.
        UpdateTutorialOnShow();
    }

    void OnEnable()
    {
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.MISSION , true);
        // Paired with the _Del assignment in OnDisable, tying the training quest handler to the
        // enabled window.
        PlayerData.DelOnUpdateTrainingQuest_Add = UpdateTrainingQuest;
    }

    void OnDisable()
    {
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.MISSION, false);
        PlayerData.DelOnUpdateTrainingQuest_Del = UpdateTrainingQuest;
    }

    void OnDestroy()
    {
        m_Instance = null;

        m_AchievementList.Clear();
        m_PreReputation = 0;
        m_PreReputationMin = 0;
        m_PreReputationMax = 0;
        m_ReputationAnimGoing = 0.0f;
        m_PlayReputationAnim = false;
        m_ReputationAwardReq.Clear();
    }

    void Update()
    {
        UpdateReputationAnim();
    }

    /// <summary>
    /// Day and week tabs share one unlock check and the training tab has another; locked tabs are
    /// disabled rather than hidden.
    /// </summary>
    void UpdateTabShow()
    {
        // 成就
        if (TutorialManager.IsFunctionUnlock(77))
        {
            m_AchievementDay.SetDisabled(false);
            m_AchievementWeek.SetDisabled(false);
        }
        else
        {
            m_AchievementDay.SetDisabled(true);
            m_AchievementWeek.SetDisabled(true);
        }

        // 天渊试炼
        if (TutorialManager.IsFunctionUnlock(102))
        {
            m_AchievementTraining.SetDisabled(false);
        }
        else
        {
            m_AchievementTraining.SetDisabled(true);
        }
    }

    public void UpdateTabRed()
    {
        // 成就
        if (TutorialManager.IsFunctionUnlock(77))
        {
            // A red dot shows only when the tab is unlocked and the player data reports a
            // claimable award for that reset type.
            bool bHasDay = GameManager.PlayerDataPool.IsAchievementAward_ResetType(AchievementResetType.Day);
            m_AchievementDayRed.SetActive(bHasDay);
            bool bHasWeek = GameManager.PlayerDataPool.IsAchievementAward_ResetType(AchievementResetType.Week);
            m_AchievementWeekRed.SetActive(bHasWeek);
        }
        else
        {
            m_AchievementDayRed.SetActive(false);
            m_AchievementWeekRed.SetActive(false);
        }

        UpdateTrainingTabRed();
    }

    /// <summary>
    /// Callable on its own when only training data changes; the null check lets the window work
    /// without a training red-dot object assigned.
    /// </summary>
    public void UpdateTrainingTabRed()
    {
        // 天渊试炼
        if (m_AchievementTrainingRed != null)
        {
            // Lit for an unclaimed training quest award or a pending first start, but only once
            // the training function is unlocked.
            bool bHasTraining = TutorialManager.IsFunctionUnlock(102) && 
                (GameManager.PlayerDataPool.HasTrainingQuestAward() || GameManager.PlayerDataPool.HasTrainingFirstBegin());
            m_AchievementTrainingRed.SetActive(bHasTraining);
        }
    }

    void OnMainTabChanged(TabButton tab)
    {
        if (tab == null)
            return;

        // Only the day and week tabs rebuild the achievement list; other tabs keep whatever list
        // was last built.
        if (tab.name == "Tab-Day" || tab.name == "Tab-Week")
            OnMissionMainTabChanged();

        // The reputation bar is hidden only on the tab named Tab-Achieve.
        m_ReputationObject.SetActive(tab.name != "Tab-Achieve");
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.MissionRoot);
    }

    public void OnMissionMainTabChanged()
    {
        // Reads the highlighted tab through the static accessor; any name other than Tab-Week
        // resolves to the day type.
        AchievementResetType resetTpye = GetResetTypeByTabName(MissionController.GetCurTabName());

        m_AchievementList = GameManager.PlayerDataPool.PlayerAchievement.AchievementFilter(resetTpye);
        // The wrap receives the count and this binder, and calls OnUpdateAchievementItem with a
        // data index for each row it shows.
        m_AchievementListWrap.InitList(m_AchievementList.Count, OnUpdateAchievementItem, true);
    }

    AchievementResetType GetResetTypeByTabName(string szTabName)
    {
        switch (szTabName)
        {
            case "Tab-Day":
                return AchievementResetType.Day;
            case "Tab-Week":
                return AchievementResetType.Week;
            default:
                return AchievementResetType.Day;
        }
    }

    void OnUpdateAchievementItem(GameObject item, int index)
    {
        if (item == null)
            return;

        // Skips indexes outside the current list, such as a count that no longer matches a
        // replaced list.
        if (index < 0 || index >= m_AchievementList.Count)
            return;

        AchievementItem achievementItem = item.GetComponent<AchievementItem>();
        if (achievementItem == null)
            return;

        achievementItem.Init(m_AchievementList[index]);

        // Only the row at index 0 during a pending reputation tutorial is remembered, and only the
        // first time, so step 8 points at the top achievement.
        if (m_TutorialGroupOnShow == TutorialGroup.Reputation && m_TutorialItem == null && index == 0)
            m_TutorialItem = achievementItem;
    }

    /// <summary>
    /// Rebuilds the list and red dots after achievement data changes; HandleAchievementPhase
    /// refreshes only red dots.
    /// </summary>
    public void HandleAchievementUpdate()
    {
        OnMissionMainTabChanged();
        UpdateTabRed();
    }

    public void HandleAchievementPhase()
    {
        UpdateTabRed();
    }

    /// <summary>
    /// The quest argument is unused; any training quest change re-evaluates all tab red dots.
    /// </summary>
    void UpdateTrainingQuest(ProtobufPacket._Quest quest)
    {
        UpdateTabRed();
    }

    #region 声望

    /// <summary>
    /// Rebuilds the bar for the first reputation level that still has an unclaimed award, or an
    /// overflow bar once every award is taken.
    /// </summary>
    void InitReputation()
    {
        m_ReputationLabel.text = StrDictionary.GetDicByID(7327, GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation);

        for (int i = 0; i < m_AwardItem.Length; i++)
            m_AwardItem[i].gameObject.SetActive(false);

        int levelToShow = -1;
        // Walks the award table in its enumeration order, looking only at each entry's first
        // award; entries with ID 999 are skipped, and the first ID not in AwardTake picks the
        // level.
        foreach (KeyValuePair<int, List<Tab_ReputationAward>> data in TableManager.GetReputationAward())
        {
            if (data.Value == null || data.Value.Count < 1)
                continue;

            Tab_ReputationAward award = data.Value[0];
            if (award == null || award.Id == 999)
                continue;

            if (!GameManager.PlayerDataPool.PlayerReputation.ProtoData.AwardTake.Contains(award.Id))
            {
                levelToShow = award.ReputationLevel;
                break;
            }
        }
        m_ReputationAwardReq.Clear();
        // Overflow case: the range runs from the maximum level's point total to that total plus
        // the configured over-point amount. With 10000 and 2000, 11000 reputation gives (11000 -
        // 10000) / 2000 = 0.5.
        if (levelToShow == -1)  // 超额奖励
        {
            // 显示满级的
            Tab_Reputation maxReputation = TableManager.GetReputationByID(ReputationTool.GetMaxReputationLevel(), 0);
            if (maxReputation != null)
            {
                m_ReputationIcon.spriteName = maxReputation.HoriIcon;
                m_ReputationBtnIcon.spriteName = maxReputation.BtnIcon;
            }

            m_PreReputationMin = ReputationTool.GetMaxReputationLevelPoint();
            m_PreReputationMax = m_PreReputationMin + GlobeVar._GameConfig.m_nReputationOverPoint;
            
            // Returning here leaves m_PreReputation unchanged and the threshold list empty, so no
            // markers animate.
            if (m_PreReputationMax <= m_PreReputationMin)
                return;

            m_ProgressSlider.value = ((float)GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation - (float)m_PreReputationMin) / ((float)m_PreReputationMax - (float)m_PreReputationMin);

            if (m_AwardItem.Length < 1)
                return;

            // The single overflow marker sits at the bar's right end, its threshold equal to
            // m_PreReputationMax.
            m_AwardItem[0].gameObject.SetActive(true);
            m_AwardItem[0].InitOverAward();
            m_ReputationAwardReq.Add(ReputationTool.GetMaxReputationLevelPoint() + GlobeVar._GameConfig.m_nReputationOverPoint);

            Vector3 position = m_AwardItem[0].transform.localPosition;
            position.x = (float)m_ProgressBG.width;
            m_AwardItem[0].transform.localPosition = position;
        }
        else
        {
            // 显示声望奖励的
            Tab_Reputation reputation = TableManager.GetReputationByID(levelToShow, 0);
            if (reputation != null)
            {
                m_ReputationIcon.spriteName = reputation.HoriIcon;
                m_ReputationBtnIcon.spriteName = reputation.BtnIcon;
            }

            // The range runs from the previous level's maximum to this level's, with level 1 or
            // below starting at 0. With level 2 ending at 3000 and level 3 at 6000, 4500
            // reputation gives 0.5.
            if (levelToShow <= 1)
                m_PreReputationMin = 0;
            else
                m_PreReputationMin = ReputationTool.GetLevelMaxPoint(levelToShow - 1);
            m_PreReputationMax = ReputationTool.GetLevelMaxPoint(levelToShow);
            
            if (m_PreReputationMax <= m_PreReputationMin)
                return;

            m_ProgressSlider.value = ((float)GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation - (float)m_PreReputationMin) / ((float)m_PreReputationMax - (float)m_PreReputationMin);

            int index = 0;
            // Each award of the chosen level takes the next marker slot in table order; awards
            // beyond the available slots get no marker.
            foreach (KeyValuePair<int, List<Tab_ReputationAward>> data in TableManager.GetReputationAward())
            {
                if (index >= m_AwardItem.Length)
                    break;

                if (data.Value == null || data.Value.Count < 1)
                    continue;

                Tab_ReputationAward award = data.Value[0];
                if (award == null || award.ReputationLevel != levelToShow)
                    continue;

                m_AwardItem[index].gameObject.SetActive(true);
                m_AwardItem[index].Init(award);
                m_ReputationAwardReq.Add(award.NeedPoint);

                Vector3 position = m_AwardItem[index].transform.localPosition;
                // Markers sit proportionally along the bar: in the example above, a 4500-point
                // award on a 400-wide bar lands at 400 × 1500 / 3000 = 200.
                position.x = (float)m_ProgressBG.width * ((float)award.NeedPoint - (float)m_PreReputationMin) / ((float)m_PreReputationMax - (float)m_PreReputationMin);
                m_AwardItem[index].transform.localPosition = position;

                index++;
            }
        }

        // Recorded last so the next HandleReputationUpdate compares against the value this bar was
        // built from.
        m_PreReputation = GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation;
    }

    public void OnReputationClick()
    {
        m_ReputationWindow.SetActive(true);
    }

    public void OnReputationCloseClick()
    {
        m_ReputationWindow.SetActive(false);
    }

    #region 广播相关

    public void HandleReputationAward()
    {
        InitReputation();
    }

    /// <summary>
    /// A drop or no change rebuilds the bar at once. A gain starts the animation from
    /// m_PreReputation, and if one is already running it continues toward the target it reads each
    /// frame.
    /// </summary>
    public void HandleReputationUpdate()
    {
        if (GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation <= m_PreReputation)
        {
            InitReputation();
        }
        else
        {
            // 开始播放动画
            if (!m_PlayReputationAnim)
            {
                m_ReputationAnimGoing = m_PreReputation;
                if (m_ReputationAnimGoing < GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation)
                {
                    m_PlayReputationAnim = true;
                    m_ProgressEffect.SetActive(true);
                }
            }
        }
    }

    #endregion

    #endregion

    /// <summary>
    /// 外界调用的事件
    /// </summary>
    /// <returns></returns>
    public static string GetCurTabName()
    {
        // Returns empty when no window exists or no tab is highlighted, which
        // GetResetTypeByTabName maps to the day type.
        if (m_Instance == null || m_Instance.m_MainTab.GetHighlightTab() == null)
            return string.Empty;

        return m_Instance.m_MainTab.GetHighlightTab().name;
    }

    void UpdateReputationAnim()
    {
        if (!m_PlayReputationAnim)
            return;

        // Kept to find the thresholds that fall between the previous and the new frame value.
        float preAnim = m_ReputationAnimGoing;
        m_ReputationAnimGoing += m_ProgressAnimSpeed;
        m_ReputationLabel.text = StrDictionary.GetDicByID(7327, (int)m_ReputationAnimGoing);

        // The slider keeps the range set by the last InitReputation; it is not recomputed during
        // animation.
        m_ProgressSlider.value = (m_ReputationAnimGoing - m_PreReputationMin) / ((float)m_PreReputationMax - (float)m_PreReputationMin);

        // 获得的声望值涉及到要播放的奖励动画
        for (int i = 0; i < m_ReputationAwardReq.Count; i++)
        {
            // Each effect fires once, on the frame whose step crosses its threshold: with speed 1,
            // a threshold of 500 fires when the value moves from 499 to 500. The i check keeps the
            // index inside the marker array.
            if (preAnim < m_ReputationAwardReq[i] && m_ReputationAnimGoing >= m_ReputationAwardReq[i] && i < m_AwardItem.Length)
            {
                m_AwardItem[i].PlayAwardEffect();
            }
        }

        // 播放完毕
        if (m_ReputationAnimGoing >= GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation)
        {
            // Stops once the animated value reaches the current reputation; a fractional speed can
            // overshoot it, and the label and slider keep the overshot value.
            m_PlayReputationAnim = false;
            m_PreReputation = GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation;
            m_ProgressEffect.SetActive(false);
        }
    }

    #region 新手指引

    /// <summary>
    /// Pending tutorial group and step, together with the step below, set before the window is
    /// shown and used once by UpdateTutorialOnShow; Invalid with -1 means nothing is pending.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;
    void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == TutorialGroup.Invalid &&
            m_TutorialStepOnShow == -1)
            return;

        // Only Reputation step 8 is shown here; any other pending pair is still cleared below.
        if (m_TutorialGroupOnShow == TutorialGroup.Reputation &&
            m_TutorialStepOnShow == 8)
        {
            if (m_TutorialItem != null && m_TutorialItem.m_TutorialAwardBtnIcon != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 8, m_TutorialItem.m_ProgressLabel.gameObject, m_TutorialItem.m_ProgressLabel.width, m_TutorialItem.m_ProgressLabel.height);
            }
        }

        m_TutorialGroupOnShow = TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    /// <summary>
    /// Row remembered by OnUpdateAchievementItem as the target for step 8.
    /// </summary>
    private AchievementItem m_TutorialItem;
    /// <summary>
    /// Each tutorial handler advances only when the tutorial is at its matching step. Mask clicks
    /// move step 8 to 9, which points at the fourth award marker, and step 9 to 10.
    /// </summary>
    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 8))
        {
            // Step 9 needs at least four award markers; with fewer, step 8 stays current.
            if (m_AwardItem.Length > 3 && m_AwardItem[3] != null)
            {
              TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 9, m_AwardItem[3].m_AwardIcon.gameObject, m_AwardItem[3].m_AwardIcon.width, m_AwardItem[3].m_AwardIcon.height);
            }
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 9))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 10);
        }
    }

    /// <summary>
    /// Bottom clicks advance 10 to 11, 12 to 13 and 16 to 17; tab and item clicks handle the steps
    /// in between.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 10))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 11, _tutorialChallengeWidget.gameObject, _tutorialChallengeWidget.width, _tutorialChallengeWidget.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 12))
        {
            TutorialRoot.HideMaskWhole();
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 13, Instance._tutorialPanelWidget.gameObject, Instance._tutorialPanelWidget.width, Instance._tutorialPanelWidget.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 16))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 17, _tutorialPageWidget.gameObject, _tutorialPageWidget.width, _tutorialPageWidget.height);
        }
    }

    public UIWidget _tutorialChallengeWidget;
    public void UpdateTutorialTabClick()
    {
        // Step 12 runs under a whole-screen mask, which the move to step 13 hides again.
        if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 11))
        {
            TutorialRoot.ShowMaskWhole();
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 12);
        }
    }

    public UIWidget _tutorialPanelWidget;
    public UIWidget _tutorialItemWidget;
    public UIWidget _tutorialAwardWidget;
    public void UpdateTutorialItemClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 13))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 14, _tutorialItemWidget.gameObject, _tutorialItemWidget.width, _tutorialItemWidget.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 14))
        {
            // Step 15 targets the award widget only when it is active and in the visible
            // hierarchy; otherwise the tutorial skips to step 16.
            bool bCondition = _tutorialAwardWidget == null ? false : _tutorialAwardWidget.gameObject.activeSelf && _tutorialAwardWidget.gameObject.activeInHierarchy;
            if (!bCondition)
            {
                UpdateTutorialOnDropListWindowClose(TutorialGroup.Reputation, 16);
                return;
            }

            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 15, _tutorialAwardWidget.gameObject, _tutorialAwardWidget.width, _tutorialAwardWidget.height);
        }
    }

    public TrainingQuestItem _tutorialQuestItem;
    private TutorialGroup m_TutorialGroupOnDropClose = TutorialGroup.Invalid;
    private int m_TutorialStepOnDropClose = -1;
    /// <summary>
    /// At step 15 this arms DropListWindow to report Reputation step 16 on close, which arrives in
    /// UpdateTutorialOnDropListWindowClose.
    /// </summary>
    public void UpdateTutorialGetAward()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 15))
        {
            TutorialRoot.ShowMaskWhole();
            DropListWindow.m_TutorialGroupOnClose = TutorialGroup.Reputation;
            DropListWindow.m_TutorialStepOnClose = 16;
        }
    }

    /// <summary>
    /// Acts only on the Reputation group with step 16.
    /// </summary>
    public void UpdateTutorialOnDropListWindowClose(TutorialGroup group , int nStep)
    {
        if (group == TutorialGroup.Reputation && nStep == 16)
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 16);
    }

    public void UpdateTutorialDetailClose()
    {
        // Closing the detail view at step 17 ends the tutorial.
        if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 17))
            TutorialRoot.TutorialOver();
    }

    public UIWidget _tutorialPageWidget;
    #endregion
}
