/*
 * Chapter screen for story levels; it reads the chapter, difficulty and section to show from the
 * static cacheData, which callers such as StoryLevelListItem fill before opening it. On enable,
 * RefreshAll takes a missing difficulty from saved preferences, loads the chapter's sub-level ids
 * and picks a default section. It then calls DoRefresh to draw the title, the difficulty toggle,
 * the star totals, the section items and the award red point. Selecting an unlocked section sets
 * cacheData.sectionId and goes through OnClickEnter, which checks openness and a cooldown, saves
 * section preferences and sends the enter request. Close clears cacheData.
 */
using System;
using UnityEngine;
using Games.Table;
using Games;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.TableDate;



public class StoryLevelUI : MonoBehaviour
{
    /// <summary>
    /// Last awakened instance; OnDestroy sets it back to null.
    /// </summary>
    public static StoryLevelUI Ins;
    /// <summary>
    /// Selection carried across openings of the screen; -1 means not chosen yet. RefreshAll fills
    /// in difficulty and sectionId when they are negative or out of range, but stops while
    /// chapterId is negative.
    /// </summary>
    public class CacheData
    {
        public int chapterId = -1;
        public int difficulty = -1;
        public int sectionId = -1;
        public int subId { get; set; }
    }
    /// <summary>
    /// Null until a caller sets it; RefreshAll does nothing while it is null.
    /// </summary>
    public static CacheData cacheData;

    public UILabel nameLb;
    public UITexture m_TutorialFirstChapterBg;
    public UISprite m_TutorialCloseBtn;
    public UIGrid sectionRoot;

    public UILabel m_StarLab;
    public UIStoryLevelStarAward m_StarAward;
    public UIStroyLevelOpenCondition m_OpenConditionWin;
    public UIStoryLevelStarCondition m_StarConditionWin;

    /// <summary>
    /// Sprite names indexed by the state from StoryLevelTools.GetStarAwardState; RefreshStar
    /// ignores states outside 0 to 2.
    /// </summary>
    private string[] m_StarAwardStateIcon = new string[] { "FuBenNew_60", "FuBenNew_61", "FuBenNew_62" }; 
    public UISprite m_StarAwardState;
    public UISprite m_StarProgress;

    public GameObject m_StarRedPoint;
    public UITweener m_StarRedTween;

    public StateGroup difficultyToggle;           // big toggle hard or normal

