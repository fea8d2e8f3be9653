/*
 * Builds and sends the client's team requests (join a given team, join by copy scene, invite,
 * leave, change leader, enter or leave auto matching) and runs the checks and confirmation boxes
 * that decide whether a request goes out. Each request reads the copy scene table row, then its
 * rule row, and tests level, stamina, gold and quartz bag space against the player data pool
 * before a packet is sent. Cooldowns in the CD manager throttle join and invite requests. The
 * join-by-team path keeps the target team and inviter in two static fields, because the packet may
 * only be sent later from a message box callback. Helpers classify a copy scene by its rule's team
 * type and build the display name used in the prompts.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Stateless apart from the two static join fields; every member is static and reads global game
/// state through GameManager and TableManager.
/// </summary>
public class TeamHandler
{
    /// <summary>
    /// Target team for the pending join; ulong.MaxValue means none. Set by ReqJoinTeamByID and read
    /// by JoinOK. It is not reset after sending, so it keeps the last value.
    /// </summary>
    private static ulong m_JoinTeamId = ulong.MaxValue;

    /// <summary>
    /// Inviter for the pending join, filled and read the same way as m_JoinTeamId.
    /// </summary>
    private static ulong m_Inviter = ulong.MaxValue;

    /// <summary>
    /// Same check as the three-argument overload, with the failure notice shown.
    /// </summary>
    public static bool CheckCanEnterTeam(int nRuleID, int times = 1)
    {
        return CheckCanEnterTeam(nRuleID, true, times);
    }

    /// <summary>
    /// A rule id with no table row passes every check and returns true. When the row exists, the
    /// level must lie inside MinLevel..MaxLevel inclusive. Stamina must cover Stamina * times,
    /// while gold is compared once and is not multiplied by times. For example, a rule with Stamina
    /// 6 and times 10 needs 60 stamina. The first failing check shows its notice (when showTip is
    /// set) and returns false at once, so only one notice appears.
    /// </summary>
    public static bool CheckCanEnterTeam(int nRuleID, bool showTip, int times = 1)
    {
        if (null != TableManager.GetCopySceneRuleByID(nRuleID, 0))
        {
            if (GameManager.PlayerDataPool.PlayerHeroData.Level < TableManager.GetCopySceneRuleByID(nRuleID, 0).MinLevel || GameManager.PlayerDataPool.PlayerHeroData.Level > TableManager.GetCopySceneRuleByID(nRuleID, 0).MaxLevel)
            {
                if (showTip)
                {
                    Utils.CenterNotice(5266, false);
                }
                return false;
            }
            if (GameManager.PlayerDataPool.BaseAttr.Stamina < TableManager.GetCopySceneRuleByID(nRuleID, 0).Stamina * times)
            {
                if (showTip)
                {
                    Utils.CenterNotice(5267, false);
                }
                return false;
            }
            if (GameManager.PlayerDataPool.BaseAttr.CurGoldCoin < TableManager.GetCopySceneRuleByID(nRuleID, 0).Gold)
            {
                if (showTip)
                {
                    Utils.CenterNotice(9340, false);
                }
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Either queues the player for auto matching or asks to join any team for the scene. The join
    /// path passes ulong.MaxValue as the inviter, and both paths use public join limits and the
    /// full 0..999 level range.
    /// </summary>
    public static bool OpenTeamUI(int nCopySceneID, TEAMIDENTITY teamIdentity = TEAMIDENTITY.INVALID, bool bAutoTeam = false)
    {
        if (bAutoTeam)
        {
            return ReqEnterAutoTeam(nCopySceneID, teamIdentity, TeamJoinLimitType.TeamJoinLimitType_Public, 0, 999, 1, null, false);
        }
        return ReqJoinTeamByCopySceneID(nCopySceneID, ulong.MaxValue, teamIdentity, TeamJoinLimitType.TeamJoinLimitType_Public, 0, 999);
    }

    /// <summary>
    /// Returns true only for the four awaken-material team types and the two soul-star types. A
    /// missing scene or rule row gives false.
    /// </summary>
    public static bool IsNeedCheckCanBattleTeam(int copySceneID)
    {
        Tab_CopyScene copySceneByID = TableManager.GetCopySceneByID(copySceneID, 0);
        if (copySceneByID == null)
        {
            return false;
        }
        Tab_CopySceneRule copySceneRuleByID = TableManager.GetCopySceneRuleByID(copySceneByID.CopySceneRule, 0);
        if (copySceneRuleByID == null)
        {
            return false;
        }
        bool flag = false;
        switch ((TEAM_TYPE)copySceneRuleByID.TeamType)
        {
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS0:
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS1:
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS2:
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS3:
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_ATTACK:
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_DEFENSE:
                flag = true;
                break;
        }
        return flag;
    }

    /// <summary>
    /// Accepts the same team-type set as IsNeedCheckCanBattleTeam and also answers false for
    /// missing rows.
    /// </summary>
    public static bool IsCanTenBattle(int copySceneID)
    {
        Tab_CopyScene copySceneByID = TableManager.GetCopySceneByID(copySceneID, 0);
        if (copySceneByID == null)
        {
            return false;
        }
        Tab_CopySceneRule copySceneRuleByID = TableManager.GetCopySceneRuleByID(copySceneByID.CopySceneRule, 0);
        if (copySceneRuleByID == null)
        {
            return false;
        }
        switch ((TEAM_TYPE)copySceneRuleByID.TeamType)
        {
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS0:
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS1:
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS2:
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS3:
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_ATTACK:
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_DEFENSE:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// True only when the scene's rule is one of the two soul-star team types.
    /// </summary>
    public static bool IsSoulStarCopyScene(int copySceneID)
    {
        Tab_CopyScene copySceneByID = TableManager.GetCopySceneByID(copySceneID, 0);
        if (copySceneByID == null)
        {
            return false;
        }
        Tab_CopySceneRule copySceneRuleByID = TableManager.GetCopySceneRuleByID(copySceneByID.CopySceneRule, 0);
        if (copySceneRuleByID == null)
        {
            return false;
        }
        switch ((TEAM_TYPE)copySceneRuleByID.TeamType)
        {
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_ATTACK:
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_DEFENSE:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Takes a rule id directly, not a copy scene id, and matches team type 5 only.
    /// </summary>
    public static bool IsAdventureCopyScene(int copySceneRuleID)
    {
        Tab_CopySceneRule copySceneRuleByID = TableManager.GetCopySceneRuleByID(copySceneRuleID, 0);
        return copySceneRuleByID != null && ((int)copySceneRuleByID.TeamType == 5);
    }

    /// <summary>
    /// The order of the guards matters: cooldown, newbee count, adventure count, entry check, then
    /// the leave prompt, and only after that are the static fields written. The stamina check uses
    /// battleTimes, so a ten-battle join needs ten runs' stamina.
    /// </summary>
    public static bool ReqJoinTeamByID(ulong nTeamID, ulong inviter, int battleTimes, bool isNewbee)
    {
        if (nTeamID == ulong.MaxValue || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamData == null || null == GameManager.CDManager)
        {
            return false;
        }
        // A join-team cooldown still running blocks the request. JoinOK sets this cooldown to 3.1
        // seconds.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.JOINTEAM))
        {
            Utils.CenterNotice(5281, false);
            return false;
        }
        // With too few newbee team runs left, the notice is shown and nothing is sent. The method
        // still returns true on this path.
        if (isNewbee && GameManager.PlayerDataPool.LeftNewbeeTeamCount < battleTimes)
        {
            Utils.CenterNotice(8718, false);
            return true;
        }
        // The scene comes from TeamController.CopySceneId, not from the team id, so that value
        // must already point at the team's scene.
        Tab_CopyScene copySceneByID = TableManager.GetCopySceneByID((int)TeamController.CopySceneId, 0);
        if (copySceneByID == null)
        {
            return false;
        }
        // For adventure scenes, at least one join into another player's team must remain.
        if (IsAdventureCopyScene(copySceneByID.CopySceneRule) && GameManager.PlayerDataPool.JoinAdventureOtherTeamCount <= 0)
        {
            Utils.CenterNotice(8718, false);
            return false;
        }
        // The entry check uses the scene's TeamCopySceneRule, while IsAdventureCopyScene above
        // uses CopySceneRule.
        if (!CheckCanEnterTeam(copySceneByID.TeamCopySceneRule, battleTimes))
        {
            return false;
        }
        // If the player is already in a team or matching, a prompt opens and this request ends.
        // The player has to issue it again after leaving.
        if (TeamAllCheckOpenOKCancel(ReqLeaveTeam, null, false))
        {
            return false;
        }
        // Stored for JoinOK, which may run later from the message box callback below.
        m_JoinTeamId = nTeamID;
        m_Inviter = inviter;
        // Quartz space is battleTimes * 2. Each active bonus (augur quartz-up, extra award) adds
        // that base once more. For example, 10 battles gives 20; with both bonuses it gives 60.
        int needQuartz = battleTimes;
        needQuartz *= 2;
        int baseQuartz = needQuartz;
        if (GameManager.PlayerDataPool.PlayerAugurData.IsHasQuartzUp())
        {
            needQuartz += baseQuartz;
        }
        if (IsAwardExtraQuzrtz())
        {
            needQuartz += baseQuartz;
        }
        // Only soul-star scenes check the quartz bag. A bag that cannot fit needQuartz asks for
        // confirmation first, and JoinOK runs only on OK.
        if (IsSoulStarCopyScene((int)TeamController.CopySceneId) && GameManager.PlayerDataPool.PlayerQuartzBag.IsFull(needQuartz))
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{7177}", new object[]
            {
                battleTimes
            }), string.Empty, JoinOK, null, string.Empty, string.Empty, -1, -1, true);
        }
        else
        {
            JoinOK();
        }
        return true;
    }

    /// <summary>
    /// Sends the join packet built from the static fields, the current TeamController scene and
    /// Params1, with team identity fixed at 1. A player who already has a team must confirm first,
    /// and that path sets forceJoin on the packet.
    /// </summary>
    private static void JoinOK()
    {
        CG_TEAM_JOIN_PAK cG_TEAM_JOIN_PAK = new CG_TEAM_JOIN_PAK();
        cG_TEAM_JOIN_PAK.data.id = m_JoinTeamId;
        cG_TEAM_JOIN_PAK.data.copysceneid = (int)TeamController.CopySceneId;
        cG_TEAM_JOIN_PAK.data.inviter = m_Inviter;
        cG_TEAM_JOIN_PAK.data.reqDataEx = TeamController.Params1;
        cG_TEAM_JOIN_PAK.data.teamIdentity = 1;
        if (GameManager.PlayerDataPool.TeamData.IsHaveTeam())
        {
            // The prompt text depends on whether the player is in a battle scene.
            int dicId = 8774;
            if (null != GameManager.CurScene && GameManager.CurScene is BattleScene)
            {
                dicId = 9046;
            }
            // The packet object is captured by the lambda, so forceJoin is set on the same
            // instance that was filled above.
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(dicId), string.Empty, delegate
            {
                cG_TEAM_JOIN_PAK.data.forceJoin = true;
                cG_TEAM_JOIN_PAK.SendPacket();
                GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.JOINTEAM, 3.1f);
                // After a forced join from inside a battle, the team tab is made the default and
                // the player is moved out of the battle scene.
                if (null != GameManager.CurScene && GameManager.CurScene is BattleScene)
                {
                    TeamWholeRoot.SetDefaltTabName2Team();
                    GameManager.EnterLuoYang();
                }
            }, null, string.Empty, string.Empty, -1, -1, true);
            return;
        }
        // No team, so the packet goes out at once. The cooldown is set only after a send on both
        // paths.
        cG_TEAM_JOIN_PAK.SendPacket();
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.JOINTEAM, 3.1f);
    }

    /// <summary>
    /// Joins any team for the scene: the id is ulong.MaxValue rather than a team guid. It refuses
    /// when the player already has a team or the join cooldown is active, and it shows no notice in
    /// those cases. A scene whose CopySceneRule is -1 cannot be joined this way.
    /// </summary>
    public static bool ReqJoinTeamByCopySceneID(int nCopySceneID, ulong inviter, TEAMIDENTITY teamIdentity = TEAMIDENTITY.INVALID, TeamJoinLimitType joinLimitType = TeamJoinLimitType.TeamJoinLimitType_Public, int downLevel = 0, int upLevel = 999)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamData == null || GameManager.PlayerDataPool.TeamData.IsHaveTeam() || null == GameManager.CDManager || GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.JOINTEAM))
        {
            return false;
        }
        Tab_CopyScene copySceneByID = TableManager.GetCopySceneByID(nCopySceneID, 0);
        if (copySceneByID == null || copySceneByID.CopySceneRule == -1)
        {
            return false;
        }
        if (!CheckCanEnterTeam(copySceneByID.TeamCopySceneRule, 1))
        {
            return false;
        }
        // Unlike JoinOK, this packet carries the caller's identity, join-limit type and level
        // range.
        CG_TEAM_JOIN_PAK cG_TEAM_JOIN_PAK = new CG_TEAM_JOIN_PAK();
        cG_TEAM_JOIN_PAK.data.id = ulong.MaxValue;
        cG_TEAM_JOIN_PAK.data.copysceneid = nCopySceneID;
        cG_TEAM_JOIN_PAK.data.inviter = inviter;
        cG_TEAM_JOIN_PAK.data.teamIdentity = (int)teamIdentity;
        cG_TEAM_JOIN_PAK.data.reqDataEx = TeamController.Params1;
        cG_TEAM_JOIN_PAK.data.joinLimitType = (int)joinLimitType;
        cG_TEAM_JOIN_PAK.data.upLevel = upLevel;
        cG_TEAM_JOIN_PAK.data.downLevel = downLevel;
        cG_TEAM_JOIN_PAK.SendPacket();
        // This path uses a 2-second cooldown, shorter than the 3.1 seconds JoinOK sets.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.JOINTEAM, 2f);
        return true;
    }

    /// <summary>
    /// Only a player in a team can invite. The invite cooldown shows the same notice as the join
    /// cooldown and is set to 1 second after each send.
    /// </summary>
    public static bool ReqInviteTeam(ulong targetUser, ulong targetGroup, int nCopySceneId)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamData == null || !GameManager.PlayerDataPool.TeamData.IsHaveTeam())
        {
            return false;
        }
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.INVITETEAM))
        {
            Utils.CenterNotice(5281, false);
            return false;
        }
        CG_TEAM_INVITE_PAK cG_TEAM_INVITE_PAK = new CG_TEAM_INVITE_PAK();
        cG_TEAM_INVITE_PAK.data.target = targetUser;
        cG_TEAM_INVITE_PAK.data.chatgroup = targetGroup;
        cG_TEAM_INVITE_PAK.data.CopySceneId = nCopySceneId;
        cG_TEAM_INVITE_PAK.SendPacket();
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.INVITETEAM, 1f);
        return true;
    }

    /// <summary>
    /// Local team data is cleared before the leave packet is sent, so the client acts as teamless
    /// without waiting for the server. Without a team it does nothing.
    /// </summary>
    public static void ReqLeaveTeam()
    {
        if (!GameManager.PlayerDataPool.TeamData.IsHaveTeam())
        {
            return;
        }
        GameManager.PlayerDataPool.TeamData.CleanUp();
        CG_TEAM_LEAVE_PAK cG_TEAM_LEAVE_PAK = new CG_TEAM_LEAVE_PAK();
        cG_TEAM_LEAVE_PAK.SendPacket();
    }

    /// <summary>
    /// Needs a team and a real member guid; ulong.MaxValue is treated as no member. No cooldown
    /// applies.
    /// </summary>
    public static void ReqChangeLeader(ulong memberGuid)
    {
        if (GameManager.PlayerDataPool == null || !GameManager.PlayerDataPool.TeamData.IsHaveTeam() || memberGuid == ulong.MaxValue)
        {
            return;
        }
        CG_TEAM_CHANGELEADER_PAK cG_TEAM_CHANGELEADER_PAK = new CG_TEAM_CHANGELEADER_PAK();
        cG_TEAM_CHANGELEADER_PAK.data.newleader = memberGuid;
        cG_TEAM_CHANGELEADER_PAK.SendPacket();
    }

    /// <summary>
    /// Queues the player for automatic matching. The order is: scene lookup, entry check scaled by
    /// battleTimes, rule lookup, clearing stored ten-battle drops, then the matching prompt. After
    /// that the join limit and quartz checks run. The drops are cleared even when a later step
    /// stops the request.
    /// </summary>
    public static bool ReqEnterAutoTeam(int nCopySceneID, TEAMIDENTITY teamIdentity = TEAMIDENTITY.INVALID, TeamJoinLimitType joinLimitType = TeamJoinLimitType.TeamJoinLimitType_Public, int downLevel = 0, int upLevel = 999, int battleTimes = 1, List<int> roleNums = null, bool isNewbee = false)
    {
        if (nCopySceneID == -1)
        {
            return false;
        }
        Tab_CopyScene copySceneByID = TableManager.GetCopySceneByID(nCopySceneID, 0);
        if (copySceneByID == null)
        {
            return false;
        }
        if (!CheckCanEnterTeam(copySceneByID.TeamCopySceneRule, battleTimes))
        {
            return false;
        }
        Tab_CopySceneRule copySceneRuleByID = TableManager.GetCopySceneRuleByID(copySceneByID.CopySceneRule, 0);
        if (copySceneRuleByID == null)
        {
            return false;
        }
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.ClearTenBattleDrops();
        }
        // When the player has no team, the team prompt inside TeamAllCheckOpenOKCancel cannot
        // fire. So this stops only a player who is already matching: it shows the leave-matching
        // prompt and returns true without sending.
        if (!IsHaveTeam() && TeamAllCheckOpenOKCancel(null, null, false))
        {
            return true;
        }
        // Team type 10 always matches inside the guild, whatever join limit the caller passed.
        if (copySceneRuleByID.TeamType == 10)
        {
            joinLimitType = TeamJoinLimitType.TeamJoinLimitType_Guild;
        }
        switch ((TEAM_TYPE)copySceneRuleByID.TeamType)
        {
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_ATTACK:
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_DEFENSE:
            {
                // Same quartz sum as in ReqJoinTeamByID. Here the prompt is formatted with
                // needQuartz; for example, 10 battles with one bonus shows 40.
                int needQuartz = battleTimes;
                needQuartz *= 2;
                int baseQuartz = needQuartz;
                if (GameManager.PlayerDataPool.PlayerAugurData.IsHasQuartzUp())
                {
                    needQuartz += baseQuartz;
                }
                if (IsAwardExtraQuzrtz())
                {
                    needQuartz += baseQuartz;
                }
                // A bag that cannot fit the quartz defers the send to the OK callback, which
                // builds the same packet as the direct path below from the captured parameters.
                if (GameManager.PlayerDataPool.PlayerQuartzBag.IsFull(needQuartz))
                {
                    MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{7177}", new object[]
                    {
                        needQuartz
                    }), string.Empty, delegate
                    {
                        CG_TEAM_ENTER_AUTOTEAM_PAK autoTeamPak = new CG_TEAM_ENTER_AUTOTEAM_PAK();
                        autoTeamPak.data.copysceneid = nCopySceneID;
                        autoTeamPak.data.teamIdentity = (int)teamIdentity;
                        autoTeamPak.data.reqDataEx = TeamController.Params1;
                        autoTeamPak.data.JoinLimitType = (int)joinLimitType;
                        autoTeamPak.data.upLevel = upLevel;
                        autoTeamPak.data.downLevel = downLevel;
                        autoTeamPak.data.battleTimes = battleTimes;
                        autoTeamPak.data.roleNums = roleNums;
                        autoTeamPak.data.isNewbee = isNewbee;
                        autoTeamPak.SendPacket();
                        // Only a member identity gets the waiting tip; other identities queue
                        // without it.
                        if (teamIdentity == TEAMIDENTITY.MEMBER)
                        {
                            WattingTipController.Show(5875, true, true, false);
                        }
                    }, null, string.Empty, string.Empty, -1, -1, true);
                    return true;
                }
                // Bag has room, so control falls through to the direct send shared with other team
                // types.
                break;
            }
        }
        CG_TEAM_ENTER_AUTOTEAM_PAK cG_TEAM_ENTER_AUTOTEAM_PAK = new CG_TEAM_ENTER_AUTOTEAM_PAK();
        cG_TEAM_ENTER_AUTOTEAM_PAK.data.copysceneid = nCopySceneID;
        cG_TEAM_ENTER_AUTOTEAM_PAK.data.teamIdentity = (int)teamIdentity;
        cG_TEAM_ENTER_AUTOTEAM_PAK.data.reqDataEx = TeamController.Params1;
        cG_TEAM_ENTER_AUTOTEAM_PAK.data.JoinLimitType = (int)joinLimitType;
        cG_TEAM_ENTER_AUTOTEAM_PAK.data.upLevel = upLevel;
        cG_TEAM_ENTER_AUTOTEAM_PAK.data.downLevel = downLevel;
        cG_TEAM_ENTER_AUTOTEAM_PAK.data.battleTimes = battleTimes;
        cG_TEAM_ENTER_AUTOTEAM_PAK.data.roleNums = roleNums;
        cG_TEAM_ENTER_AUTOTEAM_PAK.data.isNewbee = isNewbee;
        cG_TEAM_ENTER_AUTOTEAM_PAK.SendPacket();
        // The waiting tip is closed again by ReqLeaveAutoTeam.
        if (teamIdentity == TEAMIDENTITY.MEMBER)
        {
            WattingTipController.Show(5875, true, true, false);
        }
        return true;
    }

    /// <summary>
    /// Closes the waiting tip before sending the leave-matching packet, and always returns true.
    /// </summary>
    public static bool ReqLeaveAutoTeam()
    {
        WattingTipController.Close();
        CG_TEAM_LEAVE_AUTOTEAM_PAK cG_TEAM_LEAVE_AUTOTEAM_PAK = new CG_TEAM_LEAVE_AUTOTEAM_PAK();
        cG_TEAM_LEAVE_AUTOTEAM_PAK.SendPacket();
        return true;
    }

    /// <summary>
    /// Works from the team's own copy scene. Team types 8 and 10 open the invite root with only the
    /// guild-member invite logic; any other type opens the normal team invite window. It does
    /// nothing when the team, its data or either table row is missing.
    /// </summary>
    public static void ShowInviteWindow()
    {
        if (GameManager.PlayerDataPool.TeamData == null)
        {
            return;
        }
        if (!GameManager.PlayerDataPool.TeamData.IsHaveTeam())
        {
            return;
        }
        if (GameManager.PlayerDataPool.TeamData.TeamData == null)
        {
            return;
        }
        Tab_CopyScene copySceneByID = TableManager.GetCopySceneByID((int)GameManager.PlayerDataPool.TeamData.TeamData.copysceneid, 0);
        if (copySceneByID == null)
        {
            return;
        }
        Tab_CopySceneRule copySceneRuleByID = TableManager.GetCopySceneRuleByID(copySceneByID.CopySceneRule, 0);
        if (copySceneRuleByID == null)
        {
            return;
        }
        if (copySceneRuleByID.TeamType == 8)
        {
            InviteRootController.Open(new List<BaseInviteLogic>
            {
                new GuildMemberTeamInviteLogic()
            });
            return;
        }
        if (copySceneRuleByID.TeamType == 10)
        {
            InviteRootController.Open(new List<BaseInviteLogic>
            {
                new GuildMemberTeamInviteLogic()
            });
            return;
        }
        TeamController.ShowTeamInviteWnd(true);
    }

    /// <summary>
    /// Builds "group name - scene name" for prompts. Team data must exist even while matching.
    /// During matching the scene comes from the pending team request instead of the team data.
    /// </summary>
    public static string GetCopySceneName()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamData == null || GameManager.PlayerDataPool.TeamData.TeamData == null)
        {
            return string.Empty;
        }
        Tab_CopyScene copyScene = TableManager.GetCopySceneByID((int)GameManager.PlayerDataPool.TeamData.TeamData.copysceneid, 0);
        if (PlayerData.IsMatchingTeam && GameManager.PlayerDataPool.TeamReq != null)
        {
            copyScene = TableManager.GetCopySceneByID((int)GameManager.PlayerDataPool.TeamReq.copysceneid, 0);
        }
        if (copyScene == null)
        {
            return string.Empty;
        }
        Tab_CopySceneRule copySceneRuleByID = TableManager.GetCopySceneRuleByID(copyScene.CopySceneRule, 0);
        if (copySceneRuleByID == null)
        {
            return string.Empty;
        }
        // num picks the entry group. It stays -1 for types without a mapping.
        int num = -1;
        switch ((TEAM_TYPE)copySceneRuleByID.TeamType)
        {
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_ATTACK:
                num = 1;
                break;
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_DEFENSE:
                num = 2;
                break;
            case TEAM_TYPE.TEAM_TYPE_ADVENTURE:
                num = 3;
                break;
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS0:
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS1:
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS2:
            case TEAM_TYPE.TEAM_TYPE_AwakenMatCS3:
                // The four awaken types map linearly: num = TeamType - 2, so a team type of 11
                // gives group 9.
                num = 9 + copySceneRuleByID.TeamType - 11;
                break;
        }
        // Types 15 through 25 take their group from the scene's group row, and this replaces any
        // value set by the switch.
        if (copySceneRuleByID.TeamType >= 15 && copySceneRuleByID.TeamType <= 25)
        {
            Tab_CopySceneGroup copySceneGroupByID = TableManager.GetCopySceneGroupByID(copyScene.CopySceneGroupId, 0);
            if (copySceneGroupByID != null)
            {
                num = copySceneGroupByID.TeamEntryGroupId;
            }
        }
        string text = string.Empty;
        Tab_TeamUniteEntryGroup teamUniteEntryGroupByID = TableManager.GetTeamUniteEntryGroupByID(num, 0);
        // With no matching group row, only the scene name is returned, with no prefix.
        if (teamUniteEntryGroupByID != null)
        {
            text = teamUniteEntryGroupByID.GroupName + " - ";
        }
        return text + copyScene.CopySceneName;
    }

    public static bool IsHaveTeam()
    {
        // Null-safe: each link from the data pool down to the inner team data must exist before
        // IsHaveTeam is asked.
        return GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.TeamData != null && GameManager.PlayerDataPool.TeamData.TeamData != null && GameManager.PlayerDataPool.TeamData.IsHaveTeam();
    }

    public static bool IsHaveTeamOrTeamAuto()
    {
        // Matching counts as being in a team here, so callers treat a queued player as busy.
        return IsHaveTeam() || PlayerData.IsMatchingTeam;
    }

    /// <summary>
    /// The team prompt has priority, and || stops after it, so at most one box opens. True means a
    /// box is showing and the caller should not go on.
    /// </summary>
    public static bool TeamAllCheckOpenOKCancel(MessageBoxController.OnOKClick delOK = null, MessageBoxController.OnCancelClick delCancel = null, bool leaveByServer = false)
    {
        return IsHaveTeamOpenOKCancel(delOK, delCancel, leaveByServer) || IsMatchingTeamOpenOKCancel(delOK, delCancel, leaveByServer);
    }

    /// <summary>
    /// Asks a matching player whether to leave the queue. OK calls ReqLeaveAutoTeam and Cancel runs
    /// delCancel; both close the auto-close mask.
    /// </summary>
    public static bool IsMatchingTeamOpenOKCancel(MessageBoxController.OnOKClick delOK = null, MessageBoxController.OnCancelClick delCancel = null, bool leaveByServer = false)
    {
        if (PlayerData.IsMatchingTeam)
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(11106, new object[]
            {
                GetCopySceneName()
            }), string.Empty, delegate
            {
                ReqLeaveAutoTeam();
                AutoCloseMaskController.Close();
            }, delegate
            {
                if (delCancel != null)
                {
                    delCancel();
                }
                AutoCloseMaskController.Close();
            }, string.Empty, string.Empty, -1, -1, true);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Asks a player in a team whether to leave it. The box names the team's scene, and OK calls
    /// ReqLeaveTeam.
    /// </summary>
    public static bool IsHaveTeamOpenOKCancel(MessageBoxController.OnOKClick delOK = null, MessageBoxController.OnCancelClick delCancel = null, bool leaveByServer = false)
    {
        if (IsHaveTeam())
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(8770, new object[]
            {
                GetCopySceneName()
            }), string.Empty, delegate
            {
                ReqLeaveTeam();
                AutoCloseMaskController.Close();
            }, delegate
            {
                if (delCancel != null)
                {
                    delCancel();
                }
                AutoCloseMaskController.Close();
            }, string.Empty, string.Empty, -1, -1, true);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Switches to the team tab when a team exists. If the root UI is already open, its node is
    /// switched at once; otherwise the UI is opened and OnShowTeamRootOver does the switch after
    /// loading.
    /// </summary>
    public static bool IsHadTeamGo2TeamTab()
    {
        if (!IsHaveTeam())
        {
            return false;
        }
        if (TeamWholeRoot.Ins != null)
        {
            TeamWholeRoot.Ins.ActiveTeamUniteEntryNode(false);
        }
        else
        {
            UIManager.ShowUI(UIInfo.TeamUniteEntryRoot, OnShowTeamRootOver, null, UIStack.StackType.PushAndPop);
        }
        return true;
    }

    /// <summary>
    /// Load callback for IsHadTeamGo2TeamTab. The success flag is ignored and only the instance is
    /// checked.
    /// </summary>
    public static void OnShowTeamRootOver(bool bSuccess, object param)
    {
        if (TeamWholeRoot.Ins != null)
        {
            TeamWholeRoot.Ins.ActiveTeamUniteEntryNode(false);
        }
    }

    /// <summary>
    /// Quits the current battle scene only when the player has neither a team nor a matching
    /// request.
    /// </summary>
    public static void TryLeaveBattleScene()
    {
        if (IsHaveTeamOrTeamAuto() || null == GameManager.CurScene)
        {
            return;
        }
        BattleScene battleScene = GameManager.CurScene as BattleScene;
        if (null != battleScene)
        {
            battleScene.QuitScene();
        }
    }

    /// <summary>
    /// Returns 0 when either table row is missing, so callers can read 0 as unknown scene.
    /// </summary>
    public static int GetCopySceneMemberMax(int nCopySceneId)
    {
        Tab_CopyScene copySceneByID = TableManager.GetCopySceneByID(nCopySceneId, 0);
        if (null == copySceneByID)
        {
            return 0;
        }
        Tab_CopySceneRule copySceneRuleByID = TableManager.GetCopySceneRuleByID(copySceneByID.CopySceneRule, 0);
        if (null == copySceneRuleByID)
        {
            return 0;
        }
        return copySceneRuleByID.PlayerNumMax;
    }

    /// <summary>
    /// Asks whether extra award type 6 is active. The out values are discarded, and a true result
    /// doubles the quartz base in the space checks.
    /// </summary>
    public static bool IsAwardExtraQuzrtz()
    {
        int extraValue = -1;
        int extraParam = -1;
        return AwardExtraTool.GetAwardExtraValid(6, out extraValue, out extraParam);
    }
}
