/*
 * Drives the in-battle HUD. It reads BattleController.CurBattleController and
 * GameManager.PlayerDataPool on each battle event and refreshes the skill list, action queue, role
 * portrait, hero SP bar, speed and auto buttons, and the wave, round and arena-buff labels. The
 * controller side calls the public On*, Refresh* and Battle* methods. Most of them re-read live
 * state instead of caching it, so they can safely run again, as OnBattleSync does. One live
 * instance is published through the static Ins between Awake and OnDestroy. Per-battle round
 * counters and two pending-step markers drive scripted tutorial branches keyed on battle table
 * IDs, card IDs and tutorial steps, and several of these wait for a skill icon's TweenTransform to
 * finish before showing the next step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;
using Games.ArenaSystem;
using Games.ClimbTowerSystem;
using Games.Skill;

public class UIBattle : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake and cleared in OnDestroy. Code that reaches the HUD through it sees null
    /// before the first Awake and after the object is destroyed.
    /// </summary>
    public static UIBattle Ins = null;

    public SkillListUI SkillList;
    public UIActQueueList ActQueueRoot;

    

    //skill desc
    public GameObject SkillDescRoot;

    /// <summary>
    /// Cached in Awake so the tooltip methods can move the tip root without calling GetComponent
    /// each time.
    /// </summary>
    Transform SkillDescRootTransf;

    //skill tips

    public UILabel SkillName;

    public UILabel SkillDesc;



    /// <summary>
    /// World position of SkillDescRoot, captured once in Awake before anything moves it. TipsSkill
    /// puts the tip back here, and TipsRenYao reuses its x and z. If the capture came later, the
    /// tips would inherit whatever position the last TipsRenYao call left.
    /// </summary>
    Vector3 skillTipsPos = Vector3.zero;

    //roleinfo
    public UITexture roleTex;
    public StateGroup roleBg;

    //DayNight
    public GameObject DayNightRoot;
    public StateGroup DayNightGroup;

    //round counter
    public UISprite roundCounter;

    //speed
    public UISprite SpeedBtn;
    public UISprite SpeedDisableBtn;

    /// <summary>
    /// Indexed by BattleController.SpeedLv. RefreshSpeed skips the sprite change when the level is
    /// outside the array.
    /// </summary>
    public string[] SpeedBtnSprites;
    /// <summary>
    /// Indexed by SpeedLv for multiplayer controllers. RefreshSpeed also uses entry 0 for the
    /// normal button whenever speed is not available.
    /// </summary>
    public string[] SpeedBtnDisableSprites;

    //auto
    public UISprite AutoBtn;
    /// <summary>
    /// Entry 0 is shown while auto is on, entry 1 while it is off, and entry 2 when auto is
    /// unavailable. RefreshAuto reads entry 2 without a length check, so three entries are
    /// expected.
    /// </summary>
    public string[] AutoBtnSprites;

    public GameObject AutoBtnNoAnim;
    //hero
    public GameObject heroRoot;
    public DoubleBar spBar;
    public UISprite heroIcon;

	public UISprite spPoint;
    public StateGroup heroState;

    public GameObject heroActCancelBtn;

    //OnHook
    public GameObject OnhookRoot;
    public UILabel AssistantintTimes;

    //Input Timer
    public TimerLabel inputTimer;

    //ResetCamera
    public GameObject  ResetCamBtn;

    //wave

    public GameObject waveCountRoot;
    public UILabel waveCount;

    /// <summary>
    /// RefreshSP switches this effect off and then on each time the whole SP point count changes,
    /// so its enable-time playback starts over.
    /// </summary>
    public GameObject spPointIncEffect;

    [Header("BattleHeadSetting")]
    public float m_battleHeadSpace = 50f;

    public float m_battleHeadPopMinSpace = 80f;
    [Header("AugurTipsTime")]
    public float m_fAugurTipsTime = 3f;
    /// <summary>
    /// Every non-null entry is hidden while BattleController.IsBossShow is set and shown otherwise
    /// (see RefreshOtherBossShow).
    /// </summary>
    public GameObject[] m_OtherHideInBossShow = null;

    /// <summary>
    /// Set by TipsRenYao and cleared by TipsSkill and StopTipsSkill. While it is set, OnRound
    /// leaves the tooltip open instead of closing it at round change.
    /// </summary>
    bool m_isShowRenYaoTips = false;

    /// <summary>
    /// The skill icon selected most recently. OnSkillSelected deselects it when a different icon is
    /// picked. ClearSkillSelected deselects it but keeps the reference.
    /// </summary>
    SkillIconItem m_LastItem;
    /// <summary>
    /// Every UITweener under heroRoot, collected once in Awake. HeroRootFadeOut plays them forward
    /// and HeroRootFadeIn plays them in reverse.
    /// </summary>
    UITweener[] heroRootTweens = null;

    /// <summary>
    /// Round bookkeeping filled by UpdateRound and cleared by ResetRound. m_CardRound maps a role
    /// ID to how many earlier rounds that role has had, counting from 0. m_CurCard is the role
    /// whose round began most recently. The tutorial branches read these through GetCardRound.
    /// </summary>
    int m_PlayerRound = 0;
    int m_CurCard = -1;
    Dictionary<int, int> m_CardRound = new Dictionary<int, int>();

    /// <summary>
    /// Pending tutorial markers. The skill-finish pair is set by UpdateTutorialOnClickHeroAct and
    /// consumed by UpdataTutorialOnTweenFinish. The hero-attack pair is advanced by
    /// UpdateTutorialOnSkillClick and UpdateTutorialOnTutorialMaskClick. Invalid with -1 means
    /// nothing is pending.
    /// </summary>
    GlobeDefine.TutorialGroup m_TutorialGroupOnSkillFinish = GlobeDefine.TutorialGroup.Invalid;
    int m_TutorialStepOnSkillFinish = -1;
    GlobeDefine.TutorialGroup m_TutorialGroupOnHeroAttack = GlobeDefine.TutorialGroup.Invalid;
    int m_TutorialStepOnHeroAttack = -1;

    void Awake()
    {
        // The input timer shares the formatter of the preparation screen, so both show time the
        // same way.
        inputTimer.formatter = UIBattlePrepare.Formatter;
        SkillDescRoot.SetActive(false);
        // The tooltip transform and its starting position are cached right after the root is
        // hidden, before any tip method can move it.
        SkillDescRootTransf = SkillDescRoot.transform;
        skillTipsPos = SkillDescRootTransf.position;
        // Static flag, so a new HUD instance resets it instead of inheriting the last battle's
        // value.
        showAutoSellQuartzTip = false;
        heroRootTweens = heroRoot.GetComponentsInChildren<UITweener>();

        Ins = this;

        // The coroutine never yields a value, so it runs to completion inside this StartCoroutine
        // call. Auto and speed are therefore already forced on for assistant runs before the
        // on-hook widgets below are set up.
        StartCoroutine(_CheckAssistant());

        //ShowOnHook
        OnhookRoot.SetActive(CanShowOnHook());
        UpdateAssistantintTimes();
        // The round timer label starts hidden. RefreshRoundTimer shows it only for the battle
        // types it handles.
        if(m_RoundTimer != null)
        {
            m_RoundTimer.gameObject.SetActive(false);
        }

        // Runs during Awake, so arena buff display depends on CurBattleController already existing
        // at this point. If it is null, the buff root simply stays hidden.
        InitArenaBuff();
    }

    /// <summary>
    /// 是否可以显示自动挂机的挂机人物
    /// </summary>
    public static bool CanShowOnHook()
    {
        // Only the story-copy rule feeds the on-hook widget's visibility. The other rule
        // (CanShowSoulStarCSAndAwakenCSOnHook) is consulted only when the widget is clicked.
        return CanShowStoryCopyOnHook();
    }

    public static bool CanShowStoryCopyOnHook()
    {
        // Each check returns false early: the assistant function must be unlocked by the tutorial
        // system, an assistant run must be active, and a battle controller must exist.
        if(TutorialManager.IsFunctionUnlock(GlobeDefine.TutorialFunction.TutorialFunctionInstance,(int)TutorialFunUnlockInstance.EnumTutorialFunUnlockAssistant) == false)
        {
            return false;
        }
        if(! StoryCopyAssistantManager.IsAssistanting())
        {
            return false;
        }
        if(BattleController.CurBattleController == null)
        {
            return false;
        }
        // The last gate needs story level data, BattleRetType 3, the current story level already
        // finished, and IsOpenTreasure not set. Any one failing hides the on-hook widget.
        bool bFlag = GameManager.PlayerDataPool.m_StoryLevelData != null && 
                     BattleController.CurBattleController.BattleRetType == 3 && 
                     GameManager.PlayerDataPool.IsStoryLevelFinish(GameManager.PlayerDataPool.m_StoryLevelData.LevelId) &&
                     !GameManager.PlayerDataPool.IsOpenTreasure;
        if(bFlag == false)
        {
            return false;
        }
        return true;
    }

    public static bool CanShowSoulStarCSAndAwakenCSOnHook()
    {
        if (TutorialManager.IsFunctionUnlock(GlobeDefine.TutorialFunction.TutorialFunctionInstance, (int)TutorialFunUnlockInstance.EnumTutorialFunUnlockAssistant) == false)
        {
            return false;
        }
        if (StoryCopyAssistantManager.IsAssistanting() == false)
        {
            return false;
        }
        if (BattleController.CurBattleController == null)
        {
            return false;
        }
        // Same gates as the story-copy rule, except the battle must have BattleRetType 6 or 4. No
        // story-level condition applies.
        bool bFlag = BattleController.CurBattleController.BattleRetType == 6 || BattleController.CurBattleController.BattleRetType == 4;
        if (bFlag == false)
        {
            return false;
        }
        return true;
    }

    public void OnClickOnHook()
    {
        // The story-copy panel takes precedence. The other assistant panel opens only when the
        // story rule fails and the second rule passes. If neither passes, the click does nothing.
        if(CanShowStoryCopyOnHook())
        {
            UIManager.ShowUI(UIInfo.StoryCopyAssistantRoot);
        }
        else if(CanShowSoulStarCSAndAwakenCSOnHook())
        {
            UIManager.ShowUI(UIInfo.CopySceneAssistantRoot);
        }
    }

    public void UpdateAssistantintTimes()
    {
        // Both counts stay 0 when any link of the player-data chain is missing.
        int cur = 0;
        int max = 0;
        if(GameManager.PlayerDataPool != null &&
           GameManager.PlayerDataPool.StoryCopySceneAssistantManager != null &&
           GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo != null)
        {
            cur = GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.curAssistantTimes;
            max = GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantTimes;

        }
        // While assisting, the label shows cur + 1 against max, meaning the run in progress rather
        // than the runs already finished. For example, cur 2 and max 5 gives 3 of 5. With missing
        // data it shows 1 against 0.
        if(StoryCopyAssistantManager.IsAssistanting())
        {
            AssistantintTimes.text = StrDictionary.GetClientDictionaryString("#{7107}", cur + 1, max);
        } 
        else
        {
            AssistantintTimes.text = StrDictionary.GetDicByID(7490);
        }
    }
    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {
        RefreshHero();
        inputTimer.gameObject.SetActive(false);
        // Polls the reset-camera button state every 0.1 seconds, starting immediately, for as long
        // as Unity keeps the repeating invoke running.
        InvokeRepeating("CheckShowResetCamBtn", 0f, 0.1f);
    }

    void OnDisable()
    {
        // If the HUD is disabled while the AutoBattle tutorial group is active, that tutorial is
        // ended so it does not stay on screen without its buttons.
        if (TutorialRoot.IsGroup(TutorialGroup.AutoBattle))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Exits at once unless an assistant run is active and a controller exists. It then switches
    /// auto on if it is off, and steps speed up once if it is at level 0. It uses the no-tip
    /// toggles, so a locked button shows no lock notice during this automatic setup.
    /// </summary>
    IEnumerator _CheckAssistant()
    {
        if(! StoryCopyAssistantManager.IsAssistanting() || BattleController.CurBattleController == null)
        {
            yield break;
        }
        
        if(BattleController.CurBattleController.IsAuto == false)
        {
            ToogleAutoWithoutTip();
        }

        if(BattleController.CurBattleController.SpeedLv == 0)
        {
            ToogleSpeedWithoutTip();
        }



    }

    /// <summary>
    /// Refreshes the skill list for one role. By default the role must belong to this client's
    /// UserObjID, so roles controlled by other players or the enemy never replace the shown skills.
    /// </summary>
    public void RefreshSkills(BattleRoleData roleData, bool onlyRefreshSelf=true)
    {
        if (roleData == null || BattleController.CurBattleController == null)
        {
            return;
        }

        if (onlyRefreshSelf)
        {
            if (roleData.UserObjId != BattleController.CurBattleController.UserObjID)
            {
                return;
            }
        }

        // SkillList does the per-icon work. This method only filters which role reaches it.
        this.SkillList.Refresh(roleData);
    }


    /// <summary>
    /// Called when a wave begins. The action queue and the role portrait are hidden here and come
    /// back in OnWaveStartOver.
    /// </summary>
    public void OnWaveStart()
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }

        // Augur tips appear only when the controller reports a wave-augur battle (see
        // TryShowAugurTips).
        TryShowAugurTips();


        // This visibility is provisional. RefreshWaveCount right after may hide the root again for
        // augur battles or recompute it from adjusted counts.
        waveCountRoot.SetActive(controller.WaveMax > 1);

        this.ActQueueRoot.gameObject.SetActive(false);
        roleTex.gameObject.SetActive(false);

        RefreshWaveCount();

        if (m_WaveTips != null)
        {
            m_WaveTips.Refresh();
        }
    }

    /// <summary>
    /// Shows the last main augur of the current story level for m_fAugurTipsTime seconds. It relies
    /// on PlayerDataPool.m_StoryLevelData being present whenever IsWaveAugurBattle is true.
    /// </summary>
    void TryShowAugurTips()
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }
        if (!controller.IsWaveAugurBattle())
        {
            return;
        }

        AugurTips.ShowTips(GameManager.PlayerDataPool.m_StoryLevelData.lastMainAugurId, EAugerTipsType.Battle ,m_fAugurTipsTime);
    }

    /// <summary>
    /// Re-applies every piece of HUD state from the controller after a sync. The portrait is
    /// refreshed only when a current round role exists.
    /// </summary>
    public void OnBattleSync()
    {
        RefreshHero();
        RefreshAuto();
        RefreshSpeed();

        RefreshWaveCount();

        BattleController battleCtrl = BattleController.CurBattleController;
        if (battleCtrl != null && battleCtrl.CurRoundRole != null)
        {
            RefreshRole(battleCtrl.CurRoundRole);
        }
    }

    /// <summary>
    /// Sets the wave label from controller counts. In a wave-augur battle the label is hidden
    /// outright. In another augur battle one wave is left out of both index and max, so index 2 of
    /// max 3 shows 1 of 2 and stays hidden because max becomes 2-1 = 1, which is not above 1.
    /// </summary>
    void RefreshWaveCount()
    {
        BattleController BCtrl = BattleController.CurBattleController;
        if (BCtrl == null)
            return;
        int waveIndex = BCtrl.waveIndex;
        int waveMax = BCtrl.WaveMax;
        // After hiding the root, the grid is repositioned so neighbouring round and wave widgets
        // close the gap.
        if (BCtrl.IsWaveAugurBattle())
        {
            waveCountRoot.gameObject.SetActive(false);
            if(m_RoundWaveGrid != null)
            {
                m_RoundWaveGrid.Reposition();
            }
            return;
        }
        else if(BCtrl.IsAugurBattle())
        {
            waveIndex -= 1;
            waveMax -= 1;
        }
        waveCountRoot.gameObject.SetActive(waveMax > 1);
        // Both values are raised to at least 1, so an index of 0 (for example after the augur
        // adjustment) displays as 1.
        waveCount.text = StrDictionary.GetDicByID(8250, Mathf.Max(waveIndex, 1), Mathf.Max(waveMax, 1));
        if(m_RoundWaveGrid != null)
        {
            m_RoundWaveGrid.Reposition();
        }
    }

    /// <summary>
    /// Counterpart of OnWaveStart. It brings back the portrait and action queue and forwards the
    /// event to the damage-to-gold panel when one is assigned.
    /// </summary>
    public void OnWaveStartOver()
    {
        roleTex.gameObject.SetActive(true);
        this.ActQueueRoot.gameObject.SetActive(true);
        if(m_DamageToGold != null)
            m_DamageToGold.OnWaveStartOver();
    }

    public void RefreshEnv(int envId)
    {
        if (BattleController.CurBattleController != null)
        {
            // The environment type from the controller is cast to an int state index on
            // DayNightGroup.
            DayNightGroup.ChangeState((int)(BattleController.CurBattleController.GetCurEnvType()));
        }

        // After the day/night state changes, the skill list is redrawn through the parameterless
        // RefreshSkills, which picks the role to show.
        RefreshSkills();
    }


    public void RefreshSpirit()
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }


        // The counter fills as spirit is spent. With SpiritMax 10 and Spirit 4, curSpirit is 6 and
        // fillAmount is 0.6. With Spirit equal to SpiritMax the ring is empty.
        int curSpirit = controller.SpiritMax - controller.Spirit;

        roundCounter.fillAmount = (float)curSpirit / controller.SpiritMax;
    }



    /// <summary>
    /// Decides which role's skills to show, and does nothing in auto mode. During RoundBegin it
    /// shows the current round role, or our hero when a hero skill is being cast by someone other
    /// than the current role. Outside RoundBegin it refreshes only during a hero-skill cast, and
    /// then for our hero. The role filter in RefreshSkills(roleData) still applies.
    /// </summary>
    public void RefreshSkills()
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }

        if (controller.IsAuto)
        {
            return;
        }

        if (controller.State == BattleController.ClientBattleState.RoundBegin)
        {
            if (controller.CurRoundRole == null)
            {
                return;
            }

            if (controller.isCastingHeroSkill)
            {
                if (controller.CurRoundRole == controller.OurHeroObj)
                {
                    RefreshSkills(controller.CurRoundRole.BattleRoleData);
                }
                else
                {
                    if (controller.OurHeroObj != null)
                    {
                        RefreshSkills(controller.OurHeroObj.BattleRoleData);
                    }
                }
            }
            else
            {
                RefreshSkills(controller.CurRoundRole.BattleRoleData);
            }
        }
        else
        {
            if (controller.isCastingHeroSkill)
            {
                if (controller.OurHeroObj != null)
                {
                    RefreshSkills(controller.OurHeroObj.BattleRoleData);
                }
            }
        }
    }

    /// <summary>
    /// Tapping the disabled speed button (multiplayer) only shows a centre notice.
    /// </summary>
    public void OnClickSpeedDisable()
    {
        Utils.CenterNotice(9912);
    }

    public void ToogleSpeed()
    {
        _ToogleSpeed();
    }

    public void ToogleSpeedWithoutTip()
    {
        _ToogleSpeed(false);
    }

    /// <summary>
    /// Cycles the speed level through 0..maxSpeedLv. When speed is not available, the only effect
    /// is a lock notice, and only if tip is true and the tutorial system has not revealed the speed
    /// button yet.
    /// </summary>
    void _ToogleSpeed(bool tip = true)
    {
        if (IsSpeedValid() == false)
        {
            if (TutorialManager.IsFunctionBtnBattleUIShow((int)BtnInBattleUI.SpeedBtn) == false && tip == true)
            {
                TutorialManager.SendFunctionLockNotice((int)BtnInBattleUI.SpeedBtn, string.Empty);
            }
            return;
        }

        if (BattleController.CurBattleController == null)
        {
            return;
        }

        int speedLv = BattleController.CurBattleController.SpeedLv;
        int maxSpeedLv = BattleController.CurBattleController.GetMaxSpeedLv();
        // The controller's maximum is clamped to 0..2 to match the range this cycle supports.
        maxSpeedLv = Mathf.Clamp(maxSpeedLv, 0, 2);

        if (maxSpeedLv < 2)
        {
            // When the next step would go past a maximum below 2, the controller's IsSpeedValid is
            // called with the next level and true. Its return value is ignored and the cycle below
            // still runs.
            if (speedLv + 1 > maxSpeedLv)
            {
                BattleController.CurBattleController.IsSpeedValid(maxSpeedLv + 1, true);
            }
        }

        // Wraps around the allowed levels. With max 2: 0 to 1, 1 to 2, 2 to 0. With max 1: 0 to 1,
        // then 1 back to 0. With max 0 the level stays 0.
        speedLv = (speedLv + 1) % (maxSpeedLv + 1);

        BattleController.CurBattleController.SpeedLv = speedLv;

        RefreshSpeed();
    }
    public void ToogleAuto()
    {
        _toogleAuto();
    }

    public void ToogleAutoWithoutTip()
    {
        _toogleAuto(false);
    }

    /// <summary>
    /// Flips the controller's auto flag. When auto is not available, it only shows a lock notice,
    /// under the same rule as _ToogleSpeed, and only when tip is true.
    /// </summary>
    public void _toogleAuto(bool tip=true)
    {
        if (IsAutoValid() == false)
        {
            if (TutorialManager.IsFunctionBtnBattleUIShow((int)BtnInBattleUI.AutoBtn) == false && tip == true)
            {
                TutorialManager.SendFunctionLockNotice((int)BtnInBattleUI.AutoBtn, string.Empty);
            }
            return;
        }
        if (BattleController.CurBattleController == null)
        {
            return;
        }

        BattleController.CurBattleController.IsAuto = !BattleController.CurBattleController.IsAuto;

        RefreshAuto();

        // RefreshAuto has just disabled the button's tweeners, which leave the button wherever
        // they stopped. Resetting localRotation puts the icon back upright when auto is switched
        // off.
        if (!BattleController.CurBattleController.IsAuto)
        {
            AutoBtn.transform.localRotation = Quaternion.identity;
        }
    }



    #region skill Tips
    /// <summary>
    /// Shows the fixed RenYao tooltip (name and description come from dictionary entries). It sets
    /// the flag that keeps the tip open across OnRound.
    /// </summary>
    public void TipsRenYao()
    {
        m_isShowRenYaoTips = true;
        SkillName.text = StrDictionary.GetDicByID(8355);
        SkillDesc.text = StrDictionary.GetDicByID(8356);


        // Deactivating first means an already visible tip is disabled and re-enabled, so its
        // components get OnDisable and OnEnable again. This applies to all three tooltip calls.
        if (SkillDescRoot.activeSelf)
        {
            SkillDescRoot.SetActive(false);
        }

        SkillDescRoot.SetActive(true);

        // The target point uses the original tip x and z with the world y of DayNightRoot. It is
        // converted into the tip parent's local space so it can be assigned to localPosition.
        Vector3 localPos = this.SkillDescRootTransf.parent.InverseTransformPoint(new Vector3(this.skillTipsPos.x, this.DayNightRoot.transform.position.y, this.skillTipsPos.z));


        // Shifts the tip down by the description label's height so it sits below the day/night
        // marker.
        float offset = localPos.y - this.SkillDesc.height;
        this.SkillDescRootTransf.localPosition = new Vector3(localPos.x, offset, localPos.z);
    }


    /// <summary>
    /// Fills the tooltip from skill table rows. Either row may be null, and then its label keeps
    /// the previous text.
    /// </summary>
    public void TipsSkill(Tab_SkillEx e, Tab_SkillBase b, bool isvalid)
    {
        m_isShowRenYaoTips = false;
        if (e != null)
        {
            SkillDesc.text = e.Description;
        }

        if (b != null)
        {
            // A skill that is not currently valid shows its name passed through dictionary entry
            // 8348 instead of the bare name.
            SkillName.text = isvalid ? b.Name : StrDictionary.GetDicByID(8348, b.Name);
        }

        if (SkillDescRoot.activeSelf)
        {
            SkillDescRoot.SetActive(false);
        }

        SkillDescRoot.SetActive(true);
        // Moves the tip back to the position saved in Awake, undoing any offset TipsRenYao
        // applied.
        SkillDescRootTransf.position = skillTipsPos;
    }

    /// <summary>
    /// Hides the tooltip if shown and clears the RenYao flag, so the next OnRound closes tips
    /// normally.
    /// </summary>
    public void StopTipsSkill()
    {
        if (SkillDescRoot.activeSelf)
        {
            SkillDescRoot.SetActive(false);
        }
        m_isShowRenYaoTips = false;
    }
    #endregion
    /// <summary>
    /// Single-selection rule: the previous icon is told it is deselected only when a different icon
    /// is picked, so re-tapping the same icon does not deselect it.
    /// </summary>
    public void OnSkillSelected(SkillIconItem item)
    {
        if (m_LastItem  != null && m_LastItem != item)
        {
            m_LastItem.OnDisselectd();
        }

        m_LastItem = item;
        if (item.objData != null)
        {
            // The selection is passed to the controller only when the icon carries object data.
            // Otherwise only the local selection changes.
            BattleController.CurBattleController.SelectSkill(item.index, item.objData.Obj);
        }
    }

    /// <summary>
    /// Deselects the last icon but leaves m_LastItem set. A later OnSkillSelected with a different
    /// item will call OnDisselectd on it again.
    /// </summary>
    public void ClearSkillSelected()
    {
        if (m_LastItem != null)
        {
            m_LastItem.OnDisselectd();
        }
    }

    /// <summary>
    /// Entry point when a role needs player input. It is ignored in auto mode. After refreshing the
    /// input UI, it auto-clicks the first skill icon (index 0) and updates the hero button state.
    /// </summary>
    public void OnPlayerRoleInput(BattleRoleData roleData, bool immediate = false)
    {
        if (roleData == null)
        {
            return;
        }
        if (BattleController.CurBattleController == null)
        {
            return;
        }

        if (BattleController.CurBattleController.IsAuto)
        {
            return;
        }

        RefreshRoleInput(roleData, immediate);

        TriggerClickSkill(0);
        RefreshHeroState();
    }

    /// <summary>
    /// Opens the skill list for this client's own non-auto role that has skills. The SpreadOut
    /// animation is skipped when immediate is true. The tutorial update runs in every case,
    /// including roles that belong to someone else.
    /// </summary>
    public void RefreshRoleInput(BattleRoleData roleData, bool immediate = false)
    {
        if (roleData == null)
        {
            return;
        }

        BattleController controller = BattleController.CurBattleController;
        if (controller != null && controller.UserObjID == roleData.UserObjId && roleData.Skills != null &&
            (!controller.IsAuto))
        {
            if (!immediate)
            {
                this.SpreadOut();
            }
            RefreshSkills(roleData);
        }

        // The tutorial hook receives the same immediate flag. With immediate set, it shows its
        // step at once instead of waiting for an icon tween that did not run.
        UpdateTutorialOnRefreshRoleInput(immediate);
    }

    /// <summary>
    /// Round start: portrait first, then hero, auto and speed controls. UpdateRound then records
    /// the role, which the tutorial checks read through m_CurCard and GetCardRound, and finally the
    /// action queue is redrawn.
    /// </summary>
    public void OnRoundBegin(int roleID, int roundCount)
    {
        if (BattleController.CurBattleController != null)
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByRoleID(roleID);
            RefreshRole(obj);
        }

        RefreshHero();
        RefreshAuto();
        RefreshSpeed();

        UpdateRound(roleID);

        RefreshActQueue();
    }

    /// <summary>
    /// Shows the battle painting of the object's original model and colours the background "Our" or
    /// "Other" by side. A missing object or model row leaves the previous portrait untouched.
    /// </summary>
    public void RefreshRole(Obj_Char obj)
    {
        if (obj == null)
        {
            return;
        }

        Tab_CharModel model = TableManager.GetCharModelByID(obj.OrgModelID, 0);
        if (model == null)
        {
            return;
        }

        AssetManager.SetTexture(roleTex, model.BattlePainting);
        // The assigned texture is registered with the asset cache, with false passed as the second
        // argument.
        AssetManager.CacheAsset(roleTex.mainTexture, false);


        if (obj.BattleRoleData != null && BattleController.CurBattleController != null)
        {
            roleBg.ChangeState(obj.BattleRoleData.Side == BattleController.CurBattleController.OurSide ? "Our" : "Other");
        }
    }
    public UILabel m_RoundCount = null;
    public UIBattleDamageToGold m_DamageToGold = null;

    public UILabel m_RoundTimer = null;
    /// <summary>
    /// N1vN battles show the remaining-round timer only when at most this many rounds are left.
    /// </summary>
    public const int M_ROUNDTIMER_LIMIT = 5;

    /// <summary>
    /// Shared layout grid for the round and wave labels. It is repositioned whenever either label's
    /// visibility or text changes.
    /// </summary>
    public UIGrid m_RoundWaveGrid = null;
    public BattleWaveTips m_WaveTips = null;

    public GameObject m_ArenaBuffRoot = null;
    public UILabel m_ArenaBuffNext = null;
    public UILabel m_ArenaBuffCur = null;
    Tab_ArenaLevel m_ArenaLevelTab = null;
    Tab_Impact m_ArenaBuffTab = null;
    /// <summary>
    /// Sets up the arena buff panel, only for arena and arena-NPC battles. The entered arena level
    /// is clamped to at least 1 before the level row is looked up. The panel stays hidden when the
    /// level row is missing or its ImpactId is -1 or lower.
    /// </summary>
    public void InitArenaBuff()
    {
        m_ArenaBuffRoot.SetActive(false);
        m_ArenaLevelTab = null;

        var controller = BattleController.CurBattleController;

        if (controller == null)
            return;
        if (controller.BattleRetType != (int)RetType.RetArena && controller.BattleRetType != (int)RetType.RetArenaNpc)
            return;

        int iArenaLevel = GameManager.PlayerDataPool.PlayerArenaData.EnterArenaLevel;
        iArenaLevel = iArenaLevel < 1 ? 1 : iArenaLevel;

        m_ArenaLevelTab = TableManager.GetArenaLevelByID(iArenaLevel, 0);

        if (m_ArenaLevelTab == null)
            return;
        if (m_ArenaLevelTab.ImpactId <= -1)
            return;

        m_ArenaBuffTab = TableManager.GetImpactByID(m_ArenaLevelTab.ImpactId, 0);
        m_ArenaBuffRoot.SetActive(true);

        RefreshArenaBuff();
    }

    /// <summary>
    /// Computes two counts from the level row's RoundCount (first buff round) and RoundStep (repeat
    /// interval), both raised to at least 1. It shows rounds until the next buff and how many buffs
    /// have applied so far. It returns early unless InitArenaBuff succeeded and the panel is
    /// visible.
    /// </summary>
    public void RefreshArenaBuff()
    {
        if (m_ArenaLevelTab == null)
            return;
        if (m_ArenaBuffTab == null)
            return;

        if (m_ArenaBuffRoot.activeSelf == false)
            return;

        var controller = BattleController.CurBattleController;
        if (controller == null)
            return;
        if (controller.BattleRetType != (int)RetType.RetArena && controller.BattleRetType != (int)RetType.RetArenaNpc)
            return;

        int impactRoundCount = m_ArenaLevelTab.RoundCount;
        int impactRoundStep = m_ArenaLevelTab.RoundStep;

        impactRoundCount = impactRoundCount < 1 ? 1 : impactRoundCount;
        impactRoundStep = impactRoundStep < 1 ? 1 : impactRoundStep;

        int intervalNext = 1;
        int intervalCur = 0;
        int curRoundCount = controller.TotalRoundCount;

        // Before the first buff round, only the countdown moves. With RoundCount 3 and the total
        // round count 1, the next buff is 2 rounds away and 0 have applied.
        if (curRoundCount < impactRoundCount)
        {
            intervalNext = impactRoundCount - curRoundCount;
        }
        else
        {
            // From the first buff round on, both counts follow the step. With RoundCount 3 and
            // RoundStep 2: round 3 gives next 2 and current 1, round 4 gives next 1 and current 1,
            // round 5 gives next 2 and current 2.
            intervalNext = impactRoundStep - (curRoundCount - impactRoundCount) % impactRoundStep;
            intervalCur = 1 + (curRoundCount - impactRoundCount) / impactRoundStep;
        }

        // The impact description notice appears exactly on buff rounds, which are the first buff
        // round and every RoundStep after it. Calling this twice in the same round shows it twice.
        if (curRoundCount >= impactRoundCount && (curRoundCount - impactRoundCount) % impactRoundStep == 0)
        {
            Utils.CenterNotice(m_ArenaBuffTab.ImpactDesc);
        }

        m_ArenaBuffNext.text = StrDictionary.GetClientDictionaryString("#{9326}", intervalNext);
        m_ArenaBuffCur.text = StrDictionary.GetClientDictionaryString("#{9327}", intervalCur, m_ArenaBuffTab.Name);
    }

    /// <summary>
    /// Called as a round proceeds. It refreshes the hero state, folds the skill list away, hides
    /// the input timer and updates the round labels.
    /// </summary>
    public void OnRound(Obj_Char obj, int roundCount)
    {
        RefreshHeroState();
        SpreadIn();

        // The RenYao tooltip survives the round change. Any skill tooltip is closed.
        if (!m_isShowRenYaoTips)
        {
            StopTipsSkill();
        }
        if (this.inputTimer.gameObject.activeSelf)
        {
            this.inputTimer.gameObject.SetActive(false);
        }

        RefreshRoundCount();
    }

    /// <summary>
    /// RefreshRoundTimer runs first, even when no round-count label is assigned.
    /// </summary>
    void RefreshRoundCount()
    {
        RefreshRoundTimer();

        if (m_RoundCount == null)
            return;
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
            return;

        m_RoundCount.gameObject.SetActive(true);
        // With a round limit the label shows total against maximum. Without one (RoundCountMax 0
        // or less) it shows only the total.
        if (controller.RoundCountMax > 0)
            m_RoundCount.text = StrDictionary.GetClientDictionaryString("#{9037}", controller.TotalRoundCount, controller.RoundCountMax);
        else
            m_RoundCount.text = StrDictionary.GetClientDictionaryString("#{11209}", controller.TotalRoundCount);

        if(m_RoundWaveGrid != null)
        {
            m_RoundWaveGrid.Reposition();
        }
    }

    /// <summary>
    /// Only two battle types get a timer. Any other type returns early and leaves the label as it
    /// was, which is hidden unless a previous call showed it.
    /// </summary>
    void RefreshRoundTimer()
    {
        if(m_RoundTimer == null)
            return;
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
            return;
        string sTimer = string.Empty;
        if (controller.BattleRetType == (int)RetType.RetN1vN)
        {
            // Remaining rounds are the limit minus the total, clamped at 0. With RoundCountMax 30
            // and total 27, 3 is shown. With total 20 the value 10 is above M_ROUNDTIMER_LIMIT, so
            // nothing is updated.
            int leftRound = controller.RoundCountMax - controller.TotalRoundCount;
            if (leftRound > M_ROUNDTIMER_LIMIT)
                return;
            if (leftRound < 0)
                leftRound = 0;
            sTimer = StrDictionary.GetClientDictionaryString("#{9259}", leftRound);
        }
        else if(controller.BattleRetType == (int)RetType.RetDefenseBossClimb)
        {
            // For this battle type the countdown targets a configured round from the game config
            // instead of RoundCountMax, and it never goes below 0.
            int iLeftCounter = GlobeVar._GameConfig.m_nDefenderBossBattleFuryRound - controller.TotalRoundCount;
            iLeftCounter = Mathf.Max(0, iLeftCounter);
            sTimer = StrDictionary.GetClientDictionaryString("#{10370}", iLeftCounter);
        }
        else
        {
            return;
        }

        m_RoundTimer.text = sTimer;
        m_RoundTimer.gameObject.SetActive(true);

        // Each update restarts the label's tween from the beginning, so the label animates on
        // every changed count.
        UITweener tw = m_RoundTimer.GetComponent<UITweener>();
        if(tw != null)
        {
            tw.ResetToBeginning();
            tw.PlayForward();
        }
    }

    /// <summary>
    /// Tracks whether the skill list is currently faded in, so SpreadIn fades it out only once
    /// after each SpreadOut.
    /// </summary>
    bool hasFadeInSkill = false;
    public void SpreadOut()
    {
        SkillList.FadeIn();
        hasFadeInSkill = true;
    }

    public void SpreadIn()
    {
        if (hasFadeInSkill)
        {
            SkillList.FadeOut();
            hasFadeInSkill = false;
        }
    }

    /// <summary>
    /// Hides the whole HUD until BattleStart turns it back on.
    /// </summary>
    public void WaitBattleStart()
    {
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Activates the HUD and brings every element up to date. ResetRound runs before
    /// RefreshRoundCount, so round bookkeeping starts from empty for this battle.
    /// </summary>
    public void BattleStart()
    {
        this.gameObject.SetActive(true);
        BattleController controller = BattleController.CurBattleController;
        this.ActQueueRoot.gameObject.SetActive(true);
        this.DayNightRoot.SetActive(true);

        if (controller != null)
        {
            RefreshEnv(controller.GetCurEnvType());
        }

        RefreshSpeed();
        RefreshAuto();

        RefreshHero();

        ResetRound();
        RefreshRoundCount();
    }

    /// <summary>
    /// Three display modes. During boss show both speed buttons are hidden. A multiplayer
    /// controller gets only the disabled button, with the sprite for its level. Otherwise the
    /// normal button is shown, and when speed is unavailable it uses disabled sprite 0 instead of a
    /// level sprite.
    /// </summary>
    public void RefreshSpeed()
    {
        if (null == BattleController.CurBattleController)
        {
            return;
        }
        if (BattleController.IsBossShow)
        {
            this.SpeedBtn.gameObject.SetActive(false);
            this.SpeedDisableBtn.gameObject.SetActive(false);
        }
        else if (BattleController.CurBattleController is MultiplayerCtrl )
        {
            this.SpeedBtn.gameObject.SetActive(false);
            this.SpeedDisableBtn.gameObject.SetActive(true);
            int index = BattleController.CurBattleController.SpeedLv;
            if (index < 0 || index >= SpeedBtnDisableSprites.Length)
            {
                return;
            }
            SpeedDisableBtn.spriteName = SpeedBtnDisableSprites[index];
        }
        else
        {
            this.SpeedBtn.gameObject.SetActive(true);
            this.SpeedDisableBtn.gameObject.SetActive(false);
            if (!IsSpeedValid())
            {
                SpeedBtn.spriteName = SpeedBtnDisableSprites[0];
                return;
            }
            int index = BattleController.CurBattleController.SpeedLv;

            if (index < 0 || index >= SpeedBtnSprites.Length)
            {
                return;
            }
            SpeedBtn.spriteName = SpeedBtnSprites[index];

        }

    }

    /// <summary>
    /// Walks the array with a non-generic enumerator and sets every non-null entry to the opposite
    /// of the boss-show flag.
    /// </summary>
    public void RefreshOtherBossShow()
    {
        bool isBossShow = BattleController.IsBossShow;

        System.Collections.IEnumerator itr = m_OtherHideInBossShow.GetEnumerator();
        while (itr.MoveNext())
        {
            GameObject go = (GameObject)itr.Current;
            if (go != null)
            {
                go.SetActive(!isBossShow);
            }
        }
    }
    /// <summary>
    /// Hides the day/night marker during boss show and shows it otherwise.
    /// </summary>
    public void RefreshRenYao()
    {
        if (BattleController.IsBossShow)
        {
            this.DayNightRoot.SetActive(false);
            return;
        }
        else
        {
            this.DayNightRoot.SetActive(true);
        }
    }

    /// <summary>
    /// Opens the GM battle info screen only when the platform helper reports debug mode. Otherwise
    /// the call does nothing.
    /// </summary>
    public void ShowBattleDebugInfo()
    {
        if (PlatformHelper.IsEnableDebugMode())
        {
            UIManager.ShowUI(UIInfo.GMBattleInfo);
        }
    }

    /// <summary>
    /// Updates the auto button. During boss show both auto widgets are hidden. When auto is
    /// unavailable the button shows sprite 2. Otherwise the no-anim overlay and the button's
    /// tweeners follow the controller's IsAuto flag.
    /// </summary>
    public void RefreshAuto()
    {
        if (BattleController.IsBossShow)
        {
            this.AutoBtn.gameObject.SetActive(false);
            this.AutoBtnNoAnim.SetActive(false);
            return;
        }
        this.AutoBtn.gameObject.SetActive(true);
        // The overlay is hidden first, so the early returns below leave it off.
        this.AutoBtnNoAnim.SetActive(false);
        if (!IsAutoValid())
        {
            AutoBtn.spriteName = AutoBtnSprites[2];
            return;
        }
        if (BattleController.CurBattleController == null)
        {
            return;
        }

        bool isAuto = BattleController.CurBattleController.IsAuto;

        this.AutoBtnNoAnim.gameObject.SetActive(isAuto);

        // Tweeners are enabled only in auto mode, so the button animates while auto is on and
        // stops where it is when auto is turned off.
        UITweener[] tweeners = AutoBtn.GetComponentsInChildren<UITweener>();
        foreach (UITweener tweener in tweeners)
        {
            tweener.enabled = isAuto;
        }
        if (AutoBtnSprites.Length >= 2)
        {
            AutoBtn.spriteName = isAuto ? AutoBtnSprites[0] : AutoBtnSprites[1];
        }
    }

    public void RefreshActQueue()
    {
        ActQueueRoot.Refresh();
    }

    /// <summary>
    /// Shows the hero panel only when our hero exists and belongs to this client. It is hidden
    /// during boss show and in the tutorial battles listed by IsTutorialBattle. Refreshing SP
    /// happens only when the panel is shown.
    /// </summary>
    public void RefreshHero()
    {

        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }

        Obj_Char hero = controller.OurHeroObj;

        bool showHero = hero != null && (controller.UserObjID == hero.BattleRoleData.UserObjId);


        if (showHero)
        {
            if (BattleController.IsBossShow || IsTutorialBattle())
            {
                showHero = false;
            }
        }

        this.heroRoot.SetActive(showHero);


        if (showHero)
        {
            RefreshSP();
        }
    }

    bool IsTutorialBattle()
    {
        if (GameManager.storyManager != null && GameManager.storyManager.StoryMode == true)
        {
            if (BeforeLoginSceneLogic.IsStoryBeforeLogin == true   // 主线第一关
                || (GameManager.PlayerDataPool.m_nStoryLine == 44 && GameManager.PlayerDataPool.IsStoryFin(44) == false) //轻微的骚动
                || ((GameManager.PlayerDataPool.m_nStoryLine == 8 && GameManager.PlayerDataPool.IsStoryFin(8) == false)// 独行的魔女
                || (GameManager.PlayerDataPool.m_nStoryLine == 8 && GameManager.PlayerDataPool.IsStoryFin(8) == false))
               )
            {
                return true;
            }
            return false;
        }

        return false;
    }

    /// <summary>
    /// Updates the hero SP display. SP is stored in thousandths: the whole points pick the point
    /// sprite, and the remainder fills the bar. The method ends with RefreshHeroState even when no
    /// hero is present.
    /// </summary>
    public void RefreshSP()
    {
        if (BattleController.CurBattleController == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return;
        }

        Obj_Char hero = BattleController.CurBattleController.OurHeroObj;
        if (hero != null)
        {
            BattleRoleData obj = hero.BattleRoleData;
            if (obj != null)
            {
                int nSP = obj.SP;
                // Integer division splits SP. 2350 gives 2 whole points, and the remainder
                // computed below gives a bar fill of 0.35.
                int intSp = (int)(nSP / 1000);

                // No change is reported on the first call (lastSpPoint is -1). After that, any
                // difference in whole points, up or down, replays the point effect.
                bool isSpPointChange = lastSpPoint == -1 ? false : (lastSpPoint == intSp ? false : true);
                lastSpPoint = intSp;

                float curSp = (nSP % 1000f) / 1000f;

                // Smooth filling only applies when the previous fill was above zero and the new
                // one is larger. The first call, a drop, or a wrap into a new whole point sets the
                // bar instantly instead.
                bool isSpFillIncrease = lastSpFillAmount > 0f && lastSpFillAmount < curSp;
                lastSpFillAmount = curSp;

                if (isSpFillIncrease && curSp >= 0.01f)
                {
                    // 魔法值变化时平滑过渡
                    spBar.value = curSp;
                }
                else
                {
                    spBar.SetValueImmediate(curSp);
                }

                if(isSpPointChange)
                {
                    spPointIncEffect.SetActive(false);
                    spPointIncEffect.SetActive(true);
                }

                // Zero or negative whole points both use the 0 sprite. Positive counts append the
                // number to the sprite name prefix.
                if (intSp > 0)
                {
                    spPoint.spriteName = "BattleNew_32_" + intSp;
                }
                else 
				{
                    spPoint.spriteName = "BattleNew_32_0";
                }

                Tab_CharModel model = TableManager.GetCharModelByID(hero.OrgModelID, 0);
                if (model != null)
                {
                    AssetManager.SetSprite(heroIcon, model.HeadPicAtlas, model.HeadPic);
                }
            }
        }

        RefreshHeroState();
    }

    //SP enable state
    int lastSpPoint = -1;
    /// <summary>
    /// Both start at -1, so the first RefreshSP neither plays the point effect nor animates the
    /// bar.
    /// </summary>
    float lastSpFillAmount = -1f;

    /// <summary>
    /// The hero button shows Enable or Disable from IsHeroCouldAct without tips. Auto mode
    /// therefore always shows it disabled.
    /// </summary>
    public void RefreshHeroState()
    {
        bool heroCouldAct = IsHeroCouldAct(false);
        if (heroCouldAct)
        {
            heroState.ChangeState("Enable");
        }
        else
        {
            heroState.ChangeState("Disable");
        }
    }

    /// <summary>
    /// Auto mode and a missing controller both answer false before the controller is asked. The
    /// tips flag is passed to the controller's own check.
    /// </summary>
    public bool IsHeroCouldAct(bool tips)
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return false;
        }

        if (controller.IsAuto)
        {
            return false;
        }

        return controller.IsHeroCouldAct(tips);
    }


    /// <summary>
    /// Hero action button. It does nothing unless the controller is ready for input and the hero
    /// can act (asked with tips on). If a hero skill is already being cast, it shows a notice
    /// instead of acting again. The tutorial hook runs whenever the hero check passed.
    /// </summary>
    public void OnClickHeroAct()
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }

        if (!controller.isReadyForInput)
        {
            return;
        }


        if (!IsHeroCouldAct(true))
        {
            return;
        }

        if (!controller.isCastingHeroSkill)
        {
            controller.HeroAct();
        }
        else
        {
            Utils.CenterNotice(6360);
        }

        UpdateTutorialOnClickHeroAct();
    }


    /// <summary>
    /// Cancels an active hero-skill cast, only while the controller accepts input. Otherwise the
    /// click is ignored.
    /// </summary>
    public void OnClickHeroCancel()
    {
        BattleController controller = BattleController.CurBattleController;
        if (controller == null)
        {
            return;
        }

        if (!controller.isReadyForInput)
        {
            return;
        }

        if (controller.isCastingHeroSkill)
        {
            controller.CancelHeroSkill();
        }

    }

    /// <summary>
    /// In offline mode auto is available everywhere except the pre-login story. Online, it follows
    /// whether the tutorial system has revealed the auto button.
    /// </summary>
    bool IsAutoValid()
    {
        if (GameManager.m_bOffLineMode)
        {
            if (BeforeLoginSceneLogic.IsStoryBeforeLogin)
                return false;
            else
                return true;
        }
        return TutorialManager.IsFunctionBtnBattleUIShow((int)BtnInBattleUI.AutoBtn);
    }

    /// <summary>
    /// Uses the same offline rule as IsAutoValid. Online, the tutorial reveal of the speed button
    /// decides, and a multiplayer controller always makes speed unavailable.
    /// </summary>
    bool IsSpeedValid()
    {
        if (GameManager.m_bOffLineMode)
        {
            if (BeforeLoginSceneLogic.IsStoryBeforeLogin)
                return false;
            else
                return true;
        }
        bool result = TutorialManager.IsFunctionBtnBattleUIShow((int)BtnInBattleUI.SpeedBtn);

        if (BattleController.CurBattleController != null)
        {
            if (BattleController.CurBattleController is MultiplayerCtrl )
            {
                result = false;
            }
        }

        return result;
    }

    /// <summary>
    /// Updates the countdown and makes sure the timer is visible. OnRound and OnEnable hide it
    /// again.
    /// </summary>
    public void RefreshInputTimer(float time)
    {
        inputTimer.time = time;
        if (!inputTimer.gameObject.activeSelf)
        {
            inputTimer.gameObject.SetActive(true);
        }

        // At one second or less the battle is switched to auto for this player's own role with a
        // notice. This requires the player to have more battles than the tutorial threshold and
        // auto to be currently off. Calls with more time left only update the timer.
        if (time <= 1.0f)
        {
            if (GameManager.PlayerDataPool != null &&
                BattleController.CurBattleController != null &&
                GameManager.PlayerDataPool.BattleTimes > (int)EBattleTimesControl.TutorialTimesFinished &&
                (!BattleController.CurBattleController.IsAuto) &&
                BattleController.CurBattleController.CurRoundRole != null &&
                BattleController.CurBattleController.CurRoundRole.BattleRoleData != null &&
                BattleController.CurBattleController.CurRoundRole.BattleRoleData.UserObjId == BattleController.CurBattleController.UserObjID)
            {
                BattleController.CurBattleController.IsAuto = true;
                RefreshAuto();
                Utils.CenterNotice(9842);
            }
        }
    }

    /// <summary>
    /// Forwards to the skill list. OnPlayerRoleInput uses index 0 to pick the first skill by
    /// default.
    /// </summary>
    public void TriggerClickSkill(int index)
    {
        SkillList.TriggerClickSkill(index);
    }

    public void ClickCameraReset()
    {
        if (BattleController.CurBattleController != null)
        {
            BattleController.CurBattleController.ResetCamera();
        }
    }

    /// <summary>
    /// The button is shown only while the camera manager reports that a reset is needed and none is
    /// already running. SetActive is called only when the value actually changes.
    /// </summary>
    void CheckShowResetCamBtn()
    {
        if( GameManager.CameraManager != null) {
            bool expVal = GameManager.CameraManager.IsCamearNeedReset() && GameManager.CameraManager.IsReseting() == false;
            if(ResetCamBtn.activeSelf != expVal) 
            {
                ResetCamBtn.SetActive(expVal);
            }
        }
    }

    /// <summary>
    /// Plays every cached hero-panel tween forward, including looping ones.
    /// </summary>
    public void HeroRootFadeOut()
    {
        foreach (UITweener tweener in heroRootTweens)
        {
            tweener.PlayForward();
        }
    }

    /// <summary>
    /// Looping tweens are skipped so they keep running. The others play in reverse to bring the
    /// panel back, and the hero-skill cancel button is hidden.
    /// </summary>
    public void HeroRootFadeIn()
    {

        foreach (UITweener tweener in heroRootTweens)
        {
            if (tweener.style == UITweener.Style.Loop)
            {
                continue;
            }
            tweener.PlayReverse();
        }

        heroActCancelBtn.SetActive(false);
    }
    /// <summary>
    /// Switches the HUD into hero-skill input. It folds the skill list, starts the hero panel
    /// fade-out, and waits 0.15 seconds before swapping the portrait and opening input for the
    /// hero. The cancel button appears last. OnPlayerRoleInput still ignores the hero in auto mode.
    /// </summary>
    public IEnumerator CastingHeroSkill(Obj_Char hero)
    {
        SpreadIn();
        HeroRootFadeOut();
        yield return new WaitForSeconds(0.15f);
        RefreshRole(hero);
        OnPlayerRoleInput(hero.BattleRoleData);
        heroActCancelBtn.SetActive(true);
    }

    /// <summary>
    /// The first round a role has gets count 0, and each later round adds 1. So the third round of
    /// role 1001 leaves m_CardRound[1001] at 2. m_PlayerRound counts every call.
    /// </summary>
    void UpdateRound(int card)
    {
        if (m_CardRound.ContainsKey(card))
        {
            m_CardRound[card] += 1;
        }
        else
        {
            m_CardRound.Add(card, 0);
        }
        m_PlayerRound += 1;
        m_CurCard = card;
    }

    /// <summary>
    /// m_PlayerRound starts at -1, so the first UpdateRound makes it 0. Clearing m_CurCard makes
    /// GetCardRound return -1 until a role's round begins.
    /// </summary>
    void ResetRound()
    {
        m_PlayerRound = -1;
        m_CurCard = -1;
        m_CardRound.Clear();
    }

    /// <summary>
    /// Returns how many earlier rounds the current role has had, or -1 when no role is current. The
    /// tutorial checks compare this with 0 or 1 to catch a role's first or second turn.
    /// </summary>
    int GetCardRound()
    {
        if (m_CardRound.ContainsKey(m_CurCard))
        {
            return m_CardRound[m_CurCard];
        }

        return -1;
    }
    

    /// <summary>
    /// Scripted tutorial hooks run whenever role input is refreshed. Each branch matches a battle
    /// table ID, a story-finish state and the current role with its round count. Most branches
    /// point at a skill icon: with immediate input or no TweenTransform on the icon, they show the
    /// step at once. Otherwise they cover the screen with the whole mask and defer
    /// UpdataTutorialOnTweenFinish to the icon tween's finish.
    /// </summary>
    void UpdateTutorialOnRefreshRoleInput(bool immediate = false)
    {
        if (BattleController.CurBattleController == null)
        {
            return;
        }

        // 轻微的骚动
        if (BattleController.CurBattleController.BattleTabID == 811 && BeforeLoginSceneLogic.IsStoryBeforeLogin == true )
        {
            // Applies only to role 1501's first round in the pre-login run of battle 811. The icon
            // index is checked against the widget array before use.
            if(m_CurCard == 1501 && GetCardRound() ==0) 
            {
                if (this.skillIconWidget.Length > (int)StoryBattleSkillIconIndex.STORYBATTLESKILLICONINDEX_2 && this.skillIconWidget[(int)StoryBattleSkillIconIndex.STORYBATTLESKILLICONINDEX_2] != null)
                {
                    TweenTransform tt = this.skillIconWidget[(int)StoryBattleSkillIconIndex.STORYBATTLESKILLICONINDEX_2].GetComponent<TweenTransform>();

                    // Waiting for the tween keeps the tutorial pointer from targeting an icon that
                    // is still sliding into place. The mask blocks input until the callback hides
                    // it.
                    if (immediate || tt == null)
                    {
                        UpdataTutorialOnTweenFinish();
                    }
                    else
                    {

                        TutorialRoot.ShowMaskWhole();
                        tt.AddOnFinished(UpdataTutorialOnTweenFinish);
                    }
                }
            }
        } 
        //轻微的骚动
        else if(BattleController.CurBattleController.BattleTabID == 812)
        {
            // The steps for battle 812 apply only while story 44 is unfinished. They cover role
            // 1001's first and second rounds and role 2's first round.
            if(GameManager.PlayerDataPool.GetStoryFin(44) == 0)
            {
                if(m_CurCard == 1001 && GetCardRound() == 0)
                {
                    if (this.skillIconWidget.Length > (int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_1 && this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_1] != null)
                    {
                        TweenTransform tt = this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_1].GetComponent<TweenTransform>();

                        if (immediate || tt == null)
                        {
                            UpdataTutorialOnTweenFinish();
                        }
                        else
                        {

                            TutorialRoot.ShowMaskWhole();
                            tt.AddOnFinished(UpdataTutorialOnTweenFinish);
                        }
                    }
                }
                //回路回复
                else if (m_CurCard == 1001 && GetCardRound() == 1)
                {
                    if (this.skillIconWidget.Length > (int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3] != null)
                    {
                        TweenTransform tt = this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();

                        if (immediate || tt == null)
                        {
                            UpdataTutorialOnTweenFinish();
                        }
                        else
                        {

                            TutorialRoot.ShowMaskWhole();

                            tt.AddOnFinished(UpdataTutorialOnTweenFinish);
                        }
                    }
                }
                //敌方
                else if(m_CurCard == 2 && GetCardRound() == 0)
                {
                    // On role 2's first round, the camera is reset and the tutorial points at
                    // enemy 2's environment-type marker. If that enemy or its head info is
                    // missing, the current tutorial ends instead.
                    Obj_Char objEnemy2 = BattleController.CurBattleController.GetObjByRoleID((int)B1VS3RoleID.B1VS3ROLEID_ENEMY2);
                    if (objEnemy2 != null && objEnemy2.BattleHeadInfoLogic != null)
                    {
                        if(GameManager.CameraManager != null)
                        {
                            GameManager.CameraManager.StartResetScale();
                            GameManager.CameraManager.StartReset();
                        }
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_8, objEnemy2.BattleHeadInfoLogic.envType.gameObject, objEnemy2.BattleHeadInfoLogic.envType.width, objEnemy2.BattleHeadInfoLogic.envType.height);
                    }
                    else
                    {
                        TutorialRoot.TutorialOver();
                    }
                }
            }
        }
        // 独行的魔女
        else if(BattleController.CurBattleController.BattleTabID == 1011)
        {
            // Battle 1011 has a single deferred step, on role 1001's first round, gated on the
            // AlliseBuffMax story.
            if(GameManager.PlayerDataPool.GetStoryFin((int)StoryType.AlliseBuffMax) == 0)
            {
                if(m_CurCard == 1001 && GetCardRound() == 0)
                {
                    if (this.skillIconWidget.Length > (int)C1VS3SkillIconIndex.C1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)C1VS3SkillIconIndex.C1VS3SKILLICONINDEX_3] != null)
                    {
                        TweenTransform tt = this.skillIconWidget[(int)C1VS3SkillIconIndex.C1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();

                        if (immediate || tt == null)
                        {
                            UpdataTutorialOnTweenFinish();
                        }
                        else
                        {

                            TutorialRoot.ShowMaskWhole();
                            tt.AddOnFinished(UpdataTutorialOnTweenFinish);
                        }
                    }
                }
            }
        }
        //强行突破
        else if(BattleController.CurBattleController.BattleTabID == 1015)
        {
            // Battle 1015 defers three steps: role 1101's first and second rounds, and role 1001's
            // first round. The first and last use the same icon.
            if (GameManager.PlayerDataPool.GetStoryFin((int)StoryType.AlliseBuffMax) == 0)
            {
                if(m_CurCard == 1101 && GetCardRound() == 0 )
                {
                    if (this.skillIconWidget.Length > (int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3] != null)
                    {
                        TweenTransform tt = this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();

                        if (immediate || tt == null)
                        {
                            UpdataTutorialOnTweenFinish();
                        }
                        else
                        {

                            TutorialRoot.ShowMaskWhole();
                            tt.AddOnFinished(UpdataTutorialOnTweenFinish);
                        }
                    }
                }
                else if(m_CurCard == 1101 && GetCardRound() == 1)
                {
                    if (this.skillIconWidget.Length > (int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_2 && this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_2] != null)
                    {
                        TweenTransform tt = this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_2].GetComponent<TweenTransform>();

                        if (immediate || tt == null)
                        {
                            UpdataTutorialOnTweenFinish();
                        }
                        else
                        {
                            TutorialRoot.ShowMaskWhole();
                           
                            tt.AddOnFinished(UpdataTutorialOnTweenFinish);
                        }
                    }
                }
                else if(m_CurCard == 1001 && GetCardRound() == 0)
                {
                    if (this.skillIconWidget.Length > (int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3] != null)
                    {
                        TweenTransform tt = this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();

                        if (immediate || tt == null)
                        {
                            UpdataTutorialOnTweenFinish();
                        }
                        else
                        {
                            TutorialRoot.ShowMaskWhole();
                            tt.AddOnFinished(UpdataTutorialOnTweenFinish);
                        }
                    }
                }
            }
        }
        //军魂压制
        else if (BattleController.CurBattleController.BattleTabID == 1012)
        {
            // Battle 1012 uses the pending markers instead of card rounds. The checks run in this
            // order: a pending skill-finish step, then the two hero-attack steps, and finally a
            // first prompt once our hero has at least 1000 SP (one whole point).
            if( GameManager.PlayerDataPool.GetStoryFin((int)StoryType.AlliseClingKill) == 0)
            {
                Obj_Char ourHero = BattleController.CurBattleController.OurHeroObj;

                if (ourHero != null && ourHero.BattleRoleData != null)
                {
                    int nSP = ourHero.BattleRoleData.SP;
                    // Unlike the other branches, this step ignores the immediate flag and waits
                    // only when the icon has a TweenTransform. It also shows no mask here, because
                    // UpdateTutorialOnClickHeroAct already showed it.
                    if (m_TutorialGroupOnSkillFinish == GlobeDefine.TutorialGroup.TutorialBattle5 && m_TutorialStepOnSkillFinish == 3)
                    {
                        if (this.skillIconWidget.Length > (int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_1 && this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_1] != null)
                        {
                            TweenTransform tt = this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_1].GetComponent<TweenTransform>();
                            if (tt == null)
                            {
                                UpdataTutorialOnTweenFinish();
                            }
                            else
                            {
                                tt.AddOnFinished(UpdataTutorialOnTweenFinish);
                            }
                        }
                    }
                    else if(m_TutorialGroupOnHeroAttack == GlobeDefine.TutorialGroup.TutorialBattle5 && m_TutorialStepOnHeroAttack == 5)
                    {
                        // Needs the enemy at Red position 0 with head info. With it, the camera
                        // resets and the queue widget is highlighted. Without it, the tutorial
                        // ends.
                        Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 0);
                        if (obj != null && obj.BattleHeadInfoLogic != null)
                        {
                            if ( GameManager.CameraManager != null)
                            {
                                GameManager.CameraManager.StartResetScale();
                                GameManager.CameraManager.StartReset();
                            }
                            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_5, m_TutorialQueue.gameObject, m_TutorialQueue.width, m_TutorialQueue.height);
                        }
                        else
                        {
                            TutorialRoot.TutorialOver();
                        }
                    }
                    else if(m_TutorialGroupOnHeroAttack == GlobeDefine.TutorialGroup.TutorialBattle5 && m_TutorialStepOnHeroAttack == 7)
                    {
                        // The seventh-step prompt is shown only when the current round role is the
                        // card SKILL_HERO_TUTORIAL_ID1.
                        if (BattleController.CurBattleController!=null &&
                            BattleController.CurBattleController.CurRoundRole != null && 
                            BattleController.CurBattleController.CurRoundRole.BattleRoleData != null &&
                            BattleController.CurBattleController.CurRoundRole.BattleRoleData.CardId == SKILL_HERO_TUTORIAL_ID1)
                        {
                            if (this.skillIconWidget.Length > (int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_3 && this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_3] != null)
                            {
                                TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_8, this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_3].gameObject, this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_3].width, this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_3].width);
                            }
                        }
                    }

                    else if(nSP >= 1000 && 
                        !TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.TutorialBattle5,(int)TutorialBattle5Step.TUTORIALBATTLE5STEP_2 ) )
                    {
                        // Shown until the tutorial system records step 2 as complete, so every
                        // role-input refresh with enough SP re-shows it until then.
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_2, m_leadWidget.gameObject, m_leadWidget.width, m_leadWidget.height);
                    }

                }
            }
        }

        //兵指挥书
        else if(BattleController.CurBattleController.BattleTabID == 1013)
        {
            // Battle 1013 defers steps for role 2's first and second rounds on the same icon,
            // gated on the AlliseClingKill story.
            if(GameManager.PlayerDataPool.GetStoryFin((int)StoryType.AlliseClingKill) == 0)
            {
                if(m_CurCard == 2 && GetCardRound() == 0)
                {
                    if (this.skillIconWidget.Length > (int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3] != null)
                    {
                        TweenTransform tt = this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();

                        if (immediate || tt == null)
                        {
                            UpdataTutorialOnTweenFinish();
                        }
                        else
                        {

                            TutorialRoot.ShowMaskWhole();
                            tt.AddOnFinished(UpdataTutorialOnTweenFinish);
                        }
                    }
                }
                else if(m_CurCard == 2 && GetCardRound() == 1)
                {
                    if (this.skillIconWidget.Length > (int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3] != null)
                    {
                        TweenTransform tt = this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();

                        if (immediate || tt == null)
                        {
                            UpdataTutorialOnTweenFinish();
                        }
                        else
                        {

                            TutorialRoot.ShowMaskWhole();
                            tt.AddOnFinished(UpdataTutorialOnTweenFinish);
                        }
                    }
                }
            }
        }
        else
        {
            if(BattleController.CurBattleController != null)
            {
                // Any other battle: in story battles where the auto-battle tutorial may start, it
                // reacts only on blue-side roles. If auto is already on, the whole AutoBattle
                // group is marked over. Otherwise the first AutoBattle step points at the speed
                // button.
                if(BattleController.CurBattleController.BattleRetType == (int)RetType.RetStory)
                {
                    if(TutorialManager.IsCanStartTutorialAutoBattle())
                    {
                        Obj_Char obj = BattleController.CurBattleController.GetObjByRoleID(m_CurCard);
                        if(obj != null && obj.BattleRoleData != null)
                        {
                            if(obj.BattleRoleData.Side == BattleSide.bs_Blue)
                            {
                                if(BattleController.CurBattleController.IsAuto)
                                {
                                    TutorialRoot.TutorialGroupOver(GlobeDefine.TutorialGroup.AutoBattle);
                                }
                                else
                                {
                                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.AutoBattle, (int)TutorialAutoBattleStep.TUTORIALAUTOBATTLESTEP_1, this.SpeedBtn.gameObject, this.SpeedBtn.width, this.SpeedBtn.height);
                                }
                            }
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// Deferred half of UpdateTutorialOnRefreshRoleInput. It hides the whole-screen mask and shows
    /// the step matching the same battle, card and round checks. It then removes itself from the
    /// icon tween's onFinished, so later tweens of that icon do not fire it again.
    /// </summary>
    void UpdataTutorialOnTweenFinish()
    {
        if (BattleController.CurBattleController == null)
        {
            return;
        }

        // The mask is hidden before any branch is tested, so it is cleared even when no branch
        // matches.
        TutorialRoot.HideMaskWhole();

        // 轻微的骚动
        if (BattleController.CurBattleController.BattleTabID == 811 && BeforeLoginSceneLogic.IsStoryBeforeLogin == true)
        {
            if (m_CurCard == 1501 && GetCardRound() == 0)
            {
                if (this.skillIconWidget.Length > (int)StoryBattleSkillIconIndex.STORYBATTLESKILLICONINDEX_3 && this.skillIconWidget[(int)StoryBattleSkillIconIndex.STORYBATTLESKILLICONINDEX_3] != null)
                {
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle1, (int)TutorialBattle1Step.TUTORIALBATTLE1STEP_2, this.skillIconWidget[(int)StoryBattleSkillIconIndex.STORYBATTLESKILLICONINDEX_3].gameObject, skillIconWidget[(int)StoryBattleSkillIconIndex.STORYBATTLESKILLICONINDEX_3].width, skillIconWidget[(int)StoryBattleSkillIconIndex.STORYBATTLESKILLICONINDEX_3].width);
                    TweenTransform tt = this.skillIconWidget[(int)StoryBattleSkillIconIndex.STORYBATTLESKILLICONINDEX_3].GetComponent<TweenTransform>();
                    if(tt != null)
                    {
                        // Removal happens after ShowTutorial. The callback also runs directly when
                        // there was no tween, and then there is nothing to remove.
                        EventDelegate.Remove(tt.onFinished, UpdataTutorialOnTweenFinish);
                    }
                }
            }
        }
    
        //轻微的骚动
        else if(BattleController.CurBattleController.BattleTabID == 812)
        {
            // This battle-812 branch gates on the WeakUpset story value, whereas the scheduling
            // side uses story 44. The first step opens the GuiBing comic group without a target
            // widget.
            if(GameManager.PlayerDataPool.GetStoryFin((int)StoryType.WeakUpset) == 0)
            {
                if(m_CurCard == 1001 && GetCardRound() == 0)
                {
                    if (this.skillIconWidget.Length > (int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_1 && this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_1] != null)
                    {
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.Battle_GuiBingComic, (int)TutorialGuiBingComicStep.TUTORIALGUIBINGCOMIDSTEP_1);
                        TweenTransform tt = this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_1].GetComponent<TweenTransform>();
                        if(tt != null)
                        {
                            EventDelegate.Remove(tt.onFinished, UpdataTutorialOnTweenFinish);
                        }
                    }
                }
                //回路回复
                else if (m_CurCard == 1001 && GetCardRound() == 1)
                {
                    if (this.skillIconWidget.Length > (int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3] != null)
                    {
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_6, this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].gameObject, skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].width, skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].width);
                        TweenTransform tt = this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();
                        if(tt != null)
                        {
                            EventDelegate.Remove(tt.onFinished, UpdataTutorialOnTweenFinish);
                        }
                    }
                }
            }
        }
        // 独行的魔女
        else if (BattleController.CurBattleController.BattleTabID == 1011)
        {
            if (GameManager.PlayerDataPool.GetStoryFin((int)StoryType.AlliseBuffMax) == 0)
            {
                if (m_CurCard == 1001 && GetCardRound() == 0)
                {
                    if (this.skillIconWidget.Length > (int)C1VS3SkillIconIndex.C1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)C1VS3SkillIconIndex.C1VS3SKILLICONINDEX_3] != null)
                    {
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle3, (int)TutorialBattle3Step.TUTORIALBATTLE3_STEP_1, this.skillIconWidget[(int)C1VS3SkillIconIndex.C1VS3SKILLICONINDEX_3].gameObject, skillIconWidget[(int)C1VS3SkillIconIndex.C1VS3SKILLICONINDEX_3].width, skillIconWidget[(int)C1VS3SkillIconIndex.C1VS3SKILLICONINDEX_3].width);
                        TweenTransform tt = this.skillIconWidget[(int)C1VS3SkillIconIndex.C1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();
                        if(tt != null)
                        {
                            EventDelegate.Remove(tt.onFinished, UpdataTutorialOnTweenFinish);
                        }
                    }
                }
            }
        }
        //强行突破
        else if (BattleController.CurBattleController.BattleTabID == 1015)
        {
            if (GameManager.PlayerDataPool.GetStoryFin((int)StoryType.AlliseBuffMax) == 0)
            {
                if (m_CurCard == 1101 && GetCardRound() == 0)
                {
                    if (this.skillIconWidget.Length > (int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3] != null)
                    {
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle4, (int)TutorialBattle4Step.TUTORIALBATTLE4_STEP_1, this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3].gameObject, skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3].width, skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3].width);
                        TweenTransform tt = this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();
                        if (tt != null)
                        {
                            EventDelegate.Remove(tt.onFinished, UpdataTutorialOnTweenFinish);
                        }
                    }
                }
                else if (m_CurCard == 1101 && GetCardRound() == 1)
                {
                    if (this.skillIconWidget.Length > (int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_2 && this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_2] != null)
                    {
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle4, (int)TutorialBattle4Step.TUTORIALBATTLE4_STEP_5, this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_2].gameObject, skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_2].width, skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_2].width);
                        TweenTransform tt = this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_2].GetComponent<TweenTransform>();
                        if (tt != null)
                        {
                            EventDelegate.Remove(tt.onFinished, UpdataTutorialOnTweenFinish);
                        }
                    }
                }
                else if (m_CurCard == 1001 && GetCardRound() == 0)
                {
                    if (this.skillIconWidget.Length > (int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3] != null)
                    {
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle4, (int)TutorialBattle4Step.TUTORIALBATTLE4_STEP_3, this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3].gameObject, skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3].width, skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3].width);
                        TweenTransform tt = this.skillIconWidget[(int)D1VS3SkillIconIndex.D1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();
                        if (tt != null)
                        {
                            EventDelegate.Remove(tt.onFinished, UpdataTutorialOnTweenFinish);
                        }
                    }
                }
            }
        }
        //军魂压制
        else if (BattleController.CurBattleController.BattleTabID == 1012)
        {
            if (GameManager.PlayerDataPool.GetStoryFin((int)StoryType.AlliseClingKill) == 0)
            {
                // The pending skill-finish marker is cleared before the step is shown, so a second
                // tween finish cannot show step 3 again.
                if(m_TutorialGroupOnSkillFinish == GlobeDefine.TutorialGroup.TutorialBattle5 && m_TutorialStepOnSkillFinish == 3)
                {
                    m_TutorialGroupOnSkillFinish = GlobeDefine.TutorialGroup.Invalid;
                    m_TutorialStepOnSkillFinish = -1;
                    if (this.skillIconWidget.Length > (int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_1 && this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_1] != null)
                    {
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_3, this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_1].gameObject, skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_1].width, skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_1].width);
                        TweenTransform tt = this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_1].GetComponent<TweenTransform>();

                        if (tt != null)
                        {
                            EventDelegate.Remove(tt.onFinished, UpdataTutorialOnTweenFinish);
                        }
                    }
                }
            }
        }
        //兵指挥书
        else if(BattleController.CurBattleController.BattleTabID == 1013)
        {
            if(GameManager.PlayerDataPool.GetStoryFin((int)StoryType.AlliseClingKill) == 0)
            {
                if(m_CurCard == 2 && GetCardRound() == 0)
                {
                    // These two branches check only the array length, not a null entry, before
                    // reading the icon widget.
                    if (this.skillIconWidget.Length > (int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3 )
                    {
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle6, (int)TutorialBattle6Step.TUTORIALBATTLE6_STEP_1, this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].gameObject, skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].width, skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].width);
                        TweenTransform tt = this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();
                        if (tt != null)
                        {
                            EventDelegate.Remove(tt.onFinished, UpdataTutorialOnTweenFinish);
                        }
                    }
                }
                else if(m_CurCard == 2 && GetCardRound() == 1)
                {
                    if (this.skillIconWidget.Length > (int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3 )
                    {
                        TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle6, (int)TutorialBattle6Step.TUTORIALBATTLE6_STEP_3, this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].gameObject, skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].width, skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].width);
                        TweenTransform tt = this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].GetComponent<TweenTransform>();
                        if (tt != null)
                        {
                            EventDelegate.Remove(tt.onFinished, UpdataTutorialOnTweenFinish);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// When the hero button is pressed during TutorialBattle5 step 2, that step ends and the whole
    /// mask goes up. The marker is set so the next role-input refresh in battle 1012 continues with
    /// step 3 after the icon tween.
    /// </summary>
    void UpdateTutorialOnClickHeroAct()
    {
        if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle5,(int)TutorialBattle5Step.TUTORIALBATTLE5STEP_2))
        {
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole();
            m_TutorialGroupOnSkillFinish = GlobeDefine.TutorialGroup.TutorialBattle5;
            m_TutorialStepOnSkillFinish = (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_3;
        }
    }

    /// <summary>
    /// Advances tutorials after a skill is clicked. Each branch finds an enemy by Red-area
    /// position, resets and locks the camera (drag and pinch), and points the next step at that
    /// enemy's selector collider. A missing enemy or missing head info ends the tutorial.
    /// UpdateTutorialOnTutorialAutoClose releases the camera locks.
    /// </summary>
    public void UpdateTutorialOnSkillClick()
    {
        if (BattleController.CurBattleController == null)
        {
            return;
        }

        // 轻微的骚动
        if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle1,(int)TutorialBattle1Step.TUTORIALBATTLE1STEP_2))
        {
            // In the first two branches the next step is shown even without a camera manager. From
            // the TutorialBattle2 step 6 branch on, a missing camera manager ends the tutorial
            // instead.
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 1);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                }
                TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle1, (int)TutorialBattle1Step.TUTORIALBATTLE1STEP_3, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        //回路恢复
        else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_3))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 2);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                }
                TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_4, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_6))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 0);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_7, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
                
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_9))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 2);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_10, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        //独行的魔女
        else if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle3, (int)TutorialBattle3Step.TUTORIALBATTLE3_STEP_1))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 5);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle3, (int)TutorialBattle3Step.TUTORIALBATTLE3_STEP_2, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        //强行突破
        else if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle4, (int)TutorialBattle4Step.TUTORIALBATTLE4_STEP_1))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 5);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle4, (int)TutorialBattle4Step.TUTORIALBATTLE4_STEP_2, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle4, (int)TutorialBattle4Step.TUTORIALBATTLE4_STEP_3))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 5);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle4, (int)TutorialBattle4Step.TUTORIALBATTLE4_STEP_4, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle4, (int)TutorialBattle4Step.TUTORIALBATTLE4_STEP_5))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 5);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle4, (int)TutorialBattle4Step.TUTORIALBATTLE4_STEP_6, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        //军魂压制
        else if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_3))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 0);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_4, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);

                    // Marks the hero-attack step as step 5, so the next role-input refresh in
                    // battle 1012 highlights the queue widget.
                    m_TutorialGroupOnHeroAttack = GlobeDefine.TutorialGroup.TutorialBattle5;
                    m_TutorialStepOnHeroAttack = (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_5;
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            else
            {
                TutorialRoot.TutorialOver();
            }

        }
        //兵指挥书
        else if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle6, (int)TutorialBattle6Step.TUTORIALBATTLE6_STEP_1))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 5);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle6, (int)TutorialBattle6Step.TUTORIALBATTLE6_STEP_2, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        else if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle6, (int)TutorialBattle6Step.TUTORIALBATTLE6_STEP_3))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 5);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle6, (int)TutorialBattle6Step.TUTORIALBATTLE6_STEP_4, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        else if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_6))
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 0);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_7, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);

                    // Moves the hero-attack marker to step 7. The next role input then waits for
                    // the SKILL_HERO_TUTORIAL_ID1 card before showing step 8.
                    m_TutorialGroupOnHeroAttack = GlobeDefine.TutorialGroup.TutorialBattle5;
                    m_TutorialStepOnHeroAttack = (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_7;
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_8))
        {

            Obj_Char obj = BattleController.CurBattleController.GetObjByBattlePos(BattlePos.BattleAreaType.Red, 5);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if (GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                    GameManager.CameraManager.IsDragLock = true;
                    GameManager.CameraManager.IsPinchLock = true;
                    TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_9, obj.BattleHeadInfoLogic.selectorCol.gameObject, obj.BattleHeadInfoLogic.selectorCol.width, obj.BattleHeadInfoLogic.selectorCol.height);

                    // The final TutorialBattle5 step clears the hero-attack marker, so battle
                    // 1012's role-input hook falls through to the SP prompt check.
                    m_TutorialGroupOnHeroAttack = GlobeDefine.TutorialGroup.Invalid;
                    m_TutorialStepOnHeroAttack = -1;
                }
                else
                {
                    TutorialRoot.TutorialOver();
                }
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
    }

    

    /// <summary>
    /// Handles taps on the tutorial mask. Pause-type steps mark the controller's tutorial pause as
    /// finished and end the step. Other steps chain into their next step: TutorialBattle2 step 8 to
    /// 9, TutorialBattle5 step 5 to 6, and AutoBattle step 1 to 2. AutoBattle step 2 simply ends.
    /// </summary>
    public void UpdateTutorialOnTutorialMaskClick()
    {
        // 轻微的骚动
        if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle1, (int)TutorialBattle1Step.TUTORIALBATTLE1STEP_1))
        {
            if(BattleController.CurBattleController != null)
            {
                BattleController.CurBattleController.isFinishTutorialBatttlePause = true;
            }
            TutorialRoot.TutorialOver();
        }
        //回路恢复
        else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_1) ||
                 TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_2) ||
                 TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_5) )
        {
            if(BattleController.CurBattleController != null)
            {
                BattleController.CurBattleController.isFinishTutorialBatttlePause = true;
            }
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_8))
        {
            // Step 8 moves to step 9 on the third skill icon, and only when that icon exists.
            if (this.skillIconWidget.Length > (int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3 && this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3] != null)
            {
                TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_9, this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].gameObject, skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].width, skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_3].width);
            }
        }
        else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_5))
        {
            // Step 6 is shown only when the current round role is card SKILL_HERO_TUTORIAL_ID.
            // Otherwise the whole TutorialBattle5 group is ended and the hero-attack marker
            // cleared, so no later hook resumes it.
            if(BattleController.CurBattleController != null && 
               BattleController.CurBattleController.CurRoundRole != null &&
               BattleController.CurBattleController.CurRoundRole.BattleRoleData != null &&
               BattleController.CurBattleController.CurRoundRole.BattleRoleData.CardId == SKILL_HERO_TUTORIAL_ID)
            {
                TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_6, this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_3].gameObject, this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_3].width, this.skillIconWidget[(int)AlliseClingKillSkillIconIndex.ALLISECLINGKILLSKILLICONINDEX_3].width);
            }
            else
            {
                TutorialRoot.TutorialGroupOver(GlobeDefine.TutorialGroup.TutorialBattle5);
                m_TutorialGroupOnHeroAttack = GlobeDefine.TutorialGroup.Invalid;
                m_TutorialStepOnHeroAttack = -1;
            }
        }
        else if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.AutoBattle,(int)TutorialAutoBattleStep.TUTORIALAUTOBATTLESTEP_1))
        {
            // The second AutoBattle step moves the pointer from the speed button to the auto
            // button.
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.AutoBattle, (int)TutorialAutoBattleStep.TUTORIALAUTOBATTLESTEP_2, this.AutoBtn.gameObject,this.AutoBtn.width,this.AutoBtn.height);
        } 
        else if(TutorialRoot.IsGroupStep (GlobeDefine.TutorialGroup.AutoBattle, (int)TutorialAutoBattleStep.TUTORIALAUTOBATTLESTEP_2))
        {
            TutorialRoot.TutorialOver();
        }

    }

    /// <summary>
    /// Called when a tutorial comic closes. The two checks are independent ifs, so both can run in
    /// one call if the current step changes between them.
    /// </summary>
    public void UpdateTutorialOnTutoriaComicClose()
    {
        if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_1))
        {
            TutorialRoot.TutorialOver();

            if(BattleController.CurBattleController != null)
            {
                BattleController.CurBattleController.isFinishTutorialBatttlePause = true;
            }
        }
        //轻微的骚动
        if(TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.Battle_GuiBingComic, (int)TutorialGuiBingComicStep.TUTORIALGUIBINGCOMIDSTEP_1))
        {
            // After the GuiBing comic, TutorialBattle2 step 3 points at the first skill icon
            // without checking the widget array.
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_3, this.skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_1].gameObject, skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_1].width, skillIconWidget[(int)B1VS3SkillIconIndex.B1VS3SKILLICONINDEX_1].width);
        }
    }

    /// <summary>
    /// Marks the tutorial pause as finished and releases the camera drag and pinch locks that the
    /// skill-click steps set.
    /// </summary>
    public void UpdateTutorialOnTutorialAutoClose()
    {
        if(BattleController.CurBattleController != null)
        {
            BattleController.CurBattleController.isFinishTutorialBatttlePause = true;
        }

        if (GameManager.CameraManager != null)
        {
            GameManager.CameraManager.IsDragLock = false;
            GameManager.CameraManager.IsPinchLock = false;
        }
    }
    /// <summary>
    /// Chooses the tutorial for a battle pause event. The param selects among the three pause
    /// points of battle 812. When no case matches, the pause is marked finished so the battle does
    /// not wait on a tutorial that never appears.
    /// </summary>
    public void UpdateTutorialOnBattlePauseEvent(int param)
    {
        if(null == BattleController.CurBattleController)
        {
            return;
        }

        // The pre-login story check comes first and ignores param.
        if(BeforeLoginSceneLogic.IsStoryBeforeLogin == true)
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle1, (int)TutorialBattle1Step.TUTORIALBATTLE1STEP_1, m_TutorialQueue.gameObject, m_TutorialQueue.width, m_TutorialQueue.height);
        } 
        else if(GameManager.PlayerDataPool.GetStoryFin(44) == 0 && BattleController.CurBattleController.BattleTabID == 812 && param == 1)
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_1, m_TutorialChange.gameObject, m_TutorialChange.width, m_TutorialChange.height);
        }
        else if(GameManager.PlayerDataPool.GetStoryFin(44) == 0 && BattleController.CurBattleController.BattleTabID == 812 && param == 2)
        {
            Obj_Char obj = BattleController.CurBattleController.GetObjByRoleID((int)B1VS3RoleID.B1VS3ROLEID_ENEMY);
            if (obj != null && obj.BattleHeadInfoLogic != null)
            {
                if ( GameManager.CameraManager != null)
                {
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                }
            
                TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_2, obj.BattleHeadInfoLogic.envType.gameObject, obj.BattleHeadInfoLogic.envType.width, obj.BattleHeadInfoLogic.envType.height);
            }
            else
            {
                TutorialRoot.TutorialOver();
                // If the enemy marker cannot be found, the tutorial ends and the pause is released
                // in the same step.
                BattleController.CurBattleController.isFinishTutorialBatttlePause = true;
            }
        }
        else if(GameManager.PlayerDataPool.GetStoryFin(44) == 0 && BattleController.CurBattleController.BattleTabID == 812 && param == 3)
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle2, (int)TutorialBattle2Step.TUTORIALBATTLE2STEP_5, m_TutorialChange.gameObject, m_TutorialChange.width, m_TutorialChange.height);
        }
        else if(GameManager.PlayerDataPool.GetStoryFin(9) == 0 && BattleController.CurBattleController.BattleTabID ==1012)
        {
            // Battle 1012 opens TutorialBattle5 step 1 without a target widget, gated on story 9.
            // The comic-close hook ends that step and releases the pause.
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.TutorialBattle5, (int)TutorialBattle5Step.TUTORIALBATTLE5STEP_1);
        }
        else 
        {
            if(BattleController.CurBattleController != null)
            {
                BattleController.CurBattleController.isFinishTutorialBatttlePause = true;
            }
        }
        
    }

    /// <summary>
    /// Forwards damage to the damage-to-gold panel when one is assigned. Otherwise the damage is
    /// not shown.
    /// </summary>
    public void OnDamage(int damage)
    {
        if (m_DamageToGold != null)
            m_DamageToGold.OnDamage(damage);
    }

    #region 指引用
    /// <summary>
    /// Target widgets for tutorial pointers. skillIconWidget is indexed by several per-battle enum
    /// families, so one slot can mean different icons in different tutorial battles.
    /// </summary>
    [SpaceAttribute]
    [Header("指引用")]
    public UIWidget[] skillIconWidget;


    /// <summary>
    /// Extra tutorial targets. m_TutorialQueue is highlighted for TutorialBattle1 step 1 and
    /// TutorialBattle5 step 5, m_TutorialChange for the TutorialBattle2 pause steps, and
    /// m_leadWidget for TutorialBattle5 step 2.
    /// </summary>
    public UIWidget m_TutorialQueue;
    public UIWidget m_TutorialChange;

    public UIWidget m_leadWidget;
    #endregion

    /// <summary>
    /// Static, so it outlives the HUD instance. Awake resets it to false for each new battle HUD.
    /// </summary>
    public static bool showAutoSellQuartzTip = false;
    /// <summary>
    /// Card IDs compared with the current round role's CardId. The first gates TutorialBattle5 step
    /// 6 on mask click, and the second gates step 8 on role input.
    /// </summary>
    const int SKILL_HERO_TUTORIAL_ID  = 93;
    const int SKILL_HERO_TUTORIAL_ID1  = 45;
    static TimerLabel.StrFormatter timeFormatter;
}