    /// <summary>
    /// Section items found under sectionRoot in Awake; their count caps how many sections can show.
    /// </summary>
    private List<UIStoryLevelItem> sectionItems;
    /// <summary>
    /// Sub-level ids of the current chapter and difficulty, in section order; a section index is a
    /// position in this list.
    /// </summary>
    private List<int> m_LevelIds = new List<int>();
    // Use this for initialization
    void Awake()
    {
        sectionItems = new List<UIStoryLevelItem>();
        sectionRoot.GetComponentsInChildren<UIStoryLevelItem>(sectionItems);
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {
        // Paired with the removals in OnDisable; without them the handlers would stay attached
        // after the screen is hidden.
        UIDelegate.OnStoryLevelUpate += DoRefresh;
        RefreshAll();
        // A pending tutorial step in the static fields shows a full mask until OnTweenOver handles
        // that step.
        if(m_TutorialGroupOnTweenOver != TutorialGroup.Invalid && m_TutorialStepOnTweenOver != -1)
        {
            TutorialRoot.ShowMaskWhole(6329);
        }

        PlayerData.delegateStaminaChanged += DelegateStaminaChanged;
    }

    void DelegateStaminaChanged()
    {
        RefreshAll();
    }

    void OnDisable()
    {
        UIDelegate.OnStoryLevelUpate -= DoRefresh;
        PlayerData.delegateStaminaChanged -= DelegateStaminaChanged;
    }

    // 判断是否可以切换难度
    bool CanChangeDifficulty(int difficulty)
    {
        int firestLevelId = StoryLevelTools.GetLevelId(cacheData.chapterId, difficulty, 0);
        return GameManager.PlayerDataPool.StoryCopySceneData.IsStoryLevelUnlock(firestLevelId, false);
    }

    /// <summary>
    /// Only the toggle named "Tab01-Common" maps to difficulty 1; any other name, null included,
    /// gives 2.
    /// </summary>
    int GetDifficultyByName(string name)
    {
        if (name == "Tab01-Common")
        {
            return 1;
        }
        return 2;
    }

    void RefreshAll()
    {
        if(cacheData == null)
        {
            return;
        }
        if(cacheData.chapterId < 0)
        {
            return;
        }

        if (cacheData.difficulty < 0)
        {
            cacheData.difficulty = PlayerPreferenceData.StoryLevelMode;
        }

        m_LevelIds = StoryLevelTools.GetAllLevelSubId(cacheData.chapterId, cacheData.difficulty);
        // An empty chapter or a locked first section shows a notice; only an open chapter is saved
        // as clicked.
        if (m_LevelIds.Count <= 0 || !IsDiffOpen(m_LevelIds[0]))
        {
            Utils.CenterNotice(5383, false);
        }
        else
        {
            PlayerPreferenceData.SaveClickedChapter(cacheData.chapterId, cacheData.difficulty);
        }

        // With no sections there is nothing to draw, so the screen keeps whatever it showed
        // before.
        if (m_LevelIds.Count <= 0)
        {
            return;
        }

        // An out-of-range section index, such as the starting -1, is replaced by CalDefaultSecId.
        if (cacheData.sectionId < 0 || cacheData.sectionId >= m_LevelIds.Count)
        {
            cacheData.sectionId = CalDefaultSecId();
        }

        DoRefresh();
    }

    void DoRefresh()
    {
        // The level id is built from chapter, difficulty and section index together; a missing row
        // logs a warning and leaves the screen unchanged.
        int levelId = StoryLevelTools.GetLevelId(cacheData.chapterId, cacheData.difficulty, cacheData.sectionId);
        Tab_StoryLevelSub tabsub = TableManager.GetStoryLevelSubByID(levelId, 0);
        if (tabsub == null)
        {
            LogModule.WarningLog(string.Format("no such storyLevel({0}) difficulty {1}", cacheData.chapterId, cacheData.difficulty), true);
            return;
        }
  
        // The sub-level row points to its base level row, which supplies the chapter name.
        Tab_StoryLevel tab = TableManager.GetStoryLevelByID(tabsub.BaseId, 0);
        if (tab == null)
        {
            return;
        }
        nameLb.text = tab.ChapterName;
       
        // Difficulties start at 1 while toggle states start at 0, so difficulty 2 selects state 1.
        difficultyToggle.ChangeState(cacheData.difficulty - 1);
        RefreshStar();
        RfreshSections();

        UpdateStarAwardRedPoint();
    }

    /// <summary>
    /// Same rule as StoryLevelListItem.IsDiffOpen, but applied directly to a sub-level id: open
    /// unless a positive prerequisite is unfinished.
    /// </summary>
    bool IsDiffOpen(int firstLv)
    {
        Tab_StoryLevelSub tabsub = TableManager.GetStoryLevelSubByID(firstLv, 0);
        if (tabsub == null)
        {
            return false;
        }
        if (tabsub.PreStoryLevelSub > 0 && !GameManager.PlayerDataPool.IsStoryLevelFinish(tabsub.PreStoryLevelSub))
        {
            return false;
        }

        return true;
    }

    void RefreshStar()
    {
        int starCount = GameManager.PlayerDataPool.StoryCopySceneData.GetStoryStarCount(cacheData.chapterId, cacheData.difficulty);
        // Each section is worth three stars. Example: 8 sections give 24, and 15 earned stars show
        // "15/24" with the bar at 0.625.
        int totalCount = m_LevelIds.Count * 3;
        m_StarLab.text = starCount + "/" + totalCount;
        m_StarProgress.fillAmount = (float)starCount / (float)totalCount;
        int eState = StoryLevelTools.GetStarAwardState(cacheData.chapterId, cacheData.difficulty);
        if (eState >= 0 && eState < m_StarAwardStateIcon.Length)
        {
            m_StarAwardState.spriteName = m_StarAwardStateIcon[eState];
        }
  
    }

    /// <summary>
    /// Shows one item per level id and hides the rest; the item whose index equals
    /// cacheData.sectionId is marked selected. Callbacks are assigned with "=" on every refresh, so
    /// they replace rather than pile up.
    /// </summary>
    void RfreshSections()
    {
        for (int i = 0; i < sectionItems.Count; i++)
        {
            if (i >= m_LevelIds.Count)
            {
                sectionItems[i].gameObject.SetActive(false);
            }
            else
            {
                sectionItems[i].gameObject.SetActive(true);
                sectionItems[i].Init(m_LevelIds[i], i == cacheData.sectionId);
                sectionItems[i].OnSelectItem = OnLevelSelect;
                sectionItems[i].OnLongPressItem = OnLevelLongPress;
                sectionItems[i].OnPressItem = OnLevelPress;
            }
        }
    }

    void RefreshDetail(Tab_StoryLevel tab, Tab_StoryLevelSub subTab)
    {
        if (subTab == null || tab == null)
        {
            LogModule.WarningLog(string.Format("no such storyLevel({0}) difficulty {1}", cacheData.chapterId, cacheData.difficulty), true);
            return;
        }

        int ruleId = subTab.CopySceneRuleId;
        Tab_CopySceneRule ruleTab = TableManager.GetCopySceneRuleByID(ruleId, 0);
        if (ruleTab == null)
        {
            return;
        }

        nameLb.text = tab.ChapterName;
    }

    /// <summary>
    /// Clearing cacheData means the next opening starts from whatever the caller sets, not the last
    /// selection.
    /// </summary>
    public void Close()
    {
        StoryLevelUI.cacheData = null;
        UIManager.CloseUI(UIInfo.StoryLevelUI, false);
    }

    public void OnClickEnter()
    {
        // During step 7 of this tutorial group, step 8 is handed to StoryLevelNewUI and the
        // current tutorial ends before any check below can return.
        if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 7))
        {
            StoryLevelNewUI.m_TutorialGroupOnShow = TutorialGroup.StoryCopyScene;
            StoryLevelNewUI.m_TutorialStepOnShow = 8;
            TutorialRoot.TutorialOver();
        }

