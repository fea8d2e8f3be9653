/*
 * Turns an NPC dialog option into game behaviour and works out how each option is shown.
 * ProcessDialog casts the option's integer OptionType to DIALOG_TYPE and mostly hands it to one
 * private handler per type. Those handlers read IntParam, StringParam or OptionSubType and then
 * open a UI, request a scene change, or send a client-to-server packet. OptionAvailable,
 * OptionRedState and CustomOptionContent are asked separately whether an option is usable, whether
 * it carries a red dot, and what text it shows; CustomOptionContent also writes that text back
 * into dialogOpt.Content. The hand-flag methods fold the states of all options in a Tab_NpcDialog
 * row into one MissionBoardState by a fixed priority. All the state they read comes from global
 * singletons such as GameManager.PlayerDataPool and GlobeVar._GameConfig, so results depend on
 * when they are called.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using Games;

/// <summary>
/// 对话核心。处理对话选项类型和对话内容（全部在这里做，加快迭代）
/// </summary>
public class DialogCore
{
    /// <summary>
    /// Open UI特化相关
    /// </summary>
    static Dictionary<string, int> DialogAvailable = null;//主要ＵＩ
    static UIManager.OnOpenUIDelegate onDialogOpenUI = null;
    //备用
    //对话选项相关
    static MessageBoxController.OnOKClick onDefenderOpenOK = null;
    static MessageBoxController.OnOKClick OnGVGOpenOK = null;
    static MessageBoxController.OnOKClick OnGVGJoinGameOK = null;
    static MessageBoxController.OnOKClick OnGVGGoOn = null;

    /// <summary>
    /// 对话的执行处理！
    /// </summary>
    /// <param name="dialogOpt"></param>
    public static void ProcessDialog(DialogOption dialogOpt)
    {
        // A null option does nothing at all; no handler is reached.
        if (dialogOpt == null)
            return;

        // OptionType is stored as an int and cast here. A value with no matching case reaches
        // default and is dropped without any notice.
        switch ((Games.GlobeDefine.DIALOG_TYPE)dialogOpt.OptionType)
        {
            case DIALOG_TYPE.OpenUI:
                ProcessOpenUIDialog(dialogOpt);
                break;
            case DIALOG_TYPE.EnterStory:
                ProcessEnterStoryDialog(dialogOpt);
                break;
            // Even for this type, nothing is sent unless DialogID is above -1; the handler checks
            // it.
            case Games.GlobeDefine.DIALOG_TYPE.Dialog:          //向服务端发送对话的选择消息.客户端优先考虑.
                ProcesssServerDialog(dialogOpt);
                break;
            case Games.GlobeDefine.DIALOG_TYPE.Teleport:
                ProcessTeleport(dialogOpt);
                break;
            case DIALOG_TYPE.Battle:
                ProcesssBattleDialog(dialogOpt);
                break;
            case Games.GlobeDefine.DIALOG_TYPE.DrawCard:
                ProcesssDrawCardDialog(dialogOpt);
                break;
            case Games.GlobeDefine.DIALOG_TYPE.Melee:
                ProcesssMeleeDialog(dialogOpt);
                break;
            // World options have no action here; in this class they only affect OptionAvailable,
            // where they depend on the FindTreasure unlock.
            case Games.GlobeDefine.DIALOG_TYPE.World:
                break;
            case Games.GlobeDefine.DIALOG_TYPE.Treasure:
                ProcesssTreasureDialog(dialogOpt);
                break;
            case Games.GlobeDefine.DIALOG_TYPE.LOCAL_DIALOG_SUB:
                ProcesssLocalSubHandle(dialogOpt);
                break;
            case Games.GlobeDefine.DIALOG_TYPE.Vigour:
                ProcesssVigourDialog(dialogOpt);
                break;
            case DIALOG_TYPE.AssitInHelp:
                ProcesssAssitInHelpDialog(dialogOpt);
                break;
            case Games.GlobeDefine.DIALOG_TYPE.ConnmunityDialog:
                // This type ignores every field of the option and calls CardLoveLogic directly.
                CardLoveLogic.TryCardLoveBond();
                break;
            case Games.GlobeDefine.DIALOG_TYPE.KingCityTransfer:
                // When MainUI.Ins is null the option silently does nothing.
                if (MainUI.Ins != null)
                    MainUI.Ins.OnClickMap();
                break;
            case Games.GlobeDefine.DIALOG_TYPE.DrawAugur:
                ProcesssDrawAugurDialog(dialogOpt);
                break;
            case GlobeDefine.DIALOG_TYPE.HelpTips:
                ProcesssHelpTipsDialog(dialogOpt);
                break;
            case GlobeDefine.DIALOG_TYPE.RelaxAnim:
                ProcesssRelaxAnimDialog(dialogOpt);
                break;
            case GlobeDefine.DIALOG_TYPE.HelpRoot:
                ProcessHelpRootDialog(dialogOpt);
                break;
            case GlobeDefine.DIALOG_TYPE.HouseLvUp:
                ProcessHouseLvUpDialog(dialogOpt);
                break;
            case GlobeDefine.DIALOG_TYPE.HouseDecoration:
                ProcessHouseDecorationDialog(dialogOpt);
                break;
            case GlobeDefine.DIALOG_TYPE.Fair:
                ProcessFairDialog(dialogOpt);
                break;
            case GlobeDefine.DIALOG_TYPE.Arena:
                ProcessArenaDialog(dialogOpt);
                break;
            case GlobeDefine.DIALOG_TYPE.Defender:
                ProcessDefenderDialog(dialogOpt);
                break;
            case GlobeDefine.DIALOG_TYPE.GVG:
                ProcessGVGDialog(dialogOpt);
                break;
            case DIALOG_TYPE.GUILD_EventSelect:
                ProcessGUILD_EventSelectDialog(dialogOpt);
                break;
            case DIALOG_TYPE.GUILD_Monster:
                ProcessGUILD_MonsterDialog(dialogOpt);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// 选项可用性
    /// 备用
    /// </summary>
    /// <param name="dialogOpt"></param>
    /// <returns></returns>
    public static bool OptionAvailable(DialogOption dialogOpt)
    {
        // ret starts false, so a null option is reported as unavailable. Types not listed below
        // reach default and are available.
        bool ret = false;

        if (dialogOpt != null)
        {
            switch ((Games.GlobeDefine.DIALOG_TYPE)dialogOpt.OptionType)
            {
                case DIALOG_TYPE.EnterStory:
                    ret = StoryManager.StoryLineAvailable(dialogOpt.IntParam); //指定了StoryLine?
                    break;
                case DIALOG_TYPE.OpenUI:
                    ret = OpenUI_DialogAvailable(dialogOpt.StringParam);
                    break;
                case DIALOG_TYPE.Melee:
                    // The global melee switch is checked first. When it is off, ret takes that
                    // false value and no table lookup happens.
                    if (!GlobeVar._GameConfig.m_bIsMeleeOpen)
                    {
                        ret = GlobeVar._GameConfig.m_bIsMeleeOpen;//全局开关
                    }
                    else
                    {
                        // If there is no current melee table row, ret stays false and the option
                        // is unavailable.
                        Tab_MeleeGeneric tab = GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee;
                        if (tab != null)
                        {
                            // OpenRule from the table names the copy scene that must already be
                            // open. The &= on the next line means both that scene and the Breach
                            // unlock must hold; for example, an open scene with Breach still
                            // locked gives true & false = false.
                            int tid = tab.OpenRule;
                            ret = Utils.IsCopySceneOpen(tid);//前置副本
                            ret &= TutorialManager.IsFunctionUnlock((int)Function.Breach, 0);//功能开启
                        }
                    }
                    break;
                case DIALOG_TYPE.World:
                    ret = TutorialManager.IsFunctionUnlock((int)Function.FindTreasure, 0);
                    break;
                case Games.GlobeDefine.DIALOG_TYPE.LOCAL_DIALOG_SUB:
                    // Only the two teleport sub types are judged. Any other sub type leaves ret
                    // false, so it is unavailable, unlike the outer default, which makes unknown
                    // types available.
                    switch ((Games.GlobeDefine.DIALOG_SUB_TYPE)dialogOpt.OptionSubType)
                    {
                        case DIALOG_SUB_TYPE.LOCAL_TELEPORT:
                            ret = TutorialManager.IsFunctionUnlock((int)Function.Gate, 0);
                            break;
                        case DIALOG_SUB_TYPE.LOCAL_TELEPORT_ROBOT:
                            ret = TutorialManager.IsFunctionUnlock((int)Function.ArenaBattle, 0);
                            break;
                        default:
                            break;
                    }
                    break;
                case GlobeDefine.DIALOG_TYPE.Defender:
                    // Defender options stay available in every status except Over.
                    ret = (GameManager.PlayerDataPool.GuildData.GetDefenderDialogStatus() != DefenderDialogStatus.Over);
                    break;
                case DIALOG_TYPE.GVG:
                    // While guild war is locked, every GVG option is unavailable, whatever its
                    // IntParam.
                    if (!GVGInterface.IsGVGUnLock)
                    {
                        ret = false;
                    }
                    else
                    {
                        // IntParam 2 is the join entry. It is available on a join day only if the
                        // player has not joined yet, and during game time always. For example,
                        // join day with IsJoin true and not game time gives false. IntParam 0 and
                        // 1 are always available once unlocked.
                        if (dialogOpt.IntParam == 2)
                        {
                            ret = (GVGInterface.IsJoinDay && !GameManager.PlayerDataPool.GVGData.IsJoin) || GVGInterface.IsGameTime;
                        }
                        else
                        {
                            ret = true;
                        }
                    }
                    break;
                default:
                    ret = true;
                    break;
            }
        }
        return ret;
    }

    /// <summary>
    /// 是否有红点
    /// </summary>
    /// <param name="dialogOpt"></param>
    /// <returns></returns>
    public static bool OptionRedState(DialogOption dialogOpt)
    {
        // Only the robot teleport and the two GVG entries can ever return true; all other options
        // have no red dot.
        bool ret = false;
        if (dialogOpt != null)
        {
            switch ((Games.GlobeDefine.DIALOG_TYPE)dialogOpt.OptionType)
            {
                //*传送
                case DIALOG_TYPE.LOCAL_DIALOG_SUB:
                    switch ((Games.GlobeDefine.DIALOG_SUB_TYPE)dialogOpt.OptionSubType)
                    {
                        case DIALOG_SUB_TYPE.LOCAL_TELEPORT:
                            ret = false;
                            break;
                        case DIALOG_SUB_TYPE.LOCAL_TELEPORT_ROBOT:
                            // The robot teleport shows a red dot while the async PVP robot's
                            // IsBattle returns true.
                            ret = GameManager.PlayerDataPool.m_AsyncPVPRobot.IsBattle();
                            break;
                        default:
                            break;
                    }
                    break;
                case DIALOG_TYPE.GVG:
                    // IntParam 0 reads the card-list flag and 1 the my-guild flag. Any other
                    // IntParam, including the join entry 2, stays false.
                    if (dialogOpt.IntParam == 0)
                    {
                        ret = GameManager.PlayerDataPool.GVGData.IsCardListRed;
                    }
                    if (dialogOpt.IntParam == 1)
                    {
                        ret = GameManager.PlayerDataPool.GVGData.IsMyGuildRed;
                    }
                    break;
                default:
                    ret = false;
                    break;
            }
        }
        //end
        return ret;
    }
    /// <summary>
    /// 自定义选项内容
    /// 这个函数的转化其实都是为了方便大家 -> 减轻策划的表里工作量
    /// </summary>
    /// <param name="dialogOpt"></param>
    /// <returns></returns>
    public static string CustomOptionContent(DialogOption dialogOpt)
    {
        // For null the caller gets an empty string rather than null.
        if (dialogOpt == null)
            return string.Empty;

        // This method changes dialogOpt.Content in place for Melee, Defender and GVG options, so
        // later reads of Content see the replaced text. For all other types Content is returned as
        // it is.
        if (dialogOpt.OptionType == (int)DIALOG_TYPE.Melee)
        {
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.MeleeGeneric != null)
            {
                Tab_MeleeGeneric tab = GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee;
                if (tab != null)
                {
                    // When there is no pool, no MeleeGeneric or no current table row, Content
                    // keeps whatever text it already had.
                    dialogOpt.Content = tab.Name;
                }
            }
        }
        else if (dialogOpt.OptionType == (int)DIALOG_TYPE.Defender)
        {
            // Without a valid guild, the Defender option returns an empty string and leaves
            // Content untouched.
            if (!GameManager.PlayerDataPool.GuildData.Valid)
                return string.Empty;
            DefenderDialogStatus status = GameManager.PlayerDataPool.GuildData.GetDefenderDialogStatus();
            // No and Over both map to string 9872, Before to 9873 and InTime to 9874. Any other
            // status leaves Content unchanged.
            if (status == DefenderDialogStatus.No)
            {
                dialogOpt.Content = StrDictionary.GetDicByID(9872);
            }
            else if (status == DefenderDialogStatus.Before)
            {
                dialogOpt.Content = StrDictionary.GetDicByID(9873);
            }
            else if (status == DefenderDialogStatus.InTime)
            {
                dialogOpt.Content = StrDictionary.GetDicByID(9874);
            }
            else if (status == DefenderDialogStatus.Over)
            {
                dialogOpt.Content = StrDictionary.GetDicByID(9872);
            }
        }
        else if (dialogOpt.OptionType == (int)DIALOG_TYPE.GVG)
        {
            // GVG uses the same guild check. Only the join entry (IntParam 2) is rewritten, and
            // only when mStaticGuildInfo exists; entries 0 and 1 keep their own text.
            if (!GameManager.PlayerDataPool.GuildData.Valid)
                return string.Empty;
            if (dialogOpt.IntParam == 2)
            {
                if (GameManager.PlayerDataPool.GVGData.mStaticGuildInfo != null)
                {
                    if (GVGInterface.IsJoinDay)
                    {
                        dialogOpt.Content = StrDictionary.GetDicByID(10825);//报名阶段&是某天
                    }
                    else
                    {
                        dialogOpt.Content = StrDictionary.GetDicByID(10826);//不报名阶段&是农历某天
                    }
                }
            }
        }
        // This may be the text set above or the option's original text.
        return dialogOpt.Content;
    }
    /// <summary>
    /// 打开ＵＩ对话的可用性（其他对话暂时没有可用性）
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static bool OpenUI_DialogAvailable(string name)
    {
        // Only the daily stamina gift UI is gated here. Every other UI name counts as available.
        switch (name)
        {
            case "DailyStaminaGetRoot"://每日礼包ＵＩ
                return DialogAvailable_DailyStaminaGets();
            default:
                break;
        }
        //end
        return true;
    }
    /// <summary>
    /// 主要供 Hand图标使用
    /// 这份数据是不精确的
    /// 原因是Open_UI不符合客户端某些验证（类比Server.Message）
    /// 目前需要配合RefreshHandFlag来判断Hand图标的可视性
    /// </summary>
    /// <param name="dialogOpt"></param>
    /// <returns></returns>
    public static MissionBoardState OptionAvailableForHeandFlag(DialogOption dialogOpt)
    {
        // Every case returns directly. ret is only scratch space within a case, and a null option
        // falls through to CANACCEPTED.
        bool ret = false;

        if (dialogOpt != null)
        {
            switch ((Games.GlobeDefine.DIALOG_TYPE)dialogOpt.OptionType)
            {
                case Games.GlobeDefine.DIALOG_TYPE.EnterStory:
                    //任务类
                    ret = StoryManager.StoryLineAvailable(dialogOpt.IntParam); //指定了StoryLine?
                    if (ret)
                        return MissionBoardState.MISSION_CANACCEPTED;
                    return MissionBoardState.MISSION_CANNOTACCEPTED;
                case DIALOG_TYPE.OpenUI:
                    //打开某个ＵＩ
                    //特化相关
                    return GetHeandFlagState(dialogOpt.StringParam);
                case DIALOG_TYPE.Melee:
                    // Unlike OptionAvailable, this uses the fixed copy scene 5 rather than the
                    // table's OpenRule. It also requires an unclaimed rank prize, so all four
                    // conditions must be true before the NPC flags CANACCEPTED.
                    ret = Utils.IsCopySceneOpen(5);
                    ret &= TutorialManager.IsFunctionUnlock((int)Function.Breach, 0);
                    ret &= GlobeVar._GameConfig.m_bIsMeleeOpen;
                    ret &= GameManager.PlayerDataPool.MeleeGeneric.RankPrizeAvailable();
                    if (ret)
                        return MissionBoardState.MISSION_CANACCEPTED;
                    return MissionBoardState.MISSION_CANNOTACCEPTED;
                case DIALOG_TYPE.DrawAugur:
                    // Needs the TarBook function unlocked and at least one augur draw left.
                    if (TutorialManager.IsFunctionUnlock((int)Function.TarBook, 0) && AugurTool.GetLeftTimes() > 0)
                        return MissionBoardState.MISSION_CANACCEPTED;
                    return MissionBoardState.MISSION_CANNOTACCEPTED;
                // OptionSubType is not looked at here. Every local sub option, plain teleport
                // included, is judged only by the robot's IsBattle state.
                case DIALOG_TYPE.LOCAL_DIALOG_SUB:
                    if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_AsyncPVPRobot == null)
                        return MissionBoardState.MISSION_CANNOTACCEPTED;
                    if (GameManager.PlayerDataPool.m_AsyncPVPRobot.IsBattle())
                        return MissionBoardState.MISSION_CANACCEPTED;
                    return MissionBoardState.MISSION_CANNOTACCEPTED;
                case DIALOG_TYPE.KingCityTransfer:
                    // The map button must be visible on the main UI and MainUI must exist before
                    // its red-map state is consulted.
                    if (TutorialManager.IsFunctionBtnMainUIShow((int)Function.MapBtn) && null != MainUI.Ins)
                    {
                        if (MainUI.Ins.IsMapRedShow())
                            return MissionBoardState.MISSION_CANACCEPTED;
                    }
                    return MissionBoardState.MISSION_CANNOTACCEPTED;
                case DIALOG_TYPE.Fair:
                    // The player's fair ticket items are counted. With 20 or more the result is
                    // COMPLETED, otherwise NONE; for example, 19 tickets give NONE and 20 give
                    // COMPLETED.
                    int tickNum = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(Games.GlobeDefine.GlobeVar._GameConfig.m_nFairTicketItemId);
                    return tickNum >= 20 ? MissionBoardState.MISSION_COMPLETED : MissionBoardState.MISSION_NONE;
                default:
                    // Unlisted types report CANACCEPTED. Because that state has the highest
                    // priority when a row's options are combined, one such option makes the whole
                    // NPC show CANACCEPTED.
                    return MissionBoardState.MISSION_CANACCEPTED;
            }
        }
        //end
        return MissionBoardState.MISSION_CANACCEPTED;
    }
    /// <summary>
    /// 获取某种状态
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static MissionBoardState GetHeandFlagState(string name)
    {
        // Maps an OpenUI member name to a board state. Names not listed end in CANNOTACCEPTED,
        // unlike OpenUI_DialogAvailable, where unknown names are available.
        bool ret = false;
        switch (name)
        {
            case "DailyStaminaGetRoot"://每日礼包ＵＩ
                // Uses the same check as OpenUI_DialogAvailable, so the hand flag and option
                // availability agree for this UI.
                ret = DialogAvailable_DailyStaminaGets();
                if (ret)
                    return MissionBoardState.MISSION_CANACCEPTED;
                return MissionBoardState.MISSION_CANNOTACCEPTED;
            case "MailRoot": //邮箱
                if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Mails == null)
                    return MissionBoardState.MISSION_CANNOTACCEPTED;
                // Any unread mail, even one, flags the mailbox as CANACCEPTED.
                ret = GameManager.PlayerDataPool.Mails.UnReadNum > 0;
                if (ret)
                    return MissionBoardState.MISSION_CANACCEPTED;
                return MissionBoardState.MISSION_CANNOTACCEPTED;
            case "AchievementRoot"://成就
                if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerAchievement == null)
                    return MissionBoardState.MISSION_CANNOTACCEPTED;
                ret = GameManager.PlayerDataPool.PlayerAchievement.DialogAvailable();
                if (ret)
                    return MissionBoardState.MISSION_CANACCEPTED;
                return MissionBoardState.MISSION_CANNOTACCEPTED;
            case "StoreRoot"://商店
                // This reads a static flag on PlayerData and needs no pool instance.
                ret = PlayerData.HadFreshSecretShop;
                if (ret)
                    return MissionBoardState.MISSION_CANACCEPTED;
                return MissionBoardState.MISSION_CANNOTACCEPTED;
            case "DailyCircleRoot"://轮回任务
                if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.CircleQuest == null)
                    return MissionBoardState.MISSION_CANNOTACCEPTED;
                // A pending circle quest award wins before the status is read, so it gives
                // CANCOMPLETED whatever the status is.
                if (CircleQuestTool.CircleQuestAwardRedPoint)
                    return MissionBoardState.MISSION_CANCOMPLETED;
                int status = GameManager.PlayerDataPool.CircleQuest.status;
                // Selecting gives CANACCEPTED and Finish gives COMPLETED. Going looks at the inner
                // quest, and any other status breaks out to the final CANNOTACCEPTED.
                switch ((Games.GlobeDefine.CircleQuestStatus)status)
                {
                    case CircleQuestStatus.Selecting:
                        return MissionBoardState.MISSION_CANACCEPTED;
                    case CircleQuestStatus.Going:
                        if (GameManager.PlayerDataPool.CircleQuest.quest != null)
                        {
                            status = GameManager.PlayerDataPool.CircleQuest.quest.status;
                            // Inside Going, an inner quest in Award state gives CANCOMPLETED.
                            // Going, other states, or a null inner quest all end in
                            // CANNOTACCEPTED.
                            switch ((Games.GlobeDefine.QuestStatus)status)
                            {
                                case Games.GlobeDefine.QuestStatus.Going:
                                    return MissionBoardState.MISSION_CANNOTACCEPTED;
                                case Games.GlobeDefine.QuestStatus.Award:
                                    return MissionBoardState.MISSION_CANCOMPLETED;
                            }
                        }
                        return MissionBoardState.MISSION_CANNOTACCEPTED;
                    case CircleQuestStatus.Finish:
                        return MissionBoardState.MISSION_COMPLETED;
                }
                break;
            case "MissionRoot"://任务
                // Daily or weekly achievement awards are only considered once the Achievement
                // function is unlocked. Reputation awards below are checked either way.
                if (TutorialManager.IsFunctionUnlock((int)Function.Achievement, 0))
                {
                    if (GameManager.PlayerDataPool.IsAchievementAward(Games.GlobeDefine.AchievementResetType.Day) ||
                       GameManager.PlayerDataPool.IsAchievementAward(Games.GlobeDefine.AchievementResetType.Week))
                        return MissionBoardState.MISSION_CANCOMPLETED;
                }
                if (GameManager.PlayerDataPool.IsHaveReputationAward())
                    return MissionBoardState.MISSION_CANCOMPLETED;
                int onDoingCount = TutorialQuestTool.GetTutorialQuestCountByStatus((int)Games.GlobeDefine.QuestStatus.Going);
                int finishCount = TutorialQuestTool.GetTutorialQuestCountByStatus((int)Games.GlobeDefine.QuestStatus.Award);
                int totalCount = TutorialQuestTool.GetTotalCount();
                // When every tutorial quest is in progress the board shows CANACCEPTED; this also
                // holds when the total and the going count are both zero. For example, total 3 and
                // going 3 give CANACCEPTED; total 3, going 2 and finish 1 give CANCOMPLETED; total
                // 3, going 2 and finish 0 give CANNOTACCEPTED.
                if (totalCount == onDoingCount)
                    return MissionBoardState.MISSION_CANACCEPTED;
                if (finishCount > 0)
                    return MissionBoardState.MISSION_CANCOMPLETED;
                return MissionBoardState.MISSION_CANNOTACCEPTED;
            case "AugurRoot"://卜卦
                // CANACCEPTED while at least one augur draw is left.
                if (AugurTool.GetLeftTimes() > 0)
                    return MissionBoardState.MISSION_CANACCEPTED;
                return MissionBoardState.MISSION_CANNOTACCEPTED;
            case "UIDailySign"://每日签到
                if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.DailySignData != null)
                {
                    // CANACCEPTED while isSign is false. If the pool or DailySignData is null, the
                    // break leads to CANNOTACCEPTED.
                    if (!GameManager.PlayerDataPool.DailySignData.info.isSign)
                        return MissionBoardState.MISSION_CANACCEPTED;
                    return MissionBoardState.MISSION_CANNOTACCEPTED;
                }
                break;
            case "MeleeRankPrizeRoot":
                if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.MeleeGeneric != null)
                {
                    Melee melee = GameManager.PlayerDataPool.MeleeGeneric;
                    Tab_MeleeGeneric meleeTab = melee.CurTabMelee;
                    float score = melee.Score;
                    if (meleeTab != null)
                    {
                        // Every score threshold is checked, not only the first. A threshold the
                        // current score has reached whose prize is not yet taken gives
                        // CANACCEPTED. For example, thresholds 100, 200, 300 with score 250, prize
                        // 0 taken and prize 1 untaken return at index 1.
                        for (int meleeR = 0; meleeR < meleeTab.getScoreRankCount(); meleeR++)
                        {
                            float scoreRank = meleeTab.GetScoreRankbyIndex(meleeR);
                            if (scoreRank <= score)
                            {
                                if (!melee.RankPrizeGetByIndex(meleeR))
                                {
                                    return MissionBoardState.MISSION_CANACCEPTED;
                                }
                            }
                        }
                    }
                }
                return MissionBoardState.MISSION_CANNOTACCEPTED;
        }
        // Unknown UI names and the break paths above end here.
        return MissionBoardState.MISSION_CANNOTACCEPTED;
    }
    /// <summary>
    /// Used by both OpenUI_DialogAvailable and GetHeandFlagState, so the gift UI's availability and
    /// hand flag come from one check.
    /// </summary>
    public static bool DialogAvailable_DailyStaminaGets()
    {
        return DailyStaminaTools.IsShowRed();
    }
    /// <summary>
    /// 心动积累的状态（测试对话有分支显示情况）
    /// 该对话的每一个选项都需要判断
    /// 这份数据不精确（但是目前够用了，如果某人物出现多个不同任务问题，需要改进）
    /// 不显示（心动感应问题） 可接（主线对话，任务）  进行中（分支对话，测试对话） 可完成（分支对话，测试对话）  完成（剧情对白，成就）
    /// </summary>
    /// <param name="dialog"></param>
    /// <returns></returns>
    public static MissionBoardState GetHeandFlagState(Tab_NpcDialog dialog)
    {
        //主要用于显示人物心动Tip图标，是个基本准确的计算
        if (dialog == null)
            return MissionBoardState.MISSION_CANNOTACCEPTED;
        {
            // One state is built for each filled option slot of the row. Slots whose option type
            // is -1 are skipped, so they cannot affect the result.
            List<MissionBoardState> flagStatus = new List<MissionBoardState>();
            for (int i = 0; i < dialog.getOptionTypeCount(); i++)
            {
                if (dialog.GetOptionTypebyIndex(i) != -1)
                {
                    // A DialogOption is built from the row and slot index so that the per-option
                    // rules above can be reused.
                    DialogOption dialogOpt = new DialogOption(dialog, i);
                    flagStatus.Add(OptionAvailableForHeandFlag(dialogOpt));
                }
            }
            //处理
            if (flagStatus.Count > 0)
            {
                // Priority runs CANACCEPTED, then CANCOMPLETED, ACCEPTED, COMPLETED and
                // CANNOTACCEPTED. For example, [CANNOTACCEPTED, COMPLETED] gives COMPLETED. NONE
                // is returned only when no slot is filled or every state is NONE, for example a
                // row whose only option is a fair with fewer than 20 tickets.
                if (flagStatus.Contains(MissionBoardState.MISSION_CANACCEPTED))
                    return MissionBoardState.MISSION_CANACCEPTED;
                if (flagStatus.Contains(MissionBoardState.MISSION_CANCOMPLETED))
                    return MissionBoardState.MISSION_CANCOMPLETED;
                if (flagStatus.Contains(MissionBoardState.MISSION_ACCEPTED))
                    return MissionBoardState.MISSION_ACCEPTED;
                if (flagStatus.Contains(MissionBoardState.MISSION_COMPLETED))
                    return MissionBoardState.MISSION_COMPLETED;
                if (flagStatus.Contains(MissionBoardState.MISSION_CANNOTACCEPTED))
                    return MissionBoardState.MISSION_CANNOTACCEPTED;
            }
            return MissionBoardState.MISSION_NONE;
        }
    }

    /// <summary>
    /// 打开ＵＩ进行对话
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcessOpenUIDialog(DialogOption dialogOpt)
    {
        // Private, but it still rejects an option of any other type, so it only opens UIs for
        // OpenUI options.
        if (dialogOpt == null || dialogOpt.OptionType != (int)DIALOG_TYPE.OpenUI)
        {
            return;
        }

        // An empty UI name does nothing.
        if (dialogOpt.StringParam.Length <= 0)
        {
            return;
        }

        // StringParam is a member name that is resolved to a UI path. If the name cannot be
        // resolved, nothing opens and no notice is shown.
        UIPathData dataPath = Utils.GetUIPathDataByMemberName(dialogOpt.StringParam);
        if (dataPath != null)
        {
            // IsCanOpenUI shows its own notice when it refuses, so no message is needed here.
            if (IsCanOpenUI(dataPath))
            {
                switch (dialogOpt.StringParam)
                {
                    case "GuildContributeFish":
                    case "StoryMemory":
                    case "ArenaRoot":
                        // When the team check returns true, the UI is not opened here. These three
                        // names pass an empty callback, while the two event entrances below pass
                        // null.
                        if (TeamHandler.TeamAllCheckOpenOKCancel(() => { }, null, false))
                            return;
                        break;
                    case "SpotDiffEnter":
                        // The event entrance first checks its open time and shows the configured
                        // open-time notice outside it. Only then does the team check run.
                        if (SpotDiffTools.IsInOpenTime() == false)
                        {
                            Utils.SendOpenTimeNotice(GlobeVar._GameConfig.m_nSpotDiffCopySceneOpen);
                            return;
                        }
                        if (TeamHandler.TeamAllCheckOpenOKCancel( null, null, false))
                            return;
                        break;
                    case "UIBombEnter":
                        if (BombBattleData.IsInOpenTime() == false)
                        {
                            Utils.SendOpenTimeNotice(GlobeVar._GameConfig.BombCopySceneOpen);
                            return;
                        }
                        if (TeamHandler.TeamAllCheckOpenOKCancel(null, null, false))
                            return;
                        break;
                    case "TreasuresStoreRoot":
                        // The treasure store needs the Treasure function unlocked and shows a lock
                        // notice otherwise.
                        if (!TutorialManager.IsFunctionUnlock((int)Function.Treasure, 0))
                        {
                            TutorialManager.SendFunctionLockNotice((int)Function.Treasure);
                            return;
                        }
                        break;
                    default:
                        break;
                }
                // Every name that passes its checks ends here. The UI is pushed with PushAndPop
                // stacking, and the option itself is passed as the callback parameter.
                UIManager.ShowUI(dataPath, OnDialogOpenUI, dialogOpt, UIStack.StackType.PushAndPop);
            }
        }
    }
    /// <summary>
    /// Only the rank and monster-fish UIs have extra gates. Every other non-null path may open.
    /// </summary>
    public static bool IsCanOpenUI(UIPathData pathData)
    {
        if (pathData == null)
            return false;

        // The rank UI is refused with notice 81 while the rank switch is off.
        if (pathData == UIInfo.RankRoot && !Games.GlobeDefine.GlobeVar._GameConfig.m_bIsRankOpen)
        {
            Utils.CenterNotice(81, false);
            return false;
        }
        // Monster fish needs its switch on (notice 81 otherwise) and a hero level of at least 25
        // (notice 9397 otherwise). For example, level 24 is refused and level 25 opens.
        if(pathData == UIInfo.MonsterFishRoot)
        {
            if(!Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenMonsterFish)
            {
                Utils.CenterNotice(81, false);
                return false;
            }
            else if(GameManager.PlayerDataPool.PlayerHeroData.Level < 25)
            {
                Utils.CenterNotice(9397, false);
                return false;
            }
        }
        return true;
    }
    static void OnDialogOpenUI(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;
 
    }
    /// <summary>
    /// 进入剧情
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcessEnterStoryDialog(DialogOption dialogOpt)
    {
        // Like the OpenUI handler, this rejects options of any other type.
        if (dialogOpt == null || dialogOpt.OptionType != (int)DIALOG_TYPE.EnterStory)
        {
            return;
        }

        if (null == GameManager.storyManager)
        {
            return;
        }

        // Nothing happens while story mode is already active, so pressing the option again during
        // a story has no effect.
        if (!GameManager.storyManager.StoryMode)
        {
            // The team check comes first. If it returns true, no precondition is set and no
            // request is sent.
            if(TeamHandler.TeamAllCheckOpenOKCancel(() => { }, null, false))
                return;
            // The NORMAL entry source is recorded on the story manager before the enter request
            // for story line IntParam is issued.
            GameManager.storyManager.SetPrecondition( ENTER_STORY_MODE_SOURCE.NORMAL );
            StoryHandler.ReqEnterStory(dialogOpt.IntParam);
        }
    }
    /// <summary>
    /// 通用服务端对话
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcesssServerDialog(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
            return;
        // DialogID -1 or lower means there is no server dialog, and nothing is sent. Otherwise the
        // packet carries the dialog and option IDs, so the server decides the outcome.
        if (dialogOpt.DialogID > -1)
        {
            CG_DIALOG_PAK pak = new CG_DIALOG_PAK();
            pak.data.dialogId = dialogOpt.DialogID;
            pak.data.optionId = dialogOpt.OptionID;
            pak.SendPacket();
        }
    }

    private static void ProcessTeleport(DialogOption opt)
    {
        if (null == opt)
            return;
        // IntParam is used directly as the target scene ID.
        GameManager.ReqTeleportScene(opt.IntParam);
    }
    /// <summary>
    /// 战斗对话
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcesssBattleDialog(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
            return;
        // IntParam is used directly as the battle ID.
        TestBattleManager.EnterBattle(dialogOpt.IntParam);
    }
    private static void ProcesssDrawCardDialog(DialogOption dialogOpt)
    {
        // The option is not read at all, so even null enters the draw scene.
        GameManager.EnterJiSiScene(false);
    }
    private static void ProcesssMeleeDialog(DialogOption dialogOpt)
    {
        // Availability is checked again at click time because the melee state may have changed
        // since the option was shown. Because OptionAvailable is false for null, a null option
        // also gets notice 6117.
        if (!OptionAvailable(dialogOpt))
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(6117), false);
            return;
        }

        // As with the other entrances, a true result from the team check stops the teleport.
        if (TeamHandler.TeamAllCheckOpenOKCancel(() => { }, null, false))
            return;
        
        GameManager.ReqTelePortMeleeScene(dialogOpt.IntParam);
    }
    private static void ProcesssLocalSubHandle(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
            return;
        // The same sub types as in OptionAvailable. IntParam is the scene for a plain teleport and
        // is passed on as is for the robot version.
        switch ((Games.GlobeDefine.DIALOG_SUB_TYPE)dialogOpt.OptionSubType)
        {
            case DIALOG_SUB_TYPE.LOCAL_TELEPORT:
                GameManager.ReqTeleportScene(dialogOpt.IntParam);
                break;
            case DIALOG_SUB_TYPE.LOCAL_TELEPORT_ROBOT:
                GameManager.ReqTelePortPlayacting(dialogOpt.IntParam);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// 触发藏宝点npc的特别对话
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcesssTreasureDialog(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
            return;
        // IntParam picks the action: 0 closes and cancels locally, 1 confirms with the server and
        // closes, 2 asks for a PVP data refresh and leaves the dialog open, and any other value
        // sends a cancel packet and closes.
        switch (dialogOpt.IntParam)
        {
            case 0://取消并关闭
                UIManager.CloseUI(UIInfo.StoryTalk, false);
                GameManager.SoundManager.StopRealSound();
                // Case 0 also clears the story level's show-dialog flag and tells the live
                // StoryLevelNewUI that the treasure dialog closed.
                StoryLevelNewUI.IsShowDialog = false;
                if (StoryLevelNewUI.Ins != null)
                {
                    StoryLevelNewUI.Ins.OnTreasureDialogClose();
                }
                break;
            case 1://确认
                {
                    // Confirm sends its packet before closing the talk UI and stopping sound.
                    CG_TREASUREHUNT_CONFIRM_PAK pak = new CG_TREASUREHUNT_CONFIRM_PAK();
                    pak.SendPacket();
                    UIManager.CloseUI(UIInfo.StoryTalk, false);
                    GameManager.SoundManager.StopRealSound();
                    StoryLevelNewUI.IsShowDialog = false;
                }
                break;
            case 2://刷新
                {
                    // Refresh only sends the packet. The talk UI stays open.
                    CG_ASYNC_PVP_DATA_REFRESH_PAK pak = new CG_ASYNC_PVP_DATA_REFRESH_PAK();
                    pak.SendPacket();
                }
                break;
            default:
                {
                    // This default path sends a cancel packet and closes the talk UI. Unlike case
                    // 0, it leaves the sound, the flag and StoryLevelNewUI as they are.
                    CG_TREASUREHUNT_CANCEL_PAK pak = new CG_TREASUREHUNT_CANCEL_PAK();
                    pak.SendPacket();
                    UIManager.CloseUI(UIInfo.StoryTalk,false);
                }

                break;
        }
    }
    /// <summary>
    /// 元气对话
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcesssVigourDialog(DialogOption dialogOpt)
    {

    }
    /// <summary>
    /// Help提示对话
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcesssAssitInHelpDialog(DialogOption dialogOpt)
    {
        // Rejects options of any other type, as the OpenUI handler does.
        if (dialogOpt == null || dialogOpt.OptionType != (int)DIALOG_TYPE.AssitInHelp)
        {
            return;
        }
        // Needs a non-empty UI name and a non-negative help content ID in IntParam.
        if (dialogOpt.StringParam.Length <= 0 || dialogOpt.IntParam < 0)
        {
            return;
        }
        UIPathData dataPath = Utils.GetUIPathDataByMemberName(dialogOpt.StringParam);
        if (dataPath == null)
            return;

        // Opens without stacking and without a parameter. The callback captures dialogOpt and, if
        // a help controller instance exists, sets its content to IntParam; bSuccess is not
        // checked.
        UIManager.ShowUI(dataPath,
                  (bool bSuccess, object param) =>
                  {
                      if (UIControllerBase<UIHelpController>.Instance() != null)
                      {
                          UIControllerBase<UIHelpController>.Instance().SetContent(dialogOpt.IntParam);
                      }
                  },
                  null,
                  UIStack.StackType.None
                  );
    }
    /// <summary>
    /// 对话选择占卜
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcesssDrawAugurDialog(DialogOption dialogOpt)
    {
        // With at least one draw left the draw view opens. At zero, notice 7430 is shown and the
        // bag opens instead.
        if (AugurTool.GetLeftTimes() > 0)
        {
            AugurBagRoot.ShowDraw();
        }
        else
        {
            Utils.CenterNotice(7430, false);
            AugurBagRoot.ShowBag();
        }
    }
    /// <summary>
    /// 对话选择出现Tips提醒
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcesssHelpTipsDialog(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
            return;

        // IntParam is the help entry to show.
        UIHelpController.Show(dialogOpt.IntParam);
    }
    /// <summary>
    /// 对话动作
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcesssRelaxAnimDialog(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
            return;
        if (ObjManager.MainPlayer == null)
            return;

        // Plays the relax animation IntParam on the local player. Nothing happens when there is no
        // main player.
        ObjManager.MainPlayer.PlayRelaxAnimWithNpcDialog(dialogOpt.IntParam);
    }
    /// <summary>
    /// 对话打开功能主界面
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcessHelpRootDialog(DialogOption dialogOpt)
    {
        // The option's fields are not used.
        HelpRootController.Show();
    }
    /// <summary>
    /// 对话升级
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcessHouseLvUpDialog(DialogOption dialogOpt)
    {
        if (LoginData.user == null)
            return;

        // Only the owner of the current yard may level it up. Visitors get no response.
        if (!Yard.IsCurOwner(LoginData.user.guid))
            return;
        Yard instance = Yard.Instance;
        if (instance == null || instance.MyProtoYard == null)
            return;

        // The target is one above the current yard level. Both the next-level row and the
        // current-level row must exist, and a missing next row stops the flow with no notice.
        int towLevel = instance.MyProtoYard.Level + 1;

        Tab_HouseLevel nextTowLeveLTab = TableManager.GetHouseLevelByID(towLevel, 0);

        if (nextTowLeveLTab == null)
        {
            return;
        }
        Tab_HouseLevel curTab = TableManager.GetHouseLevelByID(instance.MyProtoYard.Level, 0);
        if (curTab == null)
            return;
        string notice = string.Empty;
        // Only the upgrades to level 2 (text 8815) and to level 3 (text 8816) carry extra notice
        // text. For example, a level-1 yard targets 2 and shows 8815; level 3 and above show an
        // empty notice.
        if (towLevel == 2)
        {
            notice = StrDictionary.GetDicByID(8815);
        }
        else if (towLevel == 3)
        {
            notice = StrDictionary.GetDicByID(8816);
        }

        // The trade box shows NeedMat from the current level's row as the cost. The confirm
        // delegate captures curTab and towLevel and recounts item 1102 at click time: with NeedMat
        // 50 and 40 held it shows notice 8818, and with 50 or more it sends the level-up for
        // towLevel.
        MessageBoxTradeController.showUI(curTab.NeedMat, RechargeTipType.HouseLvUp, notice, string.Empty,
            1, -1, delegate
            {
                if (GameManager.PlayerDataPool.CommonPack == null)
                    return;
                int num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1102);
                if (num < curTab.NeedMat)
                {
                    Utils.CenterNotice(8818, false);
                }
                else
                {
                    Yard.SendLevelUp(towLevel);
                }
            }, null, SpecialItemID.Wood);
    }
    /// <summary>
    /// 对话打开装修模式
    /// </summary>
    /// <param name="dialogOpt"></param>
    private static void ProcessHouseDecorationDialog(DialogOption dialogOpt)
    {
        // The as cast yields null outside a house scene, so the option does nothing there.
        HouseScene houseScene = GameManager.CurScene as HouseScene;

        if (houseScene == null)
            return;

        houseScene.SwitchMode(HouseScene.HouseMode.DECO);
    }
    /// <summary>
    /// 跨服市集
    /// </summary>
    /// <param name="dialogOpt"></param>
    static void ProcessFairDialog(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
            return;

        // Opens the fair. Only the null check reads the option.
        FairController.ShowFair();
    }
    /// <summary>
    /// 王城胜利逐鹿老王对话，英雄逐鹿中王城对话
    /// </summary>
    /// <param name="dialogOpt"></param>
    static void ProcessArenaDialog(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
            return;

        // Always requests the fixed scene 2101; IntParam is not used.
        GameManager.ReqChangeScene(2101);
    }
    /// <summary>
    /// 城主对话
    /// </summary>
    /// <param name="dialogOpt"></param>
    static void ProcessDefenderDialog(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
            return;

        // Without a valid guild the option does nothing.
        if (!GameManager.PlayerDataPool.GuildData.Valid)
            return;
        DefenderDialogStatus status = GameManager.PlayerDataPool.GuildData.GetDefenderDialogStatus();
        // No shows a confirm box whose text is formatted with the configured guild-gold cost; OK
        // sends the open packet through DefenderOpenOK. Before opens the date UI, InTime sends the
        // enter packet, and Over does nothing.
        if (status == DefenderDialogStatus.No)
        {
            string cost = StrDictionary.GetDicByID(10461, GlobeVar._GameConfig.m_nDefenderCostGuildGold);
            MessageBoxController.OpenOKCancel(cost, string.Empty, DefenderOpenOK, null, string.Empty, string.Empty, -1, -1, true);
        }
        else if (status == DefenderDialogStatus.Before)
        {
            UIManager.ShowUI(UIInfo.DefenderDate);
        }
        else if (status == DefenderDialogStatus.InTime)
        {
            CG_DEFENDER_ENTER_PAK pak = new CG_DEFENDER_ENTER_PAK();
            pak.SendPacket();
        }
    }
    /// <summary>
    /// OK callback for the confirm box above. It sends only the open request and carries no data.
    /// </summary>
    private static void DefenderOpenOK()
    {
        CG_DEFENDER_OPEN_PAK pak = new CG_DEFENDER_OPEN_PAK();
        pak.SendPacket();
    }
    /// <summary>
    /// 公会战
    /// </summary>
    /// <param name="dialogOpt"></param>
    static void ProcessGVGDialog(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
            return;

        // A locked guild war gets a lock notice before the guild check, even for players without a
        // valid guild.
        if (!GVGInterface.IsGVGUnLock)
        {
            TutorialManager.SendFunctionLockNotice((int)Function.GuildWarCard);
            return;
        }
        if (!GameManager.PlayerDataPool.GuildData.Valid)
            return;

        // IntParam 0 opens the card list, 1 the guild view and 2 the join flow. Any other value
        // does nothing.
        if (dialogOpt.IntParam == 0)//卡牌
        {
            GVGCardListController.Show();
        }
        else if (dialogOpt.IntParam == 1)//公会
        {
            GVGController.Show();
        }
        else if (dialogOpt.IntParam == 2)//加入
        {
            // The order matches OptionAvailable. On a join day it tries to join; outside game time
            // it shows 10869; in game time but not joined it shows 10823; otherwise the map opens.
            // For example, game time with IsJoin true opens the map.
            if (GVGInterface.IsJoinDay)
            {
                GVGInterface.TryJoinGame(); //报名时间
            }
            else if (!GVGInterface.IsGameTime)
            {
                Utils.CenterNotice(10869,false);
            }
            else if (!GameManager.PlayerDataPool.GVGData.IsJoin)
            {
                Utils.CenterNotice(10823,false);
            }
            else
            {
                GVGMapController.Show();
            }
        }
    }
    /// <summary>
    /// 新公会怪兽对话
    /// </summary>
    /// <param name="dialogOpt"></param>
    static void ProcessGUILD_MonsterDialog(DialogOption dialogOpt)
    {
        //处理GuildRoomScene公会房间的对话
        if (GameManager.CurScene != null && GameManager.CurScene is GuildRoomScene)
        {
            // Outside a GuildRoomScene the monster option is dropped. Inside one, the whole option
            // goes to the scene, which decides what to do.
            GuildRoomScene theGRScene = GameManager.CurScene as GuildRoomScene;
            if (theGRScene != null)
            {
                theGRScene.OnProcessDialog(dialogOpt);
            }
        }
    }
    /// <summary>
    /// 新捐钱事件选项对话
    /// </summary>
    /// <param name="dialogOpt"></param>
    static void ProcessGUILD_EventSelectDialog(DialogOption dialogOpt)
    {
        //处理GuildRoomScene公会房间的对话
        if (GameManager.CurScene != null && GameManager.CurScene is GuildRoomScene)
        {
            // Same forwarding as the monster handler: event-select options only act inside a
            // GuildRoomScene, and the scene receives the option unchanged.
            GuildRoomScene theGRScene = GameManager.CurScene as GuildRoomScene;
            if (theGRScene != null)
            {
                theGRScene.OnProcessDialog(dialogOpt);
            }
        }
    }
}
