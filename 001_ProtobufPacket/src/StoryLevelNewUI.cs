/*
 * Drives the story copy scene HUD: the spirit cell bar, the on-hook assistant, treasure-hunt mode
 * with its countdown, tutorial hand-offs, and the battle-lock and auto-change-card toggles. Awake
 * caches the singleton and the spirit cells. OnEnable subscribes to UIDelegate events and calls
 * Refresh, which redraws spirit, stars, lock and card states. OnDisable unsubscribes and reports
 * the seconds counted in Update. When the assistant is running and spirit is full, a coroutine
 * waits 1.7 seconds plus delayDone and then calls ReqChangeEnv. Static tutorial group and step
 * pairs carry pending steps between screens, and each is cleared once it is consumed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.LevelObj;
using Games.Data;
using Games;
using Games.Assistant;

public class StoryLevelNewUI : MonoBehaviour
{
    /// <summary>
    /// Set to LOBBY only by OnClickReturnLuoYang; nothing in this class sets it back to MAP, and
    /// being static it outlives each UI instance.
    /// </summary>
    public static RETURN_TYPE m_ReturnType = RETURN_TYPE.MAP;

    /// <summary>
    /// Assigned in Awake and cleared in OnDestroy, so it is null whenever no instance exists.
    /// </summary>
    public static StoryLevelNewUI Ins;

    [Header("长按结束延迟时间")]
    public float delayDone = 0.1f;

    [Header("聚气时间")]
    public float m_fGatheringTime = 2f;

    [Header("妖气获得飞行时间")]
    public float gainEffectTime = 1f;

    [Header("满妖气特效飞行时间")]
    public float m_FullEffetFlyTime = 0.5f;

    public float cameraSmoothTime = 0.2f;

    public GameObject spiritRoot;
    public UISprite spiritBarQiYu;
    public Transform spiritGatherPos;
    public GameObject spiritGahterEffect;
    /// <summary>
    /// Update counts this label down once per second, but only while this object is active in the
    /// hierarchy.
    /// </summary>
    public GameObject m_CountDown;//探宝倒计时
    public UILabel m_CountDownLabel;
    public GameObject m_HelpButton;

    public GameObject FubenGameObject;
    public GameObject QiYuGameObject;
    public GameObject StoryHelpGameObject;
    public GameObject EffectGameObject;

    public UIGrid spiritGrid;
    public UIWidget spiritBg;
    /// <summary>
    /// Cell order comes from GetComponentsInChildren; RefreshSpirit lights cells from index 0
    /// upward in that order.
    /// </summary>
    private StateGroup[] spiritItems;

    /// <summary>
    /// A pending tutorial step for UpdateTutorialOnShow; only the pair StoryCopyScene/8 shows
    /// anything, and any pair is reset to Invalid/-1 once read.
    /// </summary>
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    /// <summary>
    /// A pending step chain driven by spirit refreshes: mask click at StoryCopyScene step 9 sets
    /// StoryCopyScene/10, UpdateTutorialOnSpiritRefresh advances it to StoryCopyScene_4/1, and
    /// UpdateTutorialOnSpiritRefresh2 clears it. Being static, it survives this UI being rebuilt.
    /// </summary>
    private static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnSpiritRefresh = Games.GlobeDefine.TutorialGroup.Invalid;
    private static int m_TutorialStepOnSpiritRefresh = -1;

    /// <summary>
    /// Consumed by UpdateTutorialOnTreasureHuntUIShow when treasure-hunt mode opens; only
    /// TreasureHunt/4 shows a step.
    /// </summary>
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnShowTreasureHuntUI = Games.GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnShowTreasureHuntUI = -1;

    public GameObject OnhookRoot;
    public UILabel AssistantintTimes;
    public GameObject OnhookOffBtn;

    public UIStoryLevelStarCondition m_StarConditionWindow;
    public GameObject[] m_StarObj;
    public UISprite m_TutorialOnhookBtn;
    public GameObject m_AutoSearchObj;

    private void Awake()
    {
        Ins = this;
        // Passing true includes inactive children, so the array holds every slot even if some
        // cells start hidden.
        spiritItems = spiritGrid.GetComponentsInChildren<StateGroup>(true);
        // The off-state button is shown whenever on-hook is unavailable; tip is false, so no
        // notice appears during setup.
        OnhookOffBtn.SetActive((!CanShowOnHook()));
        // Also calls StartCheckAssistan, which does nothing unless the assistant is running, this
        // object is active and spirit is full.
        UpdateAssistantintTimes();
    }
    private void OnDestroy()
    {
        Ins = null;
    }

    private void OnEnable()
    {
        // The share camera object is shown only when sharing is enabled in the game config.
        m_camera.SetActive(GlobeVar._GameConfig.m_bIsShareOpen);
        UpdateTutorialOnShow();
        // These subscriptions are matched by the unsubscribes in OnDisable; without that pairing,
        // each re-enable would add another handler and UpdateStar would run several times per
        // event.
        UIDelegate.OnStoryLevelUpate += UpdateStar;
        UIDelegate.OnFunctionUnlock += OnFunctionUnlock;
        Refresh();
        // Enables the per-second counter in Update whose total is reported from OnDisable.
        isStartTiming = true;
        // Resets the menu tween and passes the static hide flag that OnSpreadMenu toggles, so the
        // reset follows the menu state left from earlier.
        m_HspreadTween.ResetToBeginning(StoryCopyScene.s_StoryCopyUIBtnHide);

        // OnDisable stops the assistant coroutine, so it is restarted here if its conditions still
        // hold.
        StartCheckAssistan();
    }


	private void OnDisable()
    {
        UIDelegate.OnStoryLevelUpate -= UpdateStar;
        UIDelegate.OnFunctionUnlock -= OnFunctionUnlock;
        spiritGahterEffect.SetActive(false);
        isStartTiming = false;
        // reportdel is never reset in this class, so each report carries the total whole seconds
        // counted since this component was created.
        Dictionary<string, string> reportdic = new Dictionary<string, string>();
        reportdic.Add("JuqingFuBenTime", MsdkController.GetReportTime(reportdel));
        MsdkController.WGReportEvent("JuqingFuBen", reportdic, true);
        // Stops any pending assistant wait so it cannot call ReqChangeEnv while this UI is hidden.
        StopCheckAssistan();
        // Hides the tutorial when any of the four story copy groups is active, so a prompt aimed
        // at this UI does not stay on screen after it is disabled.
        if (TutorialRoot.IsGroup(TutorialGroup.StoryCopyScene) ||
            TutorialRoot.IsGroup(TutorialGroup.StoryCopyScene_2) ||
            TutorialRoot.IsGroup(TutorialGroup.StoryCopyScene_3) ||
            TutorialRoot.IsGroup(TutorialGroup.StoryCopyScene_4))
        {
            TutorialRoot.TutorialHide();
        }
    }

    void Start()
    {
        // IsShowDialog is static and is cleared only by closing paths, so a new instance that
        // starts with it still true asks the server for the remaining treasure-hunt time and
        // reopens the dialog.
        if(IsShowDialog)
        {
            CG_TREASUREHUNT_REMAINTIME_PAK packet = new CG_TREASUREHUNT_REMAINTIME_PAK();
            packet.SendPacket();
            ShowCommonDialog();
        }
        if (null != GameManager.PlayerDataPool &&
            GameManager.PlayerDataPool.StoryCopySceneData != null &&
            GameManager.PlayerDataPool.m_StoryLevelData != null)
        {
            StoryLevelData storyleveldata = GameManager.PlayerDataPool.m_StoryLevelData;
            if (storyleveldata != null)
            {
                Tab_StoryLevelSub storylevel = TableManager.GetStoryLevelSubByID(storyleveldata.LevelId, 0);
                if (storylevel != null)
                {
                    Tab_QuartzClass qclass = TableManager.GetQuartzClassByID(storylevel.QuartzClass, 0);
                    if (qclass != null)
                    {
                        // The same quartz class picture is loaded into both the on and off icons.
                        AssetManager.SetTexture(m_QuartzIconOn, "Texture/T_StarSoul/" + qclass.Pic);
                        AssetManager.SetTexture(m_QuartzIconOff, "Texture/T_StarSoul/" + qclass.Pic);
                    }
                }
            }
        }
    }

    #region 挂机
    /// <summary>
    /// 挂机是否可用
    /// </summary>
    public bool CanShowOnHook(bool tip = false)
    {
        // Returns true only when level data exists, the on-hook function is unlocked and the
        // current level is already finished. With tip true, an unlocked but unfinished level shows
        // notice 8360, and a locked function shows the function-lock notice.
        if (GameManager.PlayerDataPool.m_StoryLevelData != null && TutorialManager.IsFunctionUnlock(FunctionUnLockTable.FUNCTION_ONHOOK))
        {
            if (GameManager.PlayerDataPool.IsStoryLevelFinish(GameManager.PlayerDataPool.m_StoryLevelData.LevelId))
            {
                return true;
            }
            if (tip)
            {
                Games.Utils.CenterNotice(8360, false);
            }
            return false;
        }
        else
        {
            if (tip)
            {
                TutorialManager.SendFunctionLockNotice(FunctionUnLockTable.FUNCTION_ONHOOK, string.Empty);
            }
        }
        return false;
    }

    public void OnClickOnHook()
    {
        // While the tutorial waits for a spirit-full environment change, this button is ignored.
        if (IsWaitTutorialChangeEnv())
        {
            return;
        }

        if (CanShowOnHook(true))
        {
            UIManager.ShowUI(UIInfo.StoryCopyAssistantRoot);
        }
    }
    #endregion 

    // 当前是否处于新手引导满妖气切换场景状态
    public bool IsWaitTutorialChangeEnv()
    {
        // True only when at least one of the first three story copy tutorials is still incomplete
        // and, in a StoryCopyScene, the NPC is dying while spirit is full. For example, with all
        // three complete, it is false whatever the scene state.
        if (!TutorialManager.IsTutorialComplete(TutorialGroup.StoryCopyScene, 10) ||
            !TutorialManager.IsTutorialComplete(TutorialGroup.StoryCopyScene_2, 1) ||
            !TutorialManager.IsTutorialComplete(TutorialGroup.StoryCopyScene_3, 1))
        {
            if (GameManager.CurScene is StoryCopyScene)
            {
                StoryCopyScene thisscene = GameManager.CurScene as StoryCopyScene;
                if (thisscene.IsNPCDeading && GameManager.PlayerDataPool.m_StoryLevelData.IsFullSpirit)
                {
                    return true;
                }
            }
        }
        return false;
    }

    public void OnClickOnCardOrbment()
    {
        if (IsWaitTutorialChangeEnv())
        {
            return;
        }
        UIManager.ShowUI(UIInfo.StoryCopyCardOrbment);
        // Start is called directly on the existing instance, so its setup runs again each time the
        // window is shown.
        if (StoryCopyCardOrbmentRoot.Instance != null)
        {
            StoryCopyCardOrbmentRoot.Instance.Start();
        }
    }

    public void OnClickOpenCardBag()
    {
        if (IsWaitTutorialChangeEnv())
        {
            return;
        }
        // Opens the card bag through SpecialUIManager rather than UIManager, again only when no
        // tutorial scene change is pending.
        SpecialUIManager.OpenSpecialUI(SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_CARDBAG);
    }


    public GameObject m_camera;
    public TweenGroup m_HspreadTween;

    public void OnSpreadMenu()
    {
        // Clicks are ignored while a tween is still playing; OnTweenPlayFinish sets the flag back
        // to true.
        if (!m_TweenDone)
        {
            return ;
        }

        StoryCopyScene.s_StoryCopyUIBtnHide = !StoryCopyScene.s_StoryCopyUIBtnHide;
        m_TweenDone = false;
        // The finish callback is assigned before Play so that it fires for this run.
        m_HspreadTween.onFinish = OnTweenPlayFinish;
        if (StoryCopyScene.s_StoryCopyUIBtnHide)
        {
            // Hiding plays the tween in reverse and showing plays it forward.
            m_HspreadTween.Play(false);
        }
        else
        {
            m_HspreadTween.Play(true);
        }
    }

    private void OnTweenPlayFinish()
    {
        m_TweenDone = true;
    }

    /// <summary>
    /// Starts true so that the first click is accepted.
    /// </summary>
    private bool m_TweenDone = true;

    public void UpdateAssistantintTimes()
    {
        int curAutoTimes = 0;
        int permitAssistantTimes = 0;
        if (GameManager.PlayerDataPool != null &&
            GameManager.PlayerDataPool.StoryCopySceneAssistantManager != null &&
            GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo != null)
        {
            // curAssistantTimes stays 0 when any link in the player data chain is null.
            curAutoTimes = GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.curAssistantTimes;;
            permitAssistantTimes = GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantTimes;
        }
        if (StoryCopyAssistantManager.IsAssistanting())
        {
            // The count shown is one-based: with curAssistantTimes 2 and AssistantTimes 5, string
            // #{7107} receives 3 and 5.
            AssistantintTimes.text = StrDictionary.GetClientDictionaryString("#{7107}", curAutoTimes + 1, permitAssistantTimes);
        }
        else
        {
            AssistantintTimes.text = StrDictionary.GetDicByID((int)DIC.DIC_AUTOPK);
        }
        // Runs the assistant check after each count update, so a change in assistant state can
        // start the auto environment change.
        StartCheckAssistan();
    }

    public void OnClickClose()
    {
        // In treasure mode this only opens the confirm box and returns; the scene is not closed
        // here.
        if (GameManager.PlayerDataPool.IsOpenTreasure)
        {
            OnTreasureClose();
            return;
        }

        if (null == GameManager.CurScene)
            return;

        StoryCopyScene curEnv = GameManager.CurScene as StoryCopyScene;
        if (curEnv == null)
            return;
        //如果未发送通关请求，发送通关请求
        curEnv.OnClose(true);

        m_HelpButton.SetActive(false);
    }

    public void OnTreasureClose()
    {
        //停止走动
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.StopMove(true);
        }
        // OK runs OnTreasureCloseToServer; cancel has no callback, so treasure mode simply
        // continues.
        MessageBoxController.OpenOKCancel((int)Dic_Common.SHOW_TREASURE_CLOSE, -1, OnTreasureCloseToServer, null);
    }

    public static void OnTreasureCloseToServer()
    {
        // The cancel packet is sent and local flags are cleared at once, without waiting for a
        // server reply.
        CG_TREASUREHUNT_CANCEL_PAK packet = new CG_TREASUREHUNT_CANCEL_PAK();
        packet.SendPacket();
        GameManager.PlayerDataPool.IsOpenTreasure = false;
        IsShowDialog = false;
    }

    public static void TreasureReConnect()
    {
        // After a reconnect, treasure mode is cancelled only when no treasure dialog is showing;
        // if one is showing, Start will ask for the remaining time instead.
        if (GameManager.PlayerDataPool != null && !IsShowDialog && GameManager.PlayerDataPool.IsOpenTreasure)
        {
            OnTreasureCloseToServer();
        }
    }

    public void OnTreasureDialogClose()
    {
        //停止走动
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.StopMove(true);
        }
        // Same confirm as OnTreasureClose, except that cancel reopens the treasure dialog through
        // OnShowDialog.
        MessageBoxController.OpenOKCancel((int)Dic_Common.SHOW_TREASURE_CLOSE, -1, OnTreasureCloseToServer, OnShowDialog);
    }

    public void OnShowDialog()
    {
        // The dialog is reopened only when none is showing and the level is in its night state.
        if (!IsShowDialog && GameManager.PlayerDataPool.m_StoryLevelData != null && GameManager.PlayerDataPool.m_StoryLevelData.IsInNight)
        {
            ShowCommonDialog();
        }
    }

    public void Refresh()
    {
        // Each missing piece of data (pool, level data, level id -1, table rows) returns silently
        // and leaves every widget as it was.
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_StoryLevelData == null)
            return;

        int levelid = GameManager.PlayerDataPool.m_StoryLevelData.LevelId;
        if (levelid == -1)
            return;

        Tab_StoryLevelSub storylevel = TableManager.GetStoryLevelSubByID(levelid, 0);
        if (storylevel == null)
            return;

        // The copy scene rule row is only checked to exist; nothing else reads it here.
        Tab_CopySceneRule copysceneRule = TableManager.GetCopySceneRuleByID(storylevel.CopySceneRuleId, 0);
        if (copysceneRule == null)
            return;

		m_fastToSwitchEnv.SetActive(PlayerPreferenceData.IsStoryCSAutoSwitch);
        // Passing false draws LastSpiritPercent and does not store the new value, so the tutorial
        // and auto-switch paths that need isCurr do not fire.
        RefreshSpirit(false);

        UpdateVigour();

        UpdateStar();

        UpdateLockState();
        UpdateStoryCopyCardOrbment();
        UpdateAutoChangeCardState();
    }

    private void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow != TutorialGroup.Invalid &&
            m_TutorialStepOnShow != -1)
        {
            // Only StoryCopyScene step 8 is shown; any other pending pair is dropped when the
            // fields are reset below.
            if (m_TutorialGroupOnShow == TutorialGroup.StoryCopyScene &&
                m_TutorialStepOnShow == 8)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 8);
            }

            m_TutorialGroupOnShow = TutorialGroup.Invalid;
            m_TutorialStepOnShow = -1;
        }
        //挂机引导
        if (CanShowOnHook(false) && !TutorialManager.IsTutorialComplete(TutorialGroup.OnHook, 1) && !isStoryEndTreasureRoot)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.OnHook, 1);
        }

    }

    private void UpdateTutorialOnSpiritRefresh()
    {
        // The mask is hidden before the active check, so it goes away even when the step cannot be
        // shown now.
        TutorialRoot.HideMaskWhole();
        // Returning here leaves the pending pair in place, so a later refresh can still show it.
        if (!gameObject.activeInHierarchy)
            return;
        if (m_TutorialGroupOnSpiritRefresh == TutorialGroup.Invalid &&
            m_TutorialStepOnSpiritRefresh == -1)
        {
            return;
        }
        if (m_TutorialGroupOnSpiritRefresh == TutorialGroup.StoryCopyScene &&
            m_TutorialStepOnSpiritRefresh == 10)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 10, spiritBg.gameObject, spiritBg.width, spiritBg.height);
        }

        // Queues the next chained step, which RefreshSpirit fires once spirit passes 0.5.
        m_TutorialGroupOnSpiritRefresh = TutorialGroup.StoryCopyScene_4;
        m_TutorialStepOnSpiritRefresh = 1;
    }

    private void UpdateTutorialOnSpiritRefresh2()
    {
        TutorialRoot.HideMaskWhole();
        if (!gameObject.activeInHierarchy)
            return;
        if (m_TutorialGroupOnSpiritRefresh == TutorialGroup.Invalid &&
            m_TutorialStepOnSpiritRefresh == -1)
        {
            return;
        }
        if (m_TutorialGroupOnSpiritRefresh == TutorialGroup.StoryCopyScene_4 &&
            m_TutorialStepOnSpiritRefresh == 1)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene_4, 1, spiritBg.gameObject, spiritBg.width, spiritBg.height);
        }

        // Clears the chain, so later spirit refreshes trigger no tutorial.
        m_TutorialGroupOnSpiritRefresh = TutorialGroup.Invalid;
        m_TutorialStepOnSpiritRefresh = -1;
    }

    private void UpdateTutorialOnOnChangeEnv()
    {
        //第一波-妖魔出现时跳场景
        if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 11))
        {
            // 发放奖励组妖气换场景引导
            UIBattleEnd.m_TutorialGroupOnShow = TutorialGroup.StoryCopyScene;
            // Queues step 12 for UIBattleEnd to show when it opens.
            UIBattleEnd.m_TutorialStepOnShow = 12;

            TutorialRoot.TutorialOver();
        }
        //时第二波-妖魔出现时跳场景
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene_2, 1))
        {
            TutorialRoot.TutorialOver();
        }
        //时第三波-妖魔出现时跳场景
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene_3, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }



    public void UpdateTutorialOnTutoriaComicClose()
    {
        // Step 9 highlights the _tutorial_9 widget using its width and height.
        if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 8))
        {            
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 9, _tutorial_9.gameObject, _tutorial_9.width, _tutorial_9.height);
        }
    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        // Mask clicks move the chains forward: StoryCopyScene 9 queues step 10 for the next spirit
        // refresh, TreasureHunt 4 moves to 5 on the countdown label, and each last step ends its
        // tutorial.
        if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 10))
        {
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 9))
        {
            m_TutorialGroupOnSpiritRefresh = TutorialGroup.StoryCopyScene;
            m_TutorialStepOnSpiritRefresh = 10;
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.TreasureHunt, 4))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.TreasureHunt, 5, m_CountDownLabel.gameObject, m_CountDownLabel.width, m_CountDownLabel.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.TreasureHunt, 5))
        {
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.OnHook, 3))
        {
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene_4, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }

    private void UpdateTutorialOnTreasureHuntUIShow()
    {
        // Nothing happens unless a treasure-hunt step is pending; any pending pair is cleared
        // after one read.
        if (m_TutorialGroupOnShowTreasureHuntUI == TutorialGroup.Invalid &&
            m_TutorialStepOnShowTreasureHuntUI == -1)
        {
            return;
        }
        if (m_TutorialGroupOnShowTreasureHuntUI == TutorialGroup.TreasureHunt &&
            m_TutorialStepOnShowTreasureHuntUI == 4)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.TreasureHunt, 4, spiritBarQiYu.gameObject, spiritBarQiYu.width, spiritBarQiYu.height);
        }

        m_TutorialGroupOnShowTreasureHuntUI = TutorialGroup.Invalid;
        m_TutorialStepOnShowTreasureHuntUI = -1;
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.OnHook, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.OnHook, 2);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.OnHook, 2))
        {
            // Plays the menu tween forward directly, without changing the static hide flag or
            // m_TweenDone, so that the on-hook button is on screen for step 3.
            if (m_HspreadTween != null)
            {
                m_HspreadTween.Play(true);
            }
            TutorialRoot.ShowTutorial(TutorialGroup.OnHook, 3, m_TutorialOnhookBtn.gameObject, m_TutorialOnhookBtn.width, m_TutorialOnhookBtn.height);
        }
    }

    public void OnFunctionUnlock(int nFuncId)
    {
        UpdateVigour();
    }

    public void OnDesertTreasureMapClick()
    {
        GameManager.PlayerDataPool.TreasureMap.OpenUI();
    }

    public void UpdateVigour()
    {
    }

    public void UpdateStar()
    {
        if (GameManager.PlayerDataPool.m_StoryLevelData != null)
        {
            int levelid = GameManager.PlayerDataPool.m_StoryLevelData.LevelId;
            // The star count comes from the stored story copy data for the current level id and is
            // drawn by the static SetStar.
            int star = GameManager.PlayerDataPool.StoryCopySceneData.GetStoryLevelStar(levelid);
            UIStoryLevelStarCondition.SetStar(m_StarObj, star);
        }
    }

    public void OnClickStar()
    {
        if (m_StarConditionWindow != null && GameManager.PlayerDataPool.m_StoryLevelData != null)
        {
            m_StarConditionWindow.Init(GameManager.PlayerDataPool.m_StoryLevelData.LevelId);
        }
    }

    public void OnClickReturnLuoYang()
    {
        // As in OnClickClose, treasure mode only asks for confirmation, so m_ReturnType is not
        // changed on this path.
        if (GameManager.PlayerDataPool.IsOpenTreasure)
        {
            OnTreasureClose();
            return;
        }

        if (null == GameManager.CurScene)
            return;

        StoryCopyScene curEnv = GameManager.CurScene as StoryCopyScene;
        if (curEnv == null)
            return;
        curEnv.OnClose(true);

        m_HelpButton.SetActive(false);
        // Marks the return target as the lobby and clears cached map data after the scene close
        // request.
        m_ReturnType = RETURN_TYPE.LOBBY;
        MapScene.ClearMapData();
    }

    public void RefreshSpirit(bool isCurr)
    {
        // With isCurr true, SpiritPercent is drawn and then stored as LastSpiritPercent; with
        // false, the last stored value is drawn.
        StoryLevelData leveldata = GameManager.PlayerDataPool.m_StoryLevelData;
        if (leveldata == null)
            return;

        if (leveldata.IsInNight)
        {
            // The spirit bar is hidden during night and shown otherwise.
            spiritRoot.SetActive(false);
        }
        else
        {
            spiritRoot.SetActive(true);
        }
        float percent = isCurr ? leveldata.SpiritPercent : leveldata.LastSpiritPercent;
        Tab_StoryLevelSub storylevel = TableManager.GetStoryLevelSubByID(leveldata.LevelId, 0);
        if (storylevel == null)
            return;
        List<StateGroup> activeCells = new List<StateGroup>();
        // The first PointNum cells, capped at the array length, are shown and the rest are hidden.
        for (int i = 0; i < storylevel.PointNum; i++)
        {
            if (i >= spiritItems.Length)
                break;
            spiritItems[i].gameObject.SetActive(true);
            activeCells.Add(spiritItems[i]);
        }
        for (int i = storylevel.PointNum; i < spiritItems.Length; i++)
        {
            spiritItems[i].gameObject.SetActive(false);
        }

        // The grid is repositioned and the background marked dirty after cells are toggled, so
        // spacing follows the new visible count.
        spiritGrid.Reposition();
        spiritBg.SetDirty();

        float currPercent = 0.0f;
        // Cell thresholds run from 0 to 1 in even steps. With 5 cells the step is 0.25, giving
        // thresholds 0, 0.25, 0.5, 0.75 and 1; a percent of 0.6 lights the first three cells.
        float itemPercent = 1.0f/(activeCells.Count-1);

        foreach (var item in activeCells)
        {
            // The 0.0001 floor keeps the first cell off at zero spirit even though its threshold
            // is 0.
            if (percent >= currPercent && percent > 0.0001f)
            {
                item.ChangeState("On");
            }
            else
            {
                item.ChangeState("Off");
            }
            currPercent += itemPercent;
        }

        bool isfull = leveldata.IsFullSpirit;

        // Tutorial hooks fire only when isCurr is true; the empty branches make the same
        // conditions do nothing when the stored value is being shown.
        if (m_TutorialGroupOnSpiritRefresh == TutorialGroup.StoryCopyScene &&
            m_TutorialStepOnSpiritRefresh == 10)
        {
            if (leveldata != null && leveldata.SpiritPercent > 0 && !isCurr)
            { }
            else if (leveldata != null && leveldata.SpiritPercent > 0 && isCurr)
            {
                UpdateTutorialOnSpiritRefresh();
            }
        }
        else if (m_TutorialGroupOnSpiritRefresh == TutorialGroup.StoryCopyScene_4 &&
            m_TutorialStepOnSpiritRefresh == 1)
        {
            if (leveldata != null && leveldata.SpiritPercent > 0.5f && !isCurr)
            { }
            else if (leveldata != null && leveldata.SpiritPercent > 0.5f && isCurr)
            {
                UpdateTutorialOnSpiritRefresh2();
            }
        }
        else if (
            !TutorialManager.IsTutorialComplete(TutorialGroup.StoryCopyScene, 10) ||
            !TutorialManager.IsTutorialComplete(TutorialGroup.StoryCopyScene_2, 1) ||
            !TutorialManager.IsTutorialComplete(TutorialGroup.StoryCopyScene_3, 1))
        {
            if (isfull && !isCurr)
            { }
            else if (isfull && isCurr)
            {
                // 收集妖气满
                if (JoyStickController.Instance() != null)
                {
                    JoyStickController.Instance().UpdateTutotialOnStoryCopySpiritFull();
                }
            }
        }

        // Runs on a live refresh, or on a replay whose value has not risen. For example, Refresh
        // with SpiritPercent 0.8 and Last 0.6 skips this, leaving the effect to the later live
        // refresh.
        if (isCurr || (leveldata != null && leveldata.SpiritPercent <= leveldata.LastSpiritPercent))
        {
            // The gather effect is not changed while auto-switch is on, because that mode changes
            // the environment at once.
            if ((PlayerFrameGatherController.Ins != null) && !PlayerPreferenceData.IsStoryCSAutoSwitch)
            {
                PlayerFrameGatherController.Ins.SetSpiritEffect(isfull);
            }
			if (isfull)
            {
                StartCheckAssistan();
            }
        }

        if (isCurr && leveldata != null)
        {
            // The stored value is updated only after the comparison above has read the old one.
            leveldata.LastSpiritPercent = leveldata.SpiritPercent;

            // With auto-switch on, full spirit requests the change immediately, without the
            // coroutine delay or the tutorial hook.
            if (PlayerPreferenceData.IsStoryCSAutoSwitch && leveldata.IsFullSpirit)
            {
                if (GameManager.CurScene != null && GameManager.PlayerDataPool.m_StoryLevelData != null)
                {
                    GameManager.PlayerDataPool.m_StoryLevelData.ReqChangeEnv(true);
                }
            }
        }
    }


    /// <summary>
    /// Holds at most one assistant wait, so StopCheckAssistan can cancel it.
    /// </summary>
    private Coroutine _checkAssistantCoroutine;

    private void StopCheckAssistan()
    {
        if (_checkAssistantCoroutine != null)
        {
            StopCoroutine(_checkAssistantCoroutine);
            _checkAssistantCoroutine = null;
        }
    }

    private void StartCheckAssistan()
    {
        StoryLevelData leveldata = GameManager.PlayerDataPool.m_StoryLevelData;
        if (leveldata == null)
        {
            return;
        }

        // StartCoroutine needs an active GameObject in Unity, so the check returns early while
        // this UI is hidden.
        if (!StoryCopyAssistantManager.IsAssistanting() || !this.gameObject.activeInHierarchy)
        {
            return;
        }
        if (!leveldata.IsFullSpirit)
        {
            return;
        }

        // Stopping first lets the repeated calls from OnEnable, UpdateAssistantintTimes and
        // RefreshSpirit restart the wait instead of stacking waits.
        StopCheckAssistan();
        _checkAssistantCoroutine = StartCoroutine(_CheckAssistant());
    }

    private IEnumerator _CheckAssistant()
    {
        // Checked again because the assistant may have stopped between scheduling and the first
        // frame.
        if (!StoryCopyAssistantManager.IsAssistanting())
        { 
            yield break;
        }
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.StopMove(false);
        }
        yield return new WaitForSeconds(1.7f);
        // The coroutine started here is not stored in _checkAssistantCoroutine, so
        // StopCheckAssistan cannot cancel it once this point is reached. The total delay is 1.7
        // seconds plus delayDone, which defaults to 1.8 seconds.
        OnStartPressFinishCoroutine();
    }

    #region 聚妖气结束

    //松开按下事件
    public void OnStartPressFinishCoroutine()
    {
        //延迟一定时间
        StartCoroutine(onPlayEffectOver());
    }

    //延迟函数
    private IEnumerator onPlayEffectOver()
    {
        // After waiting delayDone, the tutorial step is settled and the environment change is
        // requested, provided a scene and level data exist.
        yield return new WaitForSeconds(delayDone);//播放完
        if (null != GameManager.CurScene && GameManager.PlayerDataPool.m_StoryLevelData != null)
        {
            UpdateTutorialOnOnChangeEnv();
            GameManager.PlayerDataPool.m_StoryLevelData.ReqChangeEnv(true);
        }

        yield return new WaitForEndOfFrame();
    }
    #endregion

    public void ChangeEvn()
    {
        // Same request as onPlayEffectOver, but with no delay.
        if (GameManager.CurScene != null && GameManager.PlayerDataPool.m_StoryLevelData != null)
        {
            UpdateTutorialOnOnChangeEnv();
            GameManager.PlayerDataPool.m_StoryLevelData.ReqChangeEnv(true);
        }
    }

    public void OpenTreaSureHuntGuideWindow(int remainTime)
    {
        // The remaining seconds seed the countdown in Update, and the panels switch from the copy
        // layout to treasure mode.
        del = remainTime;
        m_HelpButton.SetActive(true);
        FubenGameObject.SetActive(false);
        QiYuGameObject.SetActive(true);
        StoryHelpGameObject.SetActive(false);
        m_AutoSearchObj.SetActive(false);
        UpdateTutorialOnTreasureHuntUIShow();
    }

    /// <summary>
    /// Remaining countdown seconds; Update stops it at 0 before showing it.
    /// </summary>
    private int del;
    private float _updateTime;
    private bool isStartTiming;
    private float _reportupdateTime;
    private int reportdel;
    /// <summary>
    /// Static, so a dialog flag left over from an earlier instance is seen by Start in the next
    /// one.
    /// </summary>
    public static bool IsShowDialog = false;

    public void CloseTreaSureHuntGuideWindow()
    {
        m_HelpButton.SetActive(false);
        FubenGameObject.SetActive(true);
        QiYuGameObject.SetActive(false);
        // Clearing this flag lets UpdateTutorialOnShow at the end start the on-hook tutorial
        // again.
        isStoryEndTreasureRoot = false;
        StoryHelpGameObject.SetActive(true);
        m_AutoSearchObj.SetActive(true);
        if (null == GameManager.CurScene)
        {
            return;
        }

        StoryCopyScene curEnv = GameManager.CurScene as StoryCopyScene;
        if (null != curEnv)
        {
            // The box NPC is removed only if the scene created one, and its flag is cleared so it
            // is not removed twice.
            if (curEnv.isCreateBox)
            {
                ObjManager.RemoveObj(curEnv.boxNpc);
                curEnv.isCreateBox = false;
            }
            curEnv.isMoveToEntry = false;
        }
        // An open treasure dialog is closed and its voice stopped before the flag is cleared.
        if (IsShowDialog)
        {
            UIManager.CloseUI(UIInfo.StoryTalk, false);
            GameManager.SoundManager.StopRealSound();
            IsShowDialog = false;
        }
        UpdateTutorialOnShow();
    }

    public void ShowCommonDialog()
    {
        Tab_NpcDialog dialog = TableManager.GetNpcDialogByID((int)NPCDialogID.StoryLevel_Assistant, 0);
        if (dialog != null)
        {
            // An empty OpenDialog uses the default StoryTalk UI; otherwise the UI is looked up by
            // member name and shown with push-and-pop stacking.
            if (string.IsNullOrEmpty(dialog.OpenDialog))
                UIManager.ShowUI(UIInfo.StoryTalk, OnShowCommonDialogOver, dialog);
            else
            {
                UIPathData uiPathData = Games.Utils.GetUIPathDataByMemberName(dialog.OpenDialog);
                if (uiPathData != null)
                    UIManager.ShowUI(uiPathData, OnShowCommonDialogOver, dialog, UIStack.StackType.PushAndPop);
            }
        }
        // Set even when the dialog row or UI path was not found.
        IsShowDialog = true;
    }

    private void OnShowCommonDialogOver(bool bSuccess, object param)
    {
        if (null == param)
            return;

        Tab_NpcDialog dialog = param as Tab_NpcDialog;
        if (dialog == null)
            return;

        if (null != CommonDialogController.Instance())
        {
            CommonDialogController.Instance().Init(dialog);
        }
        // Voice is played only when SoundID is not negative.
        if (null != GameManager.SoundManager && dialog.SoundID > -1)
        {
            GameManager.SoundManager.PlayRealSound(dialog.SoundID, false);
        }
    }

    void Update()
    {
        if (null == m_CountDown)
        {
            return;
        }
        // Ticks once per accumulated second. The timer is reset to 0 rather than reduced by one,
        // so the leftover fraction is dropped each tick.
        if (m_CountDown.activeInHierarchy)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1.0f)
            {
                if (0 >= del)
                {
                    del = 0;
                }
                int h = 0;
                int m = 0;
                int s = 0;
                Utils.GetDurationHourFromSec(del, ref h, ref m, ref s);
                // Only m and s are formatted, as two digits each; m 2 and s 5 show 02:05.
                m_CountDownLabel.text = string.Format("{0:D2}:{1:D2}", m, s);
                // Decrementing after display lets del reach -1, which the next tick clamps back to
                // 0.
                --del;
                _updateTime = 0.0f;
            }
        }
        // Counts whole seconds while enabled; the total is reported in OnDisable.
        if (isStartTiming)
        {
            _reportupdateTime += Time.deltaTime;
            if (_reportupdateTime >= 1.0f)
            {
                reportdel += 1;
                _reportupdateTime = 0.0f;
            }
        }
    }

    public void OnBattleLockChanged()
    {
        if (!TutorialManager.IsFunctionUnlock(FunctionUnLockTable.FUNCTION_BATTLE_LOCK))
        {
            TutorialManager.SendFunctionLockNotice(FunctionUnLockTable.FUNCTION_BATTLE_LOCK, string.Empty);
            return;
        }

        if (IsWaitTutorialChangeEnv())
        {
            return;
        }

        // The indicator is toggled first, and its new active state is then sent as the lock value
        // and used to choose the notice.
        m_LockOn.SetActive(!m_LockOn.activeSelf);
        BattleController.SetCardBattleGroupLock(BattleGroupRule.AUTO, m_LockOn.activeSelf);
        Utils.CenterNotice(m_LockOn.activeSelf ? (int)DIC.DIC_LOCKUPGROUP : (int)DIC.DIC_UNLOCKUPGROUP);
    }

    public void UpdateLockState()
    {
        if (!TutorialManager.IsFunctionUnlock(FunctionUnLockTable.FUNCTION_BATTLE_LOCK))
        {
            // When the function is locked, the disabled overlay is shown and m_LockOn is left as
            // it was.
            m_LockUnable.SetActive(true);
            return;
        }
        m_LockUnable.SetActive(false);

        bool isLock = false;
        // The lock state comes from player data, not from the indicator, so the display matches
        // the stored setting.
        GameManager.PlayerDataPool.IsCardBattleGroupLock(BattleGroupRule.AUTO, out isLock);
        m_LockOn.SetActive(isLock);
    }

    public GameObject m_LockUnable;
    public GameObject m_LockOn;
    public UITexture m_QuartzIconOn;
    public UITexture m_QuartzIconOff;
    public GameObject m_QuartzLockOn;


    public void OnPhotoClick()
    {
        Utils.ShowPhotoUI();
    }

    public GameObject m_fastToSwitchEnv;
    public void OnClickFastSwitchEnv()
    {
        // Turning this on makes RefreshSpirit change the environment as soon as spirit is full and
        // skips the gather effect.
        PlayerPreferenceData.IsStoryCSAutoSwitch = !PlayerPreferenceData.IsStoryCSAutoSwitch;
        m_fastToSwitchEnv.gameObject.SetActive(PlayerPreferenceData.IsStoryCSAutoSwitch);
        if (PlayerPreferenceData.IsStoryCSAutoSwitch)
        {
            Utils.CenterNotice((int)DIC.FAST_SWITCH_ENV_MSG, false);
        }
        else
        {
            Utils.CenterNotice((int)DIC.CANCEL_FAST_SWITCH_ENV_MSG, false);
        }
    }

    /// <summary>
    /// 刷新卡牌配置状态
    /// </summary>
    public void UpdateStoryCopyCardOrbment()
    {
        // The lock icon is shown only for a partial selection: 1 to 5 selected cards show it,
        // while 0 or all 6 hide it.
        if (m_QuartzLockOn == null)
        {
            return;
        }

        int nSelectNum = GetStoryCopyCardOrbmentSelectNum();
        if (nSelectNum > 0 && nSelectNum < 6)
        {
            m_QuartzLockOn.SetActive(true);
        }
        else
        {
            m_QuartzLockOn.SetActive(false);
        }
    }

    /// <summary>
    /// 刷新卡牌配置状态
    /// </summary>
    /// <param name="nSelectNum">选中卡牌数</param>
    public void UpdateStoryCopyCardOrbment(int nSelectNum)
    {
        if (m_QuartzLockOn == null)
        {
            return;
        }

        // Same rule as the overload above, but uses a count the caller supplies instead of reading
        // player data.
        if (nSelectNum > 0 && nSelectNum < 6)
        {
            m_QuartzLockOn.SetActive(true);
        }
        else
        {
            m_QuartzLockOn.SetActive(false);
        }
    }

    /// <summary>
    /// 获取选中卡牌数
    /// </summary>
    public int GetStoryCopyCardOrbmentSelectNum()
    {
        int nSelectNum = 0;

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StoryCopySceneData == null || GameManager.PlayerDataPool.m_StoryLevelData == null)
        {
            return nSelectNum;
        }
        StoryCopySceneData storyCopySceneData = GameManager.PlayerDataPool.StoryCopySceneData;
        if (storyCopySceneData == null)
        {
            return nSelectNum;
        }
        StoryLevelData storyLevelData = GameManager.PlayerDataPool.m_StoryLevelData;
        if (storyLevelData == null)
        {
            return nSelectNum;
        }
        if (storyLevelData.LevelId == -1)
        {
            return nSelectNum;
        }

        ProtobufPacket._DBStoryCopySceneQuartzSet storyQuartzSetData = null;
        // The loop does not break, so if several entries share the level id, the last one wins.
        for (int i = 0; i < storyCopySceneData.m_StoryQuartzSet.Count; i++)
        {
            if (storyCopySceneData.m_StoryQuartzSet[i].chapterId == storyLevelData.LevelId)
            {
                storyQuartzSetData = storyCopySceneData.m_StoryQuartzSet[i];
            }
        }
        if (storyQuartzSetData != null)
        {
            // Flags are counted only when the set has exactly 6 entries; any other length returns
            // 0.
            if (storyQuartzSetData.quartzSet.Count == 6)
            {
                for (int i = 0; i < storyQuartzSetData.quartzSet.Count; i++)
                {
                    if (storyQuartzSetData.quartzSet[i] == true)
                    {
                        nSelectNum++;
                    }
                }
                return nSelectNum;
            }
            else
            {
                return nSelectNum;
            }
        }
        else
        {
            return nSelectNum;
        }
    }

    /// <summary>
    /// The return target chosen when leaving the story copy; MAP is the default value of
    /// m_ReturnType.
    /// </summary>
    public enum RETURN_TYPE
    {
        MAP = 0,
        LOBBY = 1,
    }

    public void OnAutoSearchTweenOver()
    {
        // A tween factor of 0 means the tween is back at its start, so the button list is hidden
        // once it has closed.
        if (m_AutoSearchTween.tweenFactor == 0)
        {
            m_AutoSearchBtnList.SetActive(false);
        }
    }

    public void OnAutoSearchPullClick()
    {
        // The list is made visible before the open tween runs from its start.
        if (m_AutoSearchTween.tweenFactor == 0)
        {
            m_AutoSearchBtnList.SetActive(true);
        }
    }

    public GameObject m_AutoSearchBtnList;
    public TweenPosition m_AutoSearchTween;

    /// <summary>
    /// 一键换卡点击
    /// </summary>
    public void OnAutoChangeCardClick()
    {
        // Three gates are checked in order: the config switch, function unlock, then the pending
        // tutorial scene change. Only after all pass is the preference toggled and the notice
        // chosen by the new state.
        if (!GlobeVar._GameConfig.m_bIsQuickChangeCardOpen)
        {
            return;
        }
        if (!TutorialManager.IsFunctionUnlock(FunctionUnLockTable.FUNCTION_ONECLICK_CHANGECARD))
        {
            TutorialManager.SendFunctionLockNotice(FunctionUnLockTable.FUNCTION_ONECLICK_CHANGECARD, string.Empty);
            return;
        }
        if (IsWaitTutorialChangeEnv())
        {
            return;
        }
        PlayerPreferenceData.IsAutoChangeCard = !PlayerPreferenceData.IsAutoChangeCard;
        m_AutoChangeCardOn.SetActive(PlayerPreferenceData.IsAutoChangeCard);
        Utils.CenterNotice(m_AutoChangeCardOn.activeSelf ? (int)DIC.AUTO_CHANGE_CARD_TRUE : (int)DIC.AUTO_CHANGE_CARD_FALSE);
    }

    public void UpdateAutoChangeCardState()
    {
        if (!GlobeVar._GameConfig.m_bIsQuickChangeCardOpen)
        {
            m_AutoChangeCardUnable.SetActive(true);
            return;
        }
        if (!TutorialManager.IsFunctionUnlock(FunctionUnLockTable.FUNCTION_ONECLICK_CHANGECARD))
        {
            m_AutoChangeCardUnable.SetActive(true);
            return;
        }
        m_AutoChangeCardUnable.SetActive(false);

        // The state is read through StoryLevelTools rather than straight from the preference.
        bool isLock = StoryLevelTools.IsAutoChangeCard();
        m_AutoChangeCardOn.SetActive(isLock);
    }

    public GameObject m_AutoChangeCardUnable;
    public GameObject m_AutoChangeCardOn;

    //当前引导
    public UIWidget _tutorial_9;

    /// <summary>
    /// While true, UpdateTutorialOnShow does not start the on-hook tutorial;
    /// CloseTreaSureHuntGuideWindow clears it.
    /// </summary>
    public static bool isStoryEndTreasureRoot = false;

}