        if (cacheData == null)
        {
            return;
        }

        StoryCopySceneData data = GameManager.PlayerDataPool.StoryCopySceneData;
        if (data == null)
        {
            return;
        }

        int levelId = StoryLevelTools.GetLevelId(cacheData.chapterId, cacheData.difficulty, cacheData.sectionId);

        if (!data.IsStoryLevelOpen(levelId, true))
        {
            return;
        }

        if (GameManager.CDManager == null)
        {
            return;
        }

        // An active story-level cooldown blocks repeated requests; it is set for 3 seconds after
        // each send.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.STORY_LEVEL))
        {
            return;
        }

        // The default section is saved as the new max selected index when it is higher, and the
        // chosen section is saved as the last one; CalDefaultSecId reads both values on a later
        // opening.
        int maxSecId = PlayerPreferenceData.GetMaxSelStoryLevelSecId(cacheData.chapterId, cacheData.difficulty);
        int CalUnlockSecId = CalDefaultSecId();
        if (CalUnlockSecId > maxSecId)
        {
            PlayerPreferenceData.SaveMaxSelStoryLevelSecId(cacheData.chapterId, cacheData.difficulty, CalUnlockSecId);
        }

        PlayerPreferenceData.SaveLastStoryLevelSecId(cacheData.chapterId, cacheData.difficulty, cacheData.sectionId);

        CG_REQ_NEW_STORY_LEVEL_PAK pak = new CG_REQ_NEW_STORY_LEVEL_PAK();
        pak.data.LevelId = levelId;

