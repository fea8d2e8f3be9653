/*
 * Battle-screen button bar that decides which buttons show and keeps the ten-battle lock toggle in
 * step with BattleScene.TenBattleLock. It also routes the quit button to a confirmation dialog
 * chosen by the current battle's return type. The static Ins lets other UI call UpdateUI and
 * UpdateLockBtn; Awake sets it and runs UpdateUI once, and OnDestroy clears it. Most methods read
 * BattleController.CurBattleController and GameManager.PlayerDataPool and return early or hide
 * controls when they are null. Confirming a quit runs DelOk, while PvP-style battles instead send
 * a surrender packet guarded by a cooldown.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;


public class UIBattleWidget : MonoBehaviour
{
    public static UIBattleWidget Ins;

    public GameObject ChatBtn;
    public GameObject m_QuitBtn;
    public GameObject m_LockBtnRoot;
    public GameObject m_LockBtnIcon;
    public GameObject m_TeamBagBtn;
    public UILabel m_TeamBagTimes;
    public GameObject m_TenBattleLockTip;
    public GameObject m_HelpBtn;
    public GameObject m_TieBtn;
    public UIGrid m_Grid;
    public GameObject m_SetAITargetBtn;
    bool first = false;

    void Awake()
    {
        Ins = this;
        UpdateUI();
    }

    public void UpdateUI()
    {
        // The lock root and bag button pass showTeamBag=true, so while assisting in a Copy battle
        // they stay hidden, while the counter label passes false and still shows for Copy. The tie
        // button is hidden on every call; only ShowTieButton reveals it.
        m_LockBtnRoot.SetActive(BattleScene.CanShowTeamBagRoot() || CanShowTeamBagByAssistanting(true));
        m_TeamBagBtn.SetActive(BattleScene.CanShowTeamBagRoot() || CanShowTeamBagByAssistanting(true));
        m_TeamBagTimes.gameObject.SetActive(BattleScene.CanShowTeamBagRoot() || CanShowTeamBagByAssistanting());
        m_TieBtn.SetActive(false);

        // The counter text is rewritten only while the label is visible and the player data, drop
        // list and assistant manager all exist; otherwise the previous text stays.
        if (m_TeamBagTimes.gameObject.activeSelf)
        {
            if (GameManager.PlayerDataPool != null)
            {
                if (GameManager.PlayerDataPool.TenBattleDropList != null)
                {
                    if (GameManager.PlayerDataPool.StoryCopySceneAssistantManager != null)
                    {
                        if (CanShowTeamBagByAssistanting())
                        {
                            // While assisting, the two format arguments are the drop count plus
                            // one and AssistantTimes multiplied by the configured copy assistant
                            // times, e.g. 2 drops, 3 assists and a config of 2 give 3 and 6.
                            m_TeamBagTimes.text = StrDictionary.GetDicByID(9845, GameManager.PlayerDataPool.TenBattleDropList.Count + 1, GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantTimes * Games.GlobeDefine.GlobeVar._GameConfig.m_CopyAssistantTimes);
                        }
                        else
                        {
                            // Outside assistance, the arguments are the drop count plus
                            // UIBattleEnd.BeginBattleTimes, and the player's BattleTimes.
                            m_TeamBagTimes.text = StrDictionary.GetDicByID(9845, GameManager.PlayerDataPool.TenBattleDropList.Count + UIBattleEnd.BeginBattleTimes, GameManager.PlayerDataPool.BattleTimes);
                        }
                    }
                }
            }
        }


        UpdateLockBtn();
    }

    /// <summary>
    /// Returns true only while StoryCopyAssistantManager reports assisting and the return type is
    /// TeamCopy, CopyReplay, or Copy with showTeamBag false; null player data or no current battle
    /// gives false. Example: assisting in a Copy battle returns true for the counter label but
    /// false for the bag button.
    /// </summary>
    public static bool CanShowTeamBagByAssistanting(bool showTeamBag = false)
    {
        PlayerData data = GameManager.PlayerDataPool;
        if (data == null || BattleController.CurBattleController == null)
        {
            return false;
        }

        if (StoryCopyAssistantManager.IsAssistanting())
        {
            if (BattleController.CurBattleController.BattleRetType == (int)Games.GlobeDefine.E_BattleReturnType.TeamCopy)
            {
                return true;
            }

            if (BattleController.CurBattleController.BattleRetType == (int)Games.GlobeDefine.E_BattleReturnType.Copy && !showTeamBag)
            {
                return true;
            }

            if (BattleController.CurBattleController.BattleRetType == (int)Games.GlobeDefine.E_BattleReturnType.CopyReplay)
            {
                return true;
            }
        }
        else
        {
            return false;
        }

        return false;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {
        if (BattleController.CurBattleController != null)
        {
            // Tutorial battles hide the quit button; a positive QuitDelay hides it as well, and
            // DelayActiveQuit then shows it after that many seconds, even in a tutorial battle.
            m_QuitBtn.SetActive(!IsTutorialBattle());
            if (BattleController.CurBattleController.QuitDelay > 0)
            {
                m_QuitBtn.SetActive(false);
                Invoke("DelayActiveQuit", BattleController.CurBattleController.QuitDelay);
            }
        }

        UpdateFunctionBtnShow();
        if (m_SetAITargetBtn != null)
        {
            m_SetAITargetBtn.SetActive(BattleController.CurBattleController != null && BattleController.CurBattleController.CanSetAITarget());
        }
        // Set after the buttons are toggled so the grid lays out only the ones now visible.
        m_Grid.repositionNow = true;
    }

    public void OnClickLockBtn()
    {
        if (BattleController.CurBattleController == null)
        {
            return;
        }
        // The new lock state is the inverse of the icon's current visibility, not of the stored
        // flag. It is saved in player data under this battle's tag, one of two notices is shown
        // depending on the new state, and the icon is then resynced.
        BattleScene.TenBattleLock = !m_LockBtnIcon.activeSelf;
        GameManager.PlayerDataPool.SetCardBattleGroupLock(BattleController.CurBattleController.BattleTag, BattleScene.TenBattleLock);
        Utils.CenterNotice(BattleScene.TenBattleLock ? 5044 : 5043);
        UpdateLockBtn();
    }

    public void UpdateLockBtn()
    {
        // Only a real change of lock state, where the icon disagrees with
        // BattleScene.TenBattleLock, sets the prepare UI's TenBattleForceLockTime to 10000; the
        // check must run before the icon is updated below.
        if (m_LockBtnIcon.activeSelf != BattleScene.TenBattleLock)
        {
            if (UIBattlePrepare.Ins != null)
            {
                UIBattlePrepare.Ins.TenBattleForceLockTime = 10000;
            }
        }
        m_LockBtnIcon.SetActive(BattleScene.TenBattleLock);
        // The lock tip shows only while unlocked, in the Prepare state, with CurBattleTimes at
        // most 1 and either BattleTimes above 1 or assistance active.
        m_TenBattleLockTip.SetActive(GameManager.PlayerDataPool != null && !m_LockBtnIcon.activeSelf && (GameManager.PlayerDataPool.BattleTimes > 1 || StoryCopyAssistantManager.IsAssistanting()) && GameManager.PlayerDataPool.CurBattleTimes <= 1 && BattleController.CurBattleController != null && BattleController.CurBattleController.State == BattleController.ClientBattleState.Prepare);

    }

    bool IsTutorialBattle()
    {
        // Returns false with no battle or no player data; otherwise matches specific battle table
        // IDs while their story step reads 0 from GetStoryFin, and 811 counts only during the
        // pre-login story.
        if (BattleController.CurBattleController == null || GameManager.PlayerDataPool == null)
        {
            return false;
        }
        if ((BeforeLoginSceneLogic.IsStoryBeforeLogin && BattleController.CurBattleController.BattleTabID == 811) ||          //811 新手引导战斗召唤师
            (BattleController.CurBattleController.BattleTabID == 812 && GameManager.PlayerDataPool.GetStoryFin(44) == 0) ||          //812 新手引导战斗维芬特
            (BattleController.CurBattleController.BattleTabID == 1011 && GameManager.PlayerDataPool.GetStoryFin(8) == 0) ||         //1011 教学战斗-索希劣德的挑战-简单挑战（PVE引导）
            (BattleController.CurBattleController.BattleTabID == 1015 && GameManager.PlayerDataPool.GetStoryFin(8) == 0 )||//1015 教学战斗-索希劣德的挑战-简单挑战（PVE引导）后续
            (BattleController.CurBattleController.BattleTabID == 1012 && GameManager.PlayerDataPool.GetStoryFin(9) == 0 ) ||
            (BattleController.CurBattleController.BattleTabID == 1013 && GameManager.PlayerDataPool.GetStoryFin(9) == 0 )
            )         //1012 教学战斗-索希劣德的挑战-普通挑战（PVP引导）
        {
            return true;
        }
        return false;
    }

    public void OnClickTeamBag()
    {
        if (BattleScene.CanShowTeamBagRoot() || CanShowTeamBagByAssistanting())
        {
            UIManager.ShowUI(UIInfo.TeamBagRoot);
        }
    }

    void DelayActiveQuit()
    {
        m_QuitBtn.SetActive(true);
    }

    public void OnQuit()
    {
        // Chooses the confirmation by return type in this order: GoldEscort, then PvP, then arena
        // robots. Any other battle may first be consumed by the prepare UI's ReturnPrepare; if
        // not, the return type is mapped to a message ID, with 5828 as the fallback.
        if (BattleController.CurBattleController == null)
            return;

        if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.GoldEscort)
        {
            // A multiplayer GoldEscort battle surrenders to the server instead of quitting
            // locally; because the type is already GoldEscort, msg ends as 6802 in this branch.
            if ((BattleController.CurBattleController) is MultiplayerCtrl)
            {
                int msg = 6583;
                if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.GoldEscort)
                    msg = 6802;
                MessageBoxController.OpenOKCancel(msg, -1, () =>
                {
                    // While the surrender cooldown is running, only a notice is shown and nothing
                    // is sent; after a send the cooldown is set to 5, so repeated confirmations
                    // inside it are refused.
                    if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.REQ_SURRENDER) == true)
                    {
                        Utils.CenterNotice(5650);
                        return;
                    }

                    CG_REQ_SURRENDER_PAK pak = new CG_REQ_SURRENDER_PAK();
                    pak.SendPacket();
                    GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.REQ_SURRENDER, 5);
                });
            }
            else
            {
                MessageBoxController.OpenOKCancel(6802, -1, DelOk);
            }
        }
        else
        {
            // PvP battles surrender through the same cooldown-guarded packet.
            if (BattleController.CurBattleController.IsPvP())
            {
                int msg = 6583;
                if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.GoldEscort)
                    msg = 6802;
                MessageBoxController.OpenOKCancel(msg, -1, () =>
                {
                    if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.REQ_SURRENDER) == true)
                    {
                        Utils.CenterNotice(5650);
                        return;
                    }
                    CG_REQ_SURRENDER_PAK pak = new CG_REQ_SURRENDER_PAK();
                    pak.SendPacket();
                    GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.REQ_SURRENDER, 5);
                });
            }
            else if (BattleController.CurBattleController.IsArenaRobot() == true)
            {
                MessageBoxController.OpenOKCancel(6583, -1, DelOk);
            }
            else
            {
                // If the prepare UI is active and ReturnPrepare reports that it handled the press,
                // no dialog opens.
                if (null != UIBattlePrepare.Ins && UIBattlePrepare.Ins.isActiveAndEnabled)
                {
                    if (UIBattlePrepare.Ins.ReturnPrepare())
                    {
                        return;
                    }
                }

                if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.Arena ||
                    BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.CardPVPMatch)
                {
                    MessageBoxController.OpenOKCancel(6583, -1, DelOk);
                }
                else if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.GoldEscort)
                {
                    MessageBoxController.OpenOKCancel(6802, -1, DelOk);
                }
                else if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.Raid)
                {
                    MessageBoxController.OpenOKCancel(7049, -1, DelOk);
                }
                else if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.Robbery && GameManager.PlayerDataPool != null
                    && GameManager.PlayerDataPool.BattleTimes > 1 && GameManager.PlayerDataPool.Need2Punish)
                {
                    // A punished robbery repeat also clears the cached team data before quitting.
                    MessageBoxController.OpenOKCancel(7170, -1, () =>
                    {
                        GameManager.PlayerDataPool.CacheTeamData = null;
                        DelOk();
                    });
                }
                else if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.PVPNotShow)
                {
                    MessageBoxController.OpenOKCancel(8914, -1, DelOk);
                }
                else if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.Competition)
                {
                    MessageBoxController.OpenOKCancel(9008, -1, DelOk);
                }
                else if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.Promote)
                {
                    MessageBoxController.OpenOKCancel(11908, -1, DelOk);
                }
                else if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.WorldAreaPVP)
                {
                    MessageBoxController.OpenOKCancel(9114, -1, DelOk);
                }
                else if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.Lineup)
                {
                    // Lineup battles use the copy scene group's QuitBattleTips message; a missing
                    // scene or group config, or a tips value of -1, falls back to 5828.
                    int cid = BattleController.CurBattleController.CopySceneId;
                    Tab_CopyScene copySceneCfg = TableManager.GetCopySceneByID(cid, 0);
                    if (copySceneCfg == null)
                    {
                        MessageBoxController.OpenOKCancel(5828, -1, DelOk);
                        return;
                    }

                    Tab_CopySceneGroup groupCfg = TableManager.GetCopySceneGroupByID(copySceneCfg.CopySceneGroupId, 0);
                    if (groupCfg == null || groupCfg.QuitBattleTips == -1)
                    {
                        MessageBoxController.OpenOKCancel(5828, -1, DelOk);
                        return;
                    }

                    MessageBoxController.OpenOKCancel(groupCfg.QuitBattleTips, -1, DelOk);
                }
                else if (BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.LeagueMatchBattle
                    || BattleController.CurBattleController.BattleRetType == (int)E_BattleReturnType.LeagueKnockOutMatchBattle)
                {
                    MessageBoxController.OpenOKCancel(9008, -1, DelOk);
                }
                else if(BattleController.CurBattleController.BattleRetType ==(int) E_BattleReturnType.LogicalWorldMatch)
                {
                    // 逻辑擂台提示信息
                    MessageBoxController.OpenOKCancel(11129, -1, DelOk);
                }
                else if (GVGInterface.IsGVGBattle)
                {
                    MessageBoxController.OpenOKCancel(9008, -1, DelOk);
                }
                else
                {
                    MessageBoxController.OpenOKCancel(5828, -1, DelOk);
                }
            }
        }
    }

    void DelOk()
    {
        // Ends either tutorial battle group if it is the current one, quits the current battle if
        // there is one, and closes the boss show UI even when no battle exists.
        if (TutorialRoot.IsGroup(TutorialGroup.TutorialBattle1))
            TutorialRoot.TutorialOver();

        if (TutorialRoot.IsGroup(TutorialGroup.TutorialBattle2))
            TutorialRoot.TutorialOver();

        if (BattleController.CurBattleController != null)
            BattleController.CurBattleController.Quit();

        UIManager.CloseUI(UIInfo.UIBossShow);
    }

    void OnClick()
    {

    }

    void UpdateFunctionBtnShow()
    {
        // Help follows the tutorial battle check, and chat follows the tutorial manager's rule for
        // the battle chat function button.
        m_HelpBtn.SetActive(!IsTutorialBattle());
        ChatBtn.SetActive(TutorialManager.IsFunctionBtnBattleUIShow((int)TutorialFunctionBtnType.FunctionBtnType_BattleUIChat));
    }

    public void SetActive(bool flag)
    {
        gameObject.SetActive(flag);
    }

    public void OnShowBattleHelpClick()
    {
        UIManager.ShowUI(UIInfo.BattleHelpRoot);
    }

    public void OnClickSetAITarget()
    {
        UIManager.ShowUI(UIInfo.UIBattleSetAITarget);
    }

    public void ShowTieButton()
    {
        // Reveals the tie button; the next UpdateUI call hides it again.
        if(m_TieBtn.activeInHierarchy == false)
        {
            m_TieBtn.SetActive(true);
        }
    }

    public void OnBattleTieClick()
    {
        // A tie request is sent only after the player confirms; cancel does nothing.
        MessageBoxController.OpenOKCancel(11231, -1, () =>
        {
            CG_ASK_BATTLE_TIE_PAK pak = new CG_ASK_BATTLE_TIE_PAK();
            pak.SendPacket();
        }, null);
    }

}
