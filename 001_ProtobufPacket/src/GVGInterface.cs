/*
 * Static helpers for the guild-versus-guild event, with no state of their own. They read the
 * server clock, GameManager.PlayerDataPool and the game tables. Comparers order ranked guilds,
 * roster members, event logs and member point ranks; the day comparers fall back to the knockout
 * rank and then to points and finish time. Filters pick each knockout day's entrants from the rank
 * list. Time checks compare the server DayOfWeek and hour/minute with GlobeVar constants, with
 * IsGameEnd deciding whether the current day's session is over; attack and defend scores are built
 * from team states at each defend point.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using Module.Log;

public class GVGInterface
{
    /// <summary>
    /// Comparer for the first knockout day, used by GetDay1Guild. Null items sort last. Guilds with
    /// a day0RankHistory other than -1 come before those with -1 and are ordered by that value
    /// ascending, ties going to GVG_OutSort. For example, 2 vs 5 gives -1, and 3 vs -1 gives -1.
    /// When both are -1 only points and finish time decide, through GVG_RankSort.
    /// </summary>
    public static int GVGDay1Sort(ProtobufPacket.GVG_RankItem left, ProtobufPacket.GVG_RankItem right)
    {
        if (left == null)
        {
            if (right == null)
            {
                return 0;
            }
            return 1;
        }
        if (right == null)
        {
            return -1;
        }
        if (left.day0RankHistory != -1 && right.day0RankHistory != -1)
        {
            if (left.day0RankHistory < right.day0RankHistory) { return -1; }
            if (left.day0RankHistory > right.day0RankHistory) { return 1; }
            return GVG_OutSort(left, right);
        }
        else if (left.day0RankHistory != -1 && right.day0RankHistory == -1)
        {
            return -1;
        }
        else if (left.day0RankHistory == -1 && right.day0RankHistory != -1)
        {
            return 1;
        }
        else
        {
            return GVG_RankSort(left, right);
        }
    }

    /// <summary>
    /// Same ordering as GVGDay1Sort but keyed on day1RankHistory; GetDay2Guild sorts its filtered
    /// list with it.
    /// </summary>
    public static int GVGDay2Sort(ProtobufPacket.GVG_RankItem left, ProtobufPacket.GVG_RankItem right)
    {
        if (left == null)
        {
            if (right == null)
            {
                return 0;
            }
            return 1;
        }
        if (right == null)
        {
            return -1;
        }
        if (left.day1RankHistory != -1 && right.day1RankHistory != -1)
        {
            if (left.day1RankHistory < right.day1RankHistory) { return -1; }
            if (left.day1RankHistory > right.day1RankHistory) { return 1; }
            return GVG_OutSort(left, right);
        }
        else if (left.day1RankHistory != -1 && right.day1RankHistory == -1)
        {
            return -1;
        }
        else if (left.day1RankHistory == -1 && right.day1RankHistory != -1)
        {
            return 1;
        }
        else
        {
            return GVG_RankSort(left, right);
        }
    }

    /// <summary>
    /// Same ordering as GVGDay1Sort but keyed on day2RankHistory; GetDay3Guild sorts with it.
    /// </summary>
    public static int GVGDay3Sort(ProtobufPacket.GVG_RankItem left, ProtobufPacket.GVG_RankItem right)
    {
        if (left == null)
        {
            if (right == null)
            {
                return 0;
            }
            return 1;
        }
        if (right == null)
        {
            return -1;
        }
        if (left.day2RankHistory != -1 && right.day2RankHistory != -1)
        {
            if (left.day2RankHistory < right.day2RankHistory) { return -1; }
            if (left.day2RankHistory > right.day2RankHistory) { return 1; }
            return GVG_OutSort(left, right);
        }
        else if (left.day2RankHistory != -1 && right.day2RankHistory == -1)
        {
            return -1;
        }
        else if (left.day2RankHistory == -1 && right.day2RankHistory != -1)
        {
            return 1;
        }
        else
        {
            return GVG_RankSort(left, right);
        }
    }

    /// <summary>
    /// Orders by knockout rank ascending, with rank -1 placed after any ranked guild. Equal ranks,
    /// and two unranked guilds, fall through to GVG_RankSort. Null items sort last.
    /// </summary>
    public static int GVG_OutSort(ProtobufPacket.GVG_RankItem left, ProtobufPacket.GVG_RankItem right)
    {
        if (left == null)
        {
            if (right == null)
            {
                return 0;
            }
            return 1;
        }
        if (right == null)
        {
            return -1;
        }
        if (left.rank != -1 && right.rank != -1)
        {
            if (left.rank < right.rank) { return -1; }
            if (left.rank > right.rank) { return 1; }
            return GVG_RankSort(left, right);
        }
        else if (left.rank != -1 && right.rank == -1)
        {
            return -1;
        }
        else if (left.rank == -1 && right.rank != -1)
        {
            return 1;
        }
        else
        {
            return GVG_RankSort(left, right);
        }
    }
    /// <summary>
    /// Last tiebreak in the sort chain: higher point first, then smaller finalTimer first. For
    /// example, points 10 vs 8 returns -1; with equal points, finalTimer 100 vs 200 also returns
    /// -1. Returns 0 only when both fields match.
    /// </summary>
    public static int GVG_RankSort(ProtobufPacket.GVG_RankItem left, ProtobufPacket.GVG_RankItem right)
    {
        if (left == null)
        {
            if (right == null)
            {
                return 0;
            }
            return 1;
        }
        if (right == null)
        {
            return -1;
        }
        if (left.point > right.point) { return -1; }
        if (left.point < right.point) { return 1; }
        if (left.finalTimer < right.finalTimer) { return -1; }
        if (left.finalTimer > right.finalTimer) { return 1; }
        return 0;
    }

    /// <summary>
    /// Builds a new list, so the caller's list keeps its order. It keeps entries whose
    /// day0RankHistory is not -1 and is below 8, then sorts them with GVGDay1Sort. A null input
    /// gives an empty list rather than null.
    /// </summary>
    public static List<ProtobufPacket.GVG_RankItem> GetDay1Guild(List<ProtobufPacket.GVG_RankItem> rankList)
    {
        List<ProtobufPacket.GVG_RankItem> tmpList = new List<ProtobufPacket.GVG_RankItem>();
        if (rankList == null)
        {
            return tmpList;
        }
        for (int i = 0; i < rankList.Count; i++)
        {
            if (rankList[i].day0RankHistory != -1 && rankList[i].day0RankHistory < 8)
            {
                tmpList.Add(rankList[i]);
            }
        }
        // List.Sort is not stable, so entries the comparer rates equal may come out in any order.
        tmpList.Sort(GVGDay1Sort);
        return tmpList;
    }

    /// <summary>
    /// Returns a new list sorted with GVGDay2Sort, so the input is left as it was; a null input
    /// yields an empty list.
    /// </summary>
    public static List<ProtobufPacket.GVG_RankItem> GetDay2Guild(List<ProtobufPacket.GVG_RankItem> day1List)
    {
        List<ProtobufPacket.GVG_RankItem> tmpList = new List<ProtobufPacket.GVG_RankItem>();
        if (day1List == null)
        {
            return tmpList;
        }

        for (int i = 0; i < day1List.Count; i++)
        {
            // Only guilds with a knockout rank of 0-3 are kept; unranked guilds (-1) are left out.
            if (day1List[i].rank != -1 && day1List[i].rank < 4)
            {
                tmpList.Add(day1List[i]);
            }
        }
        tmpList.Sort(GVGDay2Sort);

        return tmpList;
    }

    /// <summary>
    /// Unlike the other two day helpers, this one filters nothing and builds no new list: it
    /// reorders the caller's own list in place with GVGDay3Sort.
    /// </summary>
    public static void GetDay3Guild(ref List<ProtobufPacket.GVG_RankItem> day1List)
    {
        day1List.Sort(GVGDay3Sort);
    }

    /// <summary>
    /// True once the day before GVG_OUT_WDAY is over. That means any later weekday, or that day
    /// itself after the daily end time.
    /// </summary>
    public static bool IsGVGOutDay0End
    {
        get
        {
            DateTime curTime = Games.Utils.GetServerDateTime();
            // DayOfWeek numbers Sunday as 0, so Sunday would compare lower than every weekday; it
            // is checked on its own so it still counts as past the end.
            if (curTime.DayOfWeek == DayOfWeek.Sunday ||
                curTime.DayOfWeek > GlobeVar.GVG_OUT_WDAY - 1 ||
                (curTime.DayOfWeek == GlobeVar.GVG_OUT_WDAY - 1 && IsGameEnd))
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Same rule as IsGVGOutDay0End, shifted to GVG_OUT_WDAY itself: Sunday, a later weekday, or
    /// that day after the daily end.
    /// </summary>
    public static bool IsGVGOutDay1End()
    {
        DateTime curTime = Games.Utils.GetServerDateTime();
        if (curTime.DayOfWeek == DayOfWeek.Sunday ||
            curTime.DayOfWeek > GlobeVar.GVG_OUT_WDAY ||
            (curTime.DayOfWeek == GlobeVar.GVG_OUT_WDAY && IsGameEnd))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same rule shifted to GVG_OUT_WDAY + 1.
    /// </summary>
    public static bool IsGVGOutDay2End()
    {
        DateTime curTime = Games.Utils.GetServerDateTime();
        if (curTime.DayOfWeek == DayOfWeek.Sunday ||
            curTime.DayOfWeek > GlobeVar.GVG_OUT_WDAY + 1 ||
            (curTime.DayOfWeek == GlobeVar.GVG_OUT_WDAY + 1 && IsGameEnd))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Unlike the earlier day checks, there is no Sunday or later-weekday clause. It is true only
    /// on GVG_JOIN_WDAY, or on GVG_OUT_WDAY + 2 once the daily end time has passed.
    /// </summary>
    public static bool IsGVGOutDay3End()
    {
        DateTime curTime = Games.Utils.GetServerDateTime();
        if (curTime.DayOfWeek == GlobeVar.GVG_JOIN_WDAY ||
            (curTime.DayOfWeek == GlobeVar.GVG_OUT_WDAY + 2 && IsGameEnd))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Higher areanPoint first, then higher level; returns 0 when both match. Items are
    /// dereferenced without a null check.
    /// </summary>
    public static int GVGDefendModelSort(GVGDefendMemberSortModel left, GVGDefendMemberSortModel right)
    {
        if (left.areanPoint > right.areanPoint)
        {
            return -1;
        }
        if (left.areanPoint < right.areanPoint)
        {
            return 1;
        }
        if (left.level > right.level)
        {
            return -1;
        }
        if (left.level < right.level)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Nulls sort last. Members in the DEFEND state come before all others, then a larger areanRank
    /// value comes first. After that, the member's level from the local guild roster decides,
    /// higher first.
    /// </summary>
    public static int GVGMemberSort(ProtobufPacket._DBGuildBattle_Member left, ProtobufPacket._DBGuildBattle_Member right)
    {
        if (left == null)
        {
            if (right == null)
            {
                return 0;
            }
            return 1;
        }
        if (right == null)
        {
            return -1;
        }
        if (left.state == ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE.DEFEND && right.state != ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE.DEFEND)
        {
            return -1;
        }
        if (left.state != ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE.DEFEND && right.state == ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE.DEFEND)
        {
            return 1;
        }
        if (left.areanRank > right.areanRank) { return -1; }
        if (left.areanRank < right.areanRank) { return 1; }

        GuildMember leftMember = null;
        // Members missing from the local guild roster sort after found ones; two missing
        // members compare equal.
        bool leftFound = GameManager.PlayerDataPool.GuildData.Members.TryGetValue(left.player, out leftMember);
        GuildMember rightMember = null;
        bool rightFound = GameManager.PlayerDataPool.GuildData.Members.TryGetValue(right.player, out rightMember);
        if (!leftFound)
        {
            return rightFound ? 1 : 0;
        }
        if (!rightFound)
        {
            return -1;
        }
        if (leftMember.Level > rightMember.Level)
        {
            return -1;
        }
        if (leftMember.Level < rightMember.Level)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Newest first: a larger eventTimer sorts earlier, and equal timers compare as 0.
    /// </summary>
    public static int EventLogSort(ProtobufPacket.GuildBattle_Event left, ProtobufPacket.GuildBattle_Event right)
    {
        if (left == null)
        {
            if (right == null)
            {
                return 0;
            }
            return 1;
        }
        if (right == null)
        {
            return -1;
        }

        if (left.eventTimer > right.eventTimer) { return -1; }
        if (left.eventTimer < right.eventTimer) { return 1; }
        return 0;
    }

    /// <summary>
    /// Higher GVGMemberPoint first, then the larger player value, so two entries compare equal only
    /// when both fields match.
    /// </summary>
    public static int MemberPointRankSort(GVGMemberPointRankItem left, GVGMemberPointRankItem right)
    {
        if (left.GVGMemberPoint > right.GVGMemberPoint) { return -1; }
        if (left.GVGMemberPoint < right.GVGMemberPoint) { return 1; }
        if (left.player > right.player) { return -1; }
        if (left.player < right.player) { return 1; }
        return 0;
    }
    /// <summary>
    /// Reads the GuildBattle table row whose ID is the weekday number (Sunday is 0) and returns -1
    /// when there is no row. The current battle type picks the column: BattleMapFriend for
    /// GVG_ELVILIX, BattleMapID for every other type.
    /// </summary>
    public static int GetGVGMapBywDay(DayOfWeek wDay)
    {
        Tab_GuildBattle tabGVG = TableManager.GetGuildBattleByID((int)wDay, 0);
        if (tabGVG == null)
        {
            return -1;
        }
        if (GameManager.PlayerDataPool.GVGData.m_BattleType == ProtobufPacket.GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE.GVG_ELVILIX)
        {
            return tabGVG.BattleMapFriend;
        }
        return tabGVG.BattleMapID;
    }

    /// <summary>
    /// Attack score against one defending guild. teamCount and successCount are reset first, so the
    /// early returns leave them at 0. Every team counts toward teamCount, and teams in the DEFEAT
    /// state also count toward successCount. A point counts as fully taken when it has teams and
    /// all of them are DEFEAT.
    /// </summary>
    public static int GetAttachPoint(ProtobufPacket.GuildBattle_Guild defendInfo, ref int teamCount, ref int successCount)
    {
        teamCount = 0;
        successCount = 0;
        if (defendInfo == null)
        {
            return 0;
        }
        int normalPoint = 0;
        for (int i = 0; i < defendInfo.points.Count; i++)
        {
            ProtobufPacket.GuildBattle_Point p = defendInfo.points[i];
            // Starting false for a point with no teams keeps an empty point from counting as
            // taken.
            bool bAllWin = (p.teamList.Count > 0);
            for (int j = 0; j < p.teamList.Count; j++)
            {
                ProtobufPacket.GuildBattle_PointTeam_Server t = p.teamList[j];
                teamCount++;
                if (t.state == ProtobufPacket.GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE.DEFEAT)
                {
                    successCount++;
                }
                else
                {
                    bAllWin = false;
                }
            }
            if (bAllWin)
            {
                normalPoint++;
            }
        }
        // These guards prevent division by zero in the formula below.
        if (defendInfo.points.Count <= 0)
        {
            return 0;
        }
        if (teamCount <= 0)
        {
            return 0;
        }
        // The result is successCount/teamCount × GVG_ATTACH_GUILD_POINT_MAX plus the config factor
        // × fully taken points / point count, truncated to int. With 3 points of 2 teams each and
        // 4 teams defeated, covering both teams on 2 points, it is 4/6 × max + factor × 2/3.
        float normalPointFac = GlobeVar._GameConfig.m_nGuildBattleAttackPointPoint;
        return (int)(((float)successCount / (float)teamCount) * GlobeVar.GVG_ATTACH_GUILD_POINT_MAX + normalPointFac * normalPoint / defendInfo.points.Count);
    }
    /// <summary>
    /// Defend score: sums winCount over every team at every point and multiplies by
    /// GVG_DEFEND_SUCCESS_GUILD_POINT. For example, teams with 2, 0 and 3 wins give 5 × that
    /// constant. A null guild gives 0.
    /// </summary>
    public static int GetDefendPoint(ProtobufPacket.GuildBattle_Guild defendInfo)
    {
        int winCount = 0;
        if (defendInfo == null)
        {
            return 0;
        }
        for (int i = 0; i < defendInfo.points.Count; i++)
        {
            ProtobufPacket.GuildBattle_Point p = defendInfo.points[i];
            for (int j = 0; j < p.teamList.Count; j++)
            {
                ProtobufPacket.GuildBattle_PointTeam_Server t = p.teamList[j];
                winCount += t.winCount;
            }
        }
        return winCount * GlobeVar.GVG_DEFEND_SUCCESS_GUILD_POINT;
    }

    public static bool IsJoinDay
    {
        get
        {
            DateTime curTime = Games.Utils.GetServerDateTime();
            return (curTime.DayOfWeek == GlobeVar.GVG_JOIN_WDAY);
        }
    }

    /// <summary>
    /// True on a weekday numbered after GVG_JOIN_WDAY, inside the daily window. Since Sunday is 0
    /// it is never after the join day, so this is false all Sunday.
    /// </summary>
    public static bool IsGameTime
    {
        get
        {
            DateTime curTime = Games.Utils.GetServerDateTime();
            return curTime.DayOfWeek > GlobeVar.GVG_JOIN_WDAY && IsGameBegin && !IsGameEnd;
        }
    }

    /// <summary>
    /// True from the begin hour and minute onward for the rest of the day. With a begin of 20:30,
    /// 20:29 is false, while 20:30 and 21:05 are true.
    /// </summary>
    public static bool IsGameBegin
    {
        get
        {
            DateTime curTime = Games.Utils.GetServerDateTime();
            return ((curTime.Hour == GlobeVar.GVG_DAILY_BEGIN_HOUR && curTime.Minute >= GlobeVar.GVG_DAILY_BEGIN_MIN) || curTime.Hour > GlobeVar.GVG_DAILY_BEGIN_HOUR);
        }
    }

    /// <summary>
    /// True from the end hour and minute onward. IsGameTime and every day-end check depend on it,
    /// and it resets to false at midnight.
    /// </summary>
    public static bool IsGameEnd
    {
        get
        {
            DateTime curTime = Games.Utils.GetServerDateTime();
            return ((curTime.Hour == GlobeVar.GVG_DAILY_END_HOUR && curTime.Minute >= GlobeVar.GVG_DAILY_END_MIN) || curTime.Hour > GlobeVar.GVG_DAILY_END_HOUR);
        }
    }
    #region UI
    /// <summary>
    /// If the guild has already joined, it shows a notice. A leader whose guild can join gets a
    /// confirm box whose OK sends the join packet. A leader whose guild cannot join gets a confirm
    /// box whose OK opens GVGController instead. Any other member only sees a notice.
    /// </summary>
    public static void TryJoinGame()
    {
        if (GameManager.PlayerDataPool.GVGData.IsJoin)
        {
            Games.Utils.CenterNotice(10633);
        }
        else
        {
            if (GameManager.PlayerDataPool.GuildData.IsLeader)
            {
                if (!GameManager.PlayerDataPool.GVGData.IsCanJoin)
                {
                    MessageBoxController.OpenOKCancel(11159,-1,()=>{ GVGController.Show(); });
                }
                else
                {
                    MessageBoxController.OpenOKCancel(10870, -1, () =>
                    {
                        CG_GUILD_BATTLE_JOIN_PAK pak = new CG_GUILD_BATTLE_JOIN_PAK();
                        pak.SendPacket();
                    });
                }
            }
            else
            {
                Games.Utils.CenterNotice(10822);
            }
        }
    }
    /// <summary>
    /// Maps the point types A, B and C to their attach point IDs; any other type returns -1.
    /// </summary>
    public static int GetTeamPointID(ProtobufPacket.GuildBattle_Point.POINT_TYPE type)
    {
        switch (type)
        {
            case ProtobufPacket.GuildBattle_Point.POINT_TYPE.A: return (int)GlobeVar.GVG_ATTACH_POINT_ID.GVG_ATTACH_POINT_A;
            case ProtobufPacket.GuildBattle_Point.POINT_TYPE.B: return (int)GlobeVar.GVG_ATTACH_POINT_ID.GVG_ATTACH_POINT_B;
            case ProtobufPacket.GuildBattle_Point.POINT_TYPE.C: return (int)GlobeVar.GVG_ATTACH_POINT_ID.GVG_ATTACH_POINT_C;
        }
        return -1;
    }
    /// <summary>
    /// On the join day, true only while the guild has not joined. During game time, true only when
    /// it has joined. False at all other times.
    /// </summary>
    public static bool IsUIEffect
    {
        get
        {
            if (IsJoinDay)
            {
                if (!GameManager.PlayerDataPool.GVGData.IsJoin)
                {
                    return true;
                }
                return false;
            }
            else if (IsGameTime)
            {
                if (!GameManager.PlayerDataPool.GVGData.IsJoin)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// Only sends the request; the reply is handled elsewhere and is expected to update GVGData.
    /// </summary>
    public static void ReqStaticInfo()
    {
        CG_REQ_GVG_STATIC_INFO_PAK pak = new CG_REQ_GVG_STATIC_INFO_PAK();
        pak.SendPacket();
    }
    public static void ReqActiveInfo()
    {
        CG_REQ_GVG_ACTIVE_INFO_PAK pak = new CG_REQ_GVG_ACTIVE_INFO_PAK();
        pak.SendPacket();
    }
    /// <summary>
    /// On the join day before joining, true only for the guild leader. During game time, true for
    /// any member of a joined guild. Otherwise false.
    /// </summary>
    public static bool IsRedShow
    {
        get
        {
            if (IsJoinDay && !GameManager.PlayerDataPool.GVGData.IsJoin)
            {
                if (!GameManager.PlayerDataPool.GuildData.IsLeader)
                {
                    return false;
                }
                return true;
            }
            else if (IsGameTime && GameManager.PlayerDataPool.GVGData.IsJoin)
            {
                return true;
            }
            return false;
        }
    }
    #endregion
    /// <summary>
    /// False when no battle controller exists. Otherwise it compares the battle's return type with
    /// the guild PvP battle value.
    /// </summary>
    public static bool IsGVGBattle
    {
        get
        {
            BattleController bc = BattleController.CurBattleController;
            if (bc != null)
            {
                return bc.BattleRetType == (int)ProtobufPacket.C_RET_BATTLE_START.BATTLE_PVP_GUILD;
            }
            return false;
        }
    }
    /// <summary>
    /// Looks up today's GuildBattle row by weekday. A missing row, the normal type or an unknown
    /// type all return true. For the ROOP and DIED types the result of GVGData.IsCardUsed or
    /// IsCardDied is returned as is.
    /// </summary>
    public static bool IsCardCanUse(ulong card)
    {
        DateTime curTime = Games.Utils.GetServerDateTime();
        Tab_GuildBattle tabGuild = TableManager.GetGuildBattleByID((int)curTime.DayOfWeek, 0);
        if (tabGuild == null)
        {
            return true;
        }
        switch ((GlobeVar.GVG_BATTLE_TYPE)tabGuild.BattleType)
        {
            case GlobeVar.GVG_BATTLE_TYPE.GVG_BATTLE_NORMAL: { return true; }
            case GlobeVar.GVG_BATTLE_TYPE.GVG_BATTLE_ROOP: { return GameManager.PlayerDataPool.GVGData.IsCardUsed(card); }
            case GlobeVar.GVG_BATTLE_TYPE.GVG_BATTLE_DIED: { return GameManager.PlayerDataPool.GVGData.IsCardDied(card); }
        }
        return true;
    }
    /// <summary>
    /// Builds a 64-bit id from two halves. For each i from 0 to 31, the result of
    /// CollectionData.IsBitTrue on low sets bit i, and on high sets bit i + 32.
    /// </summary>
    public static ulong BuildGuid(ProtobufPacket._Guid guid)
    {
        ulong uid = 0;
        for (int i = 0; i < 32; i++)
        {
            bool bVal = CollectionData.IsBitTrue(guid.low, i);
            SetBit(ref uid, i, bVal);
        }

        for (int i = 0; i < 32; i++)
        {
            bool bVal = CollectionData.IsBitTrue(guid.high, i);
            SetBit(ref uid, i + 32, bVal);
        }

        return uid;
    }
    /// <summary>
    /// Sets or clears one bit of guid in place. The 1 is cast to ulong before shifting: an int
    /// shift count is masked to 5 bits, so an int 1 shifted by 32 to 63 would hit the wrong bit.
    /// </summary>
    public static void SetBit(ref ulong guid, int bitIdx, bool val)
    {
        if (val)
        {
            guid = guid | (ulong)(((ulong)1) << bitIdx);
        }
        else
        {
            guid = guid & ~(ulong)(((ulong)1) << bitIdx);
        }
    }
    /// <summary>
    /// True only during the daily window on GVG_OUT_WDAY; the next two properties do the same for
    /// the following two weekdays.
    /// </summary>
    public static bool IsOutDay1Gaming
    {
        get
        {
            return Games.Utils.GetServerDateTime().DayOfWeek == GlobeVar.GVG_OUT_WDAY && IsGameTime;
        }
    }
    public static bool IsOutDay2Gaming
    {
        get
        {
            return Games.Utils.GetServerDateTime().DayOfWeek == GlobeVar.GVG_OUT_WDAY + 1 && IsGameTime;
        }
    }
    public static bool IsOutDay3Gaming
    {
        get
        {
            return Games.Utils.GetServerDateTime().DayOfWeek == GlobeVar.GVG_OUT_WDAY + 2 && IsGameTime;
        }
    }
    /// <summary>
    /// Ranks 0 to 3 map to the four knockout rank sprites; any other rank returns an empty string.
    /// </summary>
    public static string GetOutRankSpriteName(int rank)
    {
        switch (rank)
        {
            case 0: return "GuildGVG_Rank01";
            case 1: return "GuildGVG_Rank02";
            case 2: return "GuildGVG_Rank03";
            case 3: return "GuildGVG_Rank04";
        }
        return string.Empty;
    }
    /// <summary>
    /// Ranks 0 to 2 have their own sprite; every other rank, negatives included, falls back to the
    /// last name.
    /// </summary>
    public static string GetRankSpriteName(int rank)
    {
        switch (rank)
        {
            case 0: return "ArenaPvP_08";
            case 1: return "ArenaPvP_09";
            case 2: return "ArenaPvP_10";
        }
        return "ArenaPvP_11";
    }
    /// <summary>
    /// Localized label for the current battle type, or an empty string for a type not listed.
    /// </summary>
    public static string BattleTypeStr
    {
        get
        {
            switch (GameManager.PlayerDataPool.GVGData.m_BattleType)
            {
                case ProtobufPacket.GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE.GVG_GAME_POINT: return StrDictionary.GetDicByID(11095);
                case ProtobufPacket.GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE.GVG_GAME_OUT: return StrDictionary.GetDicByID(11096);
                case ProtobufPacket.GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE.GVG_ELVILIX: return StrDictionary.GetDicByID(11097);
            }
            return string.Empty;
        }
    }
    /// <summary>
    /// Returns the share of teams not in the DEFEAT state; for example, 4 teams with 1 defeated
    /// give 0.75. inBattle is set when any team is in BATTLE. A null point gives 0, while an empty
    /// team list divides 0f by 0 and gives NaN.
    /// </summary>
    public static float GetPointTeamHealthTotalSpecific(ProtobufPacket.GuildBattle_Point point, out bool inBattle)
    {
        inBattle = false;
        if (point == null)
        {
            return 0;
        }
        float team = 0;
        for (int j = 0; j < point.teamList.Count; j++)
        {
            if (point.teamList[j].state != ProtobufPacket.GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE.DEFEAT)
            {
                team++;
            }
            if (point.teamList[j].state == ProtobufPacket.GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE.BATTLE)
            {
                inBattle = true;
            }
        }
        return team / point.teamList.Count;
    }
    /// <summary>
    /// Total number of teams across all points of the guild; a null guild gives 0.
    /// </summary>
    public static int GetTeamCount(ProtobufPacket.GuildBattle_Guild guild)
    {
        int iCount = 0;
        if (guild == null)
        {
            return iCount;
        }
        for (int i = 0; i < guild.points.Count; i++)
        {
            ProtobufPacket.GuildBattle_Point p = guild.points[i];
            iCount += p.teamList.Count;
        }
        return iCount;
    }

    public static bool IsGVGUnLock
    {
        get
        {
            return TutorialManager.IsFunctionUnlock(FunctionUnLock.TYPE.GUILD_GVG,ConstDefine.AccountTutorialType.None);
        }
    }
    /// <summary>
    /// Hint for a locked feature, level requirement first. The story hint is shown only when a
    /// story is required, not finished, and its row exists. Otherwise, or when the unlock row is
    /// missing, it returns an empty string.
    /// </summary>
    public static string LockTips
    {
        get
        {
            Tab_FunctionUnlock unlock = TableManager.GetFunctionUnlockByID(FunctionUnLock.TYPE.GUILD_GVG, ConstDefine.AccountTutorialType.None);
            if (unlock != null)
            { 
                if (GameManager.PlayerDataPool.PlayerHeroData.Level < unlock.ReqLevel)
                {
                    return StrDictionary.GetDicByID(11137, unlock.ReqLevel);
                }
                if (unlock.ReqStory != -1 && GameManager.PlayerDataPool.GetStoryFin(unlock.ReqStory) == 0)
                {
                    Tab_StoryLine storyline = TableManager.GetStoryLineByID(unlock.ReqStory, 0);
                    if (storyline != null)
                    { 
                        return StrDictionary.GetDicByID(5753, storyline.LineName);
                    }
                }
                
            }
            return string.Empty;
        }
    }
}