        // When the team check returns true, no request is sent and no cooldown starts.
        if (TeamHandler.TeamAllCheckOpenOKCancel(null, null, false))
        {
            return;
        }
        pak.SendPacket();
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.STORY_LEVEL, 3.0f);
    }
    /// <summary>
    /// Tutorial step to run when the opening tween ends; Invalid and -1 together mean none is
    /// pending.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnTweenOver = TutorialGroup.Invalid;
    public static int m_TutorialStepOnTweenOver = -1;
    public void OnTweenOver()
    {
        UpdateTutorialOnTweenOver();
    }

    void UpdateTutorialOnTweenOver()
    {
        if(m_TutorialGroupOnTweenOver == TutorialGroup.Invalid && m_TutorialStepOnTweenOver == -1)
        {
            return;
        }
        
        // Only step 7 of this group is shown, pointed at the first chapter background; any other
        // pending pair is just cleared.
        if(m_TutorialGroupOnTweenOver == TutorialGroup.StoryCopyScene && m_TutorialStepOnTweenOver == 7)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 7, m_TutorialFirstChapterBg.gameObject, m_TutorialFirstChapterBg.width, m_TutorialFirstChapterBg.height,null,false);
        }
        m_TutorialGroupOnTweenOver = TutorialGroup.Invalid;
        m_TutorialStepOnTweenOver = -1;
    }

    public void OnLevelSelect(UIStoryLevelItem item)
    {
        if (item == null) 
        {
            return;
        }

        // Clicks on locked sections do nothing here.
        if (!GameManager.PlayerDataPool.StoryCopySceneData.IsStoryLevelUnlock(item.LevelId, true))
        {
            return;
        }

        // The section index is the item's position in m_LevelIds, or -1 if its id is not in the
        // list.
        cacheData.sectionId = m_LevelIds.FindIndex( (int v) => { return v == item.LevelId; });
        OnClickEnter();
    }

    public void OnLevelLongPress(UIStoryLevelItem item) 
    {
        if (item == null) 
        {
            return;
        }

        if (m_StarConditionWin != null)
        {
            m_StarConditionWin.Init(item.LevelId);
        }
    }

    /// <summary>
    /// Only the release (bPress false) hides the star condition window that the long press opened.
    /// </summary>
    public void OnLevelPress(UIStoryLevelItem item, bool bPress) 
    {
        if (item == null) 
        {
            return;
        }

        if (bPress)
        {
            return;
        }

        if (m_StarConditionWin != null)
        {
            m_StarConditionWin.gameObject.SetActive(false);
        }
    }

    public void OnClickStarAward()
    {
        if (m_StarAward != null && StoryLevelUI.cacheData != null)
        {
            m_StarAward.gameObject.SetActive(true);
            m_StarAward.Init(StoryLevelUI.cacheData.chapterId, StoryLevelUI.cacheData.difficulty);
        }
    }

    /// <summary>
    /// The red point and its tween turn on when any award of the chapter and difficulty is in the
    /// CanGet state, and off otherwise.
    /// </summary>
    public void UpdateStarAwardRedPoint()
    {
        if(cacheData == null)
        {
            return;
        }

        bool showReport = false;
        List<int> awardList = StoryLevelTools.GetAllAwardId(cacheData.chapterId, cacheData.difficulty);
        foreach (int nAwardId in awardList)
        {
            if (UIStoryLevelStarAwardItem.GetAwardState(nAwardId) == UIStoryLevelStarAwardItem.E_BtnState.CanGet)
            {
                showReport = true;
                break;
            }
        }
        m_StarRedTween.enabled = showReport;
        m_StarRedPoint.SetActive(showReport);
    }

    public void ShowOpenConditionWin(int nLevel)
    {
        if (m_OpenConditionWin != null)
        {
            m_OpenConditionWin.Init(nLevel);
        }
    }

    public void OnClickHard()
    {
        int levelId = StoryLevelTools.GetLevelId(cacheData.chapterId, 2, 0);
        bool bResult = GameManager.PlayerDataPool.StoryCopySceneData.IsStoryLevelUnlock(levelId, true);
    }

    /// <summary>
    /// Scans from the last section down and returns the index of the highest unlocked one; gives 0
    /// when none is unlocked or the list is empty. Example: five sections with the first three
    /// unlocked give 2.
    /// </summary>
    int CalUnlockMaxSecId()
    {
        for (int i = m_LevelIds.Count; i > 0; i--)
        {
            if (GameManager.PlayerDataPool.StoryCopySceneData.IsStoryLevelUnlock(m_LevelIds[i - 1], false))
            {
                return i - 1;
            }
        }

        return 0;
    }

    /// <summary>
    /// Starts from the last section the player entered. No saved value, or one at or past the
    /// highest unlocked index, gives that highest index. If the saved one is just below it and the
    /// player never selected that far, the newly unlocked section is offered; otherwise the saved
    /// one stays. Example: unlock max 4, last 3 and max selected 3 give 4; last 3 and max selected
    /// 4 give 3.
    /// </summary>
    int CalDefaultSecId()
    {
        int last = PlayerPreferenceData.GetLastStoryLevelSecId(cacheData.chapterId, cacheData.difficulty);
        int unlockMaxIndex = CalUnlockMaxSecId();

        if (last < 0 || last >= unlockMaxIndex)
        {
            return unlockMaxIndex;
        }

        if (last == unlockMaxIndex - 1)
        {
            int maxSelIndex = PlayerPreferenceData.GetMaxSelStoryLevelSecId(cacheData.chapterId, cacheData.difficulty);
            if (maxSelIndex < unlockMaxIndex)
            {
                return unlockMaxIndex;
            }
        }

        return last;
    }

    /// <summary>
    /// Builds one preview entry per section that has both table rows, titled with its section name;
    /// sections with a missing row are skipped.
    /// </summary>
    public void OnClickDropPreview()
    {
        List<DropPreviewList.PreviewInfo> infos = new List<DropPreviewList.PreviewInfo>();
        foreach(int levelid in m_LevelIds)
        {
            Tab_StoryLevelSub tabsub = TableManager.GetStoryLevelSubByID(levelid, 0);
            if (tabsub == null)
            {
                continue;
            }

            Tab_StoryLevel tab = TableManager.GetStoryLevelByID(tabsub.BaseId, 0);
            if (tab == null)
            {
                continue;
            }
            infos.Add(new DropPreviewList.PreviewInfo() { title = tab.SectionName, dropPreviewId = tabsub.DropPreviewID });
        }
        
        DropPreviewAllWindow.Show(infos);
    }
}
