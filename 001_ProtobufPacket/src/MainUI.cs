/*
 * Drives the main HUD: it shows or hides function buttons by unlock state, keeps many red-dot
 * indicators in step with player data, and routes button clicks to other screens, scenes or server
 * packets. Event subscriptions are made in Awake and OnEnable and removed in the matching
 * OnDestroy and OnDisable. OnEnable also does a full refresh, starts the polling coroutines and
 * starts the repeating house red-dot check. Tutorial hand-off runs through static group/step pairs
 * where Invalid and -1 mean empty: a click or show event stores a pending pair, and UpdateTutorial
 * or UpdateTutorialOnSpreadMenuShow displays it once the target button is on screen and then
 * clears it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.Map;
using Games.Task;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using Games.Item;
using ProtobufPacket;

/// <summary>
/// Singleton-style MonoBehaviour: Ins is set in Awake and cleared in OnDestroy. While no instance
/// is alive, the static helpers TryShowPreUnLock, RefreshActionOperateUI and GetPosSound return
/// false, do nothing or return Vector3.zero.
/// </summary>
public class MainUI : MonoBehaviour
{
    private const string PREUNLOCK_EFFECT_NAME = "e_ui_jiesuo_baozha";
    /// <summary>
    /// Effect attached to the flying pre-unlock icon. PlayPreTween gives it the tween's duration,
    /// while PlayPre passes -1.
    /// </summary>
    private const string PREUNLOCK_EFFECT_ZIDAN = "e_ui_jiesuo_zidan";
    
	/// <summary>
	/// Runs once per instance, so the static subscriptions made here last until OnDestroy and keep
	/// firing while the HUD is disabled, unlike the OnEnable ones. The top function list starts
	/// folded (m_bTopFold true, list inactive), which is the state IsTopFoldRedShow and
	/// OnGridTweenClick expect at startup.
	/// </summary>
	void Awake()
    {
        Ins = this;
        // Both the menu dot and the map dot are re-evaluated when the soul-star offline award
        // state changes.
        PlayerData.SoulStarOffLineAwadRedDel += UpdateMenuRedShow;
        PlayerData.SoulStarOffLineAwadRedDel += UpdateMapRedShow;
        CollectionTool.sUpdateEvent += UpdateCollectionRedShow;
        ConvenientNoticeController.Show();
        //初始化
        InitLineData();
        //请求QQ好友信息
        ReqQQWXFriendInfo();
        // Builds the pre-unlock button from PlayerDataPool before the first OnEnable. It returns
        // at once if a flying-icon tween is already playing.
        RefreshPreUnlockBtn();
        m_bTopFold = true;
        m_FunctionList.SetActive(false);
    }

    /// <summary>
    /// Mirrors Awake. Clearing Ins turns the static entry points into no-ops once the HUD is gone,
    /// and the quick-intercourse panel is closed along with it.
    /// </summary>
    void OnDestroy()
    {
        PlayerData.SoulStarOffLineAwadRedDel -= UpdateMenuRedShow;
        PlayerData.SoulStarOffLineAwadRedDel -= UpdateMapRedShow;
        CollectionTool.sUpdateEvent -= UpdateCollectionRedShow;
        Ins = null;

        UIManager.CloseUI(UIInfo.QuickIntercourseRoot);
    }
	
    /// <summary>
    /// Every activation re-subscribes the UIDelegate, guild and chat handlers and re-reads all red
    /// dots, because changes raised while the HUD was disabled were not delivered to these
    /// handlers. One event can feed several handlers: OnUpdateItem refreshes hero, level fund and
    /// world boss. Each += here has a matching -= in OnDisable; adding one without the other leaves
    /// a handler on a static event.
    /// </summary>
    void OnEnable()
    {
        UIDelegate.OnDiffDay00 += RefreshLevelFund;
        UIDelegate.OnUpdateLevelAward += RefreshLevelFund;
        UIDelegate.OnUpdateRechargeCard += RefreshLevelFund;
        UIDelegate.OnUpdateLevel += RefreshLevelFund;
        UIDelegate.OnFunctionUnlock += OnFunctionUnlock;
        UIDelegate.OnActivityRecharge += RefreshLevelFund;
        UIDelegate.OnUpdateLevel += UpdateHeroRedShow;
        UIDelegate.OnTraitSkillLevel += UpdateHeroRedShow;
        UIDelegate.OnUpdateItem += UpdateHeroRedShow;
        UIDelegate.OnUpdateItem += RefreshLevelFund;
        UIDelegate.OnUpdateItem += UpdateWorldBossRed;

        UIDelegate.OnShopUpdate += UpdateShopRedPoint;
        UIDelegate.OnUpdateLuckyStar += UpdateLuckyGiftBtn;
        UIDelegate.OnUpdateCelebration += UpdateCelebration;
        UIDelegate.OnUpdateLevel += UpdateCelebration;
        UIDelegate.OnUpdateFeatured += UpdateFeatured;
        // Registered through a PlayerData setter rather than +=. OnDisable passes the same method
        // to the _Del counterpart, so the two calls must stay paired.
        PlayerData.DelOnUpdateTrainingQuest_Add = UpdateTrainingQuest;

        // Reset on each activation. Handlers that open a sub-screen set it to true, and OnDisable
        // reads it to decide whether the fold-out menu comes back spread.
        m_bIsOpenUI = false;
        // The tweens are reset from the static m_bHiding, so the fold-out menu reappears in
        // whatever state it was last left, even after the HUD is recreated.
        m_SpreadTween.ResetToBeginning(m_bHiding);
        m_SpreadTween.enabled = false;//在这里激活是因为如果在其它游戏场景直接快捷跳转到该场景会造成这里显示不正确
        m_HspreadTween.ResetToBeginning(m_bHiding);
        m_HspreadBgTween.ResetToBeginning(m_bHiding);

        UpdateFunctionBtnShow();
        UpdateShopRedPoint();
        Guild.sDelMemberUpdated += UpdateGuildRedPoint;
        Guild.sDelGuildInfoUpdated += UpdateGuildRedPoint;

        SocialController.m_deleChatMessage += UpdateChatBtnRedShow;

        // This first red-dot pass runs before the CurScene null check below, so the dots are
        // correct even when the rest of the setup is skipped.
        UpdateMapRedShow();
        UpdateMenuRedShow();
        UpdateGuildRedPoint(GuildOperation.GO_NONE);

        UpdateCardBagRedShow();
        UpdateHeroRedShow();
        UpdateSevenDayActivityRedShow();
        UpdateAchievementRed();
        UpdateMissionRed();
        UpdateCollectionRedShow();
        UpdateMailRedShow();
        UpdateBagRedShow();
        
        // Without a current scene, none of the later steps run for this activation: the tutorial,
        // the NPC indicator, the coroutines and the repeating house check.
        if (GameManager.CurScene == null)
            return;

        UpdateTutorialOnShow();
        RefreshActionOperateUI();

        // Stops the previous indicator loop first, so repeated enables never leave two loops
        // toggling the same indicator.
        if (m_IndicatorCor != null)
            StopCoroutine(m_IndicatorCor);
        m_IndicatorCor = StartCoroutine(RefreshNPCIndicator());
        
        RefreshPayAward();
        RefreshLevelFund();
        UpdateJoyStickShow();
        UpdateQuestionnaire();
        UpdateFunctionList();
        // Polls the house red dot every second, starting at once. OnDisable cancels it by the same
        // method name string, so renaming UpdateHouseRedPoint breaks both calls without a compile
        // error.
        InvokeRepeating("UpdateHouseRedPoint", 0f, 1f);
        UpdateActivityRed();
        UpdateSoundDownload();
        UpdateMonthActivityRed();
        UpdateCelebration();
        RefreshCraftCardRed();
        UpdateWorldBossRed();
        StartCoroutine(UpdateFunctionEntIcon());
        UpdateFeatured();
        UpdateTopFoldRed();
    }

    /// <summary>
    /// Undoes the OnEnable subscriptions, saves any main-UI tutorial step so it can be resumed, and
    /// stops the repeating house check.
    /// </summary>
    void OnDisable()
    {
        UIDelegate.OnDiffDay00 -= RefreshLevelFund;
        UIDelegate.OnUpdateLevelAward -= RefreshLevelFund;
        UIDelegate.OnUpdateRechargeCard -= RefreshLevelFund;
        UIDelegate.OnUpdateLevel -= RefreshLevelFund;
        UIDelegate.OnFunctionUnlock -= OnFunctionUnlock;
        UIDelegate.OnActivityRecharge -= RefreshLevelFund;
        UIDelegate.OnUpdateLevel -= UpdateHeroRedShow;
        UIDelegate.OnTraitSkillLevel -= UpdateHeroRedShow;
        UIDelegate.OnUpdateItem -= UpdateHeroRedShow;
        UIDelegate.OnUpdateItem -= RefreshLevelFund;
        UIDelegate.OnUpdateItem -= UpdateWorldBossRed;

        UIDelegate.OnShopUpdate -= UpdateShopRedPoint;
        
        UIDelegate.OnUpdateLuckyStar -= UpdateLuckyGiftBtn;

        UIDelegate.OnUpdateCelebration -= UpdateCelebration;
        UIDelegate.OnUpdateLevel -= UpdateCelebration;
        UIDelegate.OnUpdateFeatured -= UpdateFeatured;

        // Forces the menu tween flag back to done. A fold tween cut short by deactivation never
        // reaches OnTweenPlayFinish, and without this SpreadMenu would ignore every later click.
        m_TweenDone = true;
        Guild.sDelMemberUpdated -= UpdateGuildRedPoint;
        Guild.sDelGuildInfoUpdated -= UpdateGuildRedPoint;

        SocialController.m_deleChatMessage -= UpdateChatBtnRedShow;

        PlayerData.DelOnUpdateTrainingQuest_Del =  UpdateTrainingQuest;

        // 主UI隐藏后关闭后还是显示主UI
        if (true == m_bIsOpenUI)
            m_bHiding = false;

        // When the current tutorial step points at a main-UI button, its group and step are stored
        // in the static recover pair. UpdateTutorialOnShow restores them on the next activation if
        // nothing else is pending.
        if (TutorialRoot.IsCurTutorialGroupStepMainUIBtn())
        {
            Tab_TutorialGroup tTab_TutorialGroup = TableManager.GetTutorialGroupByID(TutorialRoot.GetCurTutorialId(), 0);
            if (tTab_TutorialGroup != null)
            {
                m_RecoverTutorialGroup = (TutorialGroup)tTab_TutorialGroup.GroupId;
                m_RecoverTutorialStep = tTab_TutorialGroup.GroupStep;
            }
        }
        if (false == TutorialRoot.IsGroup(TutorialGroup.FilterChoose))// 添加条件 避免 从比武界面直接进入排行榜界面出现错误。
        {
            TutorialRoot.TutorialHide();
        }
        // Pairs with the InvokeRepeating call in OnEnable, matched by method name.
        CancelInvoke("UpdateHouseRedPoint");
        // Cleared so a later draw-card visit made outside the tutorial is not passed to
        // EnterJiSiScene as a tutorial entry.
        m_IsDrawCardTutorial = false;
    }

    /// <summary>
    /// At DrawCard_1 step 2, the draw-card screen is told to continue at step 3, and the mask
    /// covers the screen during the transition; at DrawCard_2 step 2 the tutorial simply ends. The
    /// relax-animation check comes after this hand-off, so a blocked click still ends the tutorial
    /// step before the notice appears.
    /// </summary>
    public void OpenDrawCard()
    {
        PlatformHelper.RecordEvent("祈灵按钮点击");
        if (TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_1, 2))
        {
            DrawCardController.m_TutorialGroupOnShow = TutorialGroup.DrawCard_1;
            DrawCardController.m_TutorialStepOnShow = 3;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_2, 2))
        {
            TutorialRoot.TutorialOver();
        }

        if ((ObjManager.MainPlayer != null) && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }

        // m_IsDrawCardTutorial is true only after a draw-card tutorial step has highlighted the
        // draw-card button from this HUD.
        GameManager.EnterJiSiScene(m_IsDrawCardTutorial);
    }

    /// <summary>
    /// Static, so other screens can open the card bag with the same tutorial hand-off. Each
    /// matching group/step writes the next step into CardBagController's static pair before
    /// TutorialOver, so the card bag screen can continue the tutorial; for example, QuartzEquip at
    /// step 6 hands over step 7. The first six checks form an else-if chain, while QuartzSuit and
    /// FenXing are tested separately afterwards.
    /// </summary>
    public static void DoOpenCardBag()
    {
        PlatformHelper.RecordEvent("符灵按钮点击");
        if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzEquip, 6))
        {
            CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.QuartzEquip;
            CardBagController.m_TutorialStepOnCardTab = 7;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardIntimacy, 5))
        {
            CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.CardIntimacy;
            CardBagController.m_TutorialStepOnCardTab = 6;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 7))
        {
            CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.CardLevelUp;
            CardBagController.m_TutorialStepOnCardTab = 8;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 8))
        {
            CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.CardAwaken_1;
            CardBagController.m_TutorialStepOnCardTab = 9;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_2, 2))
        {
            CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.CardAwaken_2;
            CardBagController.m_TutorialStepOnCardTab = 3;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_3, 2))
        {
            CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.CardAwaken_3;
            CardBagController.m_TutorialStepOnCardTab = 3;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzSuit, 1))
        {
            CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.QuartzSuit;
            CardBagController.m_TutorialStepOnCardTab = 2;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        if (TutorialRoot.IsGroupStep(TutorialGroup.FenXing, 1))
        {
            CardBagController.m_TutorialGroupOnCardTab = TutorialGroup.FenXing;
            CardBagController.m_TutorialStepOnCardTab = 2;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        CardBagController.OpenCardBag();
    }

    /// <summary>
    /// Instance wrapper that also records that a sub-screen was opened from the HUD.
    /// </summary>
    public void OpenCardBag()
    {
        DoOpenCardBag();
        m_bIsOpenUI = true;
    }

    /// <summary>
    /// Closes the quick-chat root first so it is not left showing over the social screen.
    /// </summary>
    public void OpenSocialIntercourseRoot()
    {
        PlatformHelper.RecordEvent("社交按钮点击");
        m_bIsOpenUI = true;

        if (QuickChatController.Ins != null)
            QuickChatController.Ins.CloseQuickRoot();
        UIManager.ShowUI(UIInfo.SocialIntercourseRoot, null, null, UIStack.StackType.PushAndPop);
    }

    /// <summary>
    /// Signature matches the guild member delegate. The operation argument is ignored: the whole
    /// guild dot is recomputed, followed by the menu dot that includes it.
    /// </summary>
    public void UpdateGuildRedPoint(GuildOperation op = GuildOperation.GO_NONE)
    {
        m_GuildRedPiont.SetActive(IsGuildRedPoint());
        UpdateMenuRedShow();
    }

    /// <summary>
    /// Overload shaped for the guild info delegate; all three arguments are ignored.
    /// </summary>
    public void UpdateGuildRedPoint(GuildInfoSyncType usage, UInt64 id, GuildInfoSubSyncType subUsage)
    {
        m_GuildRedPiont.SetActive(IsGuildRedPoint());
        UpdateMenuRedShow();
    }

    /// <summary>
    /// No dot without a valid guild. Otherwise, either the guild's own flag or the guild activity
    /// entry can light it.
    /// </summary>
    private bool IsGuildRedPoint()
    {
        Guild kGuild = GameManager.PlayerDataPool.GuildData;
        if (kGuild == null || kGuild.Valid == false)
        {
            return false;
        }
        return kGuild.IsRedDot() || FunctionEntEX.GetGuildIsRed();
    }

    /// <summary>
    /// Updates the shop button dot, then the menu dot, which also counts shop state.
    /// </summary>
    public void UpdateShopRedPoint()
    {
        m_ShopRed.SetActive(IsShopRedPoint());
        UpdateMenuRedShow();
    }

    /// <summary>
    /// Checks pandora gifts, then the long-term rebate, then appearance, and stops at the first
    /// hit. The same result feeds IsMenuRedShow.
    /// </summary>
    private bool IsShopRedPoint()
    {
        //  潘多拉好礼
        if (IsPandoraRedPoint())
        {
            return true;
        }
        //  长期充值返利
        if (IsLongTimeRebateRedPoint())
        {
            return true;
        }
        //  外形
        if (ShopController.GetAppearanceRedPoint())
        {
            return true;
        }
        return false;
    }

    private bool IsPandoraRedPoint()
    {
        return ShopController.IsPandoraRedPoint();
    }

    /// <summary>
    /// Null-guarded because the rebate data may not exist yet; missing data means no dot.
    /// </summary>
    private bool IsLongTimeRebateRedPoint()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.LongTimeRebateData == null)
        {
            return false;
        }
        LongTimeRebateData data = GameManager.PlayerDataPool.LongTimeRebateData;
        return data.CanShowRedPoint();
    }

    public void OpenMailRoot()
    {
        UIManager.ShowUI(UIInfo.MailRoot);
    }

    public void OpenRankRoot()
    {
        UIManager.ShowUI(UIInfo.RankRoot, null, null, UIStack.StackType.PushAndPop);
    }
    public void OpenStoreRoot()
    {
        UIManager.ShowUI(UIInfo.StoreRoot);
    }

    /// <summary>
    /// Toggles the fold-out menu. Clicks are ignored until the previous tween finishes
    /// (m_TweenDone). Then m_bHiding flips and all three tweens play in reverse to hide or forward
    /// to spread. Only m_HspreadTween gets the finish callback, so OnTweenPlayFinish fires when
    /// that tween ends, whatever the other two are doing.
    /// </summary>
    public void SpreadMenu()
    {
        PlatformHelper.RecordEvent("小风车按钮点击");
        if (m_TweenDone == false)
            return;

        m_bHiding = !m_bHiding;
        m_TweenDone = false;

        m_HspreadTween.SetOnFinished(OnTweenPlayFinish);
        if (m_bHiding == true)
        {
            m_SpreadTween.PlayReverse();
            m_HspreadTween.PlayReverse();
            m_HspreadBgTween.PlayReverse();
        }
        else
        {
            m_SpreadTween.PlayForward();
            m_HspreadTween.PlayForward();
            m_HspreadBgTween.PlayForward();
        }
    }

    /// <summary>
    /// Re-enables SpreadMenu. After a spread, it seeds a default tutorial and shows any pending
    /// menu tutorial now that the buttons are visible. The menu dot is then re-evaluated, because
    /// IsMenuRedShow only lights it while the menu is hidden.
    /// </summary>
    public void OnTweenPlayFinish()
    {
        m_TweenDone = true;
        if (m_bHiding == false)
        {
            InitDefaultTutorial();
            UpdateTutorialOnSpreadMenuShow();
        }

        UpdateMenuRedShow();
    }

    /// <summary>
    /// Receives a tutorial group id from the quest ball; a valid, unfinished group becomes the
    /// pending menu tutorial at step 1. Copy and house groups point at buttons outside the
    /// fold-out, so UpdateTutorial shows them directly. Other groups need the menu spread: if it is
    /// hidden, the screen is masked and spread, and OnTweenPlayFinish shows the step; if it is
    /// already spread, the step is shown now.
    /// </summary>
    public void HandleQuestBallContentClick(int nTutorialGroup)
    {
        if (nTutorialGroup != (int)TutorialGroup.Invalid && TutorialManager.IsGroupFinish((TutorialGroup)nTutorialGroup) == false)
        {
            m_TutorialGroupOnMenuBtn = (TutorialGroup)nTutorialGroup;
            m_TutorialStepOnMenuBtn = 1;
        }

        if (TutorialRoot.IsCopyOrHouseTutorial((TutorialGroup)nTutorialGroup))
            UpdateTutorial();
        else if (TutorialManager.IsOpenTutorial)
        {
            if (RelaxAnimController.Instance != null)
                RelaxAnimController.Instance.CloseRelaxAnimMenu();
            if (m_bHiding)
            {
                TutorialRoot.ShowMaskWhole();
                SpreadMenu();
            }
            else
                UpdateTutorialOnSpreadMenuShow();
        }
    }

    /// <summary>
    /// Hiding the menu also removes any tutorial highlight that points at a main-UI button, since
    /// that button is no longer visible.
    /// </summary>
    public void ShowMainMenu(bool bShow)
    {
        m_MainMenuNode.SetActive(bShow);
        if (bShow == false)
            TutorialRoot.HideTutorialMainUIStep();
    }

    /// <summary>
    /// Uses activeInHierarchy, so this is also false when a parent object is hidden.
    /// </summary>
    public bool IsMainMenuNodeShow()
    {
        return m_MainMenuNode.activeInHierarchy;
    }

    /// <summary>
    /// During a relax animation, the bottom-right buttons are hidden along with the tutorial
    /// highlight and the full-screen mask. HandleRelaxAnimClose restores only the buttons.
    /// </summary>
    public void HandleRelaxAnimOpen()
    {
        m_BottomRightBtn.SetActive(false);
        TutorialRoot.HideTutorialMainUIStep();
        TutorialRoot.HideMaskWhole();
    }

    public void HandleRelaxAnimClose()
    {
        m_BottomRightBtn.SetActive(true);
    }

    public void OpenGather()
    {
        UIManager.ShowUI(UIInfo.GatherUI);
    }

    /// <summary>
    /// Static entry. At HeroSwitch step 1, it hands step 2 to HeroController before opening the
    /// hero screen.
    /// </summary>
    public static void DoOpenHeroUI()
    {
        PlatformHelper.RecordEvent("主角按钮点击");
        if (TutorialRoot.IsGroupStep(TutorialGroup.HeroSwitch, 1))
        {
            HeroController.m_TutorialGroupOnShow = TutorialGroup.HeroSwitch;
            HeroController.m_TutorialStepOnShow = 2;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        HeroController.OpenHero();
    }

    public void OnHeroClick()
    {
        DoOpenHeroUI();
        m_bIsOpenUI = true;
    }

    /// <summary>
    /// At Reputation step 7, the mission screen receives step 8. It opens with false, whereas
    /// OnOpenTrainingQuest passes true.
    /// </summary>
    public void OnOpenTutorialMission()
    {
        PlatformHelper.RecordEvent("声望按钮点击");
        if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 7))
        {
            MissionController.m_TutorialGroupOnShow = TutorialGroup.Reputation;
            MissionController.m_TutorialStepOnShow = 8;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        m_bIsOpenUI = true;
        MissionController.OpenAchievement(false);
    }

    /// <summary>
    /// Opens the same entry as the reputation button but passes true, and does no tutorial
    /// hand-off.
    /// </summary>
    public void OnOpenTrainingQuest()
    {
        m_bIsOpenUI = true;
        MissionController.OpenAchievement(true);
    }

    /// <summary>
    /// At Achievement step 1, the achievement screen receives step 2.
    /// </summary>
    public void OnOpenAchievement()
    {
        PlatformHelper.RecordEvent("成就按钮点击");
        if (TutorialRoot.IsGroupStep(TutorialGroup.Achievement, 1))
        {
            AchievementController.m_TutorialGroupOnShow = TutorialGroup.Achievement;
            AchievementController.m_TutorialStepOnShow = 2;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        m_bIsOpenUI = true;
        AchievementController.OpenAchievement();
    }

    /// <summary>
    /// Until the stamina-buy function is unlocked, a locked notice is shown instead of the stamina
    /// screen.
    /// </summary>
    public void OnClickAddStamina()
    {
        PlatformHelper.RecordEvent("增加体力按钮点击");
        if (!TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.UNLOCK_STAMINA_BUY))
        {
            Utils.CenterNotice(5747);
            return;
        }

        UIManager.ShowUI(UIInfo.StaminaRoot);
    }

    /// <summary>
    /// Three gates, in order: the guild feature switched off in config, the player in a relax
    /// animation, then whether the player already has a valid guild, which picks the guild window
    /// or the guild brief screen. Only the guild window path sets m_bIsOpenUI.
    /// </summary>
    public void OnClickCreateGuild()
    {
        PlatformHelper.RecordEvent("帮派按钮点击");
        if (!GlobeVar._GameConfig.m_bIsGuildOpen)
        {
            int error = 5480;
            Utils.CenterNotice(error);
            return;
        }

        if ((ObjManager.MainPlayer != null) && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }

        if (GameManager.PlayerDataPool.GuildData.Valid)
        {
            m_bIsOpenUI = true;
            UIManager.ShowUI(UIInfo.GuildWindowRoot, null, null, UIStack.StackType.PushAndPop);
        }
        else
        {
            UIManager.ShowUI(UIInfo.GuildBriefRoot, null, null, UIStack.StackType.PushAndPop);
        }
    }

    public void OnClickOpenCollection()
    {
        m_bIsOpenUI = true;
        CollectionRoot.Show();
    }

    /// <summary>
    /// Each tutorial branch hands the next step to the map or story-level screen. The mask is
    /// skipped during a relax animation, because the click is then rejected below and no screen
    /// opens to continue the tutorial.
    /// </summary>
    public void OnClickMap()
    {
        PlatformHelper.RecordEvent("云游按钮点击");
        if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 5))
        {
            MapUI_StoryLevelList.m_TutorialGroupOnShow = TutorialGroup.StoryCopyScene;
            MapUI_StoryLevelList.m_TutorialStepOnShow = 6;
            TutorialRoot.TutorialOver();
            if ((ObjManager.MainPlayer != null) && (ObjManager.MainPlayer.IsInRelaxAnim() == false))
                TutorialRoot.ShowMaskWhole();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.AwakenCopyScene, 2))
        {
            MapUI.m_TutorialGroupOnShow = TutorialGroup.AwakenCopyScene;
            MapUI.m_TutorialStepOnShow = 3;
            TutorialRoot.TutorialOver();
            if ((ObjManager.MainPlayer != null) && (ObjManager.MainPlayer.IsInRelaxAnim() == false))
                TutorialRoot.ShowMaskWhole();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StarCopyScene, 1))
        {
            MapUI.m_TutorialGroupOnShow = TutorialGroup.StarCopyScene;
            MapUI.m_TutorialStepOnShow = 2;
            TutorialRoot.TutorialOver();
            if ((ObjManager.MainPlayer != null) && (ObjManager.MainPlayer.IsInRelaxAnim() == false))
                TutorialRoot.ShowMaskWhole();
        }
        else if(TutorialRoot.IsGroupStep(TutorialGroup.TowerCopyScene,1))
        {
            MapUI.m_TutorialGroupOnShow = TutorialGroup.TowerCopyScene;
            MapUI.m_TutorialStepOnShow = 2;
            TutorialRoot.TutorialOver();
            if ((ObjManager.MainPlayer != null) && (ObjManager.MainPlayer.IsInRelaxAnim() == false))
                TutorialRoot.ShowMaskWhole();
        }

        if ((ObjManager.MainPlayer != null) && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }

        GameManager.EnterMap();
    }

    /// <summary>
    /// Does nothing until the seven-day function is unlocked.
    /// </summary>
    public void OnSevenDayActivityClick()
    {
        PlatformHelper.RecordEvent("七日活动按钮点击");
        if (TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.UNLOCK_SEVEN_DAY_SEVEN))
            UIManager.ShowUI(UIInfo.SevenDayRoot);
    }
    
    /// <summary>
    /// Recomputes which HUD buttons exist from unlock state, then re-lays out the grids and widths.
    /// m_HspreadGrid is repositioned right after its buttons toggle and before the background width
    /// is computed from its child list. The default list is refreshed before UpdateFunctionList
    /// sizes its background.
    /// </summary>
    public void UpdateFunctionBtnShow()
    {
        m_CardBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.CardBagBtn));
        m_HeroBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.HeroBtn));
        m_CollectionBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.Collection));
        m_GuildBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.GuildBtn));
        m_SocialBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.SocialBtn));
        m_MapBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.NavigationBtn));
        m_LuckBtn.SetActive(TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.UNLOCK_LUCK));
        m_HouseBtnSprite.gameObject.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.House));
        m_HspreadGrid.Reposition();
        
        m_sevenDayActivity.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.SevenDayActivity));
        m_LevelFund.SetActive(ActivityRootController.CanOpen());
        m_FunctionListGrid.repositionNow = true;

        m_AchievementBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.AchievementBtn));
        m_MissionBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.Mission));
        m_StoreBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.StoreBtn));
        m_PayAward.SetActive(GameManager.PlayerDataPool.PayAwardSys.CanOpen());
        m_PayAwardRed.SetActive(GameManager.PlayerDataPool.PayAwardSys.HaveNew());
        // The challenge button disappears once every training reward is claimed, even while the
        // training page is unlocked.
        m_Challenge.SetActive(TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.UNLOCK_TRAINING_PAGE) && !GameManager.PlayerDataPool.GetAllTrainingQuestAward());
        m_ChallengeRed.SetActive(IsChallengeRedShow());
        UpdateHspreadBgWidth();
        m_LuckyGift.RefreshLuckyGiftBtn();
        m_StaminaExpStoreBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.StaminaExpStore));
        m_StaminaExpStoreRed.SetActive(StaminaExpStoreRed);
        // Here UpdateTopFoldRed runs before RefreshCraftCardRed, so it reads the craft-card dot as
        // it was before this refresh.
        UpdateTopFoldRed();
        UpdateCardThemeDay();
        UpdateDefaultFunctionList();
        UpdateFunctionList();
        RefreshCraftCardRed();
    }
    private void UpdateLuckyGiftBtn()
    {
        m_LuckyGift.RefreshLuckyGiftBtn();
    }
    public void OnBagBtnClick()
    {
        PlatformHelper.RecordEvent("背包按钮点击");
        UIManager.ShowUI(UIInfo.BagRoot, null, null, UIStack.StackType.PushAndPop);
    }

    /// <summary>
    /// At TeamUnite step 1, the team screen continues at step 2.
    /// </summary>
    public void OnOpenTeamUniteEntry()
    {
        PlatformHelper.RecordEvent("组队按钮点击");
        if (TutorialRoot.IsGroupStep(TutorialGroup.TeamUnite, 1))
        {
            TeamUniteEntryController.m_TutorialGroupOnShow = TutorialGroup.TeamUnite;
            TeamUniteEntryController.m_TutorialStepOnShow = 2;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
        }
        m_bIsOpenUI = true;
        UIManager.ShowUI(UIInfo.TeamUniteEntryRoot, null, null, UIStack.StackType.PushAndPop);
    }

    public void OnSignlnBtnClick()
    {
        PlatformHelper.RecordEvent("签到按钮点击");
        UIManager.ShowUI(UIInfo.UIDailySign);
    }

    public void OnDailystaminagetBtnClick()
    {
        PlatformHelper.RecordEvent("每日体力按钮点击");
        ShowCommonDialog();
    }

    public void OnPreUnlockBtnClick()
    {
        UIPreOpen.Show();
    }

    /// <summary>
    /// Fills the pre-unlock button and starts the flying-icon animation, and does nothing while a
    /// flight is in progress; OnPreTweenFinish calls it again afterwards. A CurPreId of -1 means no
    /// current pre-unlock function: the button is hidden if no animation id is queued either,
    /// otherwise the queued CurPreAnimId is shown. A missing table row leaves the button untouched.
    /// </summary>
    public void RefreshPreUnlockBtn()
    {
        if (m_isPlayTween)
        {
            return;
        }
        int preId = GameManager.PlayerDataPool.CurPreId;
        if (preId == -1)//当前显示的预解锁功能id为-1，说明没有新的预解锁功能，不刷此按钮显示
        {
            if (!m_isPlayTween && m_preObj != null && GameManager.PlayerDataPool.CurPreAnimId == -1)
            {
                m_preObj.SetActive(false);
            }
            else
            {
                Tab_PreLock tabLock = TableManager.GetPreLockByID(GameManager.PlayerDataPool.CurPreAnimId, 0);
                if (tabLock == null)
                {
                    return;
                }
                if (m_preUnlockLabel != null)
                {
                    m_preUnlockLabel.text = UIPreOpen.GetFunctionName(GameManager.PlayerDataPool.CurPreAnimId);
                }
                if (m_preUnlockSprite != null)
                {
                    m_preUnlockSprite.spriteName = tabLock.Icon;
                }
                if (m_preObj != null)
                {
                    m_preObj.SetActive(true);
                }
                PlayPreTween();//主界面动画播放函数
            }

        }
        else
        {
            Tab_PreLock tabLock = TableManager.GetPreLockByID(preId, 0);
            if (tabLock == null)
            {
                return;
            }
            if (m_preUnlockLabel != null)
            {
                m_preUnlockLabel.text = UIPreOpen.GetFunctionName(preId);
            }
            if (m_preUnlockSprite != null)
            {
                m_preUnlockSprite.spriteName = tabLock.Icon;
            }
            if (m_preObj != null)
            {
                m_preObj.SetActive(true);
            }
            PlayPreTween();//主界面动画播放函数
        }
    }

    /// <summary>
    /// Plays the unlock effect if one is assigned; Update calls it every ten seconds while a
    /// pre-unlock function is current.
    /// </summary>
    public void PlayPreUnLockEffect()
    {
        if (m_functionOpenEffect != null)
        {
            m_functionOpenEffect.Play();
        }
    }
    
    /// <summary>
    /// Starts the flying pre-unlock icon for CurPreAnimId and returns whether it started. It
    /// refuses outside real-time scenes, during a flight, and without a queued id or table row. A
    /// row with MovePosX and MovePosY both -1 has no flight: its id is consumed and false is
    /// returned. On success the id is also consumed, so each queued id flies at most once.
    /// </summary>
    public bool PlayPreTween()
    {
        if (GameManager.CurScene.IsRealTimeScene() == false)
        {
            return false;
        }
        if (m_isPlayTween)
        {
            return false;
        }
        int preId = GameManager.PlayerDataPool.CurPreAnimId;
        if (preId == -1)
        {
            return false;
        }
        Tab_PreLock tabLock = TableManager.GetPreLockByID(preId, 0);
        if (tabLock == null)
        {
            return false;
        }
        if (tabLock.MovePosX == -1 && tabLock.MovePosY == -1)
        {
            GameManager.PlayerDataPool.RemoveAnimByPreId();
            return false;
        }
        if (m_preTween == null)
        {
            return false;
        }
        if (m_preSprite != null)
        {
            m_preSprite.spriteName = tabLock.Icon;
        }
        if (m_preLabel != null)
        {
            m_preLabel.text = UIPreOpen.GetCondition(preId);
        }
        // The row's MovePos gives the landing point; for example, MovePosX 300 and MovePosY -120
        // send the icon to (300, -120, 0).
        m_preTween.to = new Vector3((float)tabLock.MovePosX, (float)tabLock.MovePosY, 0);
        m_preTween.gameObject.SetActive(true);
        m_preTween.PlayForward();
        UIManager.PlayEffect(PREUNLOCK_EFFECT_ZIDAN, m_preTween.transform, Vector3.zero, m_preTween.duration);
        m_isPlayTween = true;
        GameManager.PlayerDataPool.RemoveAnimByPreId();
        // Primarykey 1 forces the menu open: m_bHiding is set to true so SpreadMenu's toggle turns
        // it back to false and plays forward, provided no menu tween is running.
        if (tabLock.Primarykey == 1)
        {
            m_bHiding = true;
            SpreadMenu();
        }
        return true;
    }
    
    /// <summary>
    /// Tween finish callback, where UITweener.current is the tween that just ended. The icon is
    /// rewound and hidden, its widget alpha is restored to full, and every child tween is rewound
    /// so the next flight starts clean. m_isPlayTween is cleared before RefreshPreUnlockBtn so the
    /// next queued id can fly.
    /// </summary>
    public void OnPreTweenFinish()//播放动态图完成后的回调函数
    {
        if (UITweener.current != null)
        {
            Transform go = UITweener.current.transform;
            UITweener.current.ResetToBeginning();
            go.gameObject.SetActive(false);
            UIWidget widget = go.GetComponent<UIWidget>();
            if (widget != null)
            {
                widget.color = new Color(1f, 1f, 1f, 1f);
            }
            m_isPlayTween = false;
            UITweener[] tweenArray = go.GetComponentsInChildren<UITweener>();
            for (int i = 0; i < tweenArray.Length; i++)
            {
                if (tweenArray[i] != null)
                {
                    tweenArray[i].ResetToBeginning();
                }
            }
            RefreshPreUnlockBtn();
        }

    }
    /// <summary>
    /// Lets other code trigger a queued flight. Returns false when there is no HUD instance or
    /// PlayPreTween declined.
    /// </summary>
    public static bool TryShowPreUnLock()
    {
        if (Ins != null)
        {
            return Ins.PlayPreTween();
        }
        return false;
    }

    public bool IsPlayPreTween()
    {
        return m_isPlayTween;
    }

    /// <summary>
    /// Plays the flight to a fixed (-200, -200, 0) without reading the table, setting m_isPlayTween
    /// or consuming a queued id.
    /// </summary>
    public void PlayPre()
    {
        m_preTween.to = new Vector3(-200, -200, 0);
        m_preTween.gameObject.SetActive(true);
        m_preTween.PlayForward();
        UIManager.PlayEffect(PREUNLOCK_EFFECT_ZIDAN, m_preTween.transform, Vector3.zero, -1f);
    }

    /// <summary>
    /// Closes any open common dialog before showing the daily stamina screen.
    /// </summary>
    private void ShowCommonDialog()
    {
        if (CommonDialogController.Instance() != null)
        {
            CommonDialogController.Instance().OnClose();
        }
        UIManager.ShowUI(UIInfo.DailyStaminaGetRoot, null, null, UIStack.StackType.PushAndPop);
    }

    public void OnDailyCircleBtnClick()
    {
        PlatformHelper.RecordEvent("环任务按钮点击");
        UIManager.ShowUI(UIInfo.DailyCircleRoot);
    }

    public void OnStoreBtnClick()
    {
        PlatformHelper.RecordEvent("商店按钮点击");
        m_bIsOpenUI = true;
        UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PushAndPop);
    }

    /// <summary>
    /// The arrow sprite's flip doubles as the fold state, with Nothing meaning folded. Unfolding
    /// flips it and activates the list at once so the list is visible while it tweens in. Folding
    /// only sets the flag; the list stays active until OnGridTweenOver hides it at the end of the
    /// tween.
    /// </summary>
    public void OnGridTweenClick(UISprite uiSprite)
    {
        if (uiSprite != null)
        {
            if (uiSprite.flip == UIBasicSprite.Flip.Nothing)
            {
                uiSprite.flip = UIBasicSprite.Flip.Horizontally;
                m_bTopFold = false;
                m_FunctionList.SetActive(true);
            }
            else
            {
                uiSprite.flip = UIBasicSprite.Flip.Nothing;
                m_bTopFold = true;
            }
        }
    }

    /// <summary>
    /// Runs at the end of the fold tween. It refreshes the fold dot first, which only lights while
    /// the list is folded.
    /// </summary>
    public void OnGridTweenOver()
    {
        UpdateTopFoldRed();
        //折叠功能图标
        if (m_bTopFold)
        {
            m_FunctionList.SetActive(false);
        }
        else
        {
            m_FunctionList.SetActive(true);
        }
    }

    /// <summary>
    /// Keys for HandleUpdateRedPoint, so other screens can ask the HUD to refresh one dot after
    /// they change its data.
    /// </summary>
    public enum RedPointType : int
    {
        Card = 0,
        Hero = 1,
        Map = 2,
        SevenDayActivityRed = 3,
        Achievement = 4,
        Mail = 5,
        Mission = 6,
        Bag = 7,
        Challenge = 8,
    }

    /// <summary>
    /// Mail, bag and seven-day entries live in the top fold list, so those cases also refresh the
    /// fold dot. Every case finishes by refreshing the menu dot.
    /// </summary>
    public void HandleUpdateRedPoint(RedPointType type)
    {
        switch (type)
        {
            case RedPointType.Card:
                UpdateCardBagRedShow();
                break;
            case RedPointType.Hero:
                UpdateHeroRedShow();
                break;
            case RedPointType.Map:
                UpdateMapRedShow();
                break;
            case RedPointType.SevenDayActivityRed:
                UpdateSevenDayActivityRedShow();
                UpdateTopFoldRed();
                break;
            case RedPointType.Achievement:
                UpdateAchievementRed();
                break;
            case RedPointType.Mail:
                UpdateMailRedShow();
                UpdateTopFoldRed();
                break;
            case RedPointType.Mission:
                UpdateMissionRed();
                break;
            case RedPointType.Bag:
                UpdateBagRedShow();
                UpdateTopFoldRed();
                break;
            case RedPointType.Challenge:
                UpdateChallengeRed();
                break;
        }

        UpdateMenuRedShow();
    }
    #region RedPointRefresh
    /// <summary>
    /// Menu dot refresh, called after most individual dot updates because it aggregates them.
    /// </summary>
    private void UpdateMenuRedShow()
    {
        m_MenuRed.SetActive(IsMenuRedShow());
    }

    /// <summary>
    /// The menu dot summarises buttons inside the fold-out menu, so it shows only while the menu is
    /// hidden (m_bHiding true); once the menu is spread, each button shows its own dot. The checks
    /// stop at the first hit.
    /// </summary>
    private bool IsMenuRedShow()
    {
        if (m_bHiding == false)
            return false;

        if (GameManager.PlayerDataPool.IsCardBagRedShow())
            return true;

        if (IsHeroRedShow())
            return true;

        if (IsAchievementRedShow())
            return true;

        if (IsGuildRedPoint())
            return true;

        if (IsCollectionRedShow())
            return true;

        if (IsShopRedPoint())
            return true;

        if (IsChatRedPoint())
            return true;

        return false;
    }

    /// <summary>
    /// Requires the navigation button to be shown. Then soul star, story chapter stars, the awaken
    /// copy or the tower copy can each light the map dot.
    /// </summary>
    private void UpdateMapRedShow()
    {
        if(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.NavigationBtn))
            m_MapRed.SetActive(IsSoulStarRedShow() || IsStoryLevelRedShow() || MapUI.IsAwakenCopySceneRedShow() || MapUI.IsTowerCopySceneRedShow());
        else
            m_MapRed.SetActive(false);
    }

    /// <summary>
    /// Reads the dot's current active state, so it reflects the last UpdateMapRedShow rather than
    /// live data, and it is false whenever a parent is inactive.
    /// </summary>
    public bool IsMapRedShow()
    {
        return m_MapRed.activeInHierarchy;
    }

    private void UpdateCardBagRedShow()
    {
        m_CardBagRed.SetActive(GameManager.PlayerDataPool.IsCardBagRedShow());
    }

    /// <summary>
    /// The hero dot also refreshes the menu dot, since IsMenuRedShow includes hero state.
    /// </summary>
    private void UpdateHeroRedShow()
    {
        m_HeroRed.SetActive(IsHeroRedShow());
        UpdateMenuRedShow();
    }

    /// <summary>
    /// Static so other screens can share the soul-star check: either the offline award or the open
    /// state lights it.
    /// </summary>
    public static bool IsSoulStarRedShow()
    {
        return StarFuBenRootController.IsSoulStarOffLineAwadRedShow() || StarFuBenRootController.IsSoulStarOpenRedShow();
    }

    private bool IsHeroRedShow()
    {
        return HeroTool.IsHeroRedDot();
    }
    private void UpdateSevenDayActivityRedShow()
    {
        m_sevenDayActivityRed.SetActive(IsSevenDayActivityRedShow());
    }

    /// <summary>
    /// Lit when the seven-day function is unlocked and its data exists, and either a quest award is
    /// ready or the preference read for today returns true.
    /// </summary>
    private bool IsSevenDayActivityRedShow()
    {
        bool bShow = false;
        if (TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.UNLOCK_SEVEN_DAY_SEVEN)
            && GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.SevenDayActivity != null)
        {
            SevenDayActivity tCurSevenDayActivity = GameManager.PlayerDataPool.SevenDayActivity;
            if (tCurSevenDayActivity.IsQuestAward() || PlayerPreferenceData.ReadOpenSevenDayActivityUIAtToday())
                bShow = true;
        }
        return bShow;
    }

    /// <summary>
    /// Walks every active story chapter. A star award state of 0 for star award 1 or 2 in any
    /// single chapter lights the dot and ends the loop.
    /// </summary>
    private bool IsStoryLevelRedShow()
    {
        foreach (int nChapter in GameManager.PlayerDataPool.activeStoryChapters)
        {
            if (StoryLevelTools.GetStarAwardState(nChapter, 1) == 0 || StoryLevelTools.GetStarAwardState(nChapter, 2) == 0)
                return true;
        }
        return false;
    }

    private void UpdateAchievementRed()
    {
        m_AchievementRed.SetActive(IsAchievementRedShow());
    }

    /// <summary>
    /// Counts only Forever achievements; day and week achievements feed the mission dot instead.
    /// </summary>
    private bool IsAchievementRedShow()
    {
        //  成就
        if(TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.AchievementBtn))
        {
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.IsAchievementAward(AchievementResetType.Forever))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Adapter for the training quest delegate; the quest argument is ignored.
    /// </summary>
    private void UpdateTrainingQuest(_Quest quest)
    {
        UpdateMissionRed();
    }
    private void UpdateMissionRed()
    {
        m_MissionRed.SetActive(IsMissionRedShow());
    }

    /// <summary>
    /// Day and week achievement awards count only when the mission button is shown, but the
    /// challenge check below applies whether or not that button is shown.
    /// </summary>
    private bool IsMissionRedShow()
    {
        if (TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.Mission))
        {
            if (GameManager.PlayerDataPool != null)
            {
                //  练功
                if (GameManager.PlayerDataPool.IsAchievementAward(AchievementResetType.Day))
                {
                    return true;
                }
                //  荣耀
                if (GameManager.PlayerDataPool.IsAchievementAward(AchievementResetType.Week))
                {
                    return true;
                }
            }
        }
        
        //挑战
        if (IsChallengeRedShow())
        {
            return true;
        }

        return false;
    }

    private void UpdateChallengeRed()
    {
        m_ChallengeRed.SetActive(IsChallengeRedShow());
    }
    
    /// <summary>
    /// True when the training page is unlocked and a training award can be claimed, or when any of
    /// the four training preference flags is set. The flags are checked without the unlock test.
    /// </summary>
    private bool IsChallengeRedShow()
    {
        //挑战
        if (TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.UNLOCK_TRAINING_PAGE) && GameManager.PlayerDataPool.HasTrainingQuestAward())
        {
            return true;
        }

        if ((PlayerPreferenceData.bOpenTrainingFirstQuestRed) ||
            (PlayerPreferenceData.bOpenTrainingSecondQuestRed) ||
            (PlayerPreferenceData.bOpenTrainingThirdQuestRed) ||
            (PlayerPreferenceData.bOpenTrainingFourthQuestRed))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Reached through CollectionTool.sUpdateEvent, subscribed in Awake, so it also runs while the
    /// HUD is disabled.
    /// </summary>
    private void UpdateCollectionRedShow()
    {
        m_CollectionRed.SetActive(IsCollectionRedShow());
        UpdateMenuRedShow();
    }

    /// <summary>
    /// If the collection button is hidden there is no dot, regardless of awards.
    /// </summary>
    private bool IsCollectionRedShow()
    {
        if (!TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.Collection))
            return false;

        return CollectionTool.IsCanAward_All();
    }

    private void UpdateMailRedShow()
    {
        m_MailRed.SetActive(IsMailRedShow());
    }

    /// <summary>
    /// Any unread count above zero lights it; a single unread mail is enough.
    /// </summary>
    private bool IsMailRedShow()
    {
        return GameManager.PlayerDataPool.Mails.UnReadNum > 0;
    }

    private void UpdateBagRedShow()
    {
        m_BagRed.SetActive(IsBagRedShow());
    }

    private bool IsBagRedShow()
    {
        return GameManager.PlayerDataPool.IsBagRed;
    }

    /// <summary>
    /// Same conditions as UpdateSoundDownload's red tip: a finished download, or the stored
    /// click-to-download flag set while the downloader is idle.
    /// </summary>
    private bool IsSoundDownloadRedShow()
    {
        bool isOpenDownloading = PlayerPreferenceData.ReadClickSoundDownloading() && !SoundDownLoader.Instance.IsDownloading();
        return PlayerPreferenceData.ReadSoundDownloadFinish() || isOpenDownloading;
    }

    /// <summary>
    /// Chat message delegate handler. The bool argument is ignored, and both the menu dot and the
    /// chat dot are recomputed.
    /// </summary>
    private void UpdateChatBtnRedShow(bool iShow)
    {
        UpdateMenuRedShow();
        if (m_ChatRed != null)
        {
            //消息默认不是强制查看
            m_ChatRed.SetActive(IsChatRedPoint());
        }
    }

    /// <summary>
    /// When the chat function is shown, either unread chat or the friend point flag lights the chat
    /// dot.
    /// </summary>
    private bool IsChatRedPoint()
    {
        if (!TutorialManager.IsFunctionBtnMainUIShow((int)FunctionBtnMainUI.Chat))
            return false;

        return SocialController.isShowRedPoint || RelationTool.IsFriendPointRed;
    }
    #endregion

    /// <summary>
    /// Called when the function-open screen closes. Its stored group/step becomes the pending menu
    /// tutorial and is shown the same way HandleQuestBallContentClick shows one. If the menu is
    /// hidden but tutorials are off, the pending pair stays set for a later show. The function-open
    /// pair is cleared at the end in every case.
    /// </summary>
    public void UpdateTutorialOnFunctionOpenClose()
    {
        if (m_TutorialGroupOnFunctionOpenRootClose != TutorialGroup.Invalid && m_TutorialStepOnFunctionOpenRootClose != -1)
        {
            m_TutorialGroupOnMenuBtn = m_TutorialGroupOnFunctionOpenRootClose;
            m_TutorialStepOnMenuBtn = m_TutorialStepOnFunctionOpenRootClose;

            if (TutorialRoot.IsCopyOrHouseTutorial(m_TutorialGroupOnFunctionOpenRootClose))
                UpdateTutorial();
            else if (m_bHiding)
            {
                if (TutorialManager.IsOpenTutorial)
                {
                    TutorialRoot.ShowMaskWhole();
                    SpreadMenu();
                }
            }
            else
                UpdateTutorialOnSpreadMenuShow();
        }

        m_TutorialGroupOnFunctionOpenRootClose = TutorialGroup.Invalid;
        m_TutorialStepOnFunctionOpenRootClose = -1;
    }

    /// <summary>
    /// Resolves which tutorial to show on activation. The recover pair saved in OnDisable is used
    /// only when nothing is pending, and it is cleared either way so it cannot fire twice; a
    /// default may then be chosen. Copy and house steps show immediately. Menu steps show now if
    /// the menu is spread and idle; otherwise the screen is masked and the menu spread, and
    /// OnTweenPlayFinish shows them.
    /// </summary>
    private void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnMenuBtn == TutorialGroup.Invalid && m_TutorialStepOnMenuBtn == -1 &&
            m_RecoverTutorialGroup != TutorialGroup.Invalid && m_RecoverTutorialStep != -1)
        {
            m_TutorialGroupOnMenuBtn = m_RecoverTutorialGroup;
            m_TutorialStepOnMenuBtn = m_RecoverTutorialStep;
        }
        m_RecoverTutorialGroup = TutorialGroup.Invalid;
        m_RecoverTutorialStep = -1;

        InitDefaultTutorial();

        if (m_TutorialGroupOnMenuBtn != TutorialGroup.Invalid && m_TutorialStepOnMenuBtn != -1)
        {
            if (TutorialRoot.IsCopyOrHouseTutorial(m_TutorialGroupOnMenuBtn))
                UpdateTutorial();
            else if (m_bHiding == false && m_TweenDone)
                UpdateTutorialOnSpreadMenuShow();
            else if (TutorialManager.IsOpenTutorial)
            {
                TutorialRoot.ShowMaskWhole();
                SpreadMenu();
            }
        }
    }

    /// <summary>
    /// Picks a fallback tutorial only when neither the menu pair nor the function-open pair is
    /// pending, so an explicit request always wins. The rules are tried in order and the first
    /// match returns. First, story 7 finished without DrawCard_1 done. Second, the hero-switch hero
    /// unlocked without HeroSwitch done. Third, level at least 4, a DrawCardMat_0 item in the pack,
    /// two or fewer cards, and DrawCard_2 incomplete; for example, a level-5 player with one such
    /// item and two cards gets DrawCard_2 step 1.
    /// </summary>
    private void InitDefaultTutorial()
    {
        if (m_TutorialGroupOnMenuBtn != TutorialGroup.Invalid || m_TutorialStepOnMenuBtn != -1)
            return;

        if (m_TutorialGroupOnFunctionOpenRootClose != TutorialGroup.Invalid || m_TutorialStepOnFunctionOpenRootClose != -1)
            return;

        // 未完成剧情2时，默认让玩家祈灵
        if (GameManager.PlayerDataPool.IsStoryFin(7) && !TutorialManager.IsGroupFinish(TutorialGroup.DrawCard_1))
        {
            m_TutorialGroupOnMenuBtn = TutorialGroup.DrawCard_1;
            m_TutorialStepOnMenuBtn = 1;
            return;
        }

        //  祈灵开启了，但主角还未解锁， 那么引导到主角开启界面              
        if (GameManager.PlayerDataPool.PlayerHeroData.IsHeroUnlocked((int)HeroItemHero.HERO_SWITCH) && !TutorialManager.IsGroupFinish(TutorialGroup.HeroSwitch))
        {
            m_TutorialGroupOnMenuBtn = TutorialGroup.HeroSwitch;
            m_TutorialStepOnMenuBtn = 1;
            return;
        }

        // 初始等级是4且背包里有祈灵券且符灵背包里小于等于两张卡片 
        if (m_TutorialGroupOnMenuBtn == TutorialGroup.Invalid && m_TutorialStepOnMenuBtn == -1 && 
            !TutorialManager.IsTutorialComplete(TutorialGroup.DrawCard_2) && GameManager.PlayerDataPool.PlayerHeroData.Level >= 4 && 
            GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId((int)SpecialItemID.DrawCardMat_0) > 0 && 
            GameManager.PlayerDataPool.PlayerCardBag.CardList.Count <= 2)
        {
            m_TutorialGroupOnMenuBtn = TutorialGroup.DrawCard_2;
            m_TutorialStepOnMenuBtn = 1;
            return;
        }
    }

    /// <summary>
    /// Shows pending tutorials whose target sits outside the fold-out list of spread buttons, such
    /// as the map and house buttons and the story copy. A moving player is stopped first. The
    /// pending pair is cleared at the end even if no branch matched.
    /// </summary>
    public void UpdateTutorial()
    {
        if (m_TutorialGroupOnMenuBtn == TutorialGroup.Invalid && m_TutorialStepOnMenuBtn == -1)
            return;

        if ((ObjManager.MainPlayer != null) && (ObjManager.MainPlayer.IsMoving))
            ObjManager.MainPlayer.StopMove();

        // 阿什终幕本
        if (m_TutorialGroupOnMenuBtn == TutorialGroup.AwakenCopyScene && m_TutorialStepOnMenuBtn == 1)
        {
            // If AwakenCopyScene is already complete at step 1, it jumps to step 2 on the map
            // button instead of repeating step 1.
            if (TutorialManager.IsTutorialComplete(TutorialGroup.AwakenCopyScene))
                TutorialRoot.ShowTutorial(TutorialGroup.AwakenCopyScene, 2, m_MapBtnIcon.gameObject, m_MapBtnIcon.width, m_MapBtnIcon.height, null, true);
            else
                TutorialRoot.ShowTutorial(TutorialGroup.AwakenCopyScene, 1);
        }
        // 星级副本
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.StarCopyScene && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.StarCopyScene, 1, m_MapBtnIcon.gameObject, m_MapBtnIcon.width, m_MapBtnIcon.height, null, true);
        // 剧情副本
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.StoryCopyScene && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 1);
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.TowerCopyScene && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.TowerCopyScene, 1, m_MapBtnIcon.gameObject, m_MapBtnIcon.width, m_MapBtnIcon.height, null, true);
        // 私宅
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.House && m_TutorialStepOnMenuBtn == 1)
        {
            // The house button sits in the fold-out menu, so a hidden menu is spread before the
            // button is highlighted.
            if (m_bHiding)
                SpreadMenu();
            TutorialRoot.ShowTutorial(TutorialGroup.House, 1, m_HouseBtnIcon.gameObject, m_HouseBtnIcon.width, m_HouseBtnIcon.height, null, true);
        }
        // 剧情副本 最后一波怪挑战去了云游。
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.StoryCopyScene && m_TutorialStepOnMenuBtn == 12)
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 13);

        m_TutorialGroupOnMenuBtn = TutorialGroup.Invalid;
        m_TutorialStepOnMenuBtn = -1;
    }

    /// <summary>
    /// Shows the pending tutorial whose target is a button inside the spread menu, after hiding the
    /// mask left by the spread sequence. Most groups sit in an else-if chain. StoryCopyScene step
    /// 12, FenXing and DrawCard_Leader are plain ifs, but each needs a group not in the chain, so
    /// at most one branch runs. The pending pair is always cleared, and the player is stopped if a
    /// tutorial is now showing.
    /// </summary>
    public void UpdateTutorialOnSpreadMenuShow()
    {
        TutorialRoot.HideMaskWhole();

        if (m_TutorialGroupOnMenuBtn == TutorialGroup.Invalid && m_TutorialStepOnMenuBtn == -1)
            return;

        // 祈灵符灵介绍
        if (m_TutorialGroupOnMenuBtn == TutorialGroup.DrawCard_1 && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.DrawCard_1, 1);
        // 祈灵按钮
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.DrawCard_1 && m_TutorialStepOnMenuBtn == 2)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.DrawCard_1, 2, m_DrawCardBtnIcon.gameObject, m_DrawCardBtnIcon.width, m_DrawCardBtnIcon.height, null, true);
            // Makes OpenDrawCard pass true to EnterJiSiScene on the next draw-card click.
            m_IsDrawCardTutorial = true;
        }
        // 登场图鉴
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.QuartzEquip && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzEquip, 1);
        // 祈灵按钮和符灵按钮引导
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.TeamUnite && m_TutorialStepOnMenuBtn == 1) { }  // 组队引导位置不动，跳过
        // 主角介绍按钮
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.HeroSwitch && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.HeroSwitch, 1, m_HeroBtnIcon.gameObject, m_HeroBtnIcon.width, m_HeroBtnIcon.height, null, true);
        // 成就引导
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.Achievement && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.Achievement, 1, m_AchievementBtnIcon.gameObject, m_AchievementBtnIcon.width, m_AchievementBtnIcon.height, null, true);
        // 和角色交流
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.CardIntimacy && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.CardIntimacy, 1);
        // 祈灵的回调
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.DrawCard_2 && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.DrawCard_2, 1);
        // 符灵升级
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.CardLevelUp && m_TutorialStepOnMenuBtn == 1)
        {
            // The story-copy award step pre-empts CardLevelUp while that step is incomplete and
            // the quest ball window exists; the quest ball's widget is then the highlight target.
            if(TutorialManager.IsTutorialComplete(TutorialGroup.StoryCopyScene_GetAward) == false && QuestBallWindow.Instance != null)
            {
                UIWidget tWidget = QuestBallWindow.Instance.m_TutorialWidget;
                TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene_GetAward, 1, tWidget.gameObject, tWidget.width, tWidget.height);
            }
            else
                TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 1);
        }
        // 符灵觉醒
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.CardAwaken_1 && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 1);
        // 符灵觉醒
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.CardAwaken_2 && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_2, 1);
        // 符灵觉醒
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.CardAwaken_3 && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_3, 1);
        // 装备符石引导
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.QuartzSuit && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzSuit, 1, m_CardBtnIcon.gameObject, m_CardBtnIcon.width, m_CardBtnIcon.height, null, true);
        // 符灵声望
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.Reputation && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 1);
        // 占星
        else if (m_TutorialGroupOnMenuBtn == TutorialGroup.Augur && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.Augur, 1);
        
        // 剧情副本 最后一波怪挑战去了云游。
        if (m_TutorialGroupOnMenuBtn == TutorialGroup.StoryCopyScene && m_TutorialStepOnMenuBtn == 12)
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 13);
        // 符灵分星
        if (m_TutorialGroupOnMenuBtn == TutorialGroup.FenXing && m_TutorialStepOnMenuBtn == 1)
            TutorialRoot.ShowTutorial(TutorialGroup.FenXing, 1, m_CardBtnIcon.gameObject, m_CardBtnIcon.width, m_CardBtnIcon.height, null, true);

        if(m_TutorialGroupOnMenuBtn == TutorialGroup.DrawCard_Leader && m_TutorialStepOnMenuBtn == 1)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.DrawCard_Leader, 1, m_DrawCardBtnIcon.gameObject, m_DrawCardBtnIcon.width, m_DrawCardBtnIcon.height);
            // The draw-card screen continues DrawCard_Leader at step 2 when it opens.
            DrawCardController.m_TutorialGroupOnShow = TutorialGroup.DrawCard_Leader;
            DrawCardController.m_TutorialStepOnShow = 2;
        }
        m_TutorialGroupOnMenuBtn = TutorialGroup.Invalid;
        m_TutorialStepOnMenuBtn = -1;
        //教程对话显示时，主角移动停止
        if (TutorialRoot.IsShow() && ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsMoving)
        {
            ObjManager.MainPlayer.StopMove();
        }
    }

    /// <summary>
    /// Advances the current tutorial when its dialog bottom is clicked: each branch matches the
    /// current group/step and shows the next one. Steps that end on a HUD button pass that button's
    /// widget and size so the highlight frames it. For example, CardLevelUp steps 2 to 6 are text
    /// only, step 6 leads to step 7 on the card button, and DoOpenCardBag then hands that on as
    /// step 8.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if(TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_2, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.DrawCard_2, 2, m_DrawCardBtnIcon.gameObject, m_DrawCardBtnIcon.width, m_DrawCardBtnIcon.height, null, true);
            m_IsDrawCardTutorial = true;
        }
        else if(TutorialRoot.IsGroupStep(TutorialGroup.AwakenCopyScene, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.AwakenCopyScene, 2, m_MapBtnIcon.gameObject, m_MapBtnIcon.width, m_MapBtnIcon.height, null, true);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 2);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 3);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 4);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 4))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 5);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 5))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 6);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, 6))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 7, m_CardBtnIcon.gameObject, m_CardBtnIcon.width, m_CardBtnIcon.height, null, true);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 2);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 3);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 4);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 4))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 5);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 5))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 6);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 6))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 7);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 7))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 8, m_CardBtnIcon.gameObject, m_CardBtnIcon.width, m_CardBtnIcon.height, null, true);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_2, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_2, 2, m_CardBtnIcon.gameObject, m_CardBtnIcon.width, m_CardBtnIcon.height, null, true);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_3, 1))//符灵觉醒觉醒
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_3, 2, m_CardBtnIcon.gameObject, m_CardBtnIcon.width, m_CardBtnIcon.height, null, true);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzEquip, 1))//装备符石
        {
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzEquip, 2);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzEquip, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzEquip, 3);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzEquip, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzEquip, 4);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzEquip, 4))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzEquip, 5);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzEquip, 5))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.QuartzEquip, 6, m_CardBtnIcon.gameObject, m_CardBtnIcon.width, m_CardBtnIcon.height, null, true);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_1, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.DrawCard_1, 2, m_DrawCardBtnIcon.gameObject, m_DrawCardBtnIcon.width, m_DrawCardBtnIcon.height, null, true);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 2);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 3);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 4);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 4))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 5, m_MapBtnIcon.gameObject, m_MapBtnIcon.width, m_MapBtnIcon.height, null, true);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 1))//声望按钮
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 2);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 3);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 4);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 4))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 5);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 5))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 6);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Reputation, 6))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Reputation, 7, m_PrestigeBtnIcon.gameObject, m_PrestigeBtnIcon.width, m_PrestigeBtnIcon.height, null, true);
        }
        //  和苗辉第一次对话
        else if (TutorialRoot.IsGroupStep(TutorialGroup.MiaoHui, 1))
        {
            // The MiaoHui step needs a main player and a specific NPC that is looked up only in
            // scene 115. Otherwise the click returns without changing the step.
            if (ObjManager.MainPlayer == null)
            {
                return;
            }
            Obj_NPC tMiaoHui = null;
            if (GameManager.RunningScene == 115)
            {
                tMiaoHui = ObjManager.GetObjNPCBySceneNPCID(1141);
            }
            if (tMiaoHui == null)
            {
                return;
            }
            // Ends the tutorial, shows the mask with its own text id, and walks the player to the
            // NPC.
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole(9261);
            ObjManager.MainPlayer.MoveTo(tMiaoHui);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 13))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 14);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 14))
        {
            JoyStickController joyCtrl = JoyStickController.Instance();
            if (joyCtrl == null)
            {
                return;
            }
            UISprite icon = joyCtrl.m_JoyStickIcon;
            if (icon == null)
            {
                return;
            }
            UIWidget widget = icon.GetComponent<UIWidget>();
            // The joystick highlight is enlarged by 100 in each dimension; for example, an 80×80
            // icon is framed at 180×180.
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 15, icon.gameObject, widget.width + 100, widget.height + 100);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 15))
        {
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Augur, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Augur, 2);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Augur, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Augur, 3);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Augur, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Augur, 4, m_AugurBtnIcon.gameObject, m_AugurBtnIcon.width, m_AugurBtnIcon.height, null, true);
            // AugurRoot continues at step 5 when it is opened from the highlighted button.
            AugurRoot.m_TutorialGroupOnShow = TutorialGroup.Augur;
            AugurRoot.m_TutorialStepOnShow = 5;
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardIntimacy, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardIntimacy, 2);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardIntimacy, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardIntimacy, 3);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardIntimacy, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardIntimacy, 4);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardIntimacy, 4))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardIntimacy, 5, m_CardBtnIcon.gameObject, m_CardBtnIcon.width, m_CardBtnIcon.height);
        }
    }

    /// <summary>
    /// Clicking the mask at StoryCopyScene step 15 ends the tutorial, the same as clicking the
    /// dialog bottom.
    /// </summary>
    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 15))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Static so role-masking changes elsewhere can refresh the action operation panel; it does
    /// nothing without an instance.
    /// </summary>
    public static void RefreshActionOperateUI()
    {
        if (null == Ins) return;

        if (Ins.IsActionOpVisible)
        {
            Ins.ActionOpShow();
        }
        else
        {
            Ins.ActionOpClose(false);
        }
    }
    /// <summary>
    /// The panel follows PlayerDataPool.IsRoleMasking. Closing from here passes false, while the
    /// cancel button passes true.
    /// </summary>
    private bool IsActionOpVisible { get { return GameManager.PlayerDataPool.IsRoleMasking; } }

    void ActionOpShow()
    {
        m_ActionOpController.Show();
    }

    void ActionOpClose(bool bActive)
    {
        m_ActionOpController.Close(bActive);
    }

    public void OnActionOpCancelClick() { ActionOpClose(true); }
    
    /// <summary>
    /// Polling loop started from OnEnable: every m_IndicatorRefrshTime seconds it finds the mission
    /// NPC nearest to the main player. The indicator shows that NPC's type icon when it is within
    /// m_IndicatorDistance; for example, with NPCs at 2.5 and 4.0 and the default distance of 3,
    /// the first is picked and shown. NearByNPC keeps the last NPC shown even after the indicator
    /// hides.
    /// </summary>
    private IEnumerator RefreshNPCIndicator()
    {
        m_IndicatorRoot.SetActive(false);
        //不用每帧都刷新检测是否在主机附近
        while (true)
        {
            yield return new WaitForSeconds(m_IndicatorRefrshTime);
            if (ObjManager.MainPlayer == null)
                continue;

            if (GameManager.CurScene == null)
                continue;

            List<Obj_NPC> npcList = GameManager.CurScene.GetMisNPCList();
            float minDis = System.Single.MaxValue;
            Vector3 pos = ObjManager.MainPlayer.Position;
            Obj_NPC tmpNpc = null;
            foreach (Obj_NPC npc in npcList)
            {
                if (npc == null) continue;
                float dis = Vector3.Distance(pos, npc.Position);
                if (dis < minDis)
                {
                    minDis = dis;
                    tmpNpc = npc;
                }
            }
            if (minDis <= m_IndicatorDistance && tmpNpc != null && tmpNpc.NpcHeadInfoLogic != null)
            {
                m_IndicatorRoot.gameObject.SetActive(true);
                m_IndicatorIcon.spriteName = tmpNpc.NpcHeadInfoLogic.m_TypeIcon.spriteName;
                NearByNPC = tmpNpc;
            }
            else
                m_IndicatorRoot.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Walks the player to the last NPC the indicator picked.
    /// </summary>
    public void OnClickNPCIndicator()
    {
        if (NearByNPC == null || (ObjManager.MainPlayer == null))
            return;
        ObjManager.MainPlayer.MoveTo(NearByNPC);
    }

    public void OnClickLevelFund()
    {
        UIManager.ShowUI(UIInfo.ActivityRoot, null, null, UIStack.StackType.PushAndPop);
    }

    public void OnClickPayAward()
    {
        if (GameManager.PlayerDataPool.PayAwardSys.CanOpen())
        {
            UIManager.ShowUI(UIInfo.PayAwardRoot);
        }
    }
    /// <summary>
    /// Sets the same two objects as UpdateFunctionBtnShow, and skips the update when the pay award
    /// system does not exist yet.
    /// </summary>
    public void RefreshPayAward()
    {
        if(GameManager.PlayerDataPool.PayAwardSys != null)
        {
            m_PayAward.SetActive(GameManager.PlayerDataPool.PayAwardSys.CanOpen());
            m_PayAwardRed.SetActive(GameManager.PlayerDataPool.PayAwardSys.HaveNew());
        }
    }

    /// <summary>
    /// Shared handler for many UIDelegate events, including day change, level, items and recharge.
    /// Each guard leaves the level fund dot unchanged when its data or object is missing.
    /// </summary>
    public void RefreshLevelFund()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.ActivityManager == null)
        {
            return;
        }
        if (m_LevelFundRed == null)
        {
            return;
        }
        m_LevelFundRed.SetActive(GameManager.PlayerDataPool.ActivityManager.IsRedDot());
    }

    /// <summary>
    /// Adapter for OnFunctionUnlock; the function id is ignored.
    /// </summary>
    public void OnFunctionUnlock(int nFuncId)
    {
        RefreshLevelFund();
    }

    /// <summary>
    /// At House step 1 the tutorial ends here, and no next step is handed on before entering the
    /// house scene.
    /// </summary>
    public void OnClickOpenHouse()
    {
        PlatformHelper.RecordEvent("私宅按钮点击");
        if (TutorialRoot.IsGroupStep(TutorialGroup.House, 1))
        {
            TutorialRoot.TutorialOver();
            if ((ObjManager.MainPlayer != null) && (ObjManager.MainPlayer.IsInRelaxAnim() == false))
                TutorialRoot.ShowMaskWhole();
        }

        if ((ObjManager.MainPlayer != null) && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }

        GameManager.EnterHouseScene();
    }

    /// <summary>
    /// Polled every second by InvokeRepeating. Yard production, a note or a visiting card lights
    /// the house dot.
    /// </summary>
    public void UpdateHouseRedPoint()
    {
        bool bVisable = false;
        if (GameManager.PlayerDataPool.IsYardProdRedShow() || GameManager.PlayerDataPool.YardData.IsNoteRedPoint ||
            GameManager.PlayerDataPool.YardData.IsHasVisitingCard)
        {
            bVisable = true;
        }
        m_HouseRed.SetActive(bVisable);
    }

    /// <summary>
    /// The questionnaire entry shows when a URL is present. The list grid is then flagged for
    /// reposition and resized, and the fold dot refreshed, since the questionnaire sits inside the
    /// fold list.
    /// </summary>
    public void UpdateQuestionnaire()
    {
        if (GameManager.PlayerDataPool == null)
            return;
        m_QuestionnareRedPointObj.SetActive(GameManager.PlayerDataPool.QuestnaireRedPoint);
        //需求变更：调查问卷是根据服务器是否发送下来地址来判断是否显示角标
        m_QuestionnareObj.SetActive(!string.IsNullOrEmpty(GameManager.PlayerDataPool.Questionnaire_Url));

        m_FunctionListGrid.repositionNow = true;
        UpdateFunctionList();
        UpdateTopFoldRed();
    }

    /// <summary>
    /// Stores the current questionnaire id in preferences and clears the dot even when no URL is
    /// present.
    /// </summary>
    public void OnQuestionnaireClick()
    {
        if (GameManager.PlayerDataPool == null)
            return;
        if (!string.IsNullOrEmpty(GameManager.PlayerDataPool.Questionnaire_Url))
            PlatformHelper.OpenMsdkUrl(GameManager.PlayerDataPool.Questionnaire_Url);
        PlayerPreferenceData.LastQuestionnareId = GameManager.PlayerDataPool.Questionnaire_Id;
        GameManager.PlayerDataPool.QuestnaireRedPoint = false;
        m_QuestionnareRedPointObj.SetActive(false);
    }

    /// <summary>
    /// The download entry shows while downloading, after the download finishes, or when the stored
    /// click flag is set while the downloader is idle; the red tip shows only in the last two
    /// cases. Setting the entry inactive before applying the real value makes an already visible
    /// entry go through a deactivate/activate cycle.
    /// </summary>
    public void UpdateSoundDownload()
    {
        if (m_goSoundDownload)
        {
            bool isOpenDownloading = PlayerPreferenceData.ReadClickSoundDownloading() && !SoundDownLoader.Instance.IsDownloading();
            bool isDownloadFinish = PlayerPreferenceData.ReadSoundDownloadFinish();
            m_goSoundDownload.SetActive(false);
            m_goSoundDownload.SetActive(SoundDownLoader.Instance.IsDownloading() || isDownloadFinish || isOpenDownloading);
            m_goSoundDownloadRedTip.SetActive(isDownloadFinish || isOpenDownloading);
        }
        UpdateFunctionList();
        UpdateTopFoldRed();
    }

    /// <summary>
    /// Resumes the voice download with true; the entry's look is refreshed separately by
    /// UpdateSoundDownload.
    /// </summary>
    public void OnSoundDownloadClick()
    {
        SoundDownLoader.Instance.ResumeDownload(true);
    }

    /// <summary>
    /// Returns the download entry's position divided by the UI root scale on each axis; for
    /// example, world x 0.5 with a root scale of 0.0025 gives 200. Returns Vector3.zero when the
    /// HUD or the entry is missing.
    /// </summary>
    public static Vector3 GetPosSound()
    {
        if (Ins != null && Ins.m_goSoundDownload != null)
        {
            return new Vector3(Ins.m_goSoundDownload.transform.position.x / UIManager.Instance().transform.localScale.x,
                                Ins.m_goSoundDownload.transform.position.y / UIManager.Instance().transform.localScale.y,
                                0);
        }
        return Vector3.zero;
    }

    /// <summary>
    /// The line label uses dictionary id 6785 formatted with the current instance, and the switch
    /// panel starts hidden.
    /// </summary>
    private void InitLineData()
    {
        //初始化分线数
        if (GameManager.PlayerDataPool != null)
        {
            m_ContainerInst.text = StrDictionary.GetDicByID(6785, GameManager.PlayerDataPool.CurContainerInst);
        }
        m_SwitchLineUI.SetActive(false);
    }

    /// <summary>
    /// Line switching is refused outside game scenes and inside map or guild scenes. The label
    /// shows the current line and the range from 1 to the instance count.
    /// </summary>
    public void ShowSwitchLineUI()
    {
        //主城生活区内不显示切线
        if (!GameManager.IsInGameScene() || (GameManager.CurScene != null && (GameManager.CurScene.IsMap() || GameManager.CurScene.IsGuild())))
        {
            return;
        }
        m_SwitchLineUI.SetActive(true);

        m_InstLabel.text = StrDictionary.GetClientDictionaryString("#{5132}", GameManager.PlayerDataPool.CurContainerInst, 1, GameManager.PlayerDataPool.ContainerInstCount);
    }

    //关闭切线点击
    public void OnCloseSwitchLineClick()
    {
        // Closing resets m_InstNum to -1, the "nothing entered" value that OnInstSubmit rejects,
        // and closes the keypad if it is open.
        m_SwitchLineUI.SetActive(false);
        m_InstNum = -1;
        if (DigitalKeyboard.Ins != null)
            DigitalKeyboard.Ins.OnClickTweenClose();
    }

    //输入框弹出
    public void OnInstClick()
    {
        // The keypad is capped at ContainerInstCount and given m_InstLabel. Each value change goes
        // to OnDigitalKeyboardSetValue, and submit goes to OnInstSubmit.
        DigitalKeyboard.Show(GameManager.PlayerDataPool.ContainerInstCount, DigitalKeyboard.KeyboardPosPointEnum.ENUM_CUSTOM, OnDigitalKeyboardSetValue, new Vector3(313f, 17, 0), m_InstLabel, 1);
        DigitalKeyboard.mDigitalKeyboardOnSubmit = OnInstSubmit;
    }

    /// <summary>
    /// Stores the typed line number as the player sees it, counting from 1.
    /// </summary>
    private void OnDigitalKeyboardSetValue(int nInstNum)
    {
        m_InstNum = nInstNum;
        m_InstLabel.text = nInstNum.ToString();
    }

    //传送按钮点击
    public void OnTeleportClick()
    {
        // Only asks the server for fresh line data; it does not change the line.
        CG_GETINST_PAK packet = new CG_GETINST_PAK();//需求变更：要求点击传送按钮发协议更新分线数
        packet.SendPacket();
    }

    /// <summary>
    /// Validates in order: nothing entered (-1), a relax animation, then a number below 1. The
    /// player's 1-based line becomes the 0-based channelID, so entering 3 sends 2. The panel is
    /// then closed, which resets m_InstNum.
    /// </summary>
    public void OnInstSubmit()
    {
        if (m_InstNum == -1)
        {
            int nDicId = 7578;
            Utils.CenterNotice(nDicId);
            return;
        }
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            int nDicId = 6697;
            Utils.CenterNotice(nDicId);
            return;
        }
        if (m_InstNum - 1 < 0)
        {
            int nDicId = 6571;
            Utils.CenterNotice(nDicId);
            return;
        }

        CG_REQ_CHANGEINST_PAK packet = new CG_REQ_CHANGEINST_PAK();
        packet.data.channelID = m_InstNum - 1;
        packet.SendPacket();

        OnCloseSwitchLineClick();
    }

    public void OnFunctionEntClick()
    {
        PlatformHelper.RecordEvent("活动按钮点击");
        UIManager.ShowUI(UIInfo.FunctionEntRoot);
    }

    public void OnClickSmallMap()
    {
        PlatformHelper.RecordEvent("小地图按钮点击");
        UIManager.ShowUI(UIInfo.SmallMapRoot);
    }

    /// <summary>
    /// Ignored while the gather button is held. Otherwise, the joystick area toggles only if
    /// PlayerFrameController allows it.
    /// </summary>
    public void OnChangeJoyStickBtnClick()
    {
        if (PlayerFrameGatherController.Ins != null && PlayerFrameGatherController.Ins.GetIsPress())
        {
            return;
        }

        PlatformHelper.RecordEvent("圆盘转换按钮点击");
        if (PlayerFrameController.Instance() != null)
        {
            bool changeTween = PlayerFrameController.Instance().IsCanChangeEnvNodeShow();
            if (changeTween)
            {
                UpdateJoyStickShow(true);
            }
        }
    }

    /// <summary>
    /// Forwards to PlayerFrameController. OnEnable calls it without a tween, and the toggle button
    /// calls it with one.
    /// </summary>
    private void UpdateJoyStickShow(bool bJoyStickTween = false)
    {
        if (PlayerFrameController.Instance() != null)
        {
            PlayerFrameController.Instance().UpdateFunctionBtnShow(bJoyStickTween);
        }
    }

    [System.NonSerialized]
    public bool IsShowJoyStick = true;

    /// <summary>
    /// Base width of the fold-out background before a cell is added for each button.
    /// </summary>
    [SerializeField]
    private int HspreadBgDefaultWidth = 140;
    /// <summary>
    /// The target width is the base plus one grid cell per child; for example, 140 + 80 × 5 = 540.
    /// If the previous target was within 2 units of the current width, the background was resting
    /// at its old target, so the tween is reset to pick up the new value.
    /// </summary>
    private void UpdateHspreadBgWidth()
    {
        List<Transform> widgets = m_HspreadGrid.GetChildList();
        if (widgets != null)
        {
            int tWidth = m_HspreadBgTween.to;
            int iWidth = HspreadBgDefaultWidth + (int)(m_HspreadGrid.cellWidth * widgets.Count);
            m_HspreadBgTween.to = iWidth;
            if (Math.Abs(tWidth - m_HSpreadBg.width) <2)
            {
                m_HspreadBgTween.ResetToBeginning();
            }
        }
    }

    /// <summary>
    /// Stamina/exp store dot: false until the store function is unlocked, then true if any of the
    /// three store checks is.
    /// </summary>
    public bool StaminaExpStoreRed
    {
        get
        {
            if (!TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.STAMINAEXPSTORE))
            {
                return false;
            }
            return (StaminaExpStoreController.GetRedPointExp() || StaminaExpStoreController.GetRedPointSproutingNewExp() || StaminaExpStoreController.GetRedPointStamina());
        }
        
    }

    /// <summary>
    /// Checks the config switch first, which uses the same notice id as a closed guild, then the
    /// unlock; a locked function sends the lock notice instead.
    /// </summary>
    public void OnClicStaminaExpStore()
    {
        if (!GlobeVar._GameConfig.m_bIsStaminaExpStoreOpen)
        {
            int error = 5480;
            Utils.CenterNotice(error);
            return;
        }
        if (TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.STAMINAEXPSTORE))
        {
            UIManager.ShowUI(UIInfo.StaminaExpStoreRoot, null, null, UIStack.StackType.PushAndPop);
        }
        else
        {
            TutorialManager.SendFunctionLockNotice((int)FunctionUnlockId.STAMINAEXPSTORE);
        }
    }

    /// <summary>
    /// Does nothing unless the function is unlocked and its data exists. While WAITING, it shows a
    /// countdown to the award start: whole minutes if at least one minute remains, otherwise whole
    /// seconds, so 2m30s shows 2 and 45s shows 45. A negative span leaves the text empty. In the
    /// AWARD state it opens quick chat on the world channel.
    /// </summary>
    public void OnLuckEmperorBtnClick()
    {
        if (TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.UNLOCK_LUCKEMPEROR))
        {
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LuckEmperorData != null)
            {
                _LUCKEMPERORDATA tagLuckEmperopData = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
                if (tagLuckEmperopData != null)
                {
                    if (tagLuckEmperopData.state == luckmperopState.WAITING)
                    {
                        TimeSpan leftTime = GameManager.PlayerDataPool.LuckEmperorData.GetStartAwardLeftTime();
                        string timeStr = String.Empty;
                        if (leftTime.TotalMinutes >= 0)
                        {
                            if (leftTime.TotalMinutes >= 1)
                            {
                                timeStr = StrDictionary.GetDicByID(9860, Mathf.Floor((float)leftTime.TotalMinutes));
                            }
                            else
                            {
                                timeStr = StrDictionary.GetDicByID(9861, Mathf.Floor((float)leftTime.TotalSeconds));
                            }
                        }
                        //提示倒计时
                        MessageBoxController.OpenOK(StrDictionary.GetClientDictionaryString("#{9917}", timeStr), string.Empty);
                        return;
                    }
                    if (tagLuckEmperopData.state == luckmperopState.AWARD)
                    {
                        QuickChatController.m_defaultType = ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD;
                        QuickChatController.Active(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Skipped when the config switch is off. Platform values 1 and 2 make the same PlayerDataPool
    /// query and differ only in the debug log text; any other value queries nothing.
    /// </summary>
    private void ReqQQWXFriendInfo()
    {
        if (!GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
            return;

        if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            LogModule.DebugLog("------------------ReqQQWXFriendInfo.QQWXFriendList.UpdateNum(-1, 0)------------------", true);
        if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 2 &&
            Msdk.WGPlatform.Instance != null)
        {
            if (GameManager.PlayerDataPool != null)
                GameManager.PlayerDataPool.WGQueryQQWXElviLixsInfo();
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
                LogModule.DebugLog("1------------------WGPlatform.Instance.WGQueryQQElviLixsInfo()------------------", true);
        }
        else if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 1 &&
                 Msdk.WGPlatform.Instance != null)
        {
            if (GameManager.PlayerDataPool != null)
                GameManager.PlayerDataPool.WGQueryQQWXElviLixsInfo();
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
                LogModule.DebugLog("1------------------WGPlatform.Instance.WGQueryWXElviLixsInfo()------------------", true);
        }
    }

    /// <summary>
    /// Sizes the top function list background to its buttons. The line count is count divided by
    /// maxPerLine rounded up, with at least one line; for example, 7 buttons at 4 per line give (7
    /// + 3) / 4 = 2 lines. The width uses the button count when they fit on one partial line,
    /// otherwise maxPerLine cells. With maxPerLine 0, lineCount stays 0 and the height becomes 0.
    /// </summary>
    public void UpdateFunctionList()
    {
        m_FunctionListGrid.Reposition();
        List<Transform> widgets = m_FunctionListGrid.GetChildList();
        if (widgets != null)
        {
            //计算行数
            int lineCount = 0;
            int maxPerLine = m_FunctionListGrid.maxPerLine;
            if (maxPerLine > 0)
            {
                if (widgets.Count == 0)
                {
                    lineCount = 1;
                }
                else
                {
                    lineCount = (widgets.Count + maxPerLine - 1) / maxPerLine;
                }
            }
            m_FunctionBGSprite.height = m_FunctionBGLineHeight * lineCount;
            if (widgets.Count < maxPerLine)
            {
                m_FunctionBGSprite.width = m_FunctionBGDefaultWidth + widgets.Count * m_FunctionBGCellWidth;
            }
            else
            {
                m_FunctionBGSprite.width = m_FunctionBGDefaultWidth + maxPerLine * m_FunctionBGCellWidth;
            }
            // The fold button is placed at the background's x minus its width minus 28, and the
            // slide-in tween starts one background width away. If the list was resting at the old
            // start position (within 1 unit), it is reset to the new one.
            Vector3 pTmp = m_FunctionListButton.localPosition;
            Vector3 tmp = new Vector3(m_FunctionBGSprite.transform.localPosition.x - m_FunctionBGSprite.width - 28, pTmp.y, pTmp.z);
            m_FunctionListButton.localPosition = tmp;
            Vector3 fTmp = m_FunctionTween.from;
            Vector3 fromPos = new Vector3(m_FunctionBGSprite.width, fTmp.y, fTmp.z);
            m_FunctionTween.from = fromPos;
            if (Vector3.Distance(m_FunctionTween.transform.localPosition, fTmp) < 1)
            {
                m_FunctionTween.ResetToBeginning(true);
            }
        }

    }

    /// <summary>
    /// Default list entries depend on unlocks; the month activity and world boss entries also need
    /// a live open check. The grid is repositioned after the toggles.
    /// </summary>
    private void UpdateDefaultFunctionList()
    {
        m_WelfareObj.gameObject.SetActive(TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.DAILYQUEST));
        m_ActivityObj.SetActive(TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.SOULSTAR));
        m_MonthActivityBtn.SetActive(TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.MONTH_ACTIVITY) && GameManager.PlayerDataPool.IsMonthActivityOpen());
        m_WorldBossBtn.SetActive(TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.WORLD_BOSS) && WorldBossTool.IsInWorldBossOpenTime());
        m_DefaultFunctionGrid.Reposition();
    }

    /// <summary>
    /// Seconds since the pre-unlock effect last played.
    /// </summary>
    private float _passTime;
    /// <summary>
    /// While a pre-unlock function is current (CurPreId not -1), replays the unlock effect every
    /// PREUNLOCK_REFRESH_MAX_TIME seconds, which is about 600 frames at 60 fps. Accumulation pauses
    /// while CurPreId is -1 and resumes from the stored value.
    /// </summary>
    private void Update()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.CurPreId == -1)
        {
            return;
        }

        _passTime += Time.deltaTime;
        if (_passTime < PREUNLOCK_REFRESH_MAX_TIME)
        {
            return;
        }
        _passTime = 0;
        PlayPreUnLockEffect();
    }

    /// <summary>
    /// Seconds between the unlock effect replays in Update.
    /// </summary>
    private const float PREUNLOCK_REFRESH_MAX_TIME = 10f;

    /// <summary>
    /// Once per second, rebuilds m_OpenFunctionEntList from the function entrance table. It keeps
    /// only the first row of each entry, on UI tab 1, that is unlocked or has no unlock id, is one
    /// of the listed activity types, and has its go-red flag set. With no entries, the original
    /// activity icon shows; otherwise the list is sorted and the first entry's sprite replaces the
    /// icon.
    /// </summary>
    private IEnumerator UpdateFunctionEntIcon()
    {
        while (true)
        {
            m_OpenFunctionEntList.Clear();

            foreach (var funcEntInfo in TableManager.GetFunctionEntrance())
            {
                List<Tab_FunctionEntrance> tFuncEntList = funcEntInfo.Value;
                if (tFuncEntList == null ||
                    tFuncEntList.Count < 1)
                {
                    continue;
                }
                Tab_FunctionEntrance funcEnt = tFuncEntList[0];
                if (funcEnt == null ||
                    funcEnt.UiTabIndex != 1)
                {
                    continue;
                }
                if (funcEnt.FunctionUnlockId != -1 && !TutorialManager.IsFunctionUnlock(funcEnt.FunctionUnlockId))
                {
                    continue;
                }
                // The arena is listed only once the server hour reaches one of its two open hours,
                // keyed as that hour × 100, so an open hour of 20 gives 2000. The first time is
                // tested first, so it wins when both have been reached.
                if (funcEnt.Id == (int)MainUIFunctionEntType.ENT_ARENA)//竞技
                {
                    if (!FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_ARENA))
                    {
                        continue;
                    }
                    System.DateTime dTime = Games.Utils.GetServerDateTime();
                    if (dTime.Hour >= GlobeVar._GameConfig.m_nArenaOpenTime)
                        m_OpenFunctionEntList.Add(new OpenFunctionEntInfo(funcEnt, GlobeVar._GameConfig.m_nArenaOpenTime * 100));
                    else if (dTime.Hour >= GlobeVar._GameConfig.m_nArenaOpenTime2)
                        m_OpenFunctionEntList.Add(new OpenFunctionEntInfo(funcEnt, GlobeVar._GameConfig.m_nArenaOpenTime2 * 100));
                }
                else if (funcEnt.Id == (int)MainUIFunctionEntType.ENT_GUILD_LIVELY)//答题
                {
                    if (!FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_GUILD_LIVELY))
                    {
                        continue;
                    }
                    // Hour and minute are packed as hhmm, so 19:30 becomes 1930, matching the
                    // arena and guild-war keys.
                    m_OpenFunctionEntList.Add(new OpenFunctionEntInfo(funcEnt, GlobeVar._GameConfig.m_GuildAnswerHour * 100 + GlobeVar._GameConfig.m_GuildAnswerMin));
                }
                else if (funcEnt.Id == (int)MainUIFunctionEntType.ENT_SPOT_THE_DIFFERENCE)//找不同
                {
                    if (!FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_SPOT_THE_DIFFERENCE))
                    {
                        continue;
                    }
                    m_OpenFunctionEntList.Add(new OpenFunctionEntInfo(funcEnt, SpotDiffTools.GetOpenTime()));
                }
                else if (funcEnt.Id == (int)MainUIFunctionEntType.ENT_MONSTER_FISH)//海捕妖兽
                {
                    if (!FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_MONSTER_FISH))
                    {
                        continue;
                    }
                    m_OpenFunctionEntList.Add(new OpenFunctionEntInfo(funcEnt, MonsterFishManager.GetOpenTime()));
                }
                else if (funcEnt.Id == (int)MainUIFunctionEntType.ENT_MELEE)//比武
                {
                    if (!FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_MELEE))
                    {
                        continue;
                    }
                    m_OpenFunctionEntList.Add(new OpenFunctionEntInfo(funcEnt, Melee.GetCurMeleeOpenTime()));
                }
                else if (funcEnt.Id == (int)MainUIFunctionEntType.ENT_DEFENDER_CONFLICT)//五谷争锋
                {
                    if (!FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_DEFENDER_CONFLICT))
                    {
                        continue;
                    }
                    m_OpenFunctionEntList.Add(new OpenFunctionEntInfo(funcEnt, DefenderTool.GetReadyTime()));
                }
                else if (funcEnt.Id == (int)MainUIFunctionEntType.ENT_BOMB_BATTLE)//炸弹人
                {
                    if (!FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_BOMB_BATTLE))
                    {
                        continue;
                    }
                    m_OpenFunctionEntList.Add(new OpenFunctionEntInfo(funcEnt, BombBattleData.GetOpenTime()));
                }
                else if (funcEnt.Id == (int)MainUIFunctionEntType.WORLD_BOSS)//世界boss
                {
                    if (!FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.WORLD_BOSS))
                    {
                        continue;
                    }
                    // World boss uses 0, so it sorts after every activity with a positive time.
                    m_OpenFunctionEntList.Add(new OpenFunctionEntInfo(funcEnt, 0));
                }                
                else if (funcEnt.Id == (int)MainUIFunctionEntType.ENT_GVG)//帮派战
                {
                    if (!FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_GVG))
                    {
                        continue;
                    }
                    m_OpenFunctionEntList.Add(new OpenFunctionEntInfo(funcEnt, GlobeVar.GVG_DAILY_BEGIN_HOUR * 100 + GlobeVar.GVG_DAILY_BEGIN_MIN));
                }
            }

            if (m_OpenFunctionEntList.Count <= 0)
            {
                m_ActivityOriginIcon.SetActive(true);
                m_ActivityEntFlagIcon.gameObject.SetActive(false);
            }
            else
            {
                if (m_OpenFunctionEntList.Count > 1)
                {
                    m_OpenFunctionEntList.Sort(OpenFunctionEntSort);
                }

                m_ActivityOriginIcon.SetActive(false);
                m_ActivityEntFlagIcon.gameObject.SetActive(true);
                AssetManager.SetSprite(m_ActivityEntFlagIcon, m_OpenFunctionEntList[0].m_FunctionEnt.AtlasName, m_OpenFunctionEntList[0].m_FunctionEnt.SpriteName);
            }
            yield return new WaitForSeconds(1f);
        }
    }

    /// <summary>
    /// Pairs an entrance row with its sort key m_OpenTime, which is an hhmm value for the arena,
    /// guild answer and guild war entries.
    /// </summary>
    public struct OpenFunctionEntInfo
    {
        public Tab_FunctionEntrance m_FunctionEnt;
        public int m_OpenTime;

        public OpenFunctionEntInfo(Tab_FunctionEntrance tEnt, int nOpenTime)
        {
            m_FunctionEnt = tEnt;
            m_OpenTime = nOpenTime;
        }
    }

    /// <summary>
    /// Comparison for List.Sort: null rows go last, then later open time comes first, then smaller
    /// MainUIIconSort, then smaller Id. For example, keys 2000 and 1930 put the 2000 entry first,
    /// and equal keys fall back to MainUIIconSort.
    /// </summary>
    private int OpenFunctionEntSort(OpenFunctionEntInfo left, OpenFunctionEntInfo right)
    {
        if(left.m_FunctionEnt == null)
        {
            if (right.m_FunctionEnt == null)
            {
                return 0;
            }
            return 1;
        }
        if(right.m_FunctionEnt == null)
        {
            return -1;
        }
        if(left.m_OpenTime > right.m_OpenTime)
        {
            return -1;
        }
        if(left.m_OpenTime < right.m_OpenTime)
        {
            return 1;
        }
        if (left.m_FunctionEnt.MainUIIconSort < right.m_FunctionEnt.MainUIIconSort)
        {
            return -1;
        }
        if(left.m_FunctionEnt.MainUIIconSort > right.m_FunctionEnt.MainUIIconSort)
        {
            return 1;
        }
        if (left.m_FunctionEnt.Id < right.m_FunctionEnt.Id)
        {
            return -1;
        }
        if (left.m_FunctionEnt.Id > right.m_FunctionEnt.Id)
        {
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Sets the activity dot and the effect; IsActivityRedShow keeps the two from showing together.
    /// </summary>
    private void UpdateActivityRed()
    {
        m_ActivityRed.SetActive(IsActivityRedShow());
        m_ActivityEffect.SetActive(IsActivityEffectShow());
    }

    /// <summary>
    /// The dot is suppressed whenever any effect activity is live. The two methods watch different
    /// sets of activities.
    /// </summary>
    private bool IsActivityRedShow()
    {
        if (IsActivityEffectShow())
        {
            return false;
        }
        //跨服战
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_CROSS_SERVER))
        {
            return true;
        }
        //誓约战场
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_FIGHT_SCENE))
        {
            return true;
        }
        //帮派理力
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_GUILD_POWER))
        {
            return true;
        }
        //嘉年华
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_CARNIVAL))
        {
            return true;
        }
        //探索蛇岛
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_EXPLORE_ISLAND))
        {
            return true;
        }
        //抽卡狂欢
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_GETCARD))
        {
            return true;
        }
        //探险岛
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_EXPLORE_ADVANCE))
        {
            return true;
        }
        //热卖礼券
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_BARGIN_COUPONS))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Time-limited activities that get the animated effect rather than a dot.
    /// </summary>
    private bool IsActivityEffectShow()
    {
        //竞技
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_ARENA))
        {
            return true;
        }
        //找不同
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_SPOT_THE_DIFFERENCE))
        {
            return true;
        }
        //帮派答题
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_GUILD_LIVELY))
        {
            return true;
        }
        //海捕妖兽
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_MONSTER_FISH))
        {
            return true;
        }
        //炸弹人
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_BOMB_BATTLE))
        {
            return true;
        }
        //五谷争锋
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_DEFENDER_CONFLICT))
        {
            return true;
        }
        //世界BOSS
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.WORLD_BOSS))
        {
            return true;
        }
        //帮派战
        if (FunctionEntItem.IsGoRedShow((int)MainUIFunctionEntType.ENT_GVG))
        {
            return true;
        }
        return false;
    }

    private void UpdateTopFoldRed()
    {
        m_TopFoldRed.SetActive(IsTopFoldRedShow());
    }

    /// <summary>
    /// Summarises the dots inside the top function list, shown only while the list is folded. The
    /// checks stop at the first hit. The craft-card check reads the dot's activeSelf, so its value
    /// is whatever RefreshCraftCardRed set last.
    /// </summary>
    private bool IsTopFoldRedShow()
    {
        //当前是折叠状态，不显示
        if (!m_bTopFold)
        {
            return false;
        }
        //体力领取
        if (TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.DAILYSTAMINAPACK) && DailyStaminaTools.IsShowRed())
        {
            return true;
        }
        //七日活动
        if (IsSevenDayActivityRedShow())
        {
            return true;
        }
        //累计体力礼包
        if (StaminaExpStoreRed)
        {
            return true;
        }
        //邮件
        if (IsMailRedShow())
        {
            return true;
        }
        //问卷调查
        if (GameManager.PlayerDataPool.QuestnaireRedPoint)
        {
            return true;
        }
        //背包
        if (IsBagRedShow())
        {
            return true;
        }
        //语音
        if (IsSoundDownloadRedShow())
        {
            return true;
        }
        if (m_CraftCardRed.activeSelf)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// External hook for stamina lookup changes; only the fold dot depends on it here.
    /// </summary>
    public void HandleStaminaLookupUpdate()
    {
        UpdateTopFoldRed();
    }

	public void OnMonthActivityClick()
    {        
        UIManager.ShowUI(UIInfo.MonthActivity, null, null, UIStack.StackType.PushAndPop);
    }

    public void UpdateMonthActivityRed()
    {
        m_MonthActivityRed.SetActive(IsMonthActivityRedShow());
    }

    /// <summary>
    /// Any of the exchange shop, daily sign, month wine (when its manager exists) or month poem
    /// lights the month activity dot.
    /// </summary>
    private bool IsMonthActivityRedShow()
    {
        if (GameManager.PlayerDataPool.ExchangeShop.IsRedDot())
        {
            return true;
        }
        if(GameManager.PlayerDataPool.DailySignActivity.IsAward())
        {
            return true;
        }
        if(MonthWineDataManager.Inst != null && MonthWineDataManager.Inst.IsHaveRedPoint())
        {
            return true;
        }

        if(MonthPoemData.Inst.IsHasRedDot())
        {
            return true;
        }

        return false;
    }

    public void OnWorldBossClick()
    {
        WorldBossController.Open();
    }

    public void UpdateWorldBossRed()
    {
        m_WorldBossRed.SetActive(IsWorldBossRedShow());
    }

    private bool IsWorldBossRedShow()
    {
        return GameManager.PlayerDataPool.WorldBossData.IsShowRed();
    }

    /// <summary>
    /// Does nothing unless the celebration can be shown. A one-second cooldown throttles the sync
    /// packet, so rapid clicks reopen the screen without resending. The screen opens whether or not
    /// a packet went out.
    /// </summary>
    public void OnCelebrationClick()
    {
        if (!GameManager.PlayerDataPool.CelebrationData.CanShow())
            return;

        if (!GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.CELEBRATION_SYNC))
        {
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.CELEBRATION_SYNC, 1.0f);
            CG_SYNC_CELEBRATION_PAK packet = new CG_SYNC_CELEBRATION_PAK();
            packet.data.Id = GameManager.PlayerDataPool.CelebrationData.ID;
            packet.SendPacket();
        }
        
        UIManager.ShowUI(UIInfo.UICelebration, null, null, UIStack.StackType.PushAndPop);
    }

    /// <summary>
    /// A goingCraftCardId of -1 means no craft is in progress, which opens the list. With one in
    /// progress, it changes to scene 2400 only when that id matches the stored scene preference and
    /// all its quests are finished; otherwise the compose screen opens with that id preselected.
    /// </summary>
    public void OnClickCraftCard()
    {
        if (GlobeVar._GameConfig.m_bIsCraftCardOpen)
        {
            if (GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId != -1)
            {
                if (GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId == PlayerPreferenceData.CraftCardEnterScene 
                    && GameManager.PlayerDataPool.m_CraftCardData.IsGoingQusetAllFinish())
                {
                    GameManager.ReqChangeScene(2400);
                }
                else
                {
                    CraftCardQuestWindow.defCraftCardId = GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId;
                    UIManager.ShowUI(UIInfo.CardComposeRoot);
                }             
            }
            else
            {
                UIManager.ShowUI(UIInfo.CraftCardList);
            }            
        }
    }

    /// <summary>
    /// Both the button and the dot require the config switch and the unlock. The dot also needs an
    /// unclaimed award or the first-open preference.
    /// </summary>
    public void RefreshCraftCardRed()
    {
        if (m_CraftCardBtn != null)
        {
            m_CraftCardBtn.gameObject.SetActive(GlobeVar._GameConfig.m_bIsCraftCardOpen && TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.CRAFTCARD));
        }

        if (m_CraftCardRed != null)
        {
            m_CraftCardRed.gameObject.SetActive(GlobeVar._GameConfig.m_bIsCraftCardOpen && TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.CRAFTCARD) && (GameManager.PlayerDataPool.m_CraftCardData.HasAwardNotGet() || PlayerPreferenceData.CraftCardFirstOpen));        
        }
    }

    /// <summary>
    /// The name label is filled only when the celebration has a non-empty name; otherwise the
    /// previous text stays.
    /// </summary>
    public void UpdateCelebration()
    {
        Celebration data = GameManager.PlayerDataPool.CelebrationData;
        m_CelebrationBtn.SetActive(data.CanShow());
        m_CelebrationRed.SetActive(data.IsRedRot());
        
        if (m_CelebrationBtnLb != null && !string.IsNullOrEmpty(data.GetName())) 
        {
            m_CelebrationBtnLb.text = StrDictionary.GetServerDictionaryFormatString(data.GetName());
        }
    }

    /// <summary>
    /// Both theme-day objects hide when the function is locked or the current theme has no rule
    /// row; otherwise the button shows and the dot is refreshed.
    /// </summary>
    public void UpdateCardThemeDay() 
    {
        if (!TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.CARD_THEME_DAY))
        {
            m_CardThemeDayBtn.SetActive(false);
            m_CardThemeDayRed.SetActive(false);
            return;
        }

        var curThemeDay = TableManager.GetCardThemeDayRuleByID(CardThemeTool.CurrentTheme());
        if (curThemeDay == null)
        {
            m_CardThemeDayBtn.SetActive(false);
            m_CardThemeDayRed.SetActive(false);
            return;
        }

        m_CardThemeDayBtn.SetActive(true);
        UpdateCardThemeDayRedPoint();        
    }

    /// <summary>
    /// No theme data means no dot.
    /// </summary>
    public void UpdateCardThemeDayRedPoint()
    {
        bool isShowRed = false;
        if (CardThemeTool.Data() != null)
        {
            isShowRed = CardThemeTool.Data().IsRedPoint();
        }  
        m_CardThemeDayRed.SetActive(isShowRed);
    }

    /// <summary>
    /// A missing rule row gives a notice, while a locked function returns silently.
    /// </summary>
    public void OnCardThemeDayClick()
    {
        var curThemeDay = TableManager.GetCardThemeDayRuleByID(CardThemeTool.CurrentTheme());
        if (curThemeDay == null)
        {
            Utils.CenterNotice(11326);
            return;
        }
       
        if (!TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.CARD_THEME_DAY))
        {
            return;
        }

        CardThemeDayConroller.Show();
    }

    public void OnClickFeaturedFund()
    {
        UIManager.ShowUI(UIInfo.FeaturedRoot, null, null, UIStack.StackType.PushAndPop);
    }

    /// <summary>
    /// Both featured objects require the pandora flag and the config switch. With no pandora
    /// controller, they are left as they were.
    /// </summary>
    public void UpdateFeatured()
    {
        if (null == PandoraController._instance) return;
        if (null != m_FeaturedBtn)
        {
            m_FeaturedBtn.SetActive(PandoraController._instance.isShowFeatured && GlobeVar._GameConfig.m_IsOpenPandoraFeatured);
        }
        if (null != m_FeaturedBtnRed)
        {
            m_FeaturedBtnRed.SetActive(PandoraController._instance.isShowFeaturedRed && GlobeVar._GameConfig.m_IsOpenPandoraFeatured);
        }
    }

    // 新手指引相关的 引导到打开主城按钮界面的组和步骤
    #region Tutorial

    public static TutorialGroup m_TutorialGroupOnMenuBtn = TutorialGroup.Invalid;
    /// <summary>
    /// Together with the group field above, this is the pending menu tutorial; Invalid and -1 mean
    /// none. It is static, so it survives the HUD being destroyed and rebuilt.
    /// </summary>
    public static int m_TutorialStepOnMenuBtn = -1;
    /// <summary>
    /// Pair saved from the function-open screen and consumed by UpdateTutorialOnFunctionOpenClose.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnFunctionOpenRootClose = TutorialGroup.Invalid;
    public static int m_TutorialStepOnFunctionOpenRootClose = -1;
    /// <summary>
    /// Saved by OnDisable when a main-UI tutorial step was showing, and restored once by
    /// UpdateTutorialOnShow.
    /// </summary>
    public static TutorialGroup m_RecoverTutorialGroup = TutorialGroup.Invalid;
    public static int m_RecoverTutorialStep = -1;
    /// <summary>
    /// 免费抽卡按钮，用于给新手指引获取对应的祈灵界面动画参数
    /// </summary>
    [Header("新手指引相关")]
    public GameObject m_DrawCardBtn = null;
    /// <summary>
    /// 免费抽卡按钮图标
    /// </summary>
    public UISprite m_DrawCardBtnIcon = null;
    /// <summary>
    /// 符灵按钮图标
    /// </summary>
    public UISprite m_CardBtnIcon = null;
    /// <summary>
    /// 云游按钮图标
    /// </summary>
    public UISprite m_MapBtnIcon = null;
    /// <summary>
    /// 主角按钮图标
    /// </summary>
    public UISprite m_HeroBtnIcon = null;
    /// <summary>
    /// 成就按钮图标
    /// </summary>
    public UISprite m_AchievementBtnIcon = null;
    /// <summary>
    /// 帮派按钮图标
    /// </summary>
    public UISprite m_GuildBtnIcon = null;
    /// <summary>
    /// 声望按钮图标
    /// </summary>
    public UISprite m_PrestigeBtnIcon = null;
    /// <summary>
    /// 私宅按钮图标
    /// </summary>
    public UISprite m_HouseBtnIcon = null;
    /// <summary>
    /// 占星按钮图标
    /// </summary>
    public UISprite m_AugurBtnIcon = null;
    #endregion
    /// <summary>
    /// 附近NPC指示根节点
    /// </summary>
    [Header("附近NPC相关")]
    public GameObject m_IndicatorRoot = null;
    /// <summary>
    /// 附近NPC指示图标
    /// </summary>
    public UISprite m_IndicatorIcon = null;
    /// <summary>
    /// 主城NPC刷新间隔
    /// </summary>
    [Range(0.5f, 1.5f)]
    public float m_IndicatorRefrshTime = 1f;
    /// <summary>
    /// 附近NPC距离
    /// </summary>
    [CustomLabel("距离")]
    public float m_IndicatorDistance = 3f;
    [Header("问卷调查")]
    public GameObject m_QuestionnareObj = null;
    public GameObject m_QuestionnareRedPointObj = null;
    [Header("语音下载")]
    public GameObject m_goSoundDownload = null;
    public GameObject m_goSoundDownloadRedTip = null;
    public LuckyGiftIcon m_LuckyGift;
    private const float BtnTweenDelay = 0.05f;

    /// <summary>
    /// Line number typed into the keypad; -1 means nothing entered.
    /// </summary>
    private int m_InstNum = -1;

    /// <summary>
    /// Handle to the NPC indicator loop, so OnEnable can stop the previous one.
    /// </summary>
    private Coroutine m_IndicatorCor = null;
    
    public UISprite m_preUnlockSprite;
    public UILabel m_preUnlockLabel;

    public GameObject m_preObj;

    public TweenPosition m_preTween;
    public UISprite m_preSprite;
    public UILabel m_preLabel;
    
    /// <summary>
    /// True from the start of PlayPreTween until OnPreTweenFinish; it blocks new flights and button
    /// refreshes.
    /// </summary>
    private bool m_isPlayTween = false;
    public UIPlayEffect m_functionOpenEffect;

    public UISprite m_ActivityEntFlagIcon;
    public GameObject m_ActivityOriginIcon;
    public GameObject m_ActivityRed;
    public GameObject m_ActivityEffect;

    public GameObject m_TopFoldRed;

    public GameObject m_MonthActivityBtn;
    public GameObject m_MonthActivityRed;

    public GameObject m_CelebrationBtn;
    public GameObject m_CelebrationRed;
    public UILabel m_CelebrationBtnLb;

    /// <summary>
    /// 符灵主题日
    /// </summary>
    [Header("符灵主题日")]
    public GameObject m_CardThemeDayBtn;
    public GameObject m_CardThemeDayRed;

    [Header("卡牌合成")]
    public GameObject m_CraftCardBtn;
    public GameObject m_CraftCardRed;

    /// <summary>
    /// 世界BOSS
    /// </summary>
    [Header("世界BOSS")]
    public GameObject m_WorldBossBtn;
    public GameObject m_WorldBossRed;
    /// <summary>
    /// Set when a draw-card tutorial step highlights the draw-card button; passed to EnterJiSiScene
    /// and cleared in OnDisable.
    /// </summary>
    private bool m_IsDrawCardTutorial = false;

    /// <summary>
    /// 精选
    /// </summary>
    [Header("精选")]
    public GameObject m_FeaturedBtn;
    public GameObject m_FeaturedBtnRed;


    /// <summary>
    /// Read-only view of the static fold-out state; true means the menu is folded away.
    /// </summary>
    public bool Hiding { get { return m_bHiding; } }
    /// <summary>
    /// Static, so the menu state carries over when the HUD is recreated; OnEnable resets the tweens
    /// from it.
    /// </summary>
    private static bool m_bHiding = false;
    /// <summary>
    /// True while the top function list is folded; it drives IsTopFoldRedShow.
    /// </summary>
    private bool m_bTopFold = true;

    /// <summary>
    /// Reused by UpdateFunctionEntIcon and cleared at the start of each pass.
    /// </summary>
    private List<OpenFunctionEntInfo> m_OpenFunctionEntList = new List<OpenFunctionEntInfo>();

    public static MainUI Ins;
    /// <summary>
    /// Not serialized. Click handlers set it when they open a sub-screen, and OnDisable reads it.
    /// </summary>
    [System.NonSerialized]
    public bool m_bIsOpenUI = false;
    /// <summary>
    /// False while a fold-out tween runs; SpreadMenu ignores clicks until OnTweenPlayFinish or
    /// OnDisable sets it back.
    /// </summary>
    private bool m_TweenDone = true;
    public bool TweenDone { get { return m_TweenDone; } }

    /// <summary>
    /// Last mission NPC that RefreshNPCIndicator found in range.
    /// </summary>
    public Obj_NPC NearByNPC { get; private set; }

    // 展开menu
    public TweenRotation m_SpreadTween;
    /// <summary>
    /// The only fold-out tween that carries the finish callback.
    /// </summary>
    public TweenPosition m_HspreadTween;
    public GameObject m_MainMenuNode;
    public GameObject m_BottomRightBtn;
    public UISprite m_FulingluSprite;
    public UISprite m_CharacterSprite;
    public UIGrid m_HspreadGrid;
    // 功能按钮
    public GameObject m_CardBtn;
    public GameObject m_HeroBtn;
    public GameObject m_CollectionBtn;
    public GameObject m_GuildBtn;
    public GameObject m_SocialBtn;
    public GameObject m_MapBtn;//地图按钮

    //延时动画按钮
    public GameObject m_FunctionList;
    public UIGrid m_FunctionListGrid;
    public UISprite m_FunctionBGSprite;
    /// <summary>
    /// Background height for each line of the top function list.
    /// </summary>
    public int m_FunctionBGLineHeight;
    /// <summary>
    /// Background width with no buttons; each button adds m_FunctionBGCellWidth, up to one full
    /// line.
    /// </summary>
    public int m_FunctionBGDefaultWidth;
    public int m_FunctionBGCellWidth;
    public GameObject m_WelfareObj;
    public GameObject m_ActivityObj;
    public UIGrid m_DefaultFunctionGrid;
    public Transform m_FunctionListButton;
    public TweenPosition m_FunctionTween;

    public GameObject m_StoreBtn;
    public GameObject m_AchievementBtn;
    public UISprite m_HouseBtnSprite;

    // 红点
    public GameObject m_HouseRed;
    public GameObject m_MenuRed;
    public GameObject m_GuildRedPiont;
    public GameObject m_MapRed;
    public GameObject m_CardBagRed;
    public GameObject m_HeroRed;
    public GameObject m_AchievementRed;
    public GameObject m_MissionRed;
    public GameObject m_CollectionRed;
    public GameObject m_BagRed;
    public GameObject m_sevenDayActivity;
    public GameObject m_sevenDayActivityRed;

    public ActionOpController m_ActionOpController = null;
    //福利部分
    public GameObject m_PayAward;
    public GameObject m_PayAwardRed;
    public GameObject m_LevelFund;
    public GameObject m_LevelFundRed;

    public GameObject m_Challenge;
    public GameObject m_ChallengeRed;

    public GameObject m_ShopRed;
    //邮件
    public GameObject m_MailBtn;
    public GameObject m_MailRed;
    //聊天红点
    public GameObject m_ChatRed;

    //活动
    public GameObject m_EntBtn;

    public GameObject m_RankBtn;

    //限时礼包
    public GameObject m_StaminaExpStoreBtn;
    public GameObject m_StaminaExpStoreRed;

    //切线
    public UILabel m_ContainerInst;
    public UILabel m_InstLabel;
    public GameObject m_SwitchLineUI;

    //箭头按钮旋转
    public TweenWidth m_HspreadBgTween;
    /// <summary>
    /// Background whose current width UpdateHspreadBgWidth compares with the tween target.
    /// </summary>
    public UISprite m_HSpreadBg;

    public GameObject m_MissionBtn;
    public GameObject m_LuckBtn;
}
