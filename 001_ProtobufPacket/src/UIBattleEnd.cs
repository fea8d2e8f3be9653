/*
 * Drives the post-battle result screen. Show records the win flag and merges the battle's drops,
 * then a chain of coroutines plays the board in stages tracked by m_showStep: an optional
 * story-boss star page, per-card experience, bonus rows and drop items, and finally the button bar
 * and an optional defeat page. Tap, button and assistant-countdown handlers read m_showStep and
 * IsClickBg to decide what a click does, so each acts only in its own stage. Leaving goes through
 * CloseBattleEnd, which plays closing tween group 1, and then OnBattleEndComplete, which sends the
 * quit packet and acts on the controller's leave flag.
 */
using Games;
using Games.GlobeDefine;
using Games.Item;
using Games.Quartz;
using Games.Table;
using Games.Team;
using GCloud.Core;
using MapCore;
using Msdk;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CurrencyType = Games.GlobeDefine.SpecialItemID;

/// <summary>
/// One live instance is reachable through Ins. Its inspector fields hold the UI nodes and the
/// delays that pace each stage of the reveal.
/// </summary>
public class UIBattleEnd : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no result screen exists.
    /// </summary>
    public static UIBattleEnd Ins;

    public ToggleActive winLoseToggle; // 胜利失败Toggle
    public UIGrid cardsRoot;
    /// <summary>
    /// Filled once in Awake from the card slots under cardsRoot. RefreshLvUp assigns battle cards
    /// to these slots in order and hides the unused ones, and the wait and skip coroutines poll the
    /// active ones.
    /// </summary>
    private List<LvUpCardItem> cardItems;

    public UIGrid dropRoot;
    public GameObject dropItemTemp;
    public TweenAlpha m_AwardListShowTween;

    /// <summary>
    /// Set by OnBattleEndComplete to lock out every handler that checks it. OnEnable clears it, and
    /// the next-pass branch clears it again once a follow-up fight has been requested.
    /// </summary>
    [System.NonSerialized]
    public bool IsClickBg = false;

    [HeaderAttribute("淡入时等待激活节点的时间")]
    public float showDelay = 0.2f;


    [HeaderAttribute("等待该时间后显示buff")]
    public float buffContainerShowDelay = 2.0f;

    #region exp part
    [HeaderAttribute("角色卡片头像出现后等待该时间后显示经验")]
    public float cardShowDelay = 0.9f;
    [HeaderAttribute("exp part1显示时间")]
    public float expShowDuration = 2.0f;
    [HeaderAttribute("角色卡片头像显示需要时间")]
    public float cardShowDuration = 2.0f;
    [HeaderAttribute("升级特效显示时间")]
    public float lvupEffShowDuration = 1.0f;

    [HeaderAttribute("exp part1显示到达后等待该时间后开始显示掉落part2")]
    public float dropShowDelay = 0.2f;
    [HeaderAttribute("掉落part2显示后等待该时间后开始显示掉落物品")]
    public float dropContinueDelay = 1.0f;
    [HeaderAttribute("每个掉落物出现间隔")]
    public float dropShowInterval = 0.2f;


    /// <summary>
    /// Together with m_failgoWaitEndTime this sets how long _CheckAssistant waits after opening the
    /// defeat page, e.g. 0.5 + 1.0 = 1.5 seconds with the defaults. StartShowBattleFailGo waits
    /// only the alpha part before advancing the step.
    /// </summary>
    [HeaderAttribute("alphaTime+waitEndTime决定失败界面显示后自动开始的间隔时间")]
    public float m_failgoAlphaTime = 0.5f;
    public float m_failgoWaitEndTime = 1.0f;

    public GameObject m_showDropContainer; // 掉落部分container

    //背景container
    public GameObject m_btnContainer;

    //按钮展示小节点1（退出/继续、退出、继续）
    public GameObject m_btnNode1;
    //按钮展示小节点2（一键/再次战斗）
    public GameObject m_btnNode2;

    public GameObject m_btnOnceMoreBattle; // 再次战斗的按钮
    public GameObject m_btnBackHome; // 回到主城的按钮
    public GameObject m_btnNextPass; // 下一层按钮
    public GameObject m_btnReturnMap;
    public UIGrid m_btnRoot;

    //助战提示
    public UILabel m_assistantTips;



    //Buff部分
    public UIGrid m_AwardBuffGrid;
    public GameObject m_AwardBuffItemPrefab;
    public GameObject m_AwardBuffContainter;

    public GameObject m_BuffObj;

    //失败界面
    public GameObject m_BattleFailGo;
    public GameObject m_BattleFailBg;
    public GameObject m_failGoHideObj;
    public UIPlayTween m_playTween;

    public GameObject m_intimacyMaxTips;
    #endregion
    // state & data
    private bool m_isHaveDrop = false; // 这场战斗有没有掉落

    private bool m_isHaveDropExp = false; // 这场战斗有没有经验掉落


    public GameObject TeamBagBtn;
    public UILabel m_GuildBossTrailBattleInfoLabel;

    // 结束界面
    public GameObject StoryEndAdventureRoot; // 剧情冒险结束界面
    public GameObject StoryEndCommonRoot; // 剧情普通结束界面
    public GameObject StoryEndTreasureRoot; // 剧情淘宝结束界面
    public GameObject m_storyBossEndTip;

    public GameObject StoryBossStarPage; // 剧情boss奖励星星
    public UILabel m_AwardExtraTime; // 额外奖励时间

    public GameObject m_DefenderScore; // 反攻boss得分
    public UILabel m_DefenderScoreLabel;
    public GameObject m_DefenderDamage; // 反攻boss造成伤害
    public UILabel m_DefenderDamageLabel;
    private ProtobufPacket._DROP_LIST m_dropList;
    private int m_originTotalCoin; // 服务器返回的原始金币掉落数量，如果老板有加成，总计时需要使用原始值计算
    /// <summary>
    /// Set by ClickBg in the AWARD step. Every per-item pause loop in RefreshDrops and WaitShowTime
    /// breaks out on it, and InitAwardBuffPart2 then snaps the button container tween to its end.
    /// </summary>
    private bool m_isBlockDropAnimate = false; // 在剩余掉落动画时，如果有阻断，就直接把剩余动画略过

    private Coroutine m_expPartShowAllCoroutine = null;
    /// <summary>
    /// Accumulated by WaitForCardAnimateFinish and compared against m_fWaitTimeMax, so the drop
    /// stage still starts when a card never reports that it has finished.
    /// </summary>
    private float m_fWaitTime = 0f; // 最长等待动画播放的时间
    [HeaderAttribute("等待符灵升级动画结束最大时间")]
    public float m_fWaitTimeMax = 10.0f;

    // 首先显示exp部分，然后显示掉落部分
    // 显示掉落部分时先显示part1：Tittle & Input
    // 然后等待dropShowDelay时间后显示part2:calculate & done
    // 此后如果点击continue或屏幕，会立即结束所有动画

    // 其他注意事项
    //     1.显示卡片的时候，如果升级了，需要显示升级效果，并且经验跳动显示完全显示完毕后才会结束
    //     2.奖励获得界面及升级界面的角色排列需要排序

    private bool m_showBossEndUI = false;
    /// <summary>
    /// Decided in RefreshButton for night story levels whose lastStar is below 3. When set, _Show
    /// holds on StoryBossStarPage before the card list.
    /// </summary>
    private bool m_shouldShowBossStar = false;
    private bool m_isWin = true;
    /// <summary>
    /// Current stage of the screen. Stages only move forward: by ++ from the coroutines and
    /// ClickBg, or by jumping straight to WAITEND or MAX.
    /// </summary>
    private ENUM_SHOWSTEP m_showStep = ENUM_SHOWSTEP.EXP;

    /// <summary>
    /// Static, so they can be written before this screen exists. UpdateDefenderBossInfo prints them
    /// only for DefencePinnacle battles.
    /// </summary>
    public static int m_DefenderBossDamage; // 反攻boss造成的伤害
    public static int m_DefenderBossScore; // 反攻boss得分

    /// <summary>
    /// The order matters because several checks compare the integer value: 4 is AWARDSHOWEND, and
    /// anything at or past WAITEND blocks the exit and retry buttons. ++ moves EXP to AWARD, AWARD
    /// to AWARDSHOWEND, AWARDSHOWEND to FAILGOStart and FAILGOStart to FAILGO.
    /// </summary>
    private enum ENUM_SHOWSTEP : int { NONE = 0, STORY_LEVEL_BOSS, EXP, AWARD, AWARDSHOWEND, FAILGOStart, FAILGO, WAITEND, MAX }
    [HeaderAttribute("剧情副本星结算自动下一步时间")]
    public float m_storyBossStarAutoNextTime = 1.5f;


    /// <summary>
    /// Puts the screen into the EXP step with the default assistant tip, closes the battle chat and
    /// help panels, and hides every part that later stages reveal.
    /// </summary>
    void Awake()
    {
        m_showStep = ENUM_SHOWSTEP.EXP;
        SetAssistantTip(StrDictionary.GetClientDictionaryString("#{7949}"));
        BattleChatController.Close();
        BattleHelpController.Close();

        Ins = this;

        // The slot list must exist before Show runs, since RefreshLvUp, WaitForCardAnimateFinish
        // and ExpPartShowAllImmediate all index into it.
        cardItems = new List<LvUpCardItem>();
        cardsRoot.GetComponentsInChildren<LvUpCardItem>(cardItems);

        // Templates stay hidden; only the clones made by AddDrop and InitAwardBuff are activated.
        dropItemTemp.SetActive(false);
        m_AwardBuffItemPrefab.SetActive(false);

        m_showDropContainer.SetActive(false);
        m_BattleFailBg.SetActive(false);
        m_BattleFailGo.SetActive(false);

        // The extra-award info is seeded here with the battle type and current server time, so
        // that UpdateAwardTime can later count down against it.
        if (BattleController.CurBattleController != null)
        {
            m_AwardExtraInfo.Init(BattleController.CurBattleController.BattleRetType, Games.Utils.GetServerDateTime());
            FriendRecommendRoot.ShowTEAM_BATTLE(BattleController.CurBattleController.AllMembers);
        }
    }

    /// <summary>
    /// Chooses which button group the bar shows for this result and refreshes the side information:
    /// the stamina exp store notice, the guild boss hit value and the defender boss score. It also
    /// reports the battle statistics, so it runs once per _Show.
    /// </summary>
    public void RefreshButton()
    {
        m_showBossEndUI = false;
        bool bCurrBossEnd = false;
        if (null != BattleController.CurBattleController)
        {
            BattleRetType battleRetType = (BattleRetType)BattleController.CurBattleController.BattleRetType;
            switch (battleRetType)
            {
                case BattleRetType.StoryLevel:
                    {
                        if (GameManager.PlayerDataPool == null)
                            break;

                        StoryLevelData storyLevelData = GameManager.PlayerDataPool.m_StoryLevelData;
                        if (storyLevelData == null)
                            break;

                        m_shouldShowBossStar = false;
                        // A night story level with no boss left counts as a boss finish. Both
                        // button nodes are hidden, the return-map button is shown instead, and a
                        // tap later routes to OnStoryBossEndClick.
                        if (storyLevelData.IsInNight == true && storyLevelData.ExistBoss() == false)
                        {
                            if (storyLevelData.lastStar < 3)
                            {
                                m_shouldShowBossStar = true;
                            }
                            bCurrBossEnd = true;
                            m_btnNode1.SetActive(false); // 退出、继续
                            m_btnNode2.SetActive(false); // 一键/再次战斗
                            m_showBossEndUI = true;
                        }
                    }
                    break;
            }
        }

        if (m_showBossEndUI == false)
        {
            // Mid-way through a multi-battle run the bar shows node2; the final battle or a single
            // battle shows node1. E.g. BattleTimes 10 with CurBattleTimes 3 gives node2, while
            // CurBattleTimes 10 gives node1, with back-home and next-pass set by their own checks.
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.BattleTimes > 1 && GameManager.PlayerDataPool.BattleTimes != GameManager.PlayerDataPool.CurBattleTimes)
            {
                this.m_btnNode1.SetActive(false);
                this.m_btnNode2.SetActive(true);
            }
            else
            {
                this.m_btnNode1.SetActive(true);
                this.m_btnNode2.SetActive(false);
                this.m_btnBackHome.SetActive(this.IsEnableBackHome());
                this.m_btnNextPass.SetActive(this.IsEnableNextPass());
            }
        }
        // Return-map is visible only for the story boss finish above, whatever the other branches
        // chose.
        m_btnReturnMap.gameObject.SetActive(bCurrBossEnd);

        this.m_btnOnceMoreBattle.SetActive(this.IsEnableOnceMore());

        // Reporting from here means the skill counters are sent and reset once for each result
        // screen built.
        ReportBattleDataToBeacon();

        this.TeamBagBtn.SetActive(BattleScene.CanShowTeamBagRoot());
        // Reposition runs after all visibility changes, so the grid lays out only the active
        // buttons.
        m_btnRoot.Reposition();

        RefreshExpStore();
        RefreshGuildBossTrailBattleInfo();
        UpdateDefenderBossInfo();
    }

    /// <summary>
    /// True only while a controller exists and its BattleRetType is StoryLevel. The assistant
    /// countdown uses this to choose continuing over retrying.
    /// </summary>
    public bool IsStoryLevelBattleRetType()
    {
        return null != BattleController.CurBattleController && BattleController.CurBattleController.BattleRetType == (int)BattleRetType.StoryLevel;
    }

    /// <summary>
    /// Runs last in StartShowDrop and handles auto-continue. On a loss it first opens the defeat
    /// page. It then either reports that the assistant run has finished and clears its state, or
    /// counts down and continues or retries by itself.
    /// </summary>
    IEnumerator _CheckAssistant()
    {
        if (!m_isWin)
        {
            // Continue at AWARDSHOWEND starts the defeat page, and the wait gives it time to fade
            // in before any countdown.
            Continue();
            yield return new WaitForSeconds(m_failgoAlphaTime + m_failgoWaitEndTime);
        }
        if (GameManager.PlayerDataPool == null || null == BattleController.CurBattleController || GameManager.PlayerDataPool.StoryCopySceneAssistantManager == null)
            yield break;

        // 助战完成的情况
        if (GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantTimes > 0 && StoryCopyAssistantManager.IsShowFInish())
        {
            // The tip picks the first limit reached: boss failures first, then consecutive battle
            // failures, otherwise the run simply completed.
            if (null != GameManager.PlayerDataPool && null != GameManager.PlayerDataPool.StoryCopySceneAssistantManager && null != GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo)
            {
                string tips = string.Empty;
                ProtobufPacket.GC_STORY_COPY_ASSISTANT assistantInfo = GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo;
                if (assistantInfo.bossFailTimes >= assistantInfo.bossFailTimesMax)
                {
                    // 失败次数，已达到boss最大失败次数
                    tips = StrDictionary.GetClientDictionaryString("#{7121}", assistantInfo.bossFailTimes);
                }
                else if (assistantInfo.battleFailTimes >= assistantInfo.battleFailTimesMax)
                {
                    // 助战结束：连续失败次数，已达到战斗最大失败次数
                    tips = StrDictionary.GetClientDictionaryString("#{7106}", assistantInfo.battleFailTimes);
                }
                else
                {
                    // 助战完成此次连续挑战次数
                    tips = StrDictionary.GetDicByID(7117);
                }
                if (!string.IsNullOrEmpty(tips))
                {
                    // Team and elite copy battles show the tip inside the team bag panel; other
                    // battles use a plain message box.
                    if (this.CanShowTeamBagRoot())
                    {
                        UIManager.ShowUI(UIInfo.TeamBagRoot);
                        TeamBagRoot.Tip = tips;
                    }
                    else
                    {
                        MessageBoxController.OpenOK(tips);
                    }
                    // Restoring node1 and zeroing BattleTimes gives the player the normal exit
                    // buttons, since the run is over.
                    this.m_btnNode1.SetActive(true);
                    GameManager.PlayerDataPool.BattleTimes = 0;
                }
            }

            // 清除助战信息
            GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo = null;
            // The assistant info and count are cleared even when no tip was built, so this finish
            // branch runs only once.
            GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantTimes = 0;
            yield break;
        }

        if (!StoryCopyAssistantManager.IsAssistanting())
            yield break;

        // A boss finish under the assistant opens the story end panel straight away instead of
        // waiting for a tap.
        if (m_showBossEndUI)
            OnStoryBossEndClick();

        // The countdown lasts one second for story levels and three for others. For non-story
        // battles the loop shows the tip with 2, 1 and 0, one second apart, before retrying
        // through ClickOnceMoreBattle(true).
        int count = 3;
        if (IsStoryLevelBattleRetType())
            count = 1;

        while (count-- > 0)
        {
            yield return new WaitForSeconds(1.0f);

            if (!m_isWin && count == 1 && IsStoryLevelBattleRetType())
            {
                Continue();
            }
            if (!IsStoryLevelBattleRetType())
                SetAssistantTip(StrDictionary.GetClientDictionaryString("#{7105}", count.ToString()));
        }
        // The tip is cleared before acting, so it does not stay on screen over the next battle or
        // page.
        SetAssistantTip(string.Empty);


        if (IsStoryLevelBattleRetType())
        {
            Continue();
        }
        else
        {
            ClickOnceMoreBattle(true);
        }
    }

    /// <summary>
    /// Only team copy and elite copy battles qualify. Null player data or a null controller gives
    /// false.
    /// </summary>
    public bool CanShowTeamBagRoot()
    {
        PlayerData playerData = GameManager.PlayerDataPool;
        if (playerData == null || BattleController.CurBattleController == null)
            return false;
        if (BattleController.CurBattleController.BattleRetType == (int)Games.GlobeDefine.BattleRetType.TeamCopyType ||
        BattleController.CurBattleController.BattleRetType == (int)Games.GlobeDefine.BattleRetType.EliteCopyScene)
        {
            return true;
        }
        return false;
    }


    public void OnClickAddStamina()
    {
        StaminaBuyController.BuyStamina();
    }

    /// <summary>
    /// Guarded by BattleScene.CanShowTeamBagRoot, so the call from Show after a finished ten-battle
    /// run does nothing when the bag is unavailable.
    /// </summary>
    public void OnClickTeamBag()
    {
        if (!BattleScene.CanShowTeamBagRoot())
        {
            return;
        }
        UIManager.ShowUI(UIInfo.TeamBagRoot);
    }

    /// <summary>
    /// Clears the singleton, closes the card-gain popup if one is open, and resets the story-boss
    /// drop list that OnStoryBossEndClick reads.
    /// </summary>
    void OnDestroy()
    {
        Ins = null;

        if (CardGainShowController.s_Instance != null)
        {
            UIManager.CloseUI(UIInfo.CardGainShow);
        }
        UIBattleEndStoryBoss.ResetDropList();
    }

    /// <summary>
    /// Each time the screen is enabled, input is unlocked again and the retry button is
    /// re-evaluated. The extra-award timer label stays hidden until UpdateAwardTime decides to show
    /// it.
    /// </summary>
    void OnEnable()
    {
        this.IsClickBg = false;
        this.m_btnOnceMoreBattle.SetActive(this.IsEnableOnceMore());
        if (m_AwardExtraTime != null)
        {
            m_AwardExtraTime.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Cards from drops whose table entry has ClassId 0. RefreshDrops fills it, and each _Show
    /// clears it first.
    /// </summary>
    public List<Card> m_dropCardList = new List<Card>();

    /// <summary>
    /// Builds m_dropList by merging the controller's merged drop list with every special drop
    /// channel. Returns whether anything besides experience was dropped.
    /// </summary>
    public bool AddDrop()
    {
        if (GameManager.PlayerDataPool == null || BattleController.CurBattleController == null)
            return false;

        PlayerData playerData = GameManager.PlayerDataPool;
        if (playerData.TenBattleDropList == null)
            playerData.TenBattleDropList = new List<ProtobufPacket._DROP_LIST>();

        List<ProtobufPacket._DROP_LIST> dropList = new List<ProtobufPacket._DROP_LIST>();

        dropList.Add(BattleController.CurBattleController.GetMergedDropList());

        if (BattleController.CurBattleController.SpecialDrop != null)
        {
            dropList.AddRange(BattleController.CurBattleController.SpecialDrop.Values);
        }

        // Raw gold is summed before merging. E.g. a main list with 100 gold and a special channel
        // with 20 gives m_originTotalCoin 120, which InitAwardBuffPart2 uses for the gold bonus
        // row.
        m_originTotalCoin = 0;
        foreach (ProtobufPacket._DROP_LIST tmpDrop in dropList)
        {
            if (tmpDrop == null)
                continue;
            m_originTotalCoin += tmpDrop.gold;
        }

        m_dropList = BattleController.GetMergedDropList(dropList);

        // Appending happens before the null check, so when merging yields null the run's list also
        // receives a null entry.
        playerData.TenBattleDropList.Add(m_dropList);

        if (m_dropList == null)
            return false;

        SetBuffButton();

        // Experience alone only sets m_isHaveDropExp, which lengthens the EXP stage in
        // StarWaitDropShow. It does not make this method return true, so no drop list is animated
        // for it.
        if (m_dropList.exp > 0 || m_dropList.cardexp > 0)
            m_isHaveDropExp = true;

        // Any positive currency or a non-empty item list means there is a drop list for
        // StartShowDrop to animate.
        if (m_dropList.gold > 0)
            return true;

        if (m_dropList.yuanbao > 0)
            return true;

        if (m_dropList.bindyuanbao > 0)
            return true;

        if (m_dropList.stamina > 0)
            return true;

        if (null != m_dropList.drops && m_dropList.drops.Count > 0)
            return true;

        return false;
    }

    /// <summary>
    /// Entry point after a battle. AddDrop must run before _Show starts, because InitAwardBuffPart1
    /// and the drop stage read m_dropList and m_isHaveDrop.
    /// </summary>
    public void Show(bool isWin)
    {
        if (null != CardDynamicInfoWindow.Instance)
            CardDynamicInfoWindow.Instance.OnCloseClick();

        m_isWin = isWin;

        m_isHaveDrop = AddDrop();

        StartCoroutine(_Show(isWin));

        // After the last battle of a ten-battle run, the team bag opens on top of the result
        // screen.
        if (BattleScene.TenBattleFinish())
        {
            OnClickTeamBag();
        }
    }

    /// <summary>
    /// Sets up the buttons, the first bonus rows and the win/lose toggle, then waits showDelay. It
    /// optionally holds on the story boss star page, fills the card list, and finally runs the drop
    /// stage to its end.
    /// </summary>
    IEnumerator _Show(bool isWin)
    {
        RefreshButton();
        m_btnContainer.SetActive(false); // 奖励界面中，背景底图是没有的
        m_dropCardList.Clear(); // 要处理多次调用情况

        // 奖励获得
        InitAwardBuffPart1();

        // 胜利失败
        winLoseToggle.Index = isWin ? 0 : 1;

        // 加载一定时间后，再开始激活节点
        yield return new WaitForSeconds(showDelay);
        // The star page holds until a tap moves the step past STORY_LEVEL_BOSS, or until the timer
        // passes m_storyBossStarAutoNextTime (1.5 seconds by default). After that the step
        // advances by itself to EXP.
        if (m_shouldShowBossStar)
        {
            StoryBossStarPage.gameObject.SetActive(true);
            m_showStep = ENUM_SHOWSTEP.STORY_LEVEL_BOSS;
            float timer = 0.0f;
            while (m_showStep == ENUM_SHOWSTEP.STORY_LEVEL_BOSS)
            {
                timer = timer + UnityEngine.Time.deltaTime;
                if (timer > m_storyBossStarAutoNextTime)
                {
                    m_showStep++;
                    break;
                }
                yield return null;
            }
            StoryBossStarPage.gameObject.SetActive(false);
        }
        // 角色卡片列表
        RefreshLvUp();

        // 开始显示exp part
        yield return StartCoroutine(StartShowDrop());
    }


    /// <summary>
    /// 等待掉落节点开始显示
    /// </summary>
    /// <returns></returns>
    IEnumerator StarWaitDropShow()
    {
        // When experience dropped or the battle was lost, the EXP stage lasts expShowDuration, or
        // 3 seconds during or just after an assistant run. Otherwise it lasts dropContinueDelay.
        float delayTmp = expShowDuration;
        if (StoryCopyAssistantManager.IsAssistanting() || (GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantTimes > 0 && StoryCopyAssistantManager.IsShowFInish()))
        {
            delayTmp = 3f;
        }
        yield return new WaitForSeconds(m_isHaveDropExp || !m_isWin ? delayTmp : dropContinueDelay);

        if (m_showStep == ENUM_SHOWSTEP.EXP)
        {// in case exp part has been showed all immediate
            m_showStep++;
        }
    }

    /// <summary>
    /// Waits for the EXP stage to end and, when needed, for the card animations. It then reveals
    /// the drops, shows the button bar or the story boss tip, advances to AWARDSHOWEND and hands
    /// over to _CheckAssistant.
    /// </summary>
    IEnumerator StartShowDrop()
    {
        // Started without yield, so this coroutine can also notice a tap that ends the EXP stage
        // early through ExpPartShowAllImmediate.
        StartCoroutine(StarWaitDropShow());

        while (m_showStep == ENUM_SHOWSTEP.EXP)  // 等待完毕
        {
            yield return null;
        }
        // Card animation waiting is skipped while an assistant run is active or has just finished,
        // so the automatic flow is not held for up to m_fWaitTimeMax.
        if (!StoryCopyAssistantManager.IsAssistanting())
        {
            if (GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantTimes <= 0 || !StoryCopyAssistantManager.IsShowFInish())
            {
                yield return StartCoroutine(WaitForCardAnimateFinish()); // 如果没有自动续战，说明掉落道具弹出此方法执行不会这么快，会有动画显示卡的行为
            }
        }

        if (m_isHaveDrop) // 有掉落奖励时就先隐藏，等动画结束再显示，否则直接显示
        {
            m_btnContainer.SetActive(false);
            // RefreshDrops yields inside, so the buttons appear only after every drop item has
            // been added or skipped.
            yield return RefreshDrops();
        }

        if (m_showBossEndUI)
        {
            m_storyBossEndTip.SetActive(true);
        }
        else
        {
            m_btnContainer.SetActive(true);
        }
        m_btnRoot.Reposition();
        // This ++ takes AWARD to AWARDSHOWEND, which enables OnClickAwardContinue and the
        // AWARDSHOWEND branch of ClickBg.
        m_showStep++;
        // With node2 visible for a multi-battle run, the tip shows whatever SetBattleEndTips
        // stored; otherwise it shows a generic tip text.
        if (m_btnNode2.gameObject.activeSelf)
        {
            SetAssistantTip(m_endTips);
        }
        else
        {
            SetAssistantTip(StrDictionary.GetDicByID(8172));//点击屏幕继续
        }

        yield return _CheckAssistant();
    }

    /// <summary>
    /// Seeded in Awake and polled by UpdateAwardTime to show the remaining extra-award time.
    /// </summary>
    AwardExtraInfo m_AwardExtraInfo = new AwardExtraInfo();

    /// <summary>
    /// Creates or fills one bonus row. It returns the given buff unchanged when totalCount is not
    /// positive, when there are no addition entries, or when GetAdditionCount of them is not
    /// positive. It creates a row from the prefab when buff is null, and returns null when InitData
    /// rejects the data, leaving that row in the grid.
    /// </summary>
    BattleAwardBuffBase InitAwardBuff(Transform buffGridTransf, GameObject buffItemPrefab, BattleAwardBuffBase buff, int ItemID, int totalCount, List<ProtobufPacket._DROP_ADDITION> dropAdditionList, ProtobufPacket.DROPITEMTYPE dropType, int sortIndex)
    {
        if (totalCount <= 0 || dropAdditionList == null || dropAdditionList.Count <= 0)
        {
            return buff;
        }
        int addCount = BattleAwardBuffBase.GetAdditionCount(dropAdditionList);
        if (addCount <= 0)
        {
            return buff;
        }
        if (null == buff)
        {
            GameObject buffItemObj = GameObject.Instantiate(buffItemPrefab, buffGridTransf) as GameObject;
            if (null == buffItemObj)
                return buff;
            buff = buffItemObj.GetComponent<BattleAwardBuffBase>();
            if (null == buff)
                return buff;
        }

        if (!buff.InitData(ItemID, totalCount, dropAdditionList, dropType))
        {
            return null;
        }

        return buff;
    }

    /// <summary>
    /// First part of the bonus rows: player and card experience. It clears the grid, so it must run
    /// before InitAwardBuffPart2 adds currency and item rows to the same grid.
    /// </summary>
    void InitAwardBuffPart1()
    {
        if (null == m_AwardBuffGrid || null == m_AwardBuffItemPrefab)
            return;

        if (m_dropList == null)
            return;

        Utils.CleanGrid(m_AwardBuffGrid.gameObject);
        Transform buffGridTransf = m_AwardBuffGrid.transform;
        int nSortIndex = 0;
        //经验
        InitAwardBuff(buffGridTransf, m_AwardBuffItemPrefab, null, (int)PlayerExpType.PlayerExp, m_dropList.exp, m_dropList.expAddition, ProtobufPacket.DROPITEMTYPE.DROP_ITEM_INVALID, nSortIndex++);
        //卡片经验
        InitAwardBuff(buffGridTransf, m_AwardBuffItemPrefab, null, (int)PlayerExpType.CardExp, m_dropList.cardexp, m_dropList.cardexpAddition, ProtobufPacket.DROPITEMTYPE.DROP_ITEM_INVALID, nSortIndex);
        m_AwardBuffGrid.Reposition();
        // The container is kept hidden and revealed after buffContainerShowDelay, or earlier by a
        // tap in the EXP step.
        m_AwardBuffContainter.SetActive(false);
        StartCoroutine(StartShowBuffContainer(buffContainerShowDelay));
    }

    /// <summary>
    /// 延时显示大容器，避免动画闪烁现象，此容器是装协助加成背景的
    /// </summary>
    /// <param name="delayTime"></param>
    /// <returns></returns>
    IEnumerator StartShowBuffContainer(float delayTime)
    {
        // Shows the container only if it is still hidden and the grid has at least one row.
        yield return new WaitForSeconds(delayTime);
        if (!m_AwardBuffContainter.activeSelf)
        {
            m_AwardBuffContainter.SetActive(m_AwardBuffGrid.transform.childCount > 0);
        }
    }

    /// <summary>
    /// Second part, added after the drop container appears: bound currency, gold, stamina and each
    /// dropped item, each row only where an addition applies. Afterwards it shows the container if
    /// rows exist, repositions the grid and starts the extra-award timer.
    /// </summary>
    void InitAwardBuffPart2()
    {
        if (null == m_AwardBuffGrid || null == m_AwardBuffItemPrefab)
            return;

        if (m_dropList == null)
            return;

        Transform buffGridTransf = m_AwardBuffGrid.transform;
        BattleAwardBuffBase buff = null;
        int nSortIndex = 0;
        //绑元
        buff = InitAwardBuff(buffGridTransf, m_AwardBuffItemPrefab, null, (int)CurrencyType.k_bindYuanbao, m_dropList.bindyuanbao, m_dropList.bindyuanbaoAddition, ProtobufPacket.DROPITEMTYPE.DROP_ITEM_INVALID, nSortIndex++);
        //金币  特殊处理，使用原始量
        buff = InitAwardBuff(buffGridTransf, m_AwardBuffItemPrefab, null, (int)CurrencyType.k_gold, m_originTotalCoin, m_dropList.goldAddition, ProtobufPacket.DROPITEMTYPE.DROP_ITEM_INVALID, nSortIndex++);
        //体力
        buff = InitAwardBuff(buffGridTransf, m_AwardBuffItemPrefab, null, (int)CurrencyType.k_power, m_dropList.stamina, m_dropList.staminaAddition, ProtobufPacket.DROPITEMTYPE.DROP_ITEM_INVALID, nSortIndex++);

        //物品
        if (m_dropList.drops != null)
        {
            for (int i = 0; i < m_dropList.drops.Count; i++)
            {
                if (m_dropList.drops[i] == null)
                    continue;
                buff = InitAwardBuff(buffGridTransf, m_AwardBuffItemPrefab, null, m_dropList.drops[i].dropid, m_dropList.drops[i].dropcount, m_dropList.drops[i].dropAddition, (ProtobufPacket.DROPITEMTYPE)m_dropList.drops[i].droptype, nSortIndex++);
            }
        }

        if (!m_AwardBuffContainter.activeSelf)
        {
            m_AwardBuffContainter.SetActive(m_AwardBuffGrid.transform.childCount > 0);
        }
        m_AwardBuffGrid.Reposition();

        if (UIBattle.showAutoSellQuartzTip)
        {
            Games.Utils.CenterNotice(7075, false);
        }

        // A tap during the AWARD step has set m_isBlockDropAnimate, so the button container tween
        // is forced to its end here.
        if (m_isBlockDropAnimate)
            SetTweenShowImmediate(this.m_btnContainer);

        UpdateAwardTime();

        // While the extra award is active, the label is refreshed every 5 seconds. CancelInvoke
        // runs first so that a second call does not stack a second repeat.
        if (null != m_AwardExtraInfo && m_AwardExtraInfo.IsBubble())
        {
            this.CancelInvoke("UpdateAwardTime");
            this.InvokeRepeating("UpdateAwardTime", 5f, 5f);
        }
    }

    /// <summary>
    /// Updates the extra-award info from server time. The label shows only while the award is
    /// active and its end time is still ahead.
    /// </summary>
    void UpdateAwardTime()
    {
        if (m_AwardExtraTime == null)
            return;

        if (null == m_AwardExtraInfo)
            return;

        System.DateTime curTime = Games.Utils.GetServerDateTime();
        m_AwardExtraInfo.Update(curTime, false);

        m_AwardExtraTime.gameObject.SetActive(m_AwardExtraInfo.IsBubble());
        if (!m_AwardExtraInfo.IsBubble())
            return;

        // E.g. an end time 90 seconds ahead gives a 90-second span formatted by GetTimeCDString;
        // zero or negative hides the label.
        TimeSpan ts = m_AwardExtraInfo.CurEndTime - curTime;

        if (ts.TotalSeconds <= 0)
        {
            m_AwardExtraTime.gameObject.SetActive(false);
            return;
        }

        m_AwardExtraTime.text = StrDictionary.GetClientDictionaryString("#{9405}", m_AwardExtraInfo.GetName(), Games.Utils.GetTimeCDString(ts));
    }

    /// <summary>
    /// Fills the card slots with the battle's own cards, leaving out hire cards, sorts them by
    /// Comparison and gives each its share of experience. Element challenge and league match
    /// battles skip the card list entirely.
    /// </summary>
    void RefreshLvUp()
    {
        if (BattleController.CurBattleController == null || BattleController.CurBattleController.BattleRetType == (int)BattleRetType.ElementChallengeCopy || BattleController.CurBattleController.BattleRetType == (int)BattleRetType.LeagueMatchCopy)
        {
            return;
        }

        List<CardAdapter> adapterList = BattleController.CurBattleController.GetInBattleCards();

        List<CardAdapter> selectInHireCardAdapters = new List<CardAdapter>(); // 除去hirecard的
        foreach (CardAdapter tmpAdapter in adapterList)
        {
            if (tmpAdapter == null)
                continue;
            if (!CardThemeTool.IsHireCard(tmpAdapter.Guid))
            {
                selectInHireCardAdapters.Add(tmpAdapter);
            }
        }
        if (selectInHireCardAdapters == null)
            return;

        cardsRoot.gameObject.SetActive(true);

        int showItemIndex = 0;

        // sort
        selectInHireCardAdapters.Sort(this.Comparison);
        // Hero experience and card experience come from the controller as battle totals.
        int heroDropExp = BattleController.CurBattleController.GetDropExpAll();
        int CardDropExp = BattleController.CurBattleController.GetDropCardExpAll();

        // 不包括主角

        int playerSum = 0;
        // Only non-hero cards share the card experience; the hero gets the full hero total
        // instead.
        if (selectInHireCardAdapters.Count > 0)
        {
            foreach (CardAdapter tmpCardAdapter in selectInHireCardAdapters)
            {
                if (!tmpCardAdapter.IsHero())
                {
                    playerSum = playerSum + 1;
                }
            }
        }

        //总的卡牌经验 / 玩家卡牌总数 = 每张卡牌获得经验
        int playerCardDropExp = 0;
        // Integer division drops the remainder: 1000 card experience over 3 non-hero cards gives
        // 333 each. With no non-hero cards the share stays 0.
        if (playerSum > 0)
        {
            playerCardDropExp = CardDropExp / playerSum;
        }
        if (selectInHireCardAdapters.Count > 0)
        {
            foreach (CardAdapter tmpAdapter in selectInHireCardAdapters)
            {
                // GetNewOne gives the card's state after the battle; cards without one get no
                // slot.
                CardAdapter newState = tmpAdapter.GetNewOne();
                if (newState == null)
                    continue;

                // When there are more cards than slots, the extras are logged and skipped, not
                // shown.
                if (showItemIndex >= cardItems.Count)
                {
                    LogModule.WarningLog("cardItem not enough", true);
                    continue;
                }

                LvUpCardItem tmpCardItem = cardItems[showItemIndex++];
                if (tmpCardItem == null)
                {
                    LogModule.WarningLog("cardItem not enough", true);
                    continue;
                }

                tmpCardItem.gameObject.SetActive(true);

                // Each slot receives the gained experience, the before and after states, and
                // cardShowDelay so it can animate the change.
                int curCardDropExp = tmpAdapter.IsHero() ? heroDropExp : playerCardDropExp;

                tmpCardItem.Refresh(curCardDropExp, tmpAdapter, newState, cardShowDelay);
            }
        }

        // Slots left after the last filled one are hidden, so a smaller team shows no stale cards
        // from an earlier result.
        for (int i = showItemIndex; i < cardItems.Count; i++)
        {
            cardItems[i].gameObject.SetActive(false);
        }

        cardsRoot.Reposition();
    }

    /// <summary>
    /// 排序（队长-升级-星级-稀有度）
    /// </summary>
    private int Comparison(CardAdapter a1, CardAdapter a2)
    {
        // E.g. two non-hero cards at the same level with stars 5 and 4 put the 5-star first. Equal
        // level, star and rarity compare as 0, so their relative order is left to the sort.
        if (a1.IsHero() != a2.IsHero())
            return a1.IsHero() ? -1 : 1; // 队长优先
        else if (a1.Level > a2.Level)
            return -1;   // 降序
        else if (a1.Level < a2.Level)
            return 1;
        else if (a1.Star > a2.Star)
            return -1;
        else if (a1.Star < a2.Star)
            return 1;
        else if (a1.Rare > a2.Rare)
            return -1;
        else if (a1.Rare < a2.Rare)
            return 1;
        else return 0;
    }

    /// <summary>
    /// Handles a tap on the background according to the current step. The star page and the EXP
    /// stage are skipped forward, the AWARD stage finishes its animations, and later steps act as
    /// continue.
    /// </summary>
    public void ClickBg()
    {
        if (IsClickBg)
            return;

        switch (m_showStep)
        {
            case ENUM_SHOWSTEP.STORY_LEVEL_BOSS:
                {
                    m_showStep++;
                }
                break;
            case ENUM_SHOWSTEP.EXP:
                {
                    // The coroutine handle guards against starting the skip twice. It is never
                    // cleared here, so only the first tap in EXP takes effect.
                    if (null == m_expPartShowAllCoroutine)
                    {
                        m_expPartShowAllCoroutine = StartCoroutine(ExpPartShowAllImmediate());

                        // 这部分iTween 结束及显示
                        if (!m_AwardBuffContainter.activeSelf)
                        {
                            m_AwardBuffContainter.SetActive(m_AwardBuffGrid.transform.childCount > 0);
                        }
                    }
                }
                break;
            case ENUM_SHOWSTEP.AWARD:
                {
                    m_isBlockDropAnimate = true; // 有动画就立即完成动画，没有动画就只是显示下按钮
                    if (m_btnContainer.activeSelf)
                    {
                        SetTweenShowImmediate(this.m_btnContainer); // 逻辑比较复杂，需要显示按钮动画立即停止
                    }
                }
                break;
            // After the drops, a tap opens the story end panel for a boss finish. Otherwise it
            // continues only when node1 (the exit and continue buttons) is showing, so a
            // multi-battle run does not leave by tap.
            case ENUM_SHOWSTEP.AWARDSHOWEND:
                {
                    if (m_showBossEndUI)
                    {
                        OnStoryBossEndClick();
                    }
                    else if (this.m_btnNode1.gameObject.activeSelf)
                        OnClickAwardContinue();
                }
                break;
            // On the defeat page, a tap closes the screen when node1 is showing or the boss finish
            // UI is in use.
            case ENUM_SHOWSTEP.FAILGO:
                {
                    if (this.m_btnNode1.gameObject.activeSelf || m_showBossEndUI)
                        OnClickAwardContinue();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Jumps the first enabled group-0 tweener on the object to its end state and disables it. Any
    /// other tweeners on the object keep running.
    /// </summary>
    void SetTweenShowImmediate(GameObject tweenObj)
    {
        UITweener[] tweens = tweenObj.GetComponents<UITweener>();
        for (int i = 0, imax = tweens.Length; i < imax; ++i)
        {
            UITweener t = tweens[i];
            if (t != null && t.tweenGroup == 0 && t.enabled)
            {
                t.Sample(1f, true);
                t.enabled = false;
                break;
            }
        }
    }


    // 等待卡片升级动画、经验动画全部结束
    IEnumerator WaitForCardAnimateFinish()
    {
        // Polls every physics step until every active slot reports that both its level-up effect
        // and its display have finished, or until m_fWaitTime reaches m_fWaitTimeMax.
        m_fWaitTime = 0f;
        while (true)
        {
            m_fWaitTime += Time.deltaTime;
            bool bLvupEffectFinished = true;
            for (int i = 0; i < cardItems.Count; i++)
            {
                if (null != cardItems[i] && cardItems[i].gameObject.activeSelf)
                {
                    if (!cardItems[i].ShowLvEffFinished || !cardItems[i].IsShowFinished)
                    {
                        bLvupEffectFinished = false;
                        break;
                    }
                }
            }

            if (bLvupEffectFinished || m_fWaitTime >= m_fWaitTimeMax)
            {
                break;
            }
            yield return new WaitForFixedUpdate();
        }
    }

    /// <summary>
    /// Tells every active slot to jump to its final state, then ends the EXP stage, which releases
    /// the loop in StartShowDrop.
    /// </summary>
    IEnumerator ExpPartShowAllImmediate()
    {
        for (int i = 0; i < cardItems.Count; i++)
        {
            if (null != cardItems[i] && cardItems[i].gameObject.activeSelf)
            {
                cardItems[i].ShowAllIImmediate();
            }
        }

        if (m_showStep == ENUM_SHOWSTEP.EXP) // for in case exp part has been showed all
            m_showStep++;

        yield break;
    }

    /// <summary>
    /// Works only from AWARDSHOWEND (value 4) onward and while input is unlocked. SoulStar and
    /// Awaken idle battles retry automatically; other battles continue.
    /// </summary>
    public void OnClickAwardContinue()
    {
        if (4 > (int)m_showStep || IsClickBg)
            return;

        if (UIBattle.CanShowSoulStarCSAndAwakenCSOnHook())
        {
            ClickOnceMoreBattle(true); // 突破副本或发电站副本挂机,挂机战斗不用点击继续,直接战斗
        }
        else
        {
            Continue(); // 关闭战斗结束界面,进入奖励获得界面
        }

    }

    public void OnClickReturnMap()
    {
        // Once the step reaches WAITEND the screen is already leaving or waiting for a retry, so
        // the button is ignored.
        if (IsClickBg || (int)m_showStep >= (int)ENUM_SHOWSTEP.WAITEND)
            return;

        if (GameManager.PlayerDataPool.IsOpenTreasure)
        {
            StoryLevelNewUI.OnTreasureCloseToServer();
        }

        if (BattleController.CurBattleController == null)
            return;
        // The leave flag is read later, by OnBattleEndComplete after the closing tween.
        BattleController.CurBattleController.leaveFlag = BattleController.BattleLeaveFlag.RETURNMAP;
        this.CloseBattleEnd();
    }

    void OnAskCloseTreasure()
    {

    }

    public void Continue(int gotoFuncID)
    {
        if (IsClickBg || (int)m_showStep >= (int)ENUM_SHOWSTEP.WAITEND)
            return;

        // The target UI is stored before Continue runs; the cast only reinterprets the integer as
        // the enum.
        SpecialUIManager.s_openUIType = (SpecialUIManager.ENUM_UITYPE)gotoFuncID;
        Continue();
    }

    /// <summary>
    /// Advances from AWARDSHOWEND or FAILGO and does nothing in any other step. A loss outside
    /// Story and Roguelike battles first shows the defeat page; every other case closes the screen.
    /// </summary>
    public void Continue()
    {
        if (IsClickBg)
            return;

        switch (m_showStep)
        {
            case ENUM_SHOWSTEP.AWARDSHOWEND:
                {
                    BattleRetType t = (BattleRetType)BattleController.CurBattleController.BattleRetType;
                    // Requires CurBattleController to be set at this step.
                    if (m_isWin == false && t != BattleRetType.Story && t != BattleRetType.Roguelike)
                    {
                        StartCoroutine(StartShowBattleFailGo());
                        m_showStep++;
                        return;
                    }
                }
                break;
            case ENUM_SHOWSTEP.FAILGO:
                break;
            default:
                return;
        }
        CloseBattleEnd();
    }

    /// <summary>
    /// Plays tween group 2 for the defeat page, shows its nodes, hides the drop container and
    /// starts the defeat tutorial. After m_failgoAlphaTime it moves from FAILGOStart to FAILGO, so
    /// a tap can close the screen.
    /// </summary>
    IEnumerator StartShowBattleFailGo()
    {
        m_playTween.tweenGroup = 2;
        m_playTween.Play(true);

        this.m_BattleFailBg.SetActive(true);
        this.m_BattleFailGo.SetActive(true);
        this.m_showDropContainer.SetActive(false);

        UpdateTutorialBattleDefeated();

        yield return new WaitForSeconds(m_failgoAlphaTime);
        m_showStep++;
    }

    /// <summary>
    /// Acts only in AWARD. It restarts the award list alpha tween with no delay, or falls back to
    /// Continue when no tween is assigned.
    /// </summary>
    public void ShowExpContinue()
    {
        if (m_showStep != ENUM_SHOWSTEP.AWARD)
            return;

        if (null != m_AwardListShowTween)
        {
            m_AwardListShowTween.delay = 0.0f;
            TweenAlpha.Begin(m_AwardListShowTween.gameObject, m_AwardListShowTween.duration, 0.0f, 0.0f);
        }
        else
        {
            this.Continue();
        }
    }

    /// <summary>
    /// 刷新掉落
    /// </summary>
    /// <returns></returns>
    public IEnumerator RefreshDrops()
    {
        // Drop stage. After dropShowDelay the EXP part gives way to the drop container; after
        // dropContinueDelay the second bonus rows appear. The channels are then revealed one after
        // another: first-kill drops with their flag, the merged main list, then the extra-award
        // and damage-to-gold channels, each labelled with a dictionary string.
        yield return new WaitForSeconds(dropShowDelay);

        BattleController ctrl = BattleController.CurBattleController;
        // If the controller is gone, no drops are shown at all.
        if (ctrl == null)
            yield break;

        ShowExpContinue();
        m_showDropContainer.SetActive(true);

        yield return new WaitForSeconds(dropContinueDelay);
        InitAwardBuffPart2();
        //首杀
        yield return this.RefreshDrops(ctrl.GetSpecialDrop(DROP_CHANNEL.COPY_SCENE_FIRST), bFirstFlag: true);

        yield return this.RefreshDrops(ctrl.GetMergedDropList());
        //额外奖励
        yield return this.RefreshDrops(ctrl.GetSpecialDrop(DROP_CHANNEL.DROP_CHANNEL_AWARDEXTRA), bFlagEx: false, strFlag: StrDictionary.GetDicByID(8386));
        //圣诞镔铁
        yield return this.RefreshDrops(ctrl.GetSpecialDrop(DROP_CHANNEL.DROP_CHANNEL_DAMAGE2GOLD), bFlagEx: false, strFlag: StrDictionary.GetDicByID(8873));
    }

    /// <summary>
    /// Adds one drop entry per currency and item in list, pausing dropShowInterval after each. Once
    /// m_isBlockDropAnimate is set, the remaining entries appear without pauses. A null list adds
    /// nothing.
    /// </summary>
    public IEnumerator RefreshDrops(ProtobufPacket._DROP_LIST list, bool bFirstFlag = false, bool bFlagEx = false, string strFlag = "")
    {
        if (list == null)
            yield break;

        float t = 0;

        // Gold, bound currency and stamina carry their multipliers into the item; the yuanbao
        // entry is built with -1 instead.
        if (list.gold > 0)
        {
            AddDrop(new Item().InitAsGold(list.gold, list.goldMulti), bFirstFlag, bFlagEx, strFlag);
            dropRoot.Reposition();
            t = 0;
            while (t < dropShowInterval)
            {
                if (m_isBlockDropAnimate)
                    break;
                t += Time.deltaTime;
                yield return null;
            }
        }

        //元宝
        if (list.yuanbao > 0)
        {
            AddDrop(new Item().InitAsYuanBao(list.yuanbao, -1), bFirstFlag, bFlagEx, strFlag);
            dropRoot.Reposition();
            t = 0;
            while (t < dropShowInterval)
            {
                if (m_isBlockDropAnimate)
                    break;
                t += Time.deltaTime;
                yield return null;
            }
        }


        //绑定元宝
        if (list.bindyuanbao > 0)
        {
            AddDrop(new Item().InitAsBindYuanBao(list.bindyuanbao, list.bindyuanbaoMulti), bFirstFlag, bFlagEx, strFlag);
            dropRoot.Reposition();
            t = 0;
            while (t < dropShowInterval)
            {
                if (m_isBlockDropAnimate)
                    break;
                t += Time.deltaTime;
                yield return null;
            }
        }

        //体力
        if (list.stamina > 0)
        {
            AddDrop(new Item().InitAsStamina(list.stamina, list.staminaMulti), bFirstFlag, bFlagEx, strFlag);
            dropRoot.Reposition();
            t = 0;
            while (t < dropShowInterval)
            {
                if (m_isBlockDropAnimate)
                    break;
                t += Time.deltaTime;
                yield return null;
            }
        }


        // Each item is shown below. Card drops are also recorded, and quartz drops with a count
        // above 1 are split and skip the normal add.
        foreach (ProtobufPacket._DROP_ITEM item in list.drops)
        {

            //如果是卡牌，id放到卡牌背包数组中
            if (item.droptype == (int)Games.GlobeDefine.DROPTYPE.CARD && item.dropcount > 0)
            {
                // Only cards whose table entry has ClassId 0 go into m_dropCardList, one Card per
                // unit dropped.
                Tab_Card card = TableManager.GetCardByID(item.dropid, 0);
                if (card != null && card.ClassId == 0)
                {
                    for (int i = 0; i < item.dropcount; i++)
                    {
                        var drop = new Card(item.dropid);

                        // dropDynamicParam holds three values per card unit: star, level and
                        // awakening. Unit i reads indexes i*3 to i*3+2; e.g. unit 1 reads 3, 4 and
                        // 5, which needs at least 6 entries. Units without their triple keep the
                        // plain Card.
                        if (item.dropDynamicParam != null && (i * 3 + 2) < item.dropDynamicParam.Count)
                        {
                            System.Collections.Generic.List<Card> cardsList = GameManager.PlayerDataPool.PlayerCardBag.CardList;
                            if (cardsList != null)
                            {
                                // When the bag holds several cards with the same id, the last one
                                // found is copied. The dropped star, level and awakening then
                                // overwrite its values.
                                foreach (Card tmp in cardsList)
                                {
                                    if (tmp != null && tmp.CardId == item.dropid)
                                    {
                                        drop.CopyFrom(tmp);
                                    }
                                }
                            }

                            drop.Star = item.dropDynamicParam[i * 3];
                            drop.Level = item.dropDynamicParam[i * 3 + 1];
                            drop.Awakening = item.dropDynamicParam[i * 3 + 2];
                        }


                        m_dropCardList.Add(drop);
                    }
                }
            }

            //如果是符灵，并且数量比较大
            if (item.droptype == (int)Games.GlobeDefine.DROPTYPE.QUARTZ && item.dropcount > 1)
            {
                // A reusable single-unit entry is refilled for each unit with one 64-bit id from
                // the source list, so each quartz shows as its own item.
                ProtobufPacket._DROP_ITEM quartz = new ProtobufPacket._DROP_ITEM();
                quartz.dropcount = 1;
                quartz.droptype = item.droptype;
                quartz.dropid = item.dropid;
                quartz.dropparam = item.dropparam;
                quartz.dropDynamicParamUin64 = new List<ulong>();
                for (int i = 0; i < item.dropcount; i++)
                {
                    // When the source list is shorter than the count, the id added in an earlier
                    // pass is still in the list and is shown again. Units before any id was added
                    // are skipped by the check below.
                    if (item.dropDynamicParamUin64 != null && item.dropDynamicParamUin64.Count > i)
                    {
                        quartz.dropDynamicParamUin64.Clear();
                        quartz.dropDynamicParamUin64.Add(item.dropDynamicParamUin64[i]);
                    }

                    if (quartz.droptype == (int)Games.GlobeDefine.DROPTYPE.QUARTZ && quartz.dropDynamicParamUin64.Count <= 0)//掉落解析的时候，如果没有符灵id同步，直接不显示
                    {
                        continue;
                    }
                    AddDrop(new Item().InitFromDrop(quartz), bFirstFlag, bFlagEx, strFlag);
                    dropRoot.Reposition();
                    // WaitShowTime is the same pause loop with one extra frame at its end.
                    yield return WaitShowTime(dropShowInterval);
                }
                // The normal add below is skipped for split quartz, so it is not shown a second
                // time as a single item.
                continue;
            }

            AddDrop(new Item().InitFromDrop(item), bFirstFlag, bFlagEx, strFlag);
            dropRoot.Reposition();
            t = 0;
            while (t < dropShowInterval)
            {
                if (m_isBlockDropAnimate)
                    break;

                t += Time.deltaTime;
                yield return null;
            }
        }
    }
    /// <summary>
    /// 等待
    /// </summary>
    /// <param name="fWaitTime"></param>
    /// <returns></returns>
    IEnumerator WaitShowTime(float fWaitTime)
    {
        // Waits fWaitTime seconds of frame time, or stops early when m_isBlockDropAnimate is set.
        // Either way it yields one further frame.
        float fTime = 0;
        while (fTime < fWaitTime)
        {
            if (m_isBlockDropAnimate)
                break;

            fTime += Time.deltaTime;
            yield return null;
        }
        yield return null;
    }

    /// <summary>
    /// Clones the hidden drop template under dropRoot and fills its DropItem with the item and
    /// flags; the caller repositions the grid.
    /// </summary>
    private void AddDrop(Item dropItem, bool bFirstFlag = false, bool bFlagEx = false, string strFlag = "")
    {
        if (dropItem == null)
            return;

        Transform dropGridTransform = this.dropRoot.transform;
        GameObject dropObj = AssetManager.InstantiateObjToParent(dropItemTemp, dropGridTransform);
        if (dropObj == null)
            return;

        dropObj.SetActive(true);
        DropItem drop = dropObj.GetComponent<DropItem>();
        if (drop != null)
        {
            drop.Refresh(dropItem, bFirstFlag, bFlagEx, strFlag);
        }
    }

    /// <summary>
    /// Decides whether retrying is allowed. A MultiplayerCtrl with the config switch off is refused
    /// first. Solo Awaken and SoulStar battles always may retry, and GuildBossMonsterFish only
    /// after a loss. The team types below need a cached non-newbie team with members and a
    /// logged-in user; every other type is refused.
    /// </summary>
    public bool IsEnableOnceMore()
    {
        if (BattleController.CurBattleController == null)
            return false;

        if (BattleController.CurBattleController is MultiplayerCtrl && !Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenTeamOneMoreTime)
            return false;

        BattleRetType battleType = (BattleRetType)BattleController.CurBattleController.BattleRetType;
        switch (battleType)
        {
            case BattleRetType.AwakenCopyScene: // 发电站副本:实时挂机战斗
                return true;
            case BattleRetType.SoulStarCS: // 突破副本:实时挂机战斗
                return true;
            case BattleRetType.GuildBossMonsterFish:
                {
                    return !m_isWin;
                }
        }

        if (GameManager.PlayerDataPool == null
            || GameManager.PlayerDataPool.CacheTeamData == null
            || GameManager.PlayerDataPool.CacheTeamData.TeamData == null
            || GameManager.PlayerDataPool.CacheTeamData.TeamData.member == null
            || GameManager.PlayerDataPool.CacheTeamData.TeamData.member.Count <= 0
            || LoginData.user == null)
            return false;

        if (GameManager.PlayerDataPool.CacheTeamData.TeamData.isNewbee == true)
        {
            return false;
        }
        switch (battleType)
        {
            case BattleRetType.SoulStarCS_Team: // 突破副本组队
                // A team SoulStar retry is offered only once the run's battle count has been
                // reached, i.e. when BattleTimes equals CurBattleTimes.
                return GameManager.PlayerDataPool.BattleTimes == GameManager.PlayerDataPool.CurBattleTimes;
            case BattleRetType.AwakenCopyScene_Team:  //组队发电站副本
                {
                    if (GameManager.PlayerDataPool == null
                        || GameManager.PlayerDataPool.CacheTeamData == null
                        || GameManager.PlayerDataPool.CacheTeamData.TeamData == null)
                        return false;
                    // Every table entry matching the team's copy scene must belong to one of the
                    // four awaken groups, and that awaken level must be open or cost-open. An
                    // entry in any other group refuses the retry.
                    System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TeamUniteEntry>> unitEntryGroup = TableManager.GetTeamUniteEntry();
                    foreach (System.Collections.Generic.List<Tab_TeamUniteEntry> entryList in unitEntryGroup.Values)
                    {
                        foreach (Tab_TeamUniteEntry entry in entryList)
                        {
                            if (entry.CopySceneId == GameManager.PlayerDataPool.CacheTeamData.TeamData.copysceneid)
                            {
                                switch ((TeamUniteEntryGroupType)entry.TeamUniteEntryGroupId)
                                {
                                    case TeamUniteEntryGroupType.TUEGT_AwakenMatCS0:
                                    case TeamUniteEntryGroupType.TUEGT_AwakenMatCS1:
                                    case TeamUniteEntryGroupType.TUEGT_AwakenMatCS2:
                                    case TeamUniteEntryGroupType.TUEGT_AwakenMatCS3:
                                        {
                                            // Maps the group to a 1-based level:
                                            // TUEGT_AwakenMatCS0 gives 1, and each later group
                                            // adds its offset from CS0.
                                            int awakenMat = entry.TeamUniteEntryGroupId - (int)TeamUniteEntryGroupType.TUEGT_AwakenMatCS0 + 1;
                                            bool isAwakenCSOpen = GameManager.PlayerDataPool.m_AwakenCopyScene.IsOpen(awakenMat);
                                            bool isAwakenCSCostOpen = GameManager.PlayerDataPool.m_AwakenCopyScene.IsCostOpen(awakenMat);
                                            // 发电站副本未开启
                                            if (!isAwakenCSOpen && !isAwakenCSCostOpen)
                                            {
                                                return false;
                                            }
                                        }
                                        break;
                                    default:
                                        return false;
                                }
                            }
                        }
                    }
                    return GameManager.PlayerDataPool.BattleTimes == GameManager.PlayerDataPool.CurBattleTimes;
                }
        }
        return false;
    }

    /// <summary>
    /// Back-home is offered for story levels, tower, SoulStar (solo and team) and solo Awaken
    /// battles.
    /// </summary>
    bool IsEnableBackHome()
    {
        if (BattleController.CurBattleController == null)
            return false;

        BattleRetType battleType = (BattleRetType)BattleController.CurBattleController.BattleRetType;
        if (battleType == BattleRetType.StoryLevel ||
            battleType == BattleRetType.TowerCopyType ||
            battleType == BattleRetType.SoulStarCS ||
            battleType == BattleRetType.SoulStarCS_Team ||
            battleType == BattleRetType.AwakenCopyScene
        )
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Next pass needs a win and a controller that is not a MultiplayerCtrl. For tower battles
    /// TowerData decides whether the next level can be entered; GuildBossMonsterFish requires the
    /// challenge not yet completed.
    /// </summary>
    bool IsEnableNextPass()
    {
        if (m_isWin == false)
            return false;

        if (BattleController.CurBattleController == null || BattleController.CurBattleController is MultiplayerCtrl) // 组队的时候不会有下一层
            return false;

        BattleRetType battleType = (BattleRetType)BattleController.CurBattleController.BattleRetType;
        if (battleType == BattleRetType.TowerCopyType)
        {
            if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TowerData == null)
                return false;

            return GameManager.PlayerDataPool.TowerData.CanInNextLevel();
        }
        else if (battleType == BattleRetType.GuildBossMonsterFish)
        {
            return !GameManager.PlayerDataPool.MonsterFishManager.ChallengeCompleted();
        }
        return false;
    }

    public void OnClickOnceMoreBattle()
    {
        ClickOnceMoreBattle(false);
    }

    /// <summary>
    /// isAuto is true when called by the assistant countdown or an idle retry, and false from the
    /// button. Solo Awaken, solo SoulStar and solo MonsterFish send their own retry requests;
    /// everything else retries the team copy scene with a once-more packet.
    /// </summary>
    public void ClickOnceMoreBattle(bool isAuto)
    {
        if (null == BattleController.CurBattleController)
        {
            return;
        }

        if (!this.IsEnableOnceMore())
            return;

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.LOCK_ONCEMOREBATTLE) == true)
            return;
        // The 2-second lock is set before the step check below, so a click rejected by that check
        // still starts the lock.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.LOCK_ONCEMOREBATTLE, 2f);

        if (IsClickBg || (int)m_showStep >= (int)ENUM_SHOWSTEP.WAITEND)
            return;

        switch ((BattleRetType)BattleController.CurBattleController.BattleRetType)
        {
            case BattleRetType.AwakenCopyScene: // 发电站副本
                {
                    if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.m_AwakenCopyScene != null)
                    {
                        GameManager.PlayerDataPool.m_AwakenCopyScene.ReqFightAgain();
                    }
                    return;
                }
            case BattleRetType.SoulStarCS: // 突破副本
                {
                    if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SoulStarCopyScene != null)
                    {
                        GameManager.PlayerDataPool.SoulStarCopyScene.ReqFightAgain(isAuto);
                    }
                    return;
                }
            case BattleRetType.GuildBossMonsterFish:
                {
                    if (GameManager.PlayerDataPool != null
                        && GameManager.PlayerDataPool.MonsterFishManager != null)
                    {
                        // Inside a team room, the MonsterFish retry falls through to the team
                        // packet path below.
                        if (GameManager.PlayerDataPool.CacheTeamData != null
                            && GameManager.PlayerDataPool.CacheTeamData.TeamData != null) // team room
                            break;

                        int curLv = GameManager.PlayerDataPool.MonsterFishManager.GetCurrentLevel();
                        // -1 from GetCurrentLevel means there is no level to retry, which also
                        // falls through.
                        if (curLv != -1)
                        {
                            MonsterFishManager.ReqSolo(curLv);
                            return;
                        }
                    }
                    break;
                }
        }


        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.CacheTeamData == null || GameManager.PlayerDataPool.CacheTeamData.TeamData == null)
            return;

        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(GameManager.PlayerDataPool.CacheTeamData.TeamData.copysceneid, 0);
        if (copyScene == null)
        {
            LogModule.ErrorLog("OnClickOnceMoreBattle  CopySceneId error:" + GameManager.PlayerDataPool.CacheTeamData.TeamData.copysceneid);
            return;
        }

        // The team rule check uses the team's own battle count. If it fails, nothing is sent and
        // the step is left unchanged.
        if (!TeamHandler.CheckCanEnterTeam(copyScene.TeamCopySceneRule, GameManager.PlayerDataPool.CacheTeamData.TeamData.battleTimes))
        {
            return;
        }

        m_showStep = ENUM_SHOWSTEP.WAITEND; // 防止点击确定之前，用户比较快调出这个界面。

        CG_ONCE_MORE_BATTLE_PAK pak = new CG_ONCE_MORE_BATTLE_PAK();
        pak.data.copysceneid = GameManager.PlayerDataPool.CacheTeamData.TeamData.copysceneid;
        pak.SendPacket();
    }

    /// <summary>
    /// Lets outside code put the screen into WAITEND, which blocks the exit, continue and retry
    /// handlers.
    /// </summary>
    public void SetShowStepWaiting()
    {
        m_showStep = ENUM_SHOWSTEP.WAITEND;
    }

    /// <summary>
    /// The MAX step makes repeated calls harmless: only the first one plays closing tween group 1.
    /// </summary>
    private void CloseBattleEnd()
    {
        if (m_showStep == ENUM_SHOWSTEP.MAX)
            return;
        m_showStep = ENUM_SHOWSTEP.MAX;

        m_playTween.tweenGroup = 1;
        m_playTween.Play(true);

    }

    /// <summary>
    /// Acts only while m_playTween is on group 1, which CloseBattleEnd sets; group 2 from the
    /// defeat page is ignored. It locks input, sends the quit packet, then acts on the leave flag.
    /// </summary>
    public void OnBattleEndComplete()
    {
        if (m_playTween.tweenGroup != 1)
            return;

        IsClickBg = true;

        BattleController ctrl = BattleController.CurBattleController;
        if (ctrl == null)
            return;

        ctrl.SendQuitPak();

        switch (ctrl.leaveFlag)
        {
            case BattleController.BattleLeaveFlag.BACKHOME:
            case BattleController.BattleLeaveFlag.RETURNMAP:
                // Leaving a story level by home or by map also asks the server to leave that
                // level.
                if (GameManager.PlayerDataPool != null && ctrl.BattleRetType == (int)BattleRetType.StoryLevel && GameManager.PlayerDataPool.m_StoryLevelData != null)
                {
                    GameManager.PlayerDataPool.m_StoryLevelData.ReqLeave();
                }
                break;
            // For tower, the next level is started from the last entered one, e.g. LastInLevel 7
            // goes to 8. For MonsterFish, a single-player controller requests a solo fight, and
            // otherwise a next-battle packet is sent for the level's copy scene. Input is unlocked
            // again only when such a request was made.
            case BattleController.BattleLeaveFlag.NEXTPASS:
                {
                    if (GameManager.PlayerDataPool == null)
                        return;

                    BattleRetType battleRetType = (BattleRetType)BattleController.CurBattleController.BattleRetType;
                    if (battleRetType == BattleRetType.TowerCopyType && GameManager.PlayerDataPool.TowerData != null)
                    {
                        if (UITowerCopyScene.GotoFight(GameManager.PlayerDataPool.TowerData.LastInIssue, GameManager.PlayerDataPool.TowerData.LastInLevel + 1, GameManager.PlayerDataPool.TowerData.LastInMode))
                        {
                            IsClickBg = false;
                        }
                    }
                    else if (battleRetType == BattleRetType.GuildBossMonsterFish)
                    {
                        if (GameManager.PlayerDataPool.MonsterFishManager != null && !GameManager.PlayerDataPool.MonsterFishManager.ChallengeCompleted())
                        {
                            int curLv = GameManager.PlayerDataPool.MonsterFishManager.GetCurrentLevel();
                            if (curLv != -1)
                            {
                                if (Utils.IsCopySceneOpen((GlobeVar._GameConfig.m_nMonsterFishCopySceneOpen)))
                                {
                                    // single
                                    if (BattleController.CurBattleController is SinglePlayerCtrl)
                                    {
                                        MonsterFishManager.ReqSolo(curLv);
                                        IsClickBg = false;
                                    }
                                    else
                                    {
                                        int csID = GameManager.PlayerDataPool.MonsterFishManager.GetCopyScene(curLv);
                                        if (csID != -1)
                                        {
                                            CG_NEXT_BATTLE_PAK pak = new CG_NEXT_BATTLE_PAK();
                                            pak.data.copysceneid = csID;
                                            pak.SendPacket();
                                            IsClickBg = false;
                                        }
                                    }
                                }

                            }
                        }
                    }

                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Forced exit from a team battle. The cached team data is dropped before the confirmation
    /// appears, and the confirmation text depends on Need2Punish.
    /// </summary>
    public void ForceExitBtn()
    {
        if (IsClickBg || (int)m_showStep >= (int)ENUM_SHOWSTEP.WAITEND)
            return;

        if (GameManager.PlayerDataPool == null)
            return;
        GameManager.PlayerDataPool.CacheTeamData = null;
        int tipsID = (int)ProtoTable.CommonTableID.TEAM_BATTLE_EXIT_TIPS;
        if (!GameManager.PlayerDataPool.Need2Punish)
        {
            tipsID = (int)ProtoTable.CommonTableID.TEAM_BATTLE_EXIT_TIPS_TOWER;
        }
        MessageBoxController.OpenOKCancel(tipsID, -1, delegate ()
        {
            // The callback can run after the screen was destroyed; Unity's overloaded null
            // comparison catches that case.
            if (null == this)
                return;

            if (null != BattleController.CurBattleController)
            {
                CloseBattleEnd();
            }
        }, null);
    }

    /// <summary>
    /// Stored end tip, shown by StartShowDrop when node2 is visible.
    /// </summary>
    private string m_endTips = string.Empty;
    public void SetBattleEndTips(string endTips)
    {
        m_endTips = endTips;
        // If the drop stage has already reached step 4 (AWARDSHOWEND) or later, the tip shows at
        // once; otherwise it waits for StartShowDrop.
        if (4 <= (int)m_showStep)
            SetAssistantTip(endTips);
    }

    /// <summary>
    /// Empty text hides the label, and so does the story boss finish UI, whatever the text.
    /// </summary>
    public void SetAssistantTip(string text)
    {
        if (string.IsNullOrEmpty(text) || m_showBossEndUI)
        {
            m_assistantTips.gameObject.SetActive(false);
        }
        else
        {
            if (!m_assistantTips.gameObject.activeSelf)
            {
                m_assistantTips.gameObject.SetActive(true);
            }
            m_assistantTips.text = text;
        }
    }

    public void SetBuffButton()
    {
        if (BattleController.CurBattleController == null)
            return;
        // The buff button appears only when some buff exists; AddDrop calls this each time it
        // builds the drop list.
        m_BuffObj.SetActive(BuffWindowRoot.IsAnyBuffExist());
    }

    public void OnShowBuffWindowClick()
    {
        if (BattleController.CurBattleController == null)
            return;

        // The function list must be a List<int>; any other result leaves the window closed.
        List<int> intList = AugurTool.GetShowFunctionList(BattleController.CurBattleController.BattleRetType) as List<int>;
        if (null == intList)
            return;
        BuffWindowRoot.AddShowFunctionId(intList);
        BuffWindowRoot.SetBattleRetType(BattleController.CurBattleController.BattleRetType);

        BuffWindowRoot.ShowAll();
    }

    public static int BeginBattleTimes = -1;


    /// <summary>
    /// Sends skill-use statistics only when the controller and WGPlatform.Instance exist. It then
    /// resets the counters, the env counter to 0 and the skill counters to -1, so a skill not used
    /// again is left out of the next report.
    /// </summary>
    void ReportBattleDataToBeacon()
    {
        if (BattleController.CurBattleController != null)
        {
            if (WGPlatform.Instance != null)
            {
                System.Collections.Generic.Dictionary<string, string> data = new System.Collections.Generic.Dictionary<string, string>();

                data.Add("ChangeEnvTimes", BattleController.ProcessChangeEnvTimes.ToString());
                data.Add("AutoBattle", BattleController.CurBattleController.IsAuto.ToString());

                // Only positive counters are sent, halved with integer division, e.g. 7 is sent as
                // 3.
                if (BattleController.FirstSkillTimes > 0)
                {
                    data.Add("FirstSkillTimes", (BattleController.FirstSkillTimes / 2).ToString());
                }
                if (BattleController.SecondSkillTimes > 0)
                {
                    data.Add("SecondSkillTimes", (BattleController.SecondSkillTimes / 2).ToString());
                }
                if (BattleController.ThirdSkillTimes > 0)
                {
                    data.Add("ThirdSkillTimes", (BattleController.ThirdSkillTimes / 2).ToString());
                }

                if (BattleController.HeroFirstSkillTimes > 0)
                {
                    data.Add("HeroFirstSkillTimes", (BattleController.HeroFirstSkillTimes / 2).ToString());
                }
                if (BattleController.HeroSecondSkillTimes > 0)
                {
                    data.Add("HeroSecondSkillTimes", (BattleController.HeroSecondSkillTimes / 2).ToString());
                }
                if (BattleController.HeroThirdSkillTimes > 0)
                {
                    data.Add("HeroThirdSkillTimes", (BattleController.HeroThirdSkillTimes / 2).ToString());
                }

                MsdkController.WGReportEvent("Battle20180718", data, true);
                LogModule.DebugLog("战斗数据上报成功" + BattleController.FirstSkillTimes.ToString() + " " + BattleController.SecondSkillTimes.ToString() +
                    " " + BattleController.ThirdSkillTimes.ToString() + " " + BattleController.HeroFirstSkillTimes.ToString() + " " +
                    BattleController.HeroSecondSkillTimes.ToString() + " " + BattleController.HeroThirdSkillTimes.ToString());

                BattleController.ProcessChangeEnvTimes = 0;
                BattleController.FirstSkillTimes = -1;
                BattleController.SecondSkillTimes = -1;
                BattleController.ThirdSkillTimes = -1;

                BattleController.HeroFirstSkillTimes = -1;
                BattleController.HeroSecondSkillTimes = -1;
                BattleController.HeroThirdSkillTimes = -1;
            }
        }
    }

    /// <summary>
    /// Story level exits go through TryExitStoryLevelScene with DoAskBackHome as the callback;
    /// other battles go home directly.
    /// </summary>
    public void OnClickBackHome()
    {
        if (IsClickBg || (int)m_showStep >= (int)ENUM_SHOWSTEP.WAITEND)
            return;
        if (null != BattleController.CurBattleController && BattleController.CurBattleController.BattleRetType == (int)BattleRetType.StoryLevel)
        {
            StoryCopyScene.TryExitStoryLevelScene(DoAskBackHome);
        }
        else
        {
            DoAskBackHome();
        }
    }

    /// <summary>
    /// Closes the treasure if it is open, clears pending tutorial hooks at the steps shown, and
    /// sets the BACKHOME flag before closing. During an assistant run in SoulStar or Awaken it
    /// first asks for confirmation and then ends the assistant run.
    /// </summary>
    void DoAskBackHome()
    {
        // 闭淘宝
        if (GameManager.PlayerDataPool.IsOpenTreasure)
        {
            StoryLevelNewUI.OnTreasureCloseToServer();
        }

        if (UIAwakenMatCS.m_TutorialGroupOnTweenOver == TutorialGroup.AwakenCopyScene && UIAwakenMatCS.m_TutorialStepOnTweenOver == 6)
        {
            UIAwakenMatCS.m_TutorialGroupOnTweenOver = TutorialGroup.Invalid;
            UIAwakenMatCS.m_TutorialStepOnTweenOver = -1;
        }

        if (StarFuBenRootController.m_TutorialGroupOnTweenOver == TutorialGroup.StarCopyScene && StarFuBenRootController.m_TutorialStepOnTweenOver == 4)
        {
            StarFuBenRootController.m_TutorialGroupOnTweenOver = TutorialGroup.Invalid;
            StarFuBenRootController.m_TutorialStepOnTweenOver = -1;
        }

        if (BattleController.CurBattleController != null)
        {
            if (StoryCopyAssistantManager.IsAssistanting())
            {
                switch ((BattleRetType)BattleController.CurBattleController.BattleRetType)
                {
                    case BattleRetType.SoulStarCS:
                    case BattleRetType.AwakenCopyScene:
                        MessageBoxController.OpenOKCancel(9841, -1, delegate ()
                        {
                            StoryCopyAssistantManager.SendEndCopySceneCopyAssistant();
                            BattleController.CurBattleController.leaveFlag = BattleController.BattleLeaveFlag.BACKHOME;
                            CloseBattleEnd();
                        }, null);
                        return;
                }
            }
            BattleController.CurBattleController.leaveFlag = BattleController.BattleLeaveFlag.BACKHOME;
        }
        // Without a controller the screen still closes, just without a leave flag.
        CloseBattleEnd();
    }

    /// <summary>
    /// Validates the next level here. The fight itself starts in OnBattleEndComplete after the
    /// closing tween, using the NEXTPASS flag.
    /// </summary>
    public void OnClickNextPass()
    {
        if (IsClickBg || !this.IsEnableNextPass() || (int)m_showStep >= (int)ENUM_SHOWSTEP.WAITEND)
            return;

        if (GameManager.PlayerDataPool == null)
            return;

        switch ((BattleRetType)BattleController.CurBattleController.BattleRetType)
        {
            case BattleRetType.TowerCopyType:
                if (GameManager.PlayerDataPool.TowerData != null)
                {
                    if (!UITowerCopyScene.CheckValidEnterFight(GameManager.PlayerDataPool.TowerData.LastInIssue, GameManager.PlayerDataPool.TowerData.LastInLevel + 1, GameManager.PlayerDataPool.TowerData.LastInMode))
                        return;
                }
                break;
            case BattleRetType.GuildBossMonsterFish:
                if (GameManager.PlayerDataPool.MonsterFishManager == null || GameManager.PlayerDataPool.MonsterFishManager.ChallengeCompleted())
                    return;
                break;
        }
        BattleController.CurBattleController.leaveFlag = BattleController.BattleLeaveFlag.NEXTPASS;
        this.CloseBattleEnd();
    }

    /// <summary>
    /// Shows a notice only when the stamina exp store has grown past the value saved before the
    /// battle, and saves the new value so the notice appears once. E.g. with 500 before and 650
    /// now, the notice shows 650 and the level's max.
    /// </summary>
    public void RefreshExpStore()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
            return;

        BattleController ctrl = BattleController.CurBattleController;
        if (ctrl == null)
            return;

        if (ctrl.StoreExpBeforeBattle >= GameManager.PlayerDataPool.StaminaExpStore.Exp)
            return;

        ctrl.StoreExpBeforeBattle = GameManager.PlayerDataPool.StaminaExpStore.Exp;

        Tab_StaminaExpStoreLv lvData = TableManager.GetStaminaExpStoreLvByID(GameManager.PlayerDataPool.StaminaExpStore.lv, 0);
        if (lvData == null)
            return;

        string tip = StrDictionary.GetClientDictionaryString("#{9258}", GameManager.PlayerDataPool.StaminaExpStore.Exp, lvData.ExpMax);
        Games.Utils.CenterNotice(tip, false);
    }

    /// <summary>
    /// 更新打boss的侧边废数提示
    /// </summary>
    public void RefreshGuildBossTrailBattleInfo()
    {
        // Without a controller the label is hidden.
        if (BattleController.CurBattleController == null)
        {
            m_GuildBossTrailBattleInfoLabel.gameObject.SetActive(false);
            return;
        }
        BattleRetType battleRetType = (BattleRetType)BattleController.CurBattleController.BattleRetType;
        if (battleRetType == BattleRetType.GuildBossTrail && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildData != null)
        {
            int hitvalue = GameManager.PlayerDataPool.GuildData.currGuildBossTrailBattleHitValue;
            // A negative hit value means nothing is pending. After display it is set to -1, so the
            // next screen does not show it again.
            if (hitvalue < 0)
                return;
            m_GuildBossTrailBattleInfoLabel.text = StrDictionary.GetClientDictionaryString("#{8985}", hitvalue);
            m_GuildBossTrailBattleInfoLabel.gameObject.SetActive(true);
            GameManager.PlayerDataPool.GuildData.currGuildBossTrailBattleHitValue = -1;
        }
    }

    /// <summary>
    /// Shows step 1 of the battle failure tutorial when the defeat page opens;
    /// UpdateTutorialOnTutorialBottomClick ends it at that step.
    /// </summary>
    void UpdateTutorialBattleDefeated()
    {
        TutorialRoot.ShowTutorial(TutorialGroup.BattleFailure, 1);
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.BattleFailure, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Score and damage labels are shown only for DefencePinnacle battles and hidden for all
    /// others.
    /// </summary>
    void UpdateDefenderBossInfo()
    {
        if (BattleController.CurBattleController == null)
            return;
        if (BattleController.CurBattleController.BattleRetType != (int)BattleRetType.DefencePinnacle)
        {
            m_DefenderScore.SetActive(false);
            m_DefenderDamage.SetActive(false);
        }
        else
        {
            m_DefenderScore.SetActive(true);
            m_DefenderScoreLabel.text = StrDictionary.GetDicByID(10312, m_DefenderBossScore);
            m_DefenderDamage.SetActive(true);
            m_DefenderDamageLabel.text = StrDictionary.GetDicByID(10313, m_DefenderBossDamage);
        }
    }

    /// <summary>
    /// Picks one story end panel. It uses the common one during the boss-award tutorial step and
    /// the treasure one when treasure is open. It uses the adventure one when that preference is 1
    /// and no boss drop packet exists, and the common one otherwise. The story boss tip is hidden
    /// afterwards.
    /// </summary>
    public void OnStoryBossEndClick()
    {
        if (m_TutorialGroupOnShow == TutorialGroup.StoryCopyScene && m_TutorialStepOnShow == (int)GuideIdOnBossEndUI.BossGetAward)
        {
            StoryEndCommonRoot.SetActive(true);
        }
        else if (GameManager.PlayerDataPool.IsOpenTreasure)
        {
            StoryEndTreasureRoot.SetActive(true);
            StoryLevelNewUI.isStoryEndTreasureRoot = true;
        }
        else if (PlayerPreferenceData.AdventureBossShowStatus == 1
            && UIBattleEndStoryBoss.m_DropListPacket == null)
        {
            StoryEndAdventureRoot.SetActive(true);
        }
        else
        {
            StoryEndCommonRoot.SetActive(true);
        }
        m_storyBossEndTip.SetActive(false);
    }

    ////////////////////////////////////////////////// 新手引导
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
    /// <summary>
    /// Tutorial group and step checked by OnStoryBossEndClick; Invalid and -1 mean none.
    /// </summary>
    public static int m_TutorialStepOnShow = -1;
    ////////////////////////////////////////////////// 新手引导
}
