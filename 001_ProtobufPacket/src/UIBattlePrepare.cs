/*
 * Drives the pre-battle preparation panel: it chooses which start button to show for the battle
 * type, runs the two countdown labels, switches between the plain view and the lineup choose view,
 * and sends the ready signal to the battle controller. Awake sets up the timers and buttons once.
 * OnEnable resets the layout and hooks the card-change and ban-pick events, which OnDisable
 * releases. The choose view opens on the change button, or directly for PvP, arena robot and
 * ban-pick battles. Multiplayer battles send ready but keep the panel open, while other battles
 * close it in DoReady. The panel also keeps the day/night unit counters, the max-level card hint
 * and the swap-lineup tutorial steps up to date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DataHelper;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;
using Vectrosity;
using Games;

public class UIBattlePrepare : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; other panels reach this one through it.
    /// </summary>
    static public UIBattlePrepare Ins;

    /// <summary>
    /// Each value matches one of the four start button objects that IntiBattleBtn switches.
    /// </summary>
    public enum EBattleBtn
    {
        NOMAL = 0,
        PVP = 1,
        READY = 2,
        CHOOSE = 3,
    }
    public GameObject[] activeWhenClickChange;
    public GameObject[] m_inactiveWhenClickChange;
    public TimerLabel timer;
    public TimerLabel timerAll;

    public GameObject m_ChangeBtnIcon;
    public UILabel m_humanNum;
    public UILabel m_monsterNum;
    
    public GameObject m_NormalBattleBtn;
    public GameObject m_PVPBattleBtn;
    public GameObject m_ReadyBattleBtn;
    public GameObject m_ReadyFinishedBtn;
    public GameObject m_ChooseBtn;

    public GameObject[] m_inactiveWhenClickReady;
    public GameObject m_ChangeBtnEffect;
    public GameObject m_WaitOthersLabel;
    bool m_bExistBuff = false;
    private Coroutine m_freshHuanAndMonsterCor;
    List<UInt64> m_ReadyGuidList = new List<ulong>();

    public UIWidget tutoria_changeWidget;

    /// <summary>
    /// Countdown amount, measured from the first RefreshTimerAll call, after which the
    /// repeated-sweep lock is forced on.
    /// </summary>
    public int TenBattleForceLockTime = 25;           //十连抽加入持续锁定时间

    /// <summary>
    /// Stays -1 until RefreshTimerAll records the first remaining time.
    /// </summary>
    private float _beginTime = -1;

    void Awake()
    {
        Ins = this;
        bool showTimeLabel = false;
        // Without a controller or a data pool, the timers keep their scene setup and no start
        // button is chosen.
        if (BattleController.CurBattleController == null || GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (StoryCopyAssistantManager.IsAssistanting() && GameManager.PlayerDataPool.m_StoryLevelData != null)
        {
            bool isGroupLock = GameManager.PlayerDataPool.IsCardBattleGroupLock(BattleController.CurBattleController.BattleTag);
            // Each of the three battle kinds shows the short timer only while its card group is
            // not locked.
            if ((GameManager.PlayerDataPool.m_StoryLevelData.IsInStoryLevel && !isGroupLock)
                || (BattleController.CurBattleController.BattleRetType == (int)BattleType.BT_ArenaRobot && !isGroupLock)
                || (BattleController.CurBattleController.BattleRetType == (int)BattleType.BT_Copy && !isGroupLock))
            {
                showTimeLabel = true;
            }
        }
        //副本扫荡十抽开场阵容锁定
        if (BattleScene.CanShowTeamBagRoot())
        {
            // When the team bag root can show, the repeated-sweep lock alone decides, overriding
            // the result above.
            showTimeLabel = BattleScene.TenBattleLock;
        }

        bool isLocakMaxLvCardEffect = IsShowMaxlvCardEffect() && GameManager.PlayerDataPool.IsCardBattleGroupLock((int)CardBattleGroupLockType.MaxLvCard);
        if (isLocakMaxLvCardEffect)
        {
            Utils.CenterNotice(8524, false);
        }
        // A locked max-level card effect always shows the short timer, whatever was decided
        // before.
        showTimeLabel |= isLocakMaxLvCardEffect;
        timer.formatter = Formatter;
        timer.gameObject.SetActive(showTimeLabel);
        timer.onFinish = OnTimerFinish;

        timerAll.formatter = Formatter;
        timerAll.onFinish = OnTimerAllFinish;

        m_ReadyFinishedBtn.SetActive(false);
        if (BattleController.CurBattleController.IsBanPick)
        {
            // Ban-pick battles hide both countdowns, so their finish callbacks do not ready the
            // player from here.
            timer.gameObject.SetActive(false);
            timerAll.gameObject.SetActive(false);
        }

        InitBattleBtn();
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {
        // Handlers added here are removed in OnDisable; without that pairing, re-enabling the
        // panel would stack duplicate subscriptions.
        UIDelegate.OnChangeCard += UpdateMaxLvState;
        UIDelegate.OnBanPick2Baning += PlayTween;
        Init();
        UpdateMaxLvState();
        //显示推荐
        ShowAsyncPVPRobotRecommend();
        UpdateTutorial();

        // The hire hint is tried on enable unless TutorialRoot reports the Battle_HuanZhen group.
        if (!TutorialRoot.IsGroup(TutorialGroup.Battle_HuanZhen))
        {
            TutorialHuanZhenHire();
        }
    }

    void OnUIOpen()
    {
        BattleController battleCtrl = BattleController.CurBattleController;
        if (battleCtrl == null)
        {
            return;
        }
        if (!battleCtrl.IsBanPick)
        {
            return;
        }
        BattlePickData pickData = GameManager.PlayerDataPool.BattlePick;
        // In ban-pick, a finished ban closes the panel, while a ban in progress plays the fade
        // tween.
        if (pickData.IsBanOk())
        {
            UIManager.CloseUI(UIInfo.UIBattlePrepare);
        }
        else if (pickData.IsBaning())
        {
            PlayTween();
        }
    }

    void Start()
    {
        // Auto card change is attempted once, at Start, which runs after Awake and the first
        // OnEnable.
        TryAutoChangeCard();
    }

    void OnDisable()
    {
        UIDelegate.OnChangeCard -= UpdateMaxLvState;
        UIDelegate.OnBanPick2Baning -= PlayTween;
        BattleController ctrl = BattleController.CurBattleController;
        // Ban-pick battles leave the chat hidden.
        if (ctrl && !ctrl.IsBanPick)
        {
            BattleChatController.Show();                //战斗 “Battle Prepare” 关闭时判断聊天是否需要重新显示//
        }
        if (null != BattlePreparePos.CurBattlePos)
        {
            // The position marker object is destroyed at once so it does not outlive the panel.
            DestroyImmediate(BattlePreparePos.CurBattlePos);
        }
        SetMaxLvCardTipsActive(false);
        if (GameManager.CameraManager != null)
        {
            GameManager.CameraManager.IsDragLock = false;
        }
    }

    /// <summary>
    /// 战斗开始之前准备界面的初始化
    /// </summary>
    public void Init()
    {
        // Resets to the plain view, with change-mode objects hidden and the rest shown, before
        // PvP-style battles switch straight to the choose view below.
        foreach (GameObject go in activeWhenClickChange)
        {
            go.SetActive(false);
        }
        for (int i = 0; i < m_inactiveWhenClickChange.Length; ++i)
        {
            m_inactiveWhenClickChange[i].SetActive(true);
        }
		
        GameManager.InputManager.onClickObj = null;
        OnPrepareButtonAniFinish();
        RefreshHumanAndMonsterNum();
        if (BattleController.CurBattleController != null)
        {
            if (BattleController.CurBattleController.IsPvP(false) || BattleController.CurBattleController.IsArenaRobot() || BattleController.CurBattleController.IsBanPick)
            {
                //竞技场在战斗准备阶段可以直接布阵
                SwitchToPrepareChoose();
            }
        }

        m_WaitOthersLabel.SetActive(false);

        //娱乐场用
        InitReadyState();
    }

    private void InitBattleBtn()
    {
        BattleController ctrl = BattleController.CurBattleController;
        if (ctrl == null)
        {
            return;
        }
        EBattleBtn eBattleBtn = EBattleBtn.NOMAL;
        if (BattleController.CurBattleController.BattleRetType == (int)BattleType.BT_Arena
            || BattleController.CurBattleController.BattleRetType == (int)BattleType.BT_SoloArena
            || BattleController.CurBattleController.BattleRetType == (int)BattleType.BT_BossSkillArena)
        {
            eBattleBtn = EBattleBtn.PVP;
        }
        else if (ctrl is MultiplayerCtrl && ctrl.GetSideMemberInBattleCount(ctrl.OurSide) > 1)  //ReadyState 检测
        {
            eBattleBtn = EBattleBtn.READY;
        }
        // Ban-pick overrides every other type because it is checked last.
        if (ctrl.IsBanPick)
        {
            eBattleBtn = EBattleBtn.CHOOSE;
        }

        IntiBattleBtn(eBattleBtn);
    }

    private void IntiBattleBtn(EBattleBtn eBattleBtn)
    {
        m_PVPBattleBtn.SetActive(eBattleBtn == EBattleBtn.PVP);
        m_NormalBattleBtn.SetActive(eBattleBtn == EBattleBtn.NOMAL);
        m_ReadyBattleBtn.SetActive(eBattleBtn == EBattleBtn.READY);
        m_ChooseBtn.SetActive(eBattleBtn == EBattleBtn.CHOOSE);
    }

    private void UpdateMaxLvState()
    {
        SetMaxLvCardTipsActive(IsShowMaxlvCardEffect());
    }

    /// <summary>
    /// 刷新倒计时
    /// </summary>
    private void OnTimerFinish()
    {
        DoReady();
    }

    private void OnTimerAllFinish()
    {
        // During step 1 of the change-card tutorial, the timeout opens the choose view instead of
        // readying.
        if (TutorialRoot.IsGroupStep(TutorialGroup.ChangeCard, 1))
        {
            OnClickChange();
        }
        else
        {
            DoReady();
        }
    }

    private void InitReadyState()
    {
        BattleController ctrl = BattleController.CurBattleController;
        if (null == ctrl)
        {
            return;
        }
        if (ctrl.IsBanPick)
        {
            return;
        }
        if (ctrl.Ready)
        {
            return;
        }
        if (ctrl is MultiplayerCtrl == false)
        {
            return;
        }
        // Auto-ready only runs for multiplayer battles that are not ban-pick, are not yet ready,
        // and have no card or hero left to replace.
        if (ctrl.CanReplaceCard() || ctrl.CanReplaceHero())
        {
            return;
        }

        OnClickReady();
    }

    public void OnClickReady()
    {
        if (null != BattleController.CurBattleController && BattleController.CurBattleController is MultiplayerCtrl)
        {
            // In ban-pick, the button confirms the selected card instead of readying.
            if (BattleController.CurBattleController.IsBanPick)
            {
                TryPickCard();
                return;
            }
            BattleController.CurBattleController.SendReady();
            // Returns to the plain view and shows the finished state; the panel stays open while
            // the others get ready.
            ReturnPrepare();
            for (int i = 0; i < m_inactiveWhenClickReady.Length; ++i)
            {
                if (null != m_inactiveWhenClickReady[i])
                {
                    m_inactiveWhenClickReady[i].SetActive(false);
                }
            }
            m_ReadyFinishedBtn.SetActive(true);
        }
        else
        {
            DoReady();
            CloseAsyncPVPRobotRecommend();
        }
    }

    public void DoReady()
    {
        // Closes the panel first, then sends ready when a controller exists, and shows the boss
        // head info again.
        UIManager.CloseUI(UIInfo.UIBattlePrepare, false);
        if (BattleController.CurBattleController != null)
        {
            BattleController.CurBattleController.SendReady();
        }
        if (UIBossHeadInfo.Ins != null)
        {
            UIBossHeadInfo.Ins.SetActive(true);
        }
    }

    /// <summary>
    /// 点击“替换”按钮时的处理
    /// </summary>
    public void OnClickChange()
    {
        // Advances the change-card tutorial from step 1 to step 2 when it is on step 1.
        if (TutorialRoot.IsGroupStep(TutorialGroup.ChangeCard, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.ChangeCard, 2);
        }
        SwitchToPrepareChoose();
        UpdateTutorialChangeClick();
        CloseAsyncPVPRobotRecommend();
    }

    private void SwitchToPrepareChoose()
    {
        // The short timer is hidden in the choose view; RefreshTimerAll then shows the overall
        // timer only while the short one is inactive.
        timer.gameObject.SetActive(false);
        foreach (GameObject go in activeWhenClickChange)
        {
            go.SetActive(true);
        }
        for (int i = 0; i < m_inactiveWhenClickChange.Length; ++i)
        {
            m_inactiveWhenClickChange[i].SetActive(false);
        }
        if (GameManager.CameraManager != null)
        {
            // Camera dragging is unlocked for placing cards; ReturnPrepare locks it again.
            GameManager.CameraManager.IsDragLock = false;
        }
    }

    /// <summary>
    /// 刷新总倒计时
    /// </summary>
    /// <param name="time"></param>
    public void RefreshTimerAll(float time)
    {
        if (BattleController.CurBattleController != null)
        {
            if (BattleController.CurBattleController.IsBanPick)
            {
                return;
            }
        }
        if (timerAll != null)
        {
            timerAll.time = time;
            // After this line exactly one countdown shows: the overall one appears only while the
            // short timer is hidden.
            timerAll.gameObject.SetActive(!timer.gameObject.activeSelf);
        }

        // Example: a first call with 60 stores 60; a later call with 34 gives 60 - 34 = 26, above
        // 25, so the lock turns on if BattleTimes is above 1 and the lock is not yet on.
        if (_beginTime < 0)
            _beginTime = time;
        else
        {
            //每隔重复副本十连抽锁定时间，发送后端按钮锁定持续（只在副本扫荡十连抽状态下）
           if(_beginTime - time > TenBattleForceLockTime && GameManager.PlayerDataPool.BattleTimes >1 && !BattleScene.TenBattleLock)
           {
               BattleScene.TenBattleLock = true;
               if (UIBattleWidget.Ins != null)
               {
                   UIBattleWidget.Ins.UpdateLockBtn();
               }
               // The notice appears only when the current run count is at most 1.
               if(GameManager.PlayerDataPool.CurBattleTimes<=1)
                    Utils.CenterNotice(9843,false);
           }
        }
    }

    public void OnPrepareButtonAniFinish()
    {
        UpdateTutorialOnPrepareTweenOver();
    }

    private void UpdateTutorialOnPrepareTweenOver()
    {
        if (BattleController.CurBattleController == null)
        {
            return;
        }
        // Only the battle with table ID 802 starts the change-card tutorial, pointed at the change
        // button icon.
        if (BattleController.CurBattleController.BattleTabID == 802)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.ChangeCard, 1, null, 0, 0, m_ChangeBtnIcon);
        }
    }

    public void UpdateTutorialOnTutoriaComicClose()
    {
        // While step 2 is active, step 3 is passed to the choose panel when that panel exists.
        if (TutorialRoot.IsGroupStep(TutorialGroup.ChangeCard, 2))
        {
            if (UIBattlePrepareChoose.Ins != null)
            {
                UIBattlePrepareChoose.Ins.UpdateTutorial(TutorialGroup.ChangeCard, 3);
            }
        }
    }

    public void SetBuffButton()
    {
        if (BattleController.CurBattleController == null)
        {
            return;
        }
        List<int> functionList = AugurTool.GetShowFunctionList(BattleController.CurBattleController.BattleRetType);
        if (functionList == null)
        {
            return;
        }
        // The flag is only updated when the battle type has a function list.
        m_bExistBuff = BuffWindowRoot.IsAnyBuffExist();
    }

    public void OnShowBuffClick()
    {
        if (BattleController.CurBattleController == null)
        {
            return;
        }
        List<int> functionList = AugurTool.GetShowFunctionList(BattleController.CurBattleController.BattleRetType);
        if (functionList == null)
        {
            return;
        }
        // The function ids and the battle type are handed to the buff window before ShowAll.
        BuffWindowRoot.AddShowFunctionId(functionList);
        BuffWindowRoot.SetBattleRetType(BattleController.CurBattleController.BattleRetType);
        BuffWindowRoot.ShowAll();
    }

    //retrieve prepared objects
    public bool ReturnPrepare()
    {
        // Returns false at the first non-null entry that is already hidden, meaning the choose
        // view was not open; entries before it have already been deactivated by then.
        for (int i = 0; i < activeWhenClickChange.Length; ++i)
        {
            if (activeWhenClickChange[i] != null)
            {
                if (!activeWhenClickChange[i].activeSelf)
                {
                    return false;
                }
                activeWhenClickChange[i].SetActive(false);
            }
        }
        for (int i = 0; i < m_inactiveWhenClickChange.Length; ++i)
        {
            if (null != m_inactiveWhenClickChange[i])
            {
                m_inactiveWhenClickChange[i].SetActive(true);
            }
        }
        if (GameManager.CameraManager != null)
        {
            // Locks camera dragging again, the reverse of SwitchToPrepareChoose.
            GameManager.CameraManager.IsDragLock = true;
        }
        return true;
    }

    public void TryRefreshHumanAndMonsterNum()
    {
        // Coroutines cannot start on an inactive object, so a hidden panel skips the refresh.
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        // Only one delayed refresh runs at a time; calls made during its one-second wait fold into
        // it.
        if (m_freshHuanAndMonsterCor == null)
        {
            m_freshHuanAndMonsterCor = StartCoroutine(StartRefreshHumanAndMonsterNum());
        }
    }

    IEnumerator StartRefreshHumanAndMonsterNum()
    {
        yield return new WaitForSeconds(1f);
        RefreshHumanAndMonsterNum();
        // Cleared after the refresh so the next request can start a new delay.
        m_freshHuanAndMonsterCor = null;
    }

    private void RefreshHumanAndMonsterNum()
    {
        BattleController ctrl = BattleController.CurBattleController;
        if (ctrl != null && ctrl.IsBanPick)
        {
            RefreshHumanAndMonsterNumPick();
            return;
        }
        int humanNum = 0;
        int monsterNum = 0;
        if (BattleController.CurBattleController != null)
        {
            List<Obj_Char> allObjs = BattleController.CurBattleController.GetAllObjs();
            if (allObjs != null)
            {
                for (int i = 0; i < allObjs.Count; i++)
                {
                    // Player objects and objects without role data are not counted.
                    if (null == allObjs[i] || allObjs[i].IsPlayer() || allObjs[i].BattleRoleData == null)
                    {
                        continue;
                    }
                    Tab_RoleBaseAttr tabRole = TableManager.GetRoleBaseAttrByID(allObjs[i].BattleRoleData.RoleBaseID, 0);
                    if (tabRole != null)
                    {
                        // Day roles count as human and Night roles as monster; other environment
                        // types are left out. For example, two Day units and one Night unit give 2
                        // and 1.
                        switch (tabRole.EnvType)
                        {
                            case (int)CardEnvironmentType.Day:
                                humanNum++;
                                break;
                            case (int)CardEnvironmentType.Night:
                                monsterNum++;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        // Both labels use the same dictionary entry, with the count as its argument.
        m_humanNum.text = StrDictionary.GetClientDictionaryString("#{7950}", humanNum);
        m_monsterNum.text = StrDictionary.GetClientDictionaryString("#{7950}", monsterNum);
    }

    public void RefreshHumanAndMonsterNumPick()
    {
        BattlePickData pickData = GameManager.PlayerDataPool.BattlePick;
        // In ban-pick, the counts come from the pick data instead of the scene objects.
        m_humanNum.text = StrDictionary.GetClientDictionaryString("#{7950}", pickData.GetCardNum(CardEnvironmentType.Day));
        m_monsterNum.text = StrDictionary.GetClientDictionaryString("#{7950}", pickData.GetCardNum(CardEnvironmentType.Night));
    }

    private void SetMaxLvCardTipsActive(bool isShow)
    {
        // The change-button effect follows the flag; then every non-hero card on our side with
        // visible head info refreshes its own max-level display.
        m_ChangeBtnEffect.SetActive(isShow);
        if (null == BattleController.CurBattleController)
        {
            return;
        }
        List<Obj_Char> objs = BattleController.CurBattleController.GetAllObjs();
        if (objs != null)
        {
            for (int i = 0; i < objs.Count; ++i)
            {
                if (null == objs[i])
                {
                    continue;
                }
                BattleRoleData battleRole = objs[i].BattleRoleData;
                if (battleRole == null)
                {
                    continue;
                }
                if (BattleController.CurBattleController.OurSide != battleRole.Side)
                {
                    continue;
                }
                if (battleRole.IsHeroCard())
                {
                    continue;
                }
                if (null != objs[i].BattleHeadInfoLogic && objs[i].IsShowHeadInfo)
                {
                    objs[i].BattleHeadInfoLogic.UpdateMaxLvState();
                }

            }
        }
    }

    private bool IsShowMaxlvCardEffect()
    {
        return GameManager.PlayerDataPool.StoryCopyMaxLvCardChangeManager.IsMaxLvState();
    }


    public void HandleBattleReady(UInt64 playerGuid)
    {
        if (BattleController.CurBattleController != null && BattleController.CurBattleController is MultiplayerCtrl)
        {
            if (LoginData.user != null && LoginData.user.guid == playerGuid)
            {
                // Example: 2 blue and 2 red members give a total of 4; while the ready list has
                // fewer than 3 entries, our own ready message shows the waiting label.
                int total = BattleController.CurBattleController.GetSideMemberInBattleCount(BattleSide.bs_Blue) + BattleController.CurBattleController.GetSideMemberInBattleCount(BattleSide.bs_Red);
                if (BattleController.CurBattleController.GetReadyList().Count < total - 1)
                {
                    m_WaitOthersLabel.SetActive(true);
                }
            }
        }
    }

    public static string Formatter(float time)
    {
        // Rounds up before padding to two digits: 4.2 gives 5 and prints 05, and 12.0 prints 12.
        int seconds = Mathf.CeilToInt(time);
        return string.Format("{0:D2}", seconds);
    }



    public void ShowAsyncPVPRobotRecommend()
    {
        if (BattleController.CurBattleController != null && BattleController.CurBattleController.BattleRetType == (int)BattleType.BT_AsyncPVP)
        {
            if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_AsyncPVPRobot == null)
            {
                return;
            }
            AsyncPVPRobotData asyncPvpRobot = GameManager.PlayerDataPool.m_AsyncPVPRobot;
            if (asyncPvpRobot == null)
            {
                return;
            }
            if (asyncPvpRobot.isShowRecommend())
            {
                UIAsyncPVPRobotReommend.Show();
                List<Obj_Char> charList = new List<Obj_Char>();
                // Only opposing units get the recommend effect, placed 0.15 above each unit's
                // position.
                BattleController.CurBattleController.GetObjBySide(charList, BattleController.CurBattleController.OppositeSide);
                for (int i = 0; i < charList.Count; i++)
                {
                    Obj_Char objChar = charList[i];
                    if (objChar == null)
                    {
                        continue;
                    }
                    GameManager.CurScene.PlayEffect("e_zhenrongtishi", new Vector3(objChar.Position.x, objChar.Position.y + 0.15f, objChar.Position.z), -1, true);
                }
            }
        }
    }

    public void CloseAsyncPVPRobotRecommend()
    {
        if (BattleController.CurBattleController != null && BattleController.CurBattleController.BattleRetType == (int)BattleType.BT_AsyncPVP)
        {
            UIAsyncPVPRobotReommend.Close();
        }
    }

    public void TryPickCard()
    {
        BattleController ctrl = BattleController.CurBattleController;
        if (ctrl == null)
        {
            return;
        }
        if (!ctrl.IsBanPick)
        {
            return;
        }
        if (UIBattlePrepareChoose.Ins == null)
        {
            return;
        }
        // The choose panel's last selected card is submitted; without that panel, nothing is sent.
        GameManager.PlayerDataPool.BattlePick.TryPickCard(UIBattlePrepareChoose.Ins.LastSelectCard, true);
    }

    private void TryAutoChangeCard()
    {
        BattleController ctrl = BattleController.CurBattleController;
        if (ctrl == null)
        {
            return;
        }
        ctrl.TryAutoChangeCard();
    }

    public void PlayTween()
    {
        // Fades this panel forward if it has a TweenAlpha, and fades the choose panel too.
        TweenAlpha ta = gameObject.GetComponent<TweenAlpha>();
        if (ta != null)
        {
            ta.PlayForward();
        }
        if (UIBattlePrepareChoose.Ins != null)
        {
            UIBattlePrepareChoose.Ins.PlayTween();
        }
    }

    //------------------Tutorial About------------------

    public void UpdateTutorial()
    {
        if (!TutorialManager.IsTutorialComplete(TutorialGroup.Battle_HuanZhen, (int)TutorialStepType.Step1Click))
        {
            // Step 1 is shown only while it is incomplete and only if the change widget is active
            // both on itself and in the hierarchy.
            if (tutoria_changeWidget == null || !tutoria_changeWidget.gameObject.activeSelf || !tutoria_changeWidget.gameObject.activeInHierarchy)
            {
                return;
            }
            TutorialRoot.ShowTutorial(TutorialGroup.Battle_HuanZhen, (int)TutorialStepType.Step1Click, Ins.tutoria_changeWidget.gameObject, Ins.tutoria_changeWidget.width, Ins.tutoria_changeWidget.height);
        }
    }

    private void UpdateTutorialChangeClick()
    {
        // Step 1 moves to step 2 when the change button is clicked.
        if (TutorialRoot.IsGroupStep(TutorialGroup.Battle_HuanZhen, (int)TutorialStepType.Step1Click))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Battle_HuanZhen, (int)TutorialStepType.Step2ClickWidget);
        }
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.Battle_HuanZhen, (int)TutorialStepType.Step2ClickWidget))
        {
            if (BattleController.CurBattleController != null)
            {
                UIWidget widget = BattleController.CurBattleController.GetTutorialBattlePosLockWidget();
                // Without a lock widget, step 3 is skipped: the tutorial ends and the hire hint is
                // tried at once.
                if (widget == null)
                {
                    TutorialRoot.TutorialOver();
                    TutorialHuanZhenHire();
                }
                else
                {
                    TutorialRoot.ShowTutorial(TutorialGroup.Battle_HuanZhen, (int)TutorialStepType.Step3ClickWell, widget.gameObject, widget.width, widget.height);
                }
            }
        }
    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.Battle_HuanZhen, (int)TutorialStepType.Step3ClickWell))
        {
            // Step 3 ends on a mask click, and the hire hint is tried whatever the step.
            TutorialRoot.TutorialOver();
        }
        TutorialHuanZhenHire();
    }

    public void TutorialHuanZhenHire()
    {
        // Runs only when the choose panel exists and reports its hire option as shown.
        if (UIBattlePrepareChoose.Ins != null && UIBattlePrepareChoose.Ins.IsShowHire())
        {
            UIBattlePrepareChoose.Ins.UpdateTutorialHuanZhenHire();
        }
    }
}
