/*
 * Keeps the client's copy of the player's guild and the data attached to it: members and
 * applicants, cached guild brief lists for each usage, guild messages, shop purchases, boss league
 * data, card piece requests, contribution awards, the defender schedule and the chat quiz. Server
 * data arrives through the ReceivePacket, Handle and HandleMsg overloads, which overwrite or patch
 * these fields and then notify listeners through the static delegates or by refreshing UI
 * singletons directly. The Send methods build request packets, some of them after a local check or
 * cooldown. Setting m_Info.Guid to UInt64.MaxValue marks "no guild", and the constructor, Clear
 * and OnLeave restore that state. Sent invitations expire only while Tick keeps being called.
 */
using UnityEngine;
using Games.GlobeDefine;
using System.Collections.Generic;
using System.Linq;
using System;
using ProtobufPacket;
using Games.Table;

/// <summary>
/// Records one outgoing guild invitation, keyed elsewhere by the target player's guid. InviteTime
/// feeds the 60-unit re-invite cooldown and the 62-unit expiry in Guild.Tick_ExpireInvite, and
/// IsReply decides whether the expiry shows the "no reply" notice.
/// </summary>
public class GuildInvite
{
    public string TargetName { get; private set; }
    /// <summary>
    /// Stored in the same units as GameManager.ServerAnsiTime, because the cooldown and expiry
    /// checks subtract it from that clock.
    /// </summary>
    public int InviteTime { get; private set; }
    /// <summary>
    /// Starts false and is set to true by the invite reply handler, so an invitation that got an
    /// answer expires without a notice.
    /// </summary>
    public bool IsReply { get; set; }
    public GuildInvite(string name, int time)
    {
        TargetName = name;
        InviteTime = time;
        IsReply = false;
    }
}

/// <summary>
/// One instance represents the local player's guild, but several members read
/// GameManager.PlayerDataPool.GuildData or static fields instead of this instance, so the code
/// expects that pool object to be the live guild.
/// </summary>
public class Guild
{
    /// <summary>
    /// Static, so the value is shared by every Guild instance and survives Clear and OnLeave;
    /// IsBriefState reads it.
    /// </summary>
    public static GuildSceneState SceneState = GuildSceneState.NORMAL;

    public static _GuildBrief ReservedBrief = null;
    /// <summary>
    /// Static province name that is sent with every brief list request and that decides whether a
    /// newly reported brief gets appended to the cached lists.
    /// </summary>
    public static string CurrentProvince = string.Empty;
    /// <summary>
    /// The server's guild record. A full sync replaces it wholesale, and a GIST_SYNC_ALTER sync
    /// patches only the fields the packet marks as present.
    /// </summary>
    _Guild m_Info = new _Guild();

    /// <summary>
    /// Accepted members keyed by player guid. The member packet handler places entries whose Job is
    /// 0 in m_ApplyMembers instead, so one guid sits in at most one of the two tables.
    /// </summary>
    Dictionary<UInt64, GuildMember> m_Members = new Dictionary<ulong, GuildMember>();
    Dictionary<UInt64, GuildMember> m_ApplyMembers = new Dictionary<ulong, GuildMember>();

    List<_GuildMessage> m_Messages = new List<_GuildMessage>();
    /// <summary>
    /// Indexed by (int)GuildBriefUsage, with one slot for each value up to
    /// GBU_ALL_NAME_DISABLE_LIST. A null slot means "not loaded", which makes SendReqBriefList send
    /// a request; an empty list counts as loaded.
    /// </summary>
    List<_GuildBrief>[] m_BriefList = new List<_GuildBrief>[(int)GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST + 1];
    /// <summary>
    /// Receipt time of each brief list, from Games.Utils.GetTimeStamp; ExpireBriefList compares it
    /// against a 60-unit age.
    /// </summary>
    long[] m_BriefTimeStamp = new long[(int)GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST + 1];

    /// <summary>
    /// Chooses which brief list GetBriefs and BriefOverlapped read when the player is not in a
    /// guild; inside a guild they use the neighbour list.
    /// </summary>
    GuildBriefUsage m_CurBriefUsage;

    /// <summary>
    /// 分包
    /// </summary>
    public int MinPage = -1;
    /// <summary>
    /// Together with MinPage, the range of pages merged into the paged GBU_ALL_NAME_DISABLE_LIST
    /// list; -1 means no page has arrived yet, and the first page sets both values.
    /// </summary>
    public int MaxPage = -1;
    /// <summary>
    /// True after a page was appended at the end of the paged list, false after one was inserted at
    /// the front.
    /// </summary>
    public bool NewPageNext = true;
    /// <summary>
    /// Number of entries in the most recent page packet, including 0 for an empty page.
    /// </summary>
    public int NewPageCount = 0;
    /// <summary>
    /// Set once an empty page arrives after the first one, and cleared only by ResetPageData.
    /// </summary>
    public bool PageEnd = false;
    /// <summary>
    /// 我欠公会的统帅令的次数
    /// </summary>
    public int donateRequest = 0; //慎用此变量，此变量服务器没告知

    /// <summary>
    /// 此次是否为刚刚加入
    /// </summary>
    bool m_NewlyJoined = false;

    /// <summary>
    /// Field initializers run before this body, so the share-quest lists that Clear empties already
    /// exist here; Clear leaves Guid at UInt64.MaxValue, so a new instance starts out not Valid.
    /// </summary>
    public Guild()
    {
        Clear();
    }

    public static bool IsBriefState
    {
        get
        {
            return SceneState == GuildSceneState.BRIEF;
        }
    }

    /// <summary>
    /// Static, and checks the global PlayerDataPool's guild rather than any particular instance;
    /// every link in the chain must be non-null.
    /// </summary>
    public static bool InGuild()
    {
        return GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildData != null && GameManager.PlayerDataPool.GuildData.Valid;
    }

    public bool Valid
    {
        get
        {
            // UInt64.MaxValue is the "no guild" marker written by Clear and OnLeave; a full
            // GC_GUILD_INFO sync makes the instance valid again.
            return m_Info.Guid != ulong.MaxValue;
        }
    }

    /// <summary>
    /// Write-only flag that the next full member sync (GO_SYNC_MEM) reads and clears after posting
    /// the guild announcement into chat.
    /// </summary>
    public bool NewlyJoined
    {
        set
        {
            m_NewlyJoined = value;
        }
    }

    /// <summary>
    /// Accumulates Time.deltaTime so the invite expiry scan runs about once per m_fIntervalTime
    /// second rather than every frame.
    /// </summary>
    float m_fDeltaTime = 0f;
    const float m_fIntervalTime = 1f;
    /// <summary>
    /// Shared circle quests of the guild; CanAcceptShareCircleQuestsCount scans it for open entries
    /// posted by other players.
    /// </summary>
    public List<_DBShareCircleQuest> ShareCircleQuest = new List<_DBShareCircleQuest>();
    public bool NewShareCircleQuests = false;

    /// <summary>
    /// Only the applicant check feeds this indicator.
    /// </summary>
    public bool IsRedDot()
    {
        if (!Valid)
            return false;
        return IsRedDotApply();
    }

    /// <summary>
    /// True only for the owner or an admin when at least one applicant joined after the time this
    /// client last stored for viewing the list. Example: stored check time 1000, one applicant with
    /// JoinTime 1200 that is not overdue, so the result is true; overdue applicants and null
    /// entries are skipped.
    /// </summary>
    public bool IsRedDotApply()
    {
        if (!Valid)
            return false;

        var priv = MyPriv;
        if (priv != GuildPrivilege.GP_OWNER && priv != GuildPrivilege.GP_ADMIN)
            return false;

        // The stored check time is kept per guild guid, so switching guilds does not carry over an
        // old check time.
        long time = PlayerPreferenceData.GetGuildApplyCheckTime(Guid);
        foreach(var kvp in ApplyMembers)
        {
            if (kvp.Value == null)
                continue;

            if (kvp.Value.IsApplyOverdue())
                continue;

            if (kvp.Value.JoinTime > time)
                return true;
        }
        return false;
    }

    public string Name { get { return m_Info.Name; } }
    public UInt64 Guid { get { return m_Info.Guid; } }
    public string Annoucement { get { return m_Info.Announcement; } }
    public string Slogen { get { return m_Info.Slogen; } }
    public UInt64 GuildGold { get { return m_Info.GuildGold; } }
    public Int32 Vitality { get { return 0; } }
    public string GroupId { get { return m_Info.GroupId; } }
    /// <summary>
    /// Counts members whose Sex equals 1; FemaleCount passes 2 and SecretCount passes 0. Applicants
    /// are not counted.
    /// </summary>
    public Int32 MaleCount { get { return GetMemCount(1); } }

    /// <summary>
    /// Returns the paging state of the GBU_ALL_NAME_DISABLE_LIST list to "nothing loaded", so the
    /// next page packet is treated as the first one.
    /// </summary>
    void ResetPageData()
    {
        MinPage = -1;
        MaxPage = -1;
        NewPageNext = true;
        NewPageCount = 0;
        PageEnd = false;
    }

    /// <summary>
    /// A member counts as online when LastLogin is not earlier than LastLogout, so equal timestamps
    /// count as online. Only accepted members are checked, not applicants.
    /// </summary>
    public int GetOnlineMemCount()
    {
        int count = 0;
        foreach (var mem in m_Members)
        {
            if (mem.Value.LastLogin >= mem.Value.LastLogout)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Uses the same online rule as GetOnlineMemCount and returns a new list in the member
    /// dictionary's enumeration order.
    /// </summary>
    public List<GuildMember> GuildMemberFilter_Online()
    {
        List<GuildMember> list = new List<GuildMember>();

        foreach (var mem in m_Members)
        {
            if (mem.Value.LastLogin >= mem.Value.LastLogout)
            {
                list.Add(mem.Value);
            }
        }
        return list;
    }

    public Int32 FemaleCount { get { return GetMemCount(2); } }

    /// <summary>
    /// Compares each member's Sex field with nSex exactly; values other than those passed by the
    /// three count properties are counted only when asked for directly.
    /// </summary>
    public int GetMemCount(int nSex)
    {
        int count = 0;
        foreach (var mem in m_Members)
        {
            if (mem.Value.Sex == nSex)
                count++;
        }
        return count;
    }

    public bool QuickJoin
    {
        get
        {
            return m_Info.QuickJoin;
        }
    }

    public bool LocEnable
    {
        get
        {
            return m_LocEnable;
        }
        set
        {
            m_LocEnable = value;
        }
    }

    /// <summary>
    /// Local flag only; none of the packet handlers shown here write it, so a full guild sync
    /// leaves it unchanged.
    /// </summary>
    bool m_LocEnable = false;
    public _GuildLoc GuildLoc { get { return m_Info.Location; } }
    public UInt64 Icon { get { return m_Info.Icon; } }
    public string Province
    {
        get
        {
            // Returns an empty string rather than null when the guild has no location.
            return m_Info.Location != null ? m_Info.Location.Province : string.Empty;
        }
    }
    public Vector2 Position
    {
        get
        {
            // x is longitude and y is latitude, both narrowed from the stored values to float.
            // m_Info.Location must be set before this is read.
            return new Vector2((float)m_Info.Location.Lng, (float)m_Info.Location.Lat);
        }
    }

    /// <summary>
    /// Searches every loaded usage list in index order and returns the first brief with this guid.
    /// The same guild can appear in several lists, and the lowest usage index wins.
    /// </summary>
    public _GuildBrief GetBrief(UInt64 guid)
    {
        for (int i = 0; i < m_BriefList.Length; i++)
        {
            if (m_BriefList[i] == null)
                continue;
            for (int j = 0; j < m_BriefList[i].Count; j++)
            {
                if (m_BriefList[i][j] == null)
                    continue;
                if (m_BriefList[i][j].Guid == guid)
                    return m_BriefList[i][j];
            }
        }
        return null;
    }

    /// <summary>
    /// 根据省份获得到一级城市的城市列表
    /// </summary>
    /// <param name="province">进入地点</param>
    /// <returns>公会列表</returns>
    public _GuildBrief[] GetBriefs(string province)
    {
        // Inside a guild the neighbour list is used whatever CurBriefUsage says; BriefOverlapped
        // applies the same choice.
        List<_GuildBrief> list = null;
        if (InGuild())
            list = GetBriefList(GuildBriefUsage.GBU_NEIGHBOUR);
        else
            list = GetBriefList(m_CurBriefUsage);

        // Returns null, not an empty array, when the chosen list has not been loaded, so callers
        // can tell "not loaded" apart from "no guild in this province".
        if (list == null)
            return null;      

        List<_GuildBrief> lsBriefs = new List<_GuildBrief>();
        for( int i = 0; i < list.Count; i++ )
        {
            if (list[i] == null || list[i].Location == null)
                continue;

            // Exact string comparison of province names; briefs with no location are skipped.
            if (list[i].Location.Province == province )
                lsBriefs.Add(list[i]);
        }

        return lsBriefs.ToArray();
    }

    public List<_GuildBrief> GetBriefList(GuildBriefUsage usage)
    {
        // An out-of-range usage gives null, the same result as a list that is not loaded.
        if ((int)usage < 0 || ((int)usage) >= m_BriefList.Length)
            return null;
        return m_BriefList[(int)usage];
    }

    /// <summary>
    /// Drops the cached list once it is 60 or more GetTimeStamp units old, or at once when forced,
    /// so the next SendReqBriefList call fetches it again. Example: received at 1000, called at
    /// 1059 keeps it, called at 1060 drops it.
    /// </summary>
    public void ExpireBriefList(GuildBriefUsage usage, bool force = false)
    {
        if ((int)usage < 0 || ((int)usage) >= m_BriefList.Length)
            return;

        if (force || Games.Utils.GetTimeStamp() - m_BriefTimeStamp[(int)usage] >= 60)
        {
            // For the paged list the page range is reset too; otherwise the next first page would
            // be merged as if older pages were still cached.
            if (usage == GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST)
                ResetPageData();
            m_BriefList[(int)usage] = null;
        }
    }

    /// <summary>
    /// Nulls every usage slot and resets paging, but keeps the receipt timestamps; Clear resets
    /// those as well.
    /// </summary>
    void ClearBriefList()
    {
        for (int i = 0; i < m_BriefList.Length; i++)
        {
            m_BriefList[i] = null;
        }
        ResetPageData();
    }

    /// <summary>
    /// Unlike GetBrief(guid), this looks in one usage list only and returns null when that list is
    /// not loaded.
    /// </summary>
    public _GuildBrief GetBrief(GuildBriefUsage usage, UInt64 guid)
    {
        List<_GuildBrief> list = GetBriefList(usage);
        if (list == null)
            return null;
        foreach (var v in list)
        {
            if (v == null)
                continue;
            if (v.Guid == guid)
                return v;
        }

        return null;
    }

    /// <summary>
    /// Empties the list in place and leaves it non-null, so a later SendReqBriefList without force
    /// sends no request; ExpireBriefList nulls the slot instead.
    /// </summary>
    public void ClearBriefList(GuildBriefUsage usage)
    {
        if ((int)usage < 0 || ((int)usage) >= m_BriefList.Length)
            return;

        if (m_BriefList[(int)usage] != null)
            m_BriefList[(int)usage].Clear();
    }

    public Int32 MonsterFishIntegral
    {
        get
        {
            return m_Info.MonsterFishTotalIntegral;
        }
    }

    public GuildBriefUsage CurBriefUsage
    {
        get { return m_CurBriefUsage; }
        set { m_CurBriefUsage = value; }
    }

    /// <summary>
    /// True when any other brief in the active list lies within refValue of this brief in plain
    /// latitude/longitude units, comparing squared distances. Example: dx 0.3 and dy 0.4 give 0.25,
    /// and refValue 0.5 gives 0.25, so they overlap. The brief itself is skipped by reference, not
    /// by guid.
    /// </summary>
    public bool BriefOverlapped(_GuildBrief brief, float refValue)
    {
        if (brief == null)
            return false;

        List<_GuildBrief> list = null;
        if (InGuild())
            list = GetBriefList(GuildBriefUsage.GBU_NEIGHBOUR);
        else
            list = GetBriefList(m_CurBriefUsage);

        if (list == null)
            return false;

        foreach (var v in list)
        {
            if (v == brief)
                continue;
            double dx = v.Location.Lat - brief.Location.Lat;
            double dy = v.Location.Lng - brief.Location.Lng;

            if (Mathf.Abs((float)(dx * dx + dy * dy)) <= refValue * refValue)
                return true;
        }

        return false;
    }

    public UInt64 GuildCoreAccumulative { get { return m_Info.GuildCoreAccumulative; } }

    /// <summary>
    /// Looks the logged-in player up among accepted members. Applicants and players not in this
    /// guild get GP_NONE, as does the case with no logged-in user.
    /// </summary>
    public GuildPrivilege MyPriv
    {
        get
        {
            if (LoginData.user != null)
            {
                UInt64 guid = LoginData.user.guid;
                GuildMember member;
                if (m_Members.TryGetValue(guid, out member))
                {
                    return member.Privilege;
                }
            }
            return GuildPrivilege.GP_NONE;
        }
    }

    /// <summary>
    /// Returns the first member with GP_OWNER in dictionary order, or null while the member list is
    /// empty or not yet synced.
    /// </summary>
    public GuildMember Owner
    {
        get
        {
            foreach (var pair in m_Members)
            {
                if (pair.Value.Privilege == GuildPrivilege.GP_OWNER)
                    return pair.Value;
            }
            return null;
        }
    }

    /// <summary>
    /// Null until the member list containing the local player has been synced, and also null while
    /// the player is only an applicant.
    /// </summary>
    public GuildMember SelfMember
    {
        get
        {
            if (LoginData.user != null)
            {
                UInt64 guid = LoginData.user.guid;
                GuildMember member;
                if (m_Members.TryGetValue(guid, out member))
                {
                    return member;
                }
            }
            return null;
        }
    }

    public Int32 SecretCount
    {
        get
        {
            return GetMemCount(0);
        }
    }

    /// <summary>
    /// Returns the live dictionary rather than a copy, so whatever a caller changes in it changes
    /// this guild's state.
    /// </summary>
    public Dictionary<UInt64, GuildMember> Members
    {
        get
        {
            return m_Members;
        }
    }

    public Dictionary<UInt64, GuildMember> ApplyMembers
    {
        get
        {
            return m_ApplyMembers;
        }
    }

    public List<_GuildMessage> Messages
    {
        get
        {
            return m_Messages;
        }
    }

    /// <summary>
    /// Reads m_Info.DefenderData without a guard, so that object must be present, as it is after a
    /// guild sync that includes it.
    /// </summary>
    public int DefenderStatus
    {
        get
        {
            return m_Info.DefenderData.Status;
        }
    }

    public int DefenderOpenDay
    {
        get
        {
            return m_Info.DefenderData.OpenDay;
        }
    }

    /// <summary>
    /// Guilds this player has applied to, mapped to the application time in ServerAnsiTime units;
    /// the whole table is replaced by each GC_GUILD_APPLY_LIST.
    /// </summary>
    Dictionary<UInt64, long> m_ApplyGuilds = new Dictionary<ulong, long>();
    /// <summary>
    /// An application counts only while it is younger than the configured overdue time. Example:
    /// overdue time 100, applied at 1000, so it counts at 1099 and not at 1100.
    /// </summary>
    public bool IsApply(UInt64 guildId)
    {
        if (!m_ApplyGuilds.ContainsKey(guildId))
            return false;
        long time = m_ApplyGuilds[guildId];
        if (GameManager.ServerAnsiTime - time < GlobeVar._GameConfig.m_nGuildApplyOverdueTime)
            return true;
        return false;
    }

    /// <summary>
    /// Counts applications that are not yet overdue and reports full once that count reaches the
    /// configured maximum. Example: maximum 3, two live applications and one expired one, so the
    /// result is false.
    /// </summary>
    public bool IsApplyFull()
    {
        int num = 0;
        long time = GameManager.ServerAnsiTime;
        foreach (var pair in m_ApplyGuilds)
        {
            if (time - pair.Value < GlobeVar._GameConfig.m_nGuildApplyOverdueTime)
                ++num;
        }

        return num >= GlobeVar._GameConfig.m_nGuildApplyMax;
    }

    /// <summary>
    /// Reads the privilege of the global pool's guild, not of this instance, and is true for admins
    /// as well as the owner.
    /// </summary>
    public bool IsLeader
    {
        get { return GameManager.PlayerDataPool.GuildData.MyPriv == GuildPrivilege.GP_ADMIN || GameManager.PlayerDataPool.GuildData.MyPriv == GuildPrivilege.GP_OWNER; }
    }

    /// <summary>
    /// Pending invitations keyed by the invited player's guid; entries are added by Invite and
    /// removed by Tick_ExpireInvite, the reply handler, Clear and OnLeave.
    /// </summary>
    Dictionary<UInt64, GuildInvite> m_InviteGuids = new Dictionary<ulong, GuildInvite>();

    /// <summary>
    /// Hidden when nobody is logged in or when the target is the local player; otherwise shown only
    /// when the guild button on the main UI is available and the player is in a guild.
    /// </summary>
    public static bool CanShowInviteBtn(ulong guid)
    {
        if (LoginData.user == null || LoginData.user.guid == guid)
            return false;
        return TutorialManager.IsFunctionBtnMainUIShow(eDailyTaskType.Guild) && InGuild();
    }

    /// <summary>
    /// Remaining re-invite cooldown out of 60 units, never below 0. Example: invited at 100, now
    /// 130 gives 30; now 170 gives 0. Guids with no pending invitation also give 0.
    /// </summary>
    public int GetInvitedCd(ulong guid)
    {
        if (m_InviteGuids.ContainsKey(guid))
        {
            int time = m_InviteGuids[guid].InviteTime;
            int cd = 60 - (GameManager.ServerAnsiTime - time);
            return cd > 0 ? cd : 0;
        }
        return 0;
    }

    public bool IsInvited(ulong guid)
    {
        return GetInvitedCd(guid) > 0;
    }

    /// <summary>
    /// Does nothing while the player has no guild, so invitations stay in the table until the guild
    /// becomes valid again or is cleared.
    /// </summary>
    public void Tick()
    {
        if (!Valid)
            return;
        Tick_ExpireInvite();
    }

    /// <summary>
    /// Runs its scan at most once per accumulated second. It removes invitations whose target
    /// already appears among members and those more than 62 units old, showing the "no reply"
    /// notice only for the old ones that never received an answer.
    /// </summary>
    public void Tick_ExpireInvite()
    {
        m_fDeltaTime += Time.deltaTime;
        if (m_fDeltaTime < m_fIntervalTime)
            return;

        // The accumulator is reset to zero rather than reduced by the interval, so any fraction
        // beyond one second is dropped.
        m_fDeltaTime = 0f;
        int curTime = GameManager.ServerAnsiTime;
        // Keys are collected first and removed after the loop, because removing entries from a
        // Dictionary while enumerating it throws.
        List<ulong> expiredVec = new List<ulong>();
        foreach (var pair in m_InviteGuids)
        {
            if (m_Members.ContainsKey(pair.Key))
            {
                expiredVec.Add(pair.Key);
            }
            else if (curTime - pair.Value.InviteTime > (60 + 2))
            {
                if (!pair.Value.IsReply)
                {
                    Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5509}", new object[] { pair.Value.TargetName }), false);
                }
                expiredVec.Add(pair.Key);
            }
        }

        for (int i = 0; i < expiredVec.Count; i++)
        {
            m_InviteGuids.Remove(expiredVec[i]);
        }
    }

    /// <summary>
    /// Refuses without a valid guild or while the target's cooldown is running. Otherwise the
    /// invitation is recorded before the packet is sent, so the cooldown starts at once and the
    /// server's reply can be matched by target guid.
    /// </summary>
    public void Invite(ulong guid, string strName)
    {
        if (!Valid)
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5701}"), false);
            return;
        }
        if (IsInvited(guid))
        {
            Games.Utils.CenterNotice(8046, false);
            return;
        }

        GuildInvite invite = new GuildInvite(strName, GameManager.ServerAnsiTime);
        m_InviteGuids[guid] = invite;

        CG_GUILD_OPERATION_PAK cgip = new CG_GUILD_OPERATION_PAK();
        cgip.data.OpType = ProtobufPacket.GuildOperation.GO_INVITATION;
        // The guild id comes from the global pool's guild, not from this instance's Guid.
        cgip.data.ParamUint64_1 = GameManager.PlayerDataPool.GuildData.Guid;
        cgip.data.ParamUint64_2 = guid;
        cgip.SendPacket();
    }

    /// <summary>
    /// Returns the guids of the player's friends whose relation record names this guild; the list
    /// is empty when friend data has not been loaded.
    /// </summary>
    public List<ulong> GetFriendInGuild(ulong GuildGuid)
    {
        List<ulong> retVec = new List<ulong>();
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Friends != null)
        {
            var friends = GameManager.PlayerDataPool.Friends.RelationDataList;
            if (friends != null)
            {
                foreach (KeyValuePair<UInt64, Relation> item in friends)
                {
                    if (item.Value.Guild == GuildGuid)
                    {
                        retVec.Add(item.Key);
                    }
                }
            }
        }
        return retVec;
    }

    /// <summary>
    /// Full reset used by the constructor: drops members, applicants, messages, share quests, every
    /// brief list with its timestamp, paging, pending invitations and the fish score, which becomes
    /// -1. Guid returns to the "no guild" marker.
    /// </summary>
    public void Clear()
    {
        m_Info.Guid = UInt64.MaxValue;
        m_Members.Clear();
        m_ApplyMembers.Clear();
        m_Messages.Clear();
        this.MyShareCircleQuests.Clear();
        this.AcceptShareCircleQuests.Clear();
        for (int i = 0; i < (int)GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST + 1; i++)
        {
            m_BriefList[i] = null;
            m_BriefTimeStamp[i] = 0;
        }
        ResetPageData();
        if (m_InviteGuids != null) { m_InviteGuids.Clear(); }
        m_Info.MonsterFishTotalIntegral = -1;
    }

    /// <summary>
    /// Runs on a GIST_LEAVE sync. Besides the membership data it clears shop purchases, activated
    /// shop items, the quest red point and all boss league caches; brief list timestamps and the
    /// fish score are left as they are.
    /// </summary>
    void OnLeave()
    {
        m_Info.Guid = UInt64.MaxValue;
        m_Members.Clear();
        m_ApplyMembers.Clear();
        m_Messages.Clear();
        this.MyShareCircleQuests.Clear();
        this.AcceptShareCircleQuests.Clear();
        
        m_InviteGuids.Clear();
        m_GuildShopBuyItem.Clear();
        RefreshRedPoint();

        // Passing null empties the activated-item set without adding anything, which returns
        // ActivatePrice to the base price.
        InitActivateItems(null);
        ClearBriefList();

        GuildBossTrailDataClear();
        m_guildTrailData = null;
    }

    /// <summary>
    /// The delegates are static, so listeners outlive any Guild instance until this clears every
    /// one of the class's twelve static delegates.
    /// </summary>
    public static void ResetAllDelegates()
    {
        sDelGuildMsgRead = null;
        sDelGuildInfoUpdated = null;
        sDelBriefListUpdated = null;
        sDelBriefUpdated = null;
        sDelMessageUpdated = null;
        sDelMemberUpdated = null;
        sDelSyncGuildShopUserInfo = null;
        sDelActivateGuildShopItem = null;
        sDelBuyGuildShopItem = null;
        sDelSyncGuildShopInfo = null;
        sDelGuildLeave = null;
        sDelGuildJoin = null;
    }

    #region guild message
    public delegate void OnGuildMsgRead(ulong msgId);
    public static OnGuildMsgRead sDelGuildMsgRead = null;

    /// <summary>
    /// Goes through the ReadMessages property, which parses the stored string, so the id is added
    /// to a fresh set and the whole set is written back before listeners hear of it.
    /// </summary>
    public void SetMessageRead(_GuildMessage msg)
    {
        HashSet<ulong> list = ReadMessages;
        list.Add(msg.Guid);
        ReadMessages = list;
        if (sDelGuildMsgRead != null)
        {
            sDelGuildMsgRead(msg.Guid);
        }
    }

    /// <summary>
    /// Membership test against the set parsed from player preferences, so read flags persist
    /// between sessions on this device.
    /// </summary>
    public bool IsMessageRead(_GuildMessage msg)
    {
        HashSet<ulong> list = ReadMessages;
        return list != null && ReadMessages.Contains(msg.Guid);
    }

    /// <summary>
    /// Read-state ids are stored as one colon-separated string of decimal numbers; pieces that do
    /// not parse are skipped. Example: "12:34:x" gives {12, 34}. Each read builds a new set, so
    /// changing the returned set has no effect until it is assigned back.
    /// </summary>
    public HashSet<ulong> ReadMessages
    {
        get
        {
            HashSet<ulong> list = new HashSet<ulong>();

            string listStr = PlayerPreferenceData.LocalGuildMsgList;
            if (string.IsNullOrEmpty(listStr))
                return list;

            string[] idStrs = listStr.Split(new char[] { ':' });
            for (int i = 0; i < idStrs.Length; i++)
            {
                ulong id = ulong.MaxValue;
                if (ulong.TryParse(idStrs[i], out id))
                {
                    list.Add(id);
                }
            }
            return list;
        }
        // Joins the ids with ':' in the set's enumeration order; null or an empty set stores an
        // empty string.
        set
        {
            string listStr = string.Empty;
            if (value != null)
            {
                bool first = true;
                foreach (ulong id in value)
                {
                    if (first)
                        first = false;
                    else
                        listStr += ':';
                    listStr += id.ToString();
                }
            }
            PlayerPreferenceData.LocalGuildMsgList = listStr;
        }
    }

    #endregion

    #region 接受的分享连环任务
    /// <summary>
    /// Replaced by reference from the share-circle packet, so the list object belongs to that
    /// packet afterwards.
    /// </summary>
    public List<_DBPlayerAcceptShareCircleQuest> AcceptShareCircleQuests = new List<_DBPlayerAcceptShareCircleQuest>();

    /// <summary>
    /// 分享的的分享连环任务
    /// </summary>
    public List<_DBPlayerShareCircleQuest> MyShareCircleQuests = new List<_DBPlayerShareCircleQuest>();

    /// <summary>
    /// 接受公会分享连环任务
    /// </summary>
    /// <param name="packet"></param>
    public void HandleAcceptShareCircleQuests(GC_SHARE_CIRCLE_QUEST packet)
    {
        // The packet replaces the list only when isacceptShareCircleQuests is set; otherwise the
        // current list stays as it is.
        if (packet == null)
        {
            return;
        }

        if (!packet.isacceptShareCircleQuests)
        {
            return;
        }

        this.AcceptShareCircleQuests = packet.acceptShareCircleQuests;
    }

  


    /// <summary>
    /// 获取可选择列表
    /// </summary>
    /// <returns></returns>
    public int CanAcceptShareCircleQuestsCount()
    {
        // Counts shared quests posted by someone other than the local player whose accptGuid is
        // still UInt64.MaxValue, i.e. nobody has taken them; 0 when no user is logged in.
        if (LoginData.user == null)
        {
            return 0;
        }
        int count = 0;
        foreach (var quests in ShareCircleQuest)
        {
            if (quests.shareGuid != LoginData.user.guid && quests.accptGuid == UInt64.MaxValue)
            {
                count++;
            }
        }
        return count;

    }

    /// <summary>
    /// Counts accepted entries whose quest status equals 2; entries without a quest are skipped.
    /// </summary>
    public int AcceptShareCircleQuestsDoingCount
    {
        get
        {
            int count = 0;
            foreach (var item in AcceptShareCircleQuests)
            {
                if (item.quest != null && item.quest.status == 2)
                {
                    count++;
                }
            }
            return count;
        }
    }
    /// <summary>
    /// 连环红点显示
    /// </summary>
    /// <returns></returns>
    public bool CanAcceptShareCircleQuests
    {
        get 
        {
            // True when fewer than 5 quests are accepted and at least one open quest from another
            // player exists. Example: 4 accepted and 1 open gives true; 5 accepted gives false
            // whatever is open.
            return 
               
                this.AcceptShareCircleQuests.Count < 5 && CanAcceptShareCircleQuestsCount() > 0;
        }
    }

    public bool UiRedPoint
    {
        get
        {
            return CanAcceptShareCircleQuests || AcceptShareCircleQuestsDoingCount >0;
        }
    }
    /// <summary>
    /// While CircleQuestRoot's IsMyShare flag is set, the first packet announcing new quests only
    /// clears that flag and returns, leaving NewShareCircleQuests and the red point untouched.
    /// </summary>
    public void HandleNewShareCircleQuests(GC_SHARE_CIRCLE_QUEST packet)
    {
        if (CircleQuestRoot.Ins != null && CircleQuestRoot.Ins.IsMyShare && packet.newShareCircleQuests)
        {
            CircleQuestRoot.Ins.IsMyShare = false;
            return;
        }
        else
        {
           
            NewShareCircleQuests = packet.newShareCircleQuests;
        }
        if (Valid)
        {
            // With a guild, the red point shows when a quest can be accepted, when new quests were
            // announced and fewer than 5 are accepted, or when any accepted quest has status 2.
            RefreshRedPoint(CanAcceptShareCircleQuests|| (this.AcceptShareCircleQuests.Count < 5 && this.NewShareCircleQuests) || AcceptShareCircleQuestsDoingCount>0);
        }
        else
        {
            RefreshRedPoint(false);
        }
    }

    /// <summary>
    /// Reaches the UI only while the guild circle quest window exists; otherwise the value is
    /// dropped and nothing is stored.
    /// </summary>
    public void RefreshRedPoint(bool b = false)
    {
        if (CircleQuestRoot.Ins != null && CircleQuestRoot.Ins.CircleQuestGuildWindow != null)
        {
            CircleQuestRoot.Ins.RefeshGuildRedPoint(b);
        }
    }



    /// <summary>
    /// 获取接任务本地信息
    /// </summary>
    /// <param name="shareId"></param>
    /// <returns></returns>
    public _DBPlayerAcceptShareCircleQuest GetAcceptShareCircleQuest(int shareId)
    {
        // Returns the first accepted entry with this share id, or null.
        if (AcceptShareCircleQuests == null)
        {
            return null;
        }
        foreach (var quest in AcceptShareCircleQuests)
        {
            if (quest.shareId == shareId)
            {
                return quest;
            }
        }
        return null;

    }
    #endregion

    #region Brief operations

    /// <summary>
    /// send create guild message
    /// </summary>
    /// <param name="name"></param>
    /// <param name="announcement"></param>
    /// <param name="icon"></param>
    public static void SendCreateGuild(string name, string announcement, uint icon, string province, float longitude, float latitude)
    {
        // The slogan is always a dictionary string rather than a parameter, and the longitude and
        // latitude parameters go into Lng and Lat respectively.
        CG_CREATE_GUILD_PAK packet = new CG_CREATE_GUILD_PAK();
        packet.data.Name = name;
        packet.data.Announcement = announcement;
        packet.data.Icon = icon;
        packet.data.Slogen = StrDictionary.GetDicByID(5521);

        packet.data.Location = new _GuildLoc();
        packet.data.Location.Province = province;
        packet.data.Location.Lat = latitude;
        packet.data.Location.Lng = longitude;
        packet.SendPacket();
    }
    public delegate void OnGuildInfoUpdated(GuildInfoSyncType usage, UInt64 id, GuildInfoSubSyncType subUsage);
    public static OnGuildInfoUpdated sDelGuildInfoUpdated = null;

    /// <summary>
    /// Set from full guild syncs (through UpdateGuildBossTrailData), from GIST_SYNC_ALTER packets
    /// and from GISST_SYNC_TRAIL packets, and nulled by OnLeave.
    /// </summary>
    public _GuildBossTrail m_guildTrailData { get; set; }

    public List<_GuildBossTrailLevelData> m_guildTrailLevelData
    {
        // Null until boss league data has arrived.
        get { return m_guildTrailData != null ? m_guildTrailData.guildBossTrailLevelData : null; }
    }

    /// <summary>
    /// 公会联赛关卡奖励
    /// </summary>
    private List<_GuildBossTrailAwardLevel> m_guildBossTrailAwardLevel;
    /// <summary>
    /// Filled lazily from the local member's record on the first read after it became null; while
    /// SelfMember is null the field stays null and the copy is retried on the next read. The field
    /// then holds that member's list object itself.
    /// </summary>
    public List<_GuildBossTrailAwardLevel> GuildBossTrailAwardLevel
    {
        get
        {
            if (m_guildBossTrailAwardLevel == null)
            {
                if (SelfMember != null)
                {
                    m_guildBossTrailAwardLevel = SelfMember.guildBossTrailAwardLevel;
                }
            }
            return m_guildBossTrailAwardLevel;
        }
        set { m_guildBossTrailAwardLevel = value; }
    }

    /// <summary>
    ///清除所有数据
    /// </summary>
    public void GuildBossTrailDataClear()
    {
        // Boss league caches are emptied or reset to -1 here, but m_guildTrailData itself is kept;
        // OnLeave nulls it separately.
        m_guildTrailLevelDataDic.Clear();
        m_BossTrailLevelRankDic.Clear();
        if (m_guildBossTrailAwardLevel != null)
        {
            m_guildBossTrailAwardLevel.Clear();
        }
        m_guildTrailMemberList.Clear();
        currGuildBossTrailBattleHitValue = -1;
    }

    /// <summary>
    /// 是否存在可以领取的关卡或者公会奖励
    /// </summary>
    /// <returns></returns>
    public bool IsHaveTrailAward()
    {
        // True only while the league is open and at least one award level has not been accepted; a
        // null award list counts as nothing to claim.
        if (CanTrailOpen() && GuildBossTrailAwardLevel != null)
        {
            foreach (var item in GuildBossTrailAwardLevel)
            {
                if (item.IsAccept == false)
                {
                    return true;
                }
            }
            return false;
        }
        else return false;
    }

    /// <summary>
    /// 公会联赛是否可开
    /// </summary>
    /// <returns></returns>
    public bool CanTrailOpen()
    {
        // Both the global config switch and the tutorial unlock must pass.
        if (!GlobeVar._GameConfig.IsGuildBossTrailOpen)
        {
            return false;
        }

        if (!TutorialManager.IsFunctionUnlock((int)eDailyTaskType.GuildBossTrail))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 公会联赛红点
    /// 前提存在可挑战关卡
    /// </summary>
    /// <returns></returns>
    public bool IsGuildBossTrailRedPoint()
    {
        // The red point shows for an unclaimed award, or when the player holds tickets and some
        // level is in the PASSING state.
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }
        if (IsHaveTrailAward())
        {
            return true;
        }
        if (GameManager.PlayerDataPool.guildBossTrailTicketNum > 0 && IsExistPassingLevel())
        {
            return true;
        }
        return false;

    }

    /// <summary>
    /// 是否存在可挑战关卡
    /// </summary>
    /// <returns></returns>
    public bool IsExistPassingLevel()
    {
        // Scans the cached league level list for any level in the PASSING state; false while no
        // league data has arrived.
        if (m_guildTrailLevelData == null)
        {
            return false;
        }
        foreach (var item in m_guildTrailLevelData)
        {
            if (item != null && item.state == _GuildBossTrailLevelData.LevelStateType.PASSING)
            {
                return true;
            }
        }
        return false;

    }

    /// <summary>
    /// 进入战群斗
    /// </summary>
    /// <param name="arg"></param>
    public static void GuildBossTrailEnterBattle(int level)
    {
        // An unknown level makes this return silently. Otherwise the table's card limit type
        // decides whether the battle request is sent or an error notice is shown.
        Tab_GuildBossTrail tab = TableManager.GetGuildBossTrailByID(level, 0);
        if (tab == null)
        {
            return;
        }

        CG_GUILDBOSSTRAIL_BATTLE.CardLimitType limitType = (CG_GUILDBOSSTRAIL_BATTLE.CardLimitType)tab.CardLimitType;

        if (IsCanEnterBattleByLimitType(limitType))
        {
            CG_GUILDBOSSTRAIL_BATTLE_PAK packet = new CG_GUILDBOSSTRAIL_BATTLE_PAK();
            packet.data.level = level;
            packet.data.cardLimitType = limitType;
            packet.SendPacket();
        }
        else
        {
            Games.Utils.CenterNotice((int)Games.GlobeDefine.ERR.GUILDBOSSTRAIL_CARDLIMIT);
        }
    }

    /// <summary>
    /// 根据副本类型判断能否进入战斗, 此方法为合并代码，包括 统一挑战，统一挑战已出战
    /// </summary>
    /// <param name="limitType"></param>
    /// <returns></returns>
    private static bool IsCanEnterBattleByLimitType(CG_GUILDBOSSTRAIL_BATTLE.CardLimitType limitType)
    {
        // Cards count as available unless the limit type rules them out. DIEDLIMIT allows entry
        // when at least one card in the filtered bag is not in today's died list, and USEDLIMIT
        // does the same with today's used list. Example: bag {A, B}, died {A}, so B is free and
        // entry is allowed. An empty bag makes All true and blocks entry; unknown types also block
        // it.
        _CardLimitList cardLimitListData = GameManager.PlayerDataPool.CardLimitList;

        List<ulong> diedList = cardLimitListData.TodayDiedCardList;
        List<ulong> usedList = cardLimitListData.TodayUsedCardList;
        List<Card> cardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(CardSortType.Invalid, null, new int[1]);
        switch (limitType)
        {
            case CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.NOLIMIT: return true;
            case CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.DIEDLIMIT:
                {
                    return cardList.All(b => diedList.Any(a => a == b.Guid)) == false;

                }
            case CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.USEDLIMIT:
                {
                    return cardList.All(b => usedList.Any(a => a == b.Guid)) == false;
                }
            default: return false;
        }
    }

    /// <summary>
    /// 发送请求群联赛刷新数据
    /// </summary>
    public static void GuildBossTrailUpdateInfo()
    {
        CG_ASK_SYNC_GUILDBOSSTRAIL_PAK pak = new CG_ASK_SYNC_GUILDBOSSTRAIL_PAK();
        pak.SendPacket();
    }

    /// <summary>
    /// 根据关卡等级，获取关卡状态
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static _GuildBossTrailLevelData GetBossTrailLevelBylevel(_GuildBossTrail trail, int level)
    {
        // Linear scan returning the first level entry with this level number; null when the trail
        // or its level list is missing.
        if (trail == null || trail.guildBossTrailLevelData == null)
        {
            return null;
        }

        foreach (var item in trail.guildBossTrailLevelData)
        {
            if (item != null)
            {
                if (item.level == level)
                {
                    return item;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 根据公会联赛关卡等级获取公会联赛成员个人等级信息
    /// </summary>
    /// <param name="member"></param>
    /// <param name="level"></param>
    /// <returns></returns>
    public static _GuildBossTrailMemberLevelInfo GetBossTrailMemberLevelByLevel(_GuildMember member, int level)
    {
        // Linear scan of the member's per-level league records; null when the member or its
        // records are missing or no record matches.
        if (member == null)
        {
            return null;
        }

        if (member.trailLevelInfo == null)
        {
            return null;
        }

        foreach (var item in member.trailLevelInfo)
        {
            if (item != null)
            {
                if (item.level == level)
                {
                    return item;
                }
            }
        }

        return null;
    }
    /// <summary>
    /// 缓存公会联赛关卡字典 
    /// </summary>
    public Dictionary<int,_GuildBossTrailLevelData> m_guildTrailLevelDataDic=new Dictionary<int,_GuildBossTrailLevelData>();


    /// <summary>
    /// 缓存公会联赛关卡领取奖励排名字典
    /// </summary>
    public Dictionary<int, List<RankMemberList>> m_BossTrailLevelRankDic = new Dictionary<int, List<RankMemberList>>();

    /// <summary>
    ///更新缓存公会联赛关卡字典 GetBossTrailLevelBylevel()
    /// </summary>
    /// <param name="guildTrailLevelData"></param>
    public void UpdateBossTrailLevelDataDic(_GuildBossTrail trailData)
    {
        // A new dictionary is built on every call instead of clearing the old one, so code that
        // kept the old reference keeps the old snapshot. Keys run from 1 to the number of
        // GuildBossTrail table rows, and levels missing from the trail data are left out. Example:
        // 10 table rows and data for levels 1 to 3 give 3 entries; null trail data gives an empty
        // dictionary.
        m_guildTrailLevelDataDic = new Dictionary<int, _GuildBossTrailLevelData>();
        int count = TableManager.GetGuildBossTrail().Count;
        for (int i = 1; i <= count; i++)
        {
             _GuildBossTrailLevelData info =GetBossTrailLevelBylevel(trailData, i);
            if (info!=null)
            {
                m_guildTrailLevelDataDic.Add(i, info);
            }
        }
    }

    /// <summary>
    /// 公会联赛成员列表
    /// </summary>
    public List<_GuildMember> m_guildTrailMemberList = new List<_GuildMember>();

    /// <summary>
    /// 更新一次数据，更新公会联赛关卡领取排名字典
    /// </summary>
    /// <param name="guildTrailMemberList"></param>
    public void UpdateBossTrailRankDic(List<_GuildMember> guildTrailMemberList)
    {
        // A null list changes nothing. An empty list leaves the member cache as it is but still
        // rebuilds the rank dictionary below.
        if (guildTrailMemberList == null)
        {
            return;
        }

        //当前第一次同步数据公会联赛成员列表为空
        if (m_guildTrailMemberList.Count == 0)
        {
            // The incoming packet list is adopted by reference, not copied.
            m_guildTrailMemberList = guildTrailMemberList;
        }

        //当只有一个用户的时候是用户自己修改了，只有自己的数据
        if (guildTrailMemberList.Count == 1)
        {
            // A one-entry update replaces the cached entry with the same guid; if no cached entry
            // matches, the update is dropped, except on the first sync where the list was already
            // adopted above.
            for (int i = 0; i < m_guildTrailMemberList.Count; i++)
            {
                if (m_guildTrailMemberList[i].Guid == guildTrailMemberList[0].Guid)
                {
                    m_guildTrailMemberList[i] = guildTrailMemberList[0];
                    break;
                }
            }
        }
        else if (guildTrailMemberList.Count > 1)//当大等于2时候为刷新数据需要整个覆盖
        {
            m_guildTrailMemberList = guildTrailMemberList;
        }


        //根据新的字典更新公会联赛领取字典
        m_BossTrailLevelRankDic = new Dictionary<int, List<RankMemberList>>();
        // Rank lists are rebuilt for every level from 1 to the table's row count and always ranked
        // by hit count.
        int count = TableManager.GetGuildBossTrail().Count;
        for (int i = 1; i <= count; i++)
        {

            m_BossTrailLevelRankDic.Add(i, HandleSort(i, CompareMemberTrailLevelInfoType.CountHitValue, m_guildTrailMemberList));
        }
    }

    /// <summary>
    ///   排序成员列表逻辑 CountHitValue 收到关卡的命中次数， MaxHitValue  收关卡的最大血量
    /// </summary>
    /// <param name="level">关卡等级</param>
    /// <param name="arr">公会成员列表</param>
    /// <returns></returns>
    public List<RankMemberList> HandleSort(int level, CompareMemberTrailLevelInfoType queryType, List<_GuildMember> arr)
    {
        // A member is listed only when its hit count on this level is above 0, even when queryType
        // asks for the maximum hit value; the stored value follows queryType. Example: hit counts
        // A 3, B 0, C 5 ranked by count give [C, A].
        List<RankMemberList> retVec = new List<RankMemberList>();
        for (int i=0;i< arr.Count;++i)
        {
            if (arr[i] != null && GetTrailLevelHitValue(arr[i], level, CompareMemberTrailLevelInfoType.CountHitValue) > 0)
            {
                RankMemberList memberlist = new RankMemberList();
                memberlist.hitValue = GetTrailLevelHitValue(arr[i], level, queryType);
                memberlist.name = arr[i].Name;
                memberlist.guid=arr[i].Guid;
                retVec.Add(memberlist);
            }
        }
        // List.Sort is not stable, so members with equal values can come out in any order.
        retVec.Sort(delegate(RankMemberList x, RankMemberList y) { return CompareTarilMemberHitValue(level, queryType, x, y); });
        return retVec;
    }

    /// <summary>
    /// 群联赛比较成员捐献多少
    /// </summary>
    /// <param name="level"></param>
    /// <param name="queryType"></param>
    /// <param name="p1"></param>
    /// <param name="p2"></param>
    /// <returns></returns>
    public int CompareTarilMemberHitValue(int level, CompareMemberTrailLevelInfoType queryType, RankMemberList p1, RankMemberList p2)
    {
        // Orders by hitValue from high to low and places null entries last. Example: 7 against 3
        // returns -1, so 7 is placed first; equal values return 0.
        if (p1 == null && p2 == null)
        {
            return 0;
        }
        if (p1 == null)
        {
            return 1;
        }
        if (p2 == null)
        {
            return -1;
        }

        if (p1.hitValue - p2.hitValue<0)
        {
            return 1;
        }

        if (p1.hitValue - p2.hitValue == 0)
        {
            return 0;
        }

        return -1;
    }

    /// <summary>
    /// 获取公会联赛成员在指定关卡中的命中值（指最大血量和收关卡的次数）
    /// </summary>
    /// <param name="guildMember">公会成员</param>
    /// <param name="level">指定关卡</param>
    /// <param name="queryType">查询类型：收关卡的最大血量或者命中的次数</param>
    /// <returns></returns>
    public int GetTrailLevelHitValue(_GuildMember guildMember, int level, CompareMemberTrailLevelInfoType queryType)
    {
        // Uses the first record for this level and returns its maxHitValue or hitCountValue
        // depending on queryType. It returns 0 when the member, its records or the level are
        // missing, and for any other queryType.
        if (guildMember != null && guildMember.trailLevelInfo != null)
        {
            foreach(var item in guildMember.trailLevelInfo)
            {
            
                if(item!=null&&item.level==level)
                {
                    switch(queryType)
                    {
                        case CompareMemberTrailLevelInfoType.MaxHitValue: return item.maxHitValue;
                        case CompareMemberTrailLevelInfoType.CountHitValue: return item.hitCountValue;
                    }
                }
            }
        }

        return 0;
    }



    public _GuildBossTrailLevelData.LevelStateType IsSelectLevelPassState(int level)
    {
        // Reads the cached trail directly, so NOTPASS is also the answer while no league data has
        // arrived.
        _GuildBossTrailLevelData levelData = GetBossTrailLevelBylevel(m_guildTrailData, level);

        if (levelData == null)
        {
            return _GuildBossTrailLevelData.LevelStateType.NOTPASS;
        }
        return levelData.state;
    }

    /// <summary>
    /// 统一约定红点逻辑：根据联赛关卡信息的state判断关卡是否已失败n次，
    /// 根据联赛领奖信息的AcceptState判断奖励已领取/未领取
    /// </summary>
    /// <param name="packet"></param>
    public void UpdateGuildBossTrailData(GC_GUILD_INFO packet)
    {
        // A GIST_CREATE sync takes the trail data only when none is cached yet; every other sync
        // type replaces it. The level dictionary is rebuilt whenever the trail is taken.
        if (packet.SyncType == GuildInfoSyncType.GIST_CREATE)
        {
            if (m_guildTrailData == null)
            {
                m_guildTrailData = packet.Guild._guildBossTrail;//注意：第一次创建公会联赛信息
                //重新构造缓存公会联赛关卡的字典
                UpdateBossTrailLevelDataDic(m_guildTrailData);
            }
        }
        else
        {
            m_guildTrailData = packet.Guild._guildBossTrail;

            //重新构造缓存公会联赛关卡的字典
            UpdateBossTrailLevelDataDic(m_guildTrailData);
        }
    }

    #endregion
    #region 公会金币

    /// <summary>
    /// Trail mail ids are checked first, so an id present in both config arrays counts as Trail;
    /// ids in neither array give None.
    /// </summary>
    public static GuildGoldMailType GetGuildGoldMailTypeById(int mailId)
    {
        foreach (int id in GlobeVar.GuildTrailGoldMailIdArray)
        {
            if (id == mailId)
                return GuildGoldMailType.Trail;
        }

        foreach (int id in GlobeVar.GuildFishGoldMailIdArray)
        {
            if (id == mailId)
                return GuildGoldMailType.MonsterFish;
        }

        return GuildGoldMailType.None;
    }

    #endregion

    #region 卡片碎片兑换
    /// <summary>
    /// 今日已捐献数量
    /// </summary>
    public int GiveCount { get; set; }

    /// <summary>
    /// 碎片兑换
    /// </summary>
    public List<GuildCardPieceExchangeUser> users = new List<GuildCardPieceExchangeUser>();
    public List<GuildCardPieceExchange> exchangeItem = new List<GuildCardPieceExchange>();

    /// <summary>
    /// Full sync that discards both lists and rebuilds them. Requesting users and their requests
    /// are kept in two separate lists that are matched by guid, and each request's donations are
    /// rebuilt from its Transition entries. UI refreshes run after the lists are complete.
    /// </summary>
    public void Handle(GC_PIECE_SYNC_RET packet)
    {
        users.Clear();
        exchangeItem.Clear();
        
        GiveCount = packet.DonateToday;

        if (packet.UserInfos != null)
        {
            for (int i = 0; i < packet.UserInfos.Count; i++)
            {
                GuildCardPieceExchangeUser user = new GuildCardPieceExchangeUser();
                user.guid = packet.UserInfos[i].guid;
                user.name = packet.UserInfos[i].Name;
                user.icon = packet.UserInfos[i].icon;
                user.lv = packet.UserInfos[i].Level;
                user.headframe = packet.UserInfos[i].HeadFrame;
                user.MsdkPlatData = packet.UserInfos[i].msdkPlatData;
                users.Add(user);
            }
        }

        if (packet.Items != null)
        {
            for (int i = 0; i < packet.Items.Count; i++)
            {
                GuildCardPieceExchange exchange = new GuildCardPieceExchange();
                exchange.guid = packet.Items[i].AskGuid;
                exchange.time = packet.Items[i].AskTime;
                exchange.pieceId = packet.Items[i].PieceID;
                exchange.day = packet.Items[i].Day;
                exchange.year = packet.Items[i].Year;
                exchange.requestCount = packet.Items[i].AskNum;
                exchange.infos = new List<GuildCardPieceExchangeInfo>();
                if (packet.Items[i].Transition != null)
                {
                    for (int j = 0; j < packet.Items[i].Transition.Count; j++)
                    {
                        exchange.infos.Add(new GuildCardPieceExchangeInfo(packet.Items[i].Transition[j]));
                    }
                }
                exchangeItem.Add(exchange);
            }
        }
        if (UIGuildPieceExchange.Instance != null)
            UIGuildPieceExchange.Instance.Refresh();
        if (MainUI.Ins != null)
            MainUI.Ins.UpdateGuildRedPoint();
    }

    /// <summary>
    /// Incremental update. It does nothing, not even a UI refresh, when the packet carries no
    /// operation, and MOD changes no data but still refreshes the UI.
    /// </summary>
    public void Handle(GC_PIECE_SYNC_RET_DELTA packet)
    {
        if (packet.has_Op)
        {
            switch (packet.Op)
            {
                case GC_PIECE_SYNC_RET_DELTA.OP.ADD_BEG:
                    {
                        // ADD_BEG appends a user and a request without checking for an earlier
                        // entry with the same guid, and the new request starts with no donations.
                        GuildCardPieceExchangeUser user = new GuildCardPieceExchangeUser();
                        user.guid = packet.AskGuid;
                        user.name = packet.Name;
                        user.icon = packet.icon;
                        user.lv = packet.Level;
                        user.headframe = packet.HeadFrame;
                        users.Add(user);

                        GuildCardPieceExchange exchange = new GuildCardPieceExchange();
                        exchange.guid = packet.AskGuid;
                        exchange.time = packet.AskTime;
                        exchange.pieceId = packet.PieceID;
                        exchange.day = packet.Day;
                        exchange.year = packet.Year;
                        exchange.infos = new List<GuildCardPieceExchangeInfo>();
                        exchange.requestCount = packet.AskNum;
                        exchangeItem.Add(exchange);
                    }
                    break;
                case GC_PIECE_SYNC_RET_DELTA.OP.GET:
                    {
                        if (LoginData.user == null)
                            break;
                        // Only the local player's own claim is applied. Because
                        // GetSelfCanGetRequest returns the first own request with an unclaimed
                        // donation, every donation in that request is marked claimed.
                        if (LoginData.user.guid == packet.AskGuid)
                        {
                            GuildCardPieceExchange exchange = GetSelfCanGetRequest();
                            if (exchange == null || exchange.infos == null || exchange.infos.Count == 0)
                                break;

                            for (int i = 0; i < exchange.infos.Count; i++)
                            {
                                exchange.infos[i].get = true;
                            } 
                        }
                    }
                    break;
                case GC_PIECE_SYNC_RET_DELTA.OP.ADD_DONATE:
                    {
                        if (packet.Transition != null)
                        {
                            for (int i = 0; i < exchangeItem.Count; i++)
                            {
                                // Donations are added to each of the asker's requests made on the
                                // current server day, so an older request from the same guid is
                                // not touched.
                                if (packet.AskGuid == exchangeItem[i].guid && IsTodayExchange(exchangeItem[i]))
                                {
                                    if(exchangeItem[i].infos == null)
                                    {
                                        exchangeItem[i].infos = new List<GuildCardPieceExchangeInfo>();
                                    }
                                    for (int j = 0; j < packet.Transition.Count; j++)
                                    {
                                        exchangeItem[i].infos.Add(new GuildCardPieceExchangeInfo(packet.Transition[j]));
                                    }
                                }
                            }
                        }
                    }
                    break;
                case GC_PIECE_SYNC_RET_DELTA.OP.DEL:
                    {

                        for (int i = 0; i < users.Count; i++)
                        {
                            if (packet.AskGuid == users[i].guid)
                            {
                                // Only the first matching user and the first matching request are
                                // removed; any further entries with the same guid stay.
                                users.RemoveAt(i);
                                break;
                            }
                        }

                        for (int i = 0; i < exchangeItem.Count; i++)
                        {
                            if (packet.AskGuid == exchangeItem[i].guid)
                            {
                                exchangeItem.RemoveAt(i);
                                break;
                            }
                        }
                    }
                    break;
                case GC_PIECE_SYNC_RET_DELTA.OP.MOD:
                    break;

            }
            if (UIGuildPieceExchange.Instance != null)
                UIGuildPieceExchange.Instance.Refresh();
            if (MainUI.Ins != null)
                MainUI.Ins.UpdateGuildRedPoint();
        }
    }

    public bool IsDonateMax()
    {
        // Exact equality, so the limit is reached only when GiveCount equals the configured
        // maximum. Example: maximum 5 and GiveCount 5 give true.
        return GiveCount == GlobeVar._GameConfig.m_guild_cardPiece_Max;
    }

    public void SendRequest(int id, int num)
    {
        CG_PIECE_BEG_FOR_DONATION_PAK packet = new CG_PIECE_BEG_FOR_DONATION_PAK();
        packet.data.pieceID = id;
        packet.data.num = num;
        packet.SendPacket();
    }

    public void SendDonation(int id, ulong guid)
    {
        CG_PIECE_MAKE_DONATION_PAK packet = new CG_PIECE_MAKE_DONATION_PAK();
        packet.data.pieceID = id;
        packet.data.targetGuid = guid;
        packet.SendPacket();
    }

    /// <summary>
    /// 数据同步
    /// </summary>
    public void SendSyncPiece()
    {
        CG_PIECE_SYNC_REQ_PAK packet = new CG_PIECE_SYNC_REQ_PAK();
        packet.SendPacket();
    }

    public void SendGetPiece()
    {
        CG_GET_DONATION_PAK packet = new CG_GET_DONATION_PAK();
        packet.SendPacket();
    }

    /// <summary>
    /// A request counts as today's when its time falls in the same year and day of year as the
    /// current server time. Example: a request from the last day of one year seen on the first day
    /// of the next gives false.
    /// </summary>
    bool IsTodayExchange(GuildCardPieceExchange exchange)
    {
        if(exchange == null)
        {
            return false;
        }
        DateTime now = Games.Utils.GetServerDateTime();
        DateTime time = Games.Utils.GetServerAnsiDateTime(exchange.time);
        if (now.Year == time.Year && now.DayOfYear == time.DayOfYear)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Linear lookup of a requesting user by guid; null when absent.
    /// </summary>
    public GuildCardPieceExchangeUser GetCardPieceExchangeUser(ulong guid)
    {
        for (int i = 0; i < users.Count; i++)
        {
            if (users[i].guid == guid)
            {
                return users[i];
            }
        }
        return null;
    }
    /// <summary>
    /// 今日自己已发申请的数据
    /// </summary>
    /// <returns></returns>
    public GuildCardPieceExchange GetTodaySelfRequest()
    {
        // Returns the local player's first request made on the current server day, or null.
        if (LoginData.user == null || exchangeItem == null)
        {
            return null;
        }
        for (int i = 0; i < exchangeItem.Count; i++)
        {
            if (exchangeItem[i] != null && exchangeItem[i].guid == LoginData.user.guid)
            {
                DateTime now = Games.Utils.GetServerDateTime();
                DateTime time = Games.Utils.GetServerAnsiDateTime(exchangeItem[i].time);
                if (now.Year == time.Year && now.DayOfYear == time.DayOfYear)
                    return exchangeItem[i];
            }
        }
        return null;
    }
    /// <summary>
    /// 获取可领取数据
    /// </summary>
    /// <returns></returns>
    public GuildCardPieceExchange GetSelfCanGetRequest()
    {
        // Returns the first own request that has at least one unclaimed donation. When the first
        // own request met has no donations at all, null is returned without looking at later own
        // requests.
        if (LoginData.user == null || exchangeItem == null)
        {
            return null;
        }

        for (int i = 0; i < exchangeItem.Count; i++)
        {
            if (exchangeItem[i] != null && exchangeItem[i].guid == LoginData.user.guid)
            {
                if (exchangeItem[i].infos == null || exchangeItem[i].infos.Count == 0)
                {
                    return null;
                }
                for (int j = 0; j < exchangeItem[i].infos.Count; j++)
                {
                    if (!exchangeItem[i].infos[j].get)
                    {
                        return exchangeItem[i];
                    }
                    
                }
            }
        }
        return null;
    }

    /// <summary>
    /// 今日整个公会中的统帅令请求
    /// </summary>
    /// <returns></returns>
    public List<GuildCardPieceExchange> GetAllRequest()
    {
        // Keeps requests made on the current server day whose piece rarity maps to a PieceDonate
        // config row; requests for other rarities are skipped. The rarity is read from a Card
        // built from the piece id.
        List<GuildCardPieceExchange> retVec = new List<GuildCardPieceExchange>();
        if (LoginData.user == null || exchangeItem == null)
        {
            return retVec;
        }

        DateTime now = Games.Utils.GetServerDateTime();
        for (int i = 0; i < exchangeItem.Count; i++)
        {
            if (exchangeItem[i] != null)
            {
                Card card = new Card(exchangeItem[i].pieceId);
                Tab_PieceDonate config = GetPieceConfig(card.GetRare());
                if (config == null)
                {
                    continue;
                }
                DateTime time = Games.Utils.GetServerAnsiDateTime(exchangeItem[i].time);
                if (now.Year == time.Year && now.DayOfYear == time.DayOfYear)
                    retVec.Add(exchangeItem[i]);
            }
        }
        return retVec;
    }

    public Tab_PieceDonate GetPieceConfig(int classId)
    {
        // Only the first row of each table group is checked, and the first one whose ClassID
        // matches is returned.
        foreach (var kvp in TableManager.GetPieceDonate())
        {
            if (kvp.Value.Count == 0)
                continue;
            if(kvp.Value[0].ClassID == classId)
            {
                return kvp.Value[0];
            }
        }
        return null;
    }
    public bool CanCardPieceExchange()
    {
        // Needs both a valid guild and the global piece donation switch.
        if (!Valid)
        {
            return false;
        }
        if (!GlobeVar._GameConfig.IsPieceDonateOpen)
        {
            return false;
        }
        return true;
    }

    public int GetSelfGiveCount()
    {
        return GiveCount;
    }
   

    /// <summary>
    /// 碎片兑换/公会请求统帅令 是否有红点
    /// </summary>
    /// <returns></returns>
    public bool IsCardPieceRedPoint()
    {
        // The red point shows when the player has donations to claim, or, while donateRequest is
        // 0, when the request window helper reports a positive donation count.
        if(GetSelfCanGetRequest() != null)
        {
            return true;
        }
        if(donateRequest == 0)
        {
            int donation;
            UIGuildPieceRequest.GetCanRequestPiece(out donation);
            if (donation > 0)
                return true;
        }
        return false;
    }

    #endregion

    #region 公会贡献值
    public int GuildScore
    {
        // Guild-wide score from the guild record, while PersonScore below comes from the
        // contribution sync packet.
        get { return m_Info.GuildContributePoint; }
    }

    public int PersonScore { get; private set; }

    public int YesterdayGuildScore { get { return m_Info.GuildContributePointHistory; } }

    public List<int> ContributeAward { get; private set; }
    public List<int> YesterDayGetChest { get; private set; }
    public bool IsCanGetYesterdayAward { get; private set; }
    public int MaxContributeCount { get; private set; }

    /// <summary>
    /// Copies all five contribution fields from the packet and then refreshes the four UI holders
    /// that show contribution state, each only when it exists.
    /// </summary>
    public void HandleMsg(GC_GUILD_CONTRIBUTE_SYNC packet)
    {
        PersonScore = packet.GuildContributeData.ContributePoint;
        ContributeAward = packet.GuildContributeData.ContributeAward;
        YesterDayGetChest = packet.GuildContributeData.YesterdayContributeAward;
        IsCanGetYesterdayAward = packet.GuildContributeData.IsCanGetYesterdayAward;
        MaxContributeCount = packet.GuildContributeData.MaxContributeCount;

        if(GuildContributeControllerFish.instance!=null)
            GuildContributeControllerFish.instance.RefreshUI();

        if (MainUI.Ins != null)
            MainUI.Ins.UpdateGuildRedPoint();

        if (GuildMainRoot.Ins != null)
        {
            GuildMainRoot.Ins.UpdateRedPoint();
        }
        if(DefenderController.Instance != null)
        {
            DefenderController.Instance.UpdateGuildInfoRedPoint();
        }
    }

    /// <summary>
    /// Replaces the list of today's claimed boxes with the server's list; the refreshes match
    /// HandleMsg.
    /// </summary>
    public void HandleGetToday(GC_GUILD_CONTRIBUTE_AWARD_TODAY packet)
    {
        ContributeAward = packet.AwardIdList;
        if (GuildContributeControllerFish.instance != null)
            GuildContributeControllerFish.instance.RefreshUI();

        if (MainUI.Ins != null)
            MainUI.Ins.UpdateGuildRedPoint();

        if (GuildMainRoot.Ins != null)
        {
            GuildMainRoot.Ins.UpdateRedPoint();
        }

        if (DefenderController.Instance != null)
        {
            DefenderController.Instance.UpdateGuildInfoRedPoint();
        }
    }

    /// <summary>
    /// Replaces the list of yesterday's claimed boxes; the refreshes match HandleMsg.
    /// </summary>
    public void HandleGetYesterday(GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY packet)
    {
        YesterDayGetChest = packet.AwardIdList;
        if (GuildContributeControllerFish.instance != null)
            GuildContributeControllerFish.instance.RefreshUI();


        if (MainUI.Ins != null)
            MainUI.Ins.UpdateGuildRedPoint();

        if (GuildMainRoot.Ins != null)
        {
            GuildMainRoot.Ins.UpdateRedPoint();
        }

        if (DefenderController.Instance != null)
        {
            DefenderController.Instance.UpdateGuildInfoRedPoint();
        }
    }

    public static void SendContribute()
    {
        CG_GUILD_CONTRIBUTE_PAK packet = new CG_GUILD_CONTRIBUTE_PAK();
        packet.SendPacket();
    }

    public static void SendGetToday(int awardID)
    {
        CG_GUILD_CONTRIBUTE_AWARD_TODAY_PAK packet = new CG_GUILD_CONTRIBUTE_AWARD_TODAY_PAK();
        packet.data.AwardId = awardID; 
        packet.SendPacket();
    }

    public static void SendGetYesterday(List<int> awardList)
    {
        CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY_PAK packet = new CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY_PAK();
        // The award ids are appended to the packet's own list rather than assigned.
        packet.data.AwardIdList.AddRange(awardList);
        packet.SendPacket();
    }

    public bool CanOpenContributeWin()
    {
        // Needs the tutorial unlock and a valid guild.
        if(!TutorialManager.IsFunctionUnlock((int)eDailyTaskType.Contribute))
        {
            return false;
        }

        if(!Valid)
        {
            return false;
        }

        return true;
    }

    public bool CheckItemRate(int gievType, ref Games.Table.Tab_ContributeRate tRate)
    {
        // Finds the first rate row whose GiveType matches and whose Day equals today's server
        // DayOfWeek, where Sunday is 0. tRate is written only on a match and left unchanged
        // otherwise.
        DateTime now = Games.Utils.GetServerDateTime();
        DayOfWeek day = now.DayOfWeek;
        foreach (var kvp in TableManager.GetContributeRate())
        {
            if (kvp.Value.Count == 0)
                continue;
            if (kvp.Value[0].GiveType == gievType)
            {
                if (kvp.Value[0].Day == (int)day)
                {
                    tRate = kvp.Value[0];
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Shows when personal contributions are below the global guild's MaxContributeCount, when a
    /// box whose threshold today's guild score reached is still unclaimed, or when yesterday's
    /// award may be taken and a box reached by yesterday's score is unclaimed. Example: PersonScore
    /// 2 with a maximum of 3 gives true at once.
    /// </summary>
    public bool IsContributeRedPoint()
    {
        if (!CanOpenContributeWin())
            return false;

        if (PersonScore < GameManager.PlayerDataPool.GuildData.MaxContributeCount)
        {
            return true;
        }

        List<int> list = GetContributeAwardList(GuildScore);
        if (list.Count > 0 && ContributeAward != null)
        {
            foreach (int i in list)
            {
                if (!ContributeAward.Contains(i))
                {
                    return true;
                }
            }
        }

        list = GetContributeAwardList(YesterdayGuildScore);
        if (list.Count > 0 && YesterDayGetChest != null && IsCanGetYesterdayAward)
        {
            foreach (int i in list)
            {
                if (!YesterDayGetChest.Contains(i))
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Ids of the boxes whose FishCount threshold is at most the score, using the first row of each
    /// table group. Example: thresholds 100, 200 and 300 with score 250 give the first two ids.
    /// </summary>
    public List<int> GetContributeAwardList(int score)
    {
        List<int> list = new List<int>();

        var listTableGuildContribute = Games.Table.TableManager.GetGuildContributeBox();

        foreach (var data in listTableGuildContribute.Values)
        {
            if (data.Count > 0)
            {
                var item = data[0];
                if (item.FishCount <= score)
                {
                    list.Add(item.Id);
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Largest positive FishCount threshold in the box table, never below 1 because the search
    /// starts from 1.
    /// </summary>
    public static int GetTabMaxContributeBox()
    {
        int maxContribute = 1;

        var listTableGuildContribute = Games.Table.TableManager.GetGuildContributeBox();

        foreach (var data in listTableGuildContribute.Values)
        {
            if (data.Count > 0)
            {
                var item = data[0];
                if(item.FishCount>0 && item.FishCount>maxContribute)
                {
                    maxContribute = item.FishCount;
                }

            }
        }

        return maxContribute;
    }

    public enum ContributeAwardState
    {
        NA = 0,  //不可领取
        AVAILABLE = 1,//可领取
        GOT=2, //已领取
    }

    /// <summary>
    /// GOT when the box is already claimed. AVAILABLE when today's guild score meets the threshold,
    /// and also when the box has no table row. NA without a guild or contribution data, or below
    /// the threshold.
    /// </summary>
    public ContributeAwardState GetContributeAwardState(int awardid)
    {
        if(!Valid || ContributeAward == null)
        {
            return ContributeAwardState.NA;
        }
        if(ContributeAward.Contains(awardid))
        {
            //已经拥有该奖励
            return ContributeAwardState.GOT;
        }

        Games.Table.Tab_GuildContributeBox tab = Games.Table.TableManager.GetGuildContributeBoxByID(awardid, 0);

        if(tab == null || tab.FishCount <= GuildScore)
        {
            return ContributeAwardState.AVAILABLE;
        }
        return ContributeAwardState.NA;
    }

    /// <summary>
    /// Same rules as GetContributeAwardState against yesterday's score, with the extra gate that
    /// yesterday's awards may still be taken.
    /// </summary>
    public ContributeAwardState GetYestodayContributeAwardState(int awardid)
    {
        if(!Valid || !IsCanGetYesterdayAward)
        {
            return ContributeAwardState.NA;
        }

        if(YesterDayGetChest == null)
        {
            return ContributeAwardState.NA;
        }

        if(YesterDayGetChest.Contains(awardid))
        {
            return ContributeAwardState.GOT;
        }

        Games.Table.Tab_GuildContributeBox tab = Games.Table.TableManager.GetGuildContributeBoxByID(awardid, 0);

        if(tab == null||tab.FishCount <= YesterdayGuildScore)
        {
            return ContributeAwardState.AVAILABLE;
        }
        return ContributeAwardState.NA;
    }

    #endregion


    #region Defender

    /// <summary>
    /// NO_OPEN maps to Close and other statuses except EXPECT_OPEN to Over. For EXPECT_OPEN,
    /// weekdays are numbered 1 for Monday to 7 for Sunday: before OpenDay the result is Before, and
    /// from OpenDay on the clock alone decides between Before and InTime.
    /// </summary>
    public DefenderDialogStatus GetDefenderDialogStatus()
    {
        if(m_Info.DefenderData.Status == (int)DefenderGuildStatus.NO_OPEN)
        {
            return DefenderDialogStatus.Close;
        }
        else if(m_Info.DefenderData.Status == (int)DefenderGuildStatus.EXPECT_OPEN)
        {
            DateTime time = Games.Utils.GetServerDateTime();
            int day = (int)time.DayOfWeek;
            if (day == 0)
                day = 7;

            if(day < m_Info.DefenderData.OpenDay)
            {
                return DefenderDialogStatus.Before;
            }

            // Encodes the time of day as hours times 100 plus minutes. Example: 19:05 becomes
            // 1905.
            int t = time.Hour * 100 + time.Minute;
            if(t < DefenderTool.GetReadyTime())
            {
                return DefenderDialogStatus.Before;
            }
            else
            {
                return DefenderDialogStatus.InTime;
            }
        }

        return DefenderDialogStatus.Over;
    }

    /// <summary>
    /// True only in a guild whose defender status is EXPECT_OPEN and whose OpenDay equals today,
    /// numbered 1 for Monday to 7 for Sunday.
    /// </summary>
    public bool IsDefenderOpenToday()
    {
        if (!InGuild())
            return false;

        if(m_Info == null || m_Info.DefenderData == null || m_Info.DefenderData.Status != (int)DefenderGuildStatus.EXPECT_OPEN)
        {
            return false;
        }
        DateTime time = Games.Utils.GetServerDateTime();
        int day = (int)time.DayOfWeek;
        if (day == 0)
            day = 7;

        return m_Info.DefenderData.OpenDay == day;
    }

    /// <summary>
    /// Same weekday test as IsDefenderOpenToday but without checking the defender status.
    /// </summary>
    public bool IsDefenderToday()
    {
        if (!InGuild())
            return false;

        if (m_Info == null || m_Info.DefenderData == null)
        {
            return false;
        }
        DateTime time = Games.Utils.GetServerDateTime();
        int day = (int)time.DayOfWeek;
        if (day == 0)
            day = 7;

        return m_Info.DefenderData.OpenDay == day;
    }

    /// <summary>
    /// Requires both the open day and DefenderTool's entry time window.
    /// </summary>
    public bool IsDefenderOpenCanEnter()
    {
        if (!IsDefenderOpenToday())
            return false;
        if (!DefenderTool.IsEnterTime())
            return false;
        return true;
    }

    /// <summary>
    /// 获得开放时间字符串
    /// </summary>
    /// <param name=""></param>
    /// <returns></returns>
    public string GetDefenderOpenEnterTimeString()
    {
        // Returns an empty string unless the defender is scheduled. OpenDay 7 is turned into 0 so
        // it can be cast to DayOfWeek.Sunday, and any other value outside 0 to 6 also gives an
        // empty string.
        if (m_Info.DefenderData.Status != (int)DefenderGuildStatus.EXPECT_OPEN)
            return string.Empty;

        int day = m_Info.DefenderData.OpenDay;
        if (day == 7)
        {
            day = 0;
        }

        if (day < 0 || day > 6)
            return string.Empty;

        // Start and end times come from config in HHMM form and are split into hour and
        // zero-padded minute. Example: 1930 gives 19 and "30", 1905 gives 19 and "05".
        int startTimeHour = GlobeVar._GameConfig.m_nDefenderStartTime / 100;
        int startTimeMinute = GlobeVar._GameConfig.m_nDefenderStartTime % 100;
        string stms = startTimeMinute < 10 ? "0" + startTimeMinute.ToString() : startTimeMinute.ToString();

        int endTimeHour = GlobeVar._GameConfig.m_nDefenderEndTime / 100;
        int endTimeMinute = GlobeVar._GameConfig.m_nDefenderEndTime % 100;
        string etms = endTimeMinute < 10 ? "0" + endTimeMinute.ToString() : endTimeMinute.ToString();
        return StrDictionary.GetDicByID(10041, new object[] { Games.Utils.GetWeekDayName((DayOfWeek)day), startTimeHour, stms, endTimeHour, etms });
    }

    public bool IsCanOpenDefender()
    {
        // Opening is offered only while the defender is NO_OPEN and some allowed weekday is still
        // ahead this week.
        if (m_Info.DefenderData.Status != (int)DefenderGuildStatus.NO_OPEN)
            return false;

        List<int> li = GetCanOpenDefenderDateList();

        return li.Count > 0;
    }

    public List<int> GetCanOpenDefenderDateList()
    {
        List<int> lis = new List<int>();
        List<int> lim = new List<int>();
        // Each decimal digit of the configured value names one allowed weekday, 1 for Monday to 7
        // for Sunday. Example: 135 is read as digits 5, 3, 1, sorted to 1, 3, 5; a zero or
        // negative value gives an empty list.
        for (int i = GlobeVar._GameConfig.m_nDefenderOpenDayRange; i > 0; i /= 10)
        {
            int n = i % 10;
            lim.Add(n);
        }

        if (lim.Count <= 0)
            return lis;

        lim.Sort();

        DateTime time = Games.Utils.GetServerDateTime();
        int day = (int)time.DayOfWeek;
        if (day == 0)
            day = 7;

        // Earlier weekdays are dropped, and today stays only before the configured start time.
        // Example: today Wednesday (3) at 18:00 with start 1930 gives [3, 5]; at 20:00 it gives
        // [5]. A 0 digit is always below today's value and is dropped.
        for (int i = 0; i < lim.Count; i++)
        {
            if (lim[i] < day)
                continue;

            if (lim[i] == day)
            {
                int t = time.Hour * 100 + time.Minute;
                if (t < GlobeVar._GameConfig.m_nDefenderStartTime)
                    lis.Add(lim[i]);

                continue;
            }

            lis.Add(lim[i]);
        }
        return lis;
    }

    public bool IsWaitPlayDefender()
    {
        // Matches the Before case of GetDefenderDialogStatus: scheduled, and either before the
        // open weekday or before the ready time of the day.
        if (m_Info.DefenderData.Status != (int)DefenderGuildStatus.EXPECT_OPEN)
            return false;

        DateTime time = Games.Utils.GetServerDateTime();
        int day = (int)time.DayOfWeek;
        if (day == 0)
            day = 7;
        if (day < m_Info.DefenderData.OpenDay)
        {
            return true;
        }

        int t = time.Hour * 100 + time.Minute;
        if (t < DefenderTool.GetReadyTime())
        {
            return true;
        }

        return false;
    }

    #endregion

    #region guild shop issues
    /// <summary>
    /// ActivatePrice applies one price factor for each id in this set, so its size, not its
    /// contents, sets the price.
    /// </summary>
    HashSet<int> mActivatedItem = new HashSet<int>();   //全部拥有的道具集合
    /// <summary>
    /// Bought counts per shop item id from the user shop sync; when an id repeats in the packet,
    /// the first count is kept.
    /// </summary>
    Dictionary<int, int> mBuyItem = new Dictionary<int, int>();   //已购买道具
    /// <summary>
    /// Purchase records from GC_GUILD_SHOP_BUY_INFO, summed per item by GetShopItemBuyCount.
    /// </summary>
    List<_GuildShopBuyItem> m_GuildShopBuyItem = new List<_GuildShopBuyItem>();

    public bool ItemActivated(int shopItemId)
    {
        return true;
    }

    /// <summary>
    /// Bought count from the user shop sync, 0 for items never bought.
    /// </summary>
    public int ItemBuyCound(int shopItemId)
    {
        int num = 0;
        mBuyItem.TryGetValue(shopItemId, out num);
        return num;
    }

    /// <summary>
    /// Remaining purchases are the table limit minus the bought count, floored at 0; a negative
    /// table limit returns -1. Example: limit 5 and 2 bought give 3; 7 bought give 0. When the item
    /// has no table row, the bought count itself is returned.
    /// </summary>
    public int ItemLeftCound(int shopItemId)
    {
        int count = 0;
        mBuyItem.TryGetValue(shopItemId, out count);
        Tab_GuildShop tGuildShop = TableManager.GetGuildShopByID(shopItemId, 0);
        if (tGuildShop != null)
        {
            if(tGuildShop.BuyLimit < 0)
            {
                count = -1;
            }
            else
            {
                count = tGuildShop.BuyLimit - count;
                if (count < 0)
                {
                    count = 0;
                }
            }
        }

        return count;
    }

    /// <summary>
    /// Rebuilds the activated set from a guild shop record; null only empties it.
    /// </summary>
    void InitActivateItems(_GuildShop guildShop)
    {
        mActivatedItem.Clear();
        if (guildShop != null)
        {
            foreach (var item in guildShop.ActivatedItems)
            {
                mActivatedItem.Add(item.ShopItemID);
            }
        }
    }

    /// <summary>
    /// The base price is multiplied by the config factor once per activated item and then truncated
    /// to int. Example: base 200, factor 0.5 and two activated items give 50. Without a valid guild
    /// the base price is returned.
    /// </summary>
    public int ActivatePrice(int basePrice)
    {
        float price = basePrice;
        if (Valid)
        {
            for (int i = 0; i < mActivatedItem.Count; ++i)
            {
                price *= GlobeVar._GameConfig.m_bGuildShopPriceFactor;
            }
        }
        return (int)price;
    }

    /// <summary>
    /// Replaces the purchase records; a null packet or a null list leaves the records empty.
    /// </summary>
    public void ReceivePacket(GC_GUILD_SHOP_BUY_INFO packet)
    {
        m_GuildShopBuyItem.Clear();
        if (packet != null && packet.info != null)
        {
            foreach (var item in packet.info)
            {
                m_GuildShopBuyItem.Add(item);
            }
        }
    }

    /// <summary>
    /// For an item whose limit is 1 or less, any purchase record in the same PositionIndex makes
    /// the method return that limit, so the slot counts as used up. Otherwise the BuyCount of
    /// records with this exact id is summed.
    /// </summary>
    public int GetShopItemBuyCount(int shopitemid)
    {
        Tab_CommonShop tShop = TableManager.GetCommonShopByID(shopitemid, 0);
        if (tShop != null && m_GuildShopBuyItem != null)
        {
            foreach (var item in m_GuildShopBuyItem)
            {
                Tab_CommonShop tBought = TableManager.GetCommonShopByID(item.ShopItemID, 0);
                // This test looks only at the requested item, so for limits above 1 the first loop
                // never returns and the summing below decides.
                if (tShop.BuyLimit > 1)
                    continue;
                if (tBought != null && tShop.PositionIndex == tBought.PositionIndex)
                    return tShop.BuyLimit;
            }
        }

        int count = 0;
        if (m_GuildShopBuyItem != null)
        {
            foreach (var item in m_GuildShopBuyItem)
            {
                if (item.ShopItemID == shopitemid)
                    count += item.BuyCount;
            }
        }
        return count;
    }

    /// <summary>
    /// Rebuilds bought counts from the user shop record, keeping the first count of any repeated
    /// id, then notifies listeners.
    /// </summary>
    public void ReceivePacket(GC_SYNC_USER_GUILD_SHOP packet)
    {
        mBuyItem.Clear();
        foreach (var item in packet.UserGuildShop.BoughtItems)
        {
            if (!mBuyItem.ContainsKey(item.ShopItemID))
            {
                mBuyItem.Add(item.ShopItemID, item.BuyCount);
            }
               
        }

        if (sDelSyncGuildShopUserInfo != null)
            sDelSyncGuildShopUserInfo();
    }

    public delegate void OnSyncGuildShopUserInfo();
    public static OnSyncGuildShopUserInfo sDelSyncGuildShopUserInfo = null;

    public static void SendActivateShopItem(int item)
    {
        CG_ACTIVATE_GUILD_SHOP_ITEM_PAK packet = new CG_ACTIVATE_GUILD_SHOP_ITEM_PAK();
        packet.data.ShopItemID = item;
        packet.SendPacket();
    }

    /// <summary>
    /// Passes only the server's success flag on to the activation listener; no local state changes.
    /// </summary>
    public void ReceivePacket(GC_ACTIVATE_GUILD_SHOP_ITEM packet)
    {
        if (sDelActivateGuildShopItem != null)
            sDelActivateGuildShopItem(packet.Succeed);
    }

    public delegate void OnActivateGuildShopItem(bool suc);
    public static OnActivateGuildShopItem sDelActivateGuildShopItem = null;

    public static void SendBuyShopItem(int item, int count)
    {
        CG_BUY_GUILD_SHOP_ITEM_PAK packet = new CG_BUY_GUILD_SHOP_ITEM_PAK();
        packet.data.ShopItemID = item;
        packet.data.Count = count;
        packet.SendPacket();
    }

    /// <summary>
    /// Passes only the server's success flag on to the purchase listener; bought counts change only
    /// when a later shop sync arrives.
    /// </summary>
    public void ReceivePacket(GC_BUY_GUILD_SHOP_ITEM packet)
    {
        if (sDelBuyGuildShopItem != null)
            sDelBuyGuildShopItem(packet.Succeed);
    }

    public delegate void OnBuyGuildShopItem(bool suc);
    public static OnBuyGuildShopItem sDelBuyGuildShopItem = null;

    /// <summary>
    /// Rebuilds the activated set from the guild shop record, which changes ActivatePrice, then
    /// notifies listeners.
    /// </summary>
    public void ReceivePacket(GC_SYNC_GUILD_SHOP packet)
    {
        // initialize activated list
        mActivatedItem.Clear();
        if (packet.GuildShop != null)
        {
            foreach (var item in packet.GuildShop.ActivatedItems)
            {
                mActivatedItem.Add(item.ShopItemID);
            }
        }

        if (sDelSyncGuildShopInfo != null)
            sDelSyncGuildShopInfo();
    }

    public delegate void OnSyncGuildShopInfo();
    public static OnSyncGuildShopInfo sDelSyncGuildShopInfo = null;

    #endregion

    #region LBS

    /// <summary>
    /// Set when a quiz question arrives, and by a quiz sync while answering is open; cleared when
    /// the quiz ends. IsChatRedPoint needs it together with an open answer window.
    /// </summary>
    public bool mIsHaveNewQuestion = false;

    public delegate void OnBriefListUpdated(GuildBriefUsage usage, bool Maual);
    public static OnBriefListUpdated sDelBriefListUpdated = null;

    public delegate void OnBriefUpdated(GuildBriefUsage usage, bool exist, UInt64 guildId, _GuildBrief brief);
    public static OnBriefUpdated sDelBriefUpdated = null;

    public delegate void OnMessageUpdated();
    public static OnMessageUpdated sDelMessageUpdated = null;

    public delegate void OnMemberUpdated(GuildOperation op);
    public static OnMemberUpdated sDelMemberUpdated = null;

    public delegate void OnGuildJoin(bool IsCreate);
    public static OnGuildJoin sDelGuildJoin = null;

    public delegate void OnGuildLeave();
    public static OnGuildLeave sDelGuildLeave = null;

    /// <summary>
    /// Sends only when forced or when the usage's list is not loaded, so an emptied but non-null
    /// list is not fetched again without force. The request always carries CurrentProvince and
    /// Manual set to true.
    /// </summary>
    public void SendReqBriefList(GuildBriefUsage usage, bool bForce = false)
    {
        if (bForce || GetBriefList(usage) == null)
        {
            CG_LBS_GUILD_LIST_PAK packet = new CG_LBS_GUILD_LIST_PAK();
            packet.data.Usage = usage;
            packet.data.Province = CurrentProvince;
            packet.data.Manual = true;
            packet.SendPacket();
        }
    }

    public void ReceivePacket(GC_GUILD_BRIEF_LIST packet)
    {
        // Usages outside the cache array are ignored entirely, including the listener
        // notification.
        int usage = (int)packet.Usage;
        if (usage >= (int)GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST + 1 || usage < 0)
            return;

        // Stamped before any other handling, so even a null or empty list restarts the 60-unit
        // expiry age.
        m_BriefTimeStamp[usage] = Games.Utils.GetTimeStamp();

        if (packet.List == null)
        {
            m_BriefList[usage] = null;
        }
        else if(packet.Usage == GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST)
        {
            // Paged merge. The first page replaces the list and sets both page bounds. After that,
            // a non-empty page above MaxPage is appended and one below MinPage is inserted at the
            // front. Example: pages 3, 4, then 2 end with MinPage 2, MaxPage 4 and page 2's
            // entries first. A page inside the range changes no entries, and an empty page sets
            // PageEnd.
            NewPageCount = packet.List.Count;
            if(MaxPage == -1)
            {
                m_BriefList[usage] = packet.List;
                MaxPage = packet.Page;
                MinPage = packet.Page;
                NewPageNext = true;
            }
            else
            {
                if(packet.List.Count > 0 && packet.Page > MaxPage)
                {
                    MaxPage = packet.Page;
                    NewPageNext = true;
                    if(m_BriefList[usage] != null)
                    {
                        m_BriefList[usage].AddRange(packet.List);
                    }
                }
                if(packet.List.Count > 0 && packet.Page < MinPage)
                {
                    MinPage = packet.Page;
                    NewPageNext = false;
                    if (m_BriefList[usage] != null)
                    {
                        m_BriefList[usage].InsertRange(0, packet.List);
                    }
                }
                if(packet.List.Count == 0)
                {
                    PageEnd = true;
                }
            }
        }
        else
        {
            // Every usage other than the paged list is replaced wholesale by reference.
            m_BriefList[usage] = packet.List;
        }

        if (sDelBriefListUpdated != null)
            sDelBriefListUpdated(packet.Usage, packet.Manual);
    }

    /// <summary>
    /// msgId and senderGuid default to UInt64.MaxValue when the request is not tied to a message.
    /// </summary>
    public static void SendReqBriefById(GuildBriefUsage usage, UInt64 id, UInt64 msgId = ulong.MaxValue, UInt64 senderGuid = ulong.MaxValue)
    {
        CG_GUILD_BRIEF_PAK packet = new CG_GUILD_BRIEF_PAK();
        packet.data.Usage = usage;
        packet.data.Guid = id;
        packet.data.MsgGuid = msgId;
        packet.data.SenderGuid = senderGuid;
        packet.SendPacket();
    }

    public void ReceivePacket(GC_GUILD_BRIEF packet)
    {
        // Remote and invitation lookups open the detail window, or show a notice when the guild is
        // gone. They touch no cache and fire no listener.
        if (packet.Usage == GuildBriefUsage.GBU_REMOTE || packet.Usage == GuildBriefUsage.GBU_INVITATION)
        {
            if (packet.exist)
            {
                GuildBriefDetailRoot.Show(packet.Brief, packet.Usage == GuildBriefUsage.GBU_INVITATION, packet.senderGuid);
            }
            else
            {
                Games.Utils.CenterNotice(5657, false);
                return;
            }
        }
        else
        {
            // Other usages patch every loaded list, not only the packet's usage. An existing entry
            // is replaced or removed, and a new guild is appended only when its province equals
            // CurrentProvince.
            for (int i = 0; i < m_BriefList.Length; i++)
            {
                if (m_BriefList[i] == null)
                    continue;

                int index = m_BriefList[i].FindIndex(v => v.Guid == packet.guildId);
                if (packet.exist)
                {
                    if (index >= 0)
                    {
                        m_BriefList[i][index] = packet.Brief;
                    }
                    else if (packet.Brief.Location.Province == CurrentProvince)
                    {
                        m_BriefList[i].Add(packet.Brief);
                    }
                }
                else
                {
                    if (index >= 0)
                    {
                        m_BriefList[i].RemoveAt(index);
                    }
                }
            }

            if (sDelBriefUpdated != null)
                sDelBriefUpdated(packet.Usage, packet.exist, packet.guildId, packet.Brief);
        }
    }

    public static void SendReqApply(UInt64 guildId)
    {
        // The check uses the global pool's guild instance. When the player already has the maximum
        // of live applications, only a notice naming that maximum is shown and nothing is sent.
        if(GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildData != null && GameManager.PlayerDataPool.GuildData.IsApplyFull())
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7894}", new object[] {GlobeVar._GameConfig.m_nGuildApplyMax}));
            return;
        }
        CG_GUILD_OPERATION_PAK gp = new CG_GUILD_OPERATION_PAK();
        gp.data.OpType = ProtobufPacket.GuildOperation.GO_APPLICATION;
        gp.data.ParamUint64_1 = guildId;
        // The parameter sent depends on whether the detail window was opened from recruitment: 11
        // if so, otherwise 5.
        if (GuildBriefDetailRoot.m_bIsOpenWithRecruit)
            gp.data.ParamInt32 = 11;
        else
            gp.data.ParamInt32 = 5;
        gp.SendPacket();
    }

    public static void SendReqApplyCancel(UInt64 guildId)
    {
        CG_GUILD_APPLY_CANCLE_PAK gq = new CG_GUILD_APPLY_CANCLE_PAK();
        gq.data.guildId = guildId;
        gq.SendPacket();
    }

    public void ReceivePacket(GC_GUILD_INFO packet)
    {
        // The id reported to listeners is taken before any change, so a leave notification still
        // carries the guild that was left, and a first sync reports the packet's guid.
        UInt64 id = UInt64.MaxValue;
        if (Valid)
            id = Guid;
        else if(packet.Guild != null && packet.Guild.has_Guid)
            id = packet.Guild.Guid;

        if (packet.SyncType == GuildInfoSyncType.GIST_LEAVE)
        {
            OnLeave();
            if (sDelGuildLeave != null)
                sDelGuildLeave();
        }
        else if (packet.SyncType == GuildInfoSyncType.GIST_SYNC_ALTER)
        {
            // Partial update: only fields flagged as present in the packet are copied, so absent
            // fields keep their old values.
            if (m_Info == null)
                return;

            if (packet.Guild.has_QuickJoin)
                m_Info.QuickJoin = packet.Guild.QuickJoin;
            if (packet.Guild.has_Location)
                m_Info.Location = packet.Guild.Location;
            if (packet.Guild.has_MaleCount)
                m_Info.MaleCount = packet.Guild.MaleCount;
            if (packet.Guild.has_FemaleCount)
                m_Info.FemaleCount = packet.Guild.FemaleCount;
            if(packet.Guild.has_MonsterFishTotalIntegral)
                m_Info.MonsterFishTotalIntegral = packet.Guild.MonsterFishTotalIntegral;
            if (packet.Guild.has_GuildGold)
                m_Info.GuildGold = packet.Guild.GuildGold;

            if (packet.Guild.has_GuildContributePoint)
                m_Info.GuildContributePoint = packet.Guild.GuildContributePoint;
            if (packet.Guild.has_GuildContributePointHistory)
                m_Info.GuildContributePointHistory = packet.Guild.GuildContributePointHistory;
            if (packet.Guild.has_Name)
                m_Info.Name = packet.Guild.Name;
            if (packet.Guild.has_Announcement)
                m_Info.Announcement = packet.Guild.Announcement ;
            if (packet.Guild.has_Slogen)
                m_Info.Slogen = packet.Guild.Slogen;

            if (packet.Guild.has__guildBossTrail)
            {
                //新关卡信息到达，需要更新旧的
                m_guildTrailData = packet.Guild._guildBossTrail;
                //重新构造缓存公会联赛关卡的字典
                UpdateBossTrailLevelDataDic(m_guildTrailData);
            }
            if (packet.Guild.has_GroupId)
            {
                m_Info.GroupId = packet.Guild.GroupId;
                if(GuildBindQQOrWXGroupController._instance != null)
                    GuildBindQQOrWXGroupController._instance.RefreshGroupState(); 
            }
            if (packet.Guild.has_DefenderData)
            {
                // Defender fields are patched one by one into the existing m_Info.DefenderData,
                // which must already exist. A new OpenDay also refreshes the guild room's NPCs and
                // the date window when they are present.
                if (packet.Guild.DefenderData.has_Status)
                    m_Info.DefenderData.Status = packet.Guild.DefenderData.Status;
                if (packet.Guild.DefenderData.has_OpenDay)
                {
                    m_Info.DefenderData.OpenDay = packet.Guild.DefenderData.OpenDay;
                    if(GameManager.CurScene != null && GameManager.CurScene.IsGuildRoomScene())
                    {
                        GameManager.CurScene.RefreshCommonNPC();
                    }
                    if(DefenderDateWindow.Instance != null)
                    {
                        DefenderDateWindow.Instance.HandleDefenderGuildUpdate();
                    }
                }
                if (packet.Guild.DefenderData.has_Combo)
                    m_Info.DefenderData.Combo = packet.Guild.DefenderData.Combo;
                if (packet.Guild.DefenderData.has_Level)
                    m_Info.DefenderData.Level = packet.Guild.DefenderData.Level;
            }
            if (packet.Guild.has_GuildCoreAccumulative)
            {
                m_Info.GuildCoreAccumulative = packet.Guild.GuildCoreAccumulative;
            }
        }
        else
        {
            LogModule.DebugLogFormat("entire guild info updated, sync type: {0}", packet.SyncType);
            // Full replacement of the guild record by the packet's object; local flags such as
            // LocEnable are not part of it and stay unchanged.
            m_Info = packet.Guild;

            UpdateGuildBossTrailData(packet);
        }

        // Listeners run after m_Info is updated. For a GISST_SYNC_TRAIL sub type, the trail
        // refresh below happens only after the listeners have run.
        if (sDelGuildInfoUpdated != null)
            sDelGuildInfoUpdated(packet.SyncType, id, packet.SubSyncType);
        if (packet.SubSyncType == GuildInfoSubSyncType.GISST_SYNC_TRAIL)
        {
            if (packet.Guild.has__guildBossTrail)
            {
                //新关卡信息到达，需要更新旧的
                m_guildTrailData = packet.Guild._guildBossTrail;
                //重新构造缓存公会联赛关卡的字典
                UpdateBossTrailLevelDataDic(m_guildTrailData);
            }
        }

        // The join listener hears about both creating and joining, with true only for creation.
        if(packet.SyncType == GuildInfoSyncType.GIST_CREATE || packet.SyncType == GuildInfoSyncType.GIST_JOIN)
        {
            if (sDelGuildJoin != null)
                sDelGuildJoin(packet.SyncType == GuildInfoSyncType.GIST_CREATE);
        }
    }

    public void ReceivePacket(GC_GUILD_MESSAGE packet)
    {
        // GO_MSG_ADD appends and GO_MSG_SYNC replaces the list. Any other operation leaves the
        // messages unchanged but still notifies listeners.
        GuildOperation op = packet.Operation;
        List<_GuildMessage> list = packet.Messages;
        switch (op)
        {
            case GuildOperation.GO_MSG_ADD:
                m_Messages.AddRange(list);
                break;
            case GuildOperation.GO_MSG_SYNC:
                m_Messages.Clear();
                m_Messages.AddRange(list);
                break;
        }

        if (sDelMessageUpdated != null)
            sDelMessageUpdated();
    }

    public static void SendLeave(UInt64 guildId)
    {
        CG_GUILD_OPERATION_PAK gp = new CG_GUILD_OPERATION_PAK();
        gp.data.OpType = ProtobufPacket.GuildOperation.GO_LEAVE;
        gp.data.ParamUint64_1 = guildId;
        gp.SendPacket();

    }

    /// <summary>
    /// Generic member operation. nPosition travels in ParamInt32 and defaults to 2 when the caller
    /// gives none.
    /// </summary>
    public static void SendTypicalOperation(GuildOperation op, UInt64 guildId, UInt64 memberId, int nPosition = 2)
    {
        CG_GUILD_OPERATION_PAK gp = new CG_GUILD_OPERATION_PAK();
        gp.data.OpType = op;
        gp.data.ParamUint64_1 = guildId;
        gp.data.ParamUint64_2 = memberId;
        gp.data.ParamInt32 = nPosition;
        gp.SendPacket();


    }

    public static void SendStringOperation(GuildOperation op, UInt64 guildId, string str)
    {
        CG_GUILD_OPERATION_PAK gp = new CG_GUILD_OPERATION_PAK();
        gp.data.OpType = op;
        gp.data.ParamUint64_1 = guildId;
        gp.data.ParamStr = str;
        gp.SendPacket();

    }

    public static void SendReplyInvite(UInt64 guild, UInt64 inviter, bool agree, UInt64 msgGuid = UInt64.MaxValue)
    {
        CG_GUILD_INVITE_REPLY_PAK gq = new CG_GUILD_INVITE_REPLY_PAK();
        gq.data.InviterPlayerId = inviter;
        gq.data.GuildId = guild;
        gq.data.Agree = agree;
        gq.SendPacket();
    }

    public static void SendReplyApplication(UInt64 guild, UInt64 applicant, bool agree)
    {
        CG_GUILD_APPLICATION_REPLY_PAK gq = new CG_GUILD_APPLICATION_REPLY_PAK();
        gq.data.GuildId = guild;
        gq.data.ApplicantId = applicant;
        gq.data.Agree = agree;
        gq.SendPacket();
    }

    public static void SendAdvertise(UInt64 guildId)
    {
        CG_GUILD_OPERATION_PAK gp = new CG_GUILD_OPERATION_PAK();
        gp.data.OpType = ProtobufPacket.GuildOperation.GO_ADVERTISE;
        gp.data.ParamUint64_1 = guildId;
        gp.SendPacket();


    }

    /// <summary>
    /// Throttled by the GUILD_MEMBER cooldown unless forced; a forced request also restarts the
    /// 40-unit cooldown. Returns whether a request was sent.
    /// </summary>
    public static bool SendReqMemberList(GuildOperation op = GuildOperation.GO_SYNC_MEM, bool bForce = false)
    {
        if (!bForce && GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.GUILD_MEMBER))
            return false;

        CG_REFRESH_GUILD_MEMBERS_PAK gm = new CG_REFRESH_GUILD_MEMBERS_PAK();
        gm.data.GuildOperation = (int)op;
        gm.SendPacket();

        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.GUILD_MEMBER, 40f);
        return true;
    }
    /// <summary>
    /// Entries whose Job is 0 are kept as applicants and all others as members. Listeners are
    /// notified after every operation, including ones that change nothing.
    /// </summary>
    public void ReceivePacket(GC_GUILD_MEMBER_OPERATION packet)
    {
        switch (packet.Operation)
        {
            case GuildOperation.GO_ADD_MEM:
                {
                    foreach (var m in packet.Members)
                    {
                        GuildMember member = new GuildMember(m);
                        if(m.Job == 0)
                        {
                            m_ApplyMembers[m.Guid] = member;
                        }
                        else
                        {
                            // An added member is also removed from the applicants, so an accepted
                            // applicant moves from one table to the other.
                            Members[m.Guid] = member;
                            m_ApplyMembers.Remove(m.Guid);
                        }
                    }
                }
                break;
            case GuildOperation.GO_DEL_MEM:
                {
                    foreach (var m in packet.Members)
                    {
                        if (m.Job == 0)
                        {
                            m_ApplyMembers.Remove(m.Guid);
                        }
                        else
                        {
                            Members.Remove(m.Guid);
                        }
                    }
                }
                break;
            case GuildOperation.GO_LEAVE:
                break;
            case GuildOperation.GO_SYNC_MEM:
                {
                    // Full sync: both tables are rebuilt from scratch, and the same list,
                    // applicants included, is handed to the boss league ranking.
                    Members.Clear();
                    m_ApplyMembers.Clear();
                    foreach (var m in packet.Members)
                    {
                        if (m.Job == 0)
                        {
                            m_ApplyMembers[m.Guid] = new GuildMember(m);
                        }
                        else
                        {
                            m_Members[m.Guid] = new GuildMember(m);
                        }
                    }

                    UpdateBossTrailRankDic(packet.Members);
                    if (GuildBossTrailController._instance != null)
                    {
                        GuildBossTrailController._instance.Refresh();
                    }

                    // The flag is cleared even when no owner is found. With an owner, the guild
                    // announcement is posted into chat channel 1 as if the owner had sent it.
                    if(m_NewlyJoined)
                    {
                        m_NewlyJoined = false;
                        GuildMember owner = Owner;
                        if(owner != null)
                        {
                            var chat = new GC_CHAT();
                            chat.chat = new _Chat();
                            chat.chat.Channel = 1;
                            chat.chat.Content = Annoucement;
                            chat.chat.SenderGuid = owner.Guid;
                            chat.chat.SenderIcon = owner.Icon;
                            chat.chat.SenderLevel = (int)owner.Level;
                            chat.chat.SenderName = owner.Name;
                            chat.chat.SendTime = Games.Utils.GetTimeStamp();
                            chat.chat.HeadFrame = owner.HeadFrame;

                            GC_CHAT_Handler.ReceivePacket(chat);
                        }
                    }
                }
                break;
            case GuildOperation.GO_PROMOTION:
            case GuildOperation.GO_DEMOTION:
            case GuildOperation.GO_IMPEACHMENT:
            case GuildOperation.GO_DEMISE:
                {
                    foreach(var m in packet.Members)
                    {
                        GuildMember temp;
                        if (Members.TryGetValue(m.Guid, out temp))
                        {
                            // Only members already in the table are updated in place; unknown
                            // guids are ignored.
                            temp.BuildFromProto(m);

                            GuildMember owner = Owner;
                            if (packet.Operation == GuildOperation.GO_PROMOTION)
                            {
                                var chat = new GC_CHAT();
                                chat.chat = new _Chat();
                                chat.chat.Channel = 1;
                                // The message uses the job from the rebuilt member, i.e. the new
                                // position, and is sent in the owner's name, read after the
                                // update.
                                chat.chat.Content = StrDictionary.GetDicByID(5530, new object[] { m.Name, GuildTools.GetGuildJobName(temp.Job) });
                                chat.chat.SenderGuid = owner.Guid;
                                chat.chat.SenderIcon = owner.Icon;
                                chat.chat.SenderLevel = (int)owner.Level;
                                chat.chat.SenderName = owner.Name;
                                chat.chat.SendTime = Games.Utils.GetTimeStamp();
                                chat.chat.HeadFrame = owner.HeadFrame;
                                GC_CHAT_Handler.ReceivePacket(chat);
                            }
                        }
                    }
                }
                break;
            case GuildOperation.GO_UPDATE_MEM:
                {
                    foreach(var m in packet.Members)
                    {
                        GuildMember temp;
                        // Patches whichever table holds the guid, accepted members first; unknown
                        // guids are ignored.
                        if (m_Members.TryGetValue(m.Guid, out temp))
                        {
                            temp.BuildFromProto(m);
                        }
                        else if(m_ApplyMembers.TryGetValue(m.Guid, out temp))
                        {
                            temp.BuildFromProto(m);
                        }
                    }
                }
                break;
            case GuildOperation.GO_SYNC_TRAIL:
                {
                    UpdateBossTrailRankDic(packet.Members);
                    if (GuildBossTrailController._instance != null)
                    {
                        GuildBossTrailController._instance.Refresh();
                    }
                    break;
                }
            case GuildOperation.GO_SYNC_TRAIL_RESET:
                {
                    UpdateBossTrailRankDic(packet.Members);
                    if (GuildBossTrailController._instance != null)
                    {
                        GuildBossTrailController._instance.ShowResetWindow();
                    }
                    break;
                }
            case GuildOperation.GO_SYNC_TRAILAWARD:
                {
                    // The award list is taken only when the packet carries exactly one member
                    // entry, but both award UIs are refreshed regardless.
                    if(packet.Members.Count == 1)
                    {
                        m_guildBossTrailAwardLevel = packet.Members[0].trailAwardInfo;
                    }
                    if(UIDelegate.OnGuildTrailAwardUpdate != null)
                    {
                        UIDelegate.OnGuildTrailAwardUpdate();
                    }
                    if (UIGuildBossTrailGetAward._instance != null)
                    {

                        UIGuildBossTrailGetAward._instance.UpdateAwardData();
                    }

                    break;
                }
        }
        if (sDelMemberUpdated != null)
            sDelMemberUpdated(packet.Operation);
    }

    public void ReceivePacket(GC_MODIFY_GUILD_LOAN_CARD packet)
    {

    }

    public void ReceivePacket(GC_GUILD_APPLY_LIST packet)
    {
        if(packet == null)
        {
            return;
        }
        m_ApplyGuilds.Clear();
        // Guild ids and application times are two lists paired by index, and entries beyond the
        // shorter list are ignored. Example: three ids and two times keep the first two guilds. A
        // repeated id keeps its first time.
        for(int i = 0; i < packet.guildIds.Count && i < packet.applytime.Count; ++i)
        {
            if(!m_ApplyGuilds.ContainsKey(packet.guildIds[i]))
            {
                m_ApplyGuilds.Add(packet.guildIds[i], packet.applytime[i]);
            }
        }

        if(GuildBriefRoot.Ins != null)
            GuildBriefRoot.Ins.OnGuildApplyListUpdate();
        if (null != GuildBriefDetailRoot.Ins)
            GuildBriefDetailRoot.Ins.UpdateApply();
    }

    public void ReceivePacket(GC_GUILD_INVITE_REPLY packet)
    {
        if(packet == null)
        {
            return;
        }

        // Replies for targets with no pending invitation, such as ones already expired, are
        // ignored.
        if (!m_InviteGuids.ContainsKey(packet.TargetGuid))
            return;

        var invite = m_InviteGuids[packet.TargetGuid];
        // Marking the invitation as answered keeps Tick_ExpireInvite from later showing the "no
        // reply" notice for it.
        invite.IsReply = true;
        m_InviteGuids[packet.TargetGuid] = invite;

        // An explicit refusal shows a notice and returns with the entry kept, so the re-invite
        // cooldown keeps running.
        if(packet.has_Agree && !packet.Agree)
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5509}", new object[] { invite.TargetName }), false);
            return;
        }
        if (!packet.has_ReplyRet)
            return;

        // Some result codes show a notice naming the target and others are silent.
        switch(packet.ReplyRet)
        {
            case GC_GUILD_INVITE_REPLY.REPLY_RET.InCDTime:  //被邀请人已经是退会CD时间
                {
                    Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8390}", new object[] { invite.TargetName }), false);
                }
                break;
            case GC_GUILD_INVITE_REPLY.REPLY_RET.InGuild:   //已经加入其他公会
                {
                    Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8392}", new object[] { invite.TargetName }), false);
                }
                break;
            case GC_GUILD_INVITE_REPLY.REPLY_RET.GuildInvalid: //此公会已经无效了
                break;
            case GC_GUILD_INVITE_REPLY.REPLY_RET.InviterInvalid: //掉线
                break;
            case GC_GUILD_INVITE_REPLY.REPLY_RET.GuildApplyFull: //公会申请已经限额了
                {
                    Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8393}", new object[] { invite.TargetName }), false);
                }
                break;
            case GC_GUILD_INVITE_REPLY.REPLY_RET.TargetApplyFull: //对方没有申请记录了
                break;
            case GC_GUILD_INVITE_REPLY.REPLY_RET.TargetGuildLock: 
                {
                    Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8391}", new object[] { invite.TargetName }), false);
                }
                break;
        }
        // Without an Agree field, success keeps the entry so the cooldown continues; any other
        // result removes it so the target can be invited again at once.
        if (!packet.has_Agree)
        {
            if (packet.ReplyRet == GC_GUILD_INVITE_REPLY.REPLY_RET.Succ)
                Games.Utils.CenterNotice(5707, false);
            else
                m_InviteGuids.Remove(packet.TargetGuid);
        }
    }
    #endregion

    private List<ulong> mTodayBorrowCard = new List<ulong>();
    public List<ulong> TodayBorrowCard { get { return mTodayBorrowCard; } }
    /// <summary>
    /// Copies the ids into this class's own list, so later changes to the argument list do not show
    /// up here.
    /// </summary>
    public void RefreshTodayBorrowCard(List<ulong> data)
    {
        mTodayBorrowCard.Clear();
        mTodayBorrowCard.AddRange(data);
    }
    #region chat question
    /// <summary>
    /// The current quiz question. A GC_GUILD_ANSWER_OVER packet replaces it with a new empty object
    /// rather than editing it.
    /// </summary>
    ProtobufPacket._GuildAnswer m_Data = new _GuildAnswer();
    string m_FirstRightPlayerName = string.Empty;

    /// <summary>
    /// Reports the stored question index plus one. Example: stored index 0 gives 1; without an
    /// index it gives -1.
    /// </summary>
    public int QuestionIdx
    {
        get
        {
            if (m_Data != null && m_Data.has_questionIndex)
                return m_Data.questionIndex + 1;
            return -1;
        }
    }

    public int QuestionId
    {
        get
        {
            if (m_Data != null && m_Data.has_questionId)
                return m_Data.questionId;
            return -1;
        }
    }

    public long AnswerDeadLine
    {
        get
        {
            if (m_Data != null && m_Data.has_deadline)
                return m_Data.deadline;
            return -1;
        }
    }

    public string FirstRightPlayer { get { return m_FirstRightPlayerName; } }

    /// <summary>
    /// A new question copies the rank data and question fields, clears the first correct answerer,
    /// raises the new-question flag and refreshes the social UI.
    /// </summary>
    public void ReceivePacket(GC_GUILD_ANSWER pak)
    {
        m_RankInfo = pak.rankInfo;
        m_MyRankInfo = pak.myInfo;

        m_Data.questionId = pak.info.questionId;
        m_Data.questionIndex = pak.info.questionIndex;
        m_Data.deadline = pak.info.deadline;
        m_FirstRightPlayerName = string.Empty;
        mIsHaveNewQuestion = true;
        CallUI();
    }

    /// <summary>
    /// Ends the quiz by discarding the question, the first correct answerer and the new-question
    /// flag; the rank data is kept.
    /// </summary>
    public void ReceivePacket(GC_GUILD_ANSWER_OVER pak)
    {
        m_Data = new _GuildAnswer();
        m_FirstRightPlayerName = string.Empty;
        mIsHaveNewQuestion = false;
        CallUI();
    }

    /// <summary>
    /// A sync copies the same fields as a new question plus the first correct answerer. It raises
    /// the new-question flag only while answering is still open and never clears it.
    /// </summary>
    public void ReceivePacket(GC_GUILD_SYNC_ANSWER pak)
    {
        if (pak == null || pak.info == null)
            return;
        m_RankInfo = pak.rankInfo;
        m_MyRankInfo = pak.myInfo;

        m_Data.questionId = pak.info.questionId;
        m_Data.questionIndex = pak.info.questionIndex;
        m_Data.deadline = pak.info.deadline;
        m_FirstRightPlayerName = pak.playerName;
        if (IsInAnswer())
        {
            mIsHaveNewQuestion = true;
        }
        CallUI();
    }

    public void ReceivePacket(GC_GUILD_ANSWER_RIGHT_RET pak)
    {
        if (SocialController.Instance() != null)
            SocialController.Instance().OnAnswerRight();
    }

    /// <summary>
    /// The answerer's name is applied only when it belongs to the question currently stored, so a
    /// notice for an earlier question is ignored; the UI is refreshed either way.
    /// </summary>
    public void ReceivePacket(GC_GUILC_ANSWER_HAS_RIGHT pak)
    {
        if (m_Data != null)
        {
            if (m_Data.questionIndex == pak.questionIndex)
            {
                m_FirstRightPlayerName = pak.playerName;
            }
        }

        CallUI();
    }

    /// <summary>
    /// Needs a question id and index of 0 or more and a deadline. It stays true until
    /// AnswerValidTime units after the deadline. Example: deadline 1000 gives true at 900 and 1004
    /// and false from 1005.
    /// </summary>
    public bool IsInAnswer()
    {
        return m_Data != null && m_Data.questionId > -1 && m_Data.questionIndex > -1
            && m_Data.deadline != -1 && (GameManager.ServerAnsiTime - m_Data.deadline < AnswerValidTime);
    }

    const float AnswerValidTime = 5f;

    /// <summary>
    /// Rank data held by reference from the last question or sync packet.
    /// </summary>
    List<_GuildAnswerRankItem> m_RankInfo;
    _GuildAnswerRankItem m_MyRankInfo;

    public List<_GuildAnswerRankItem> GetRankInfo()
    {
        return m_RankInfo;
    }

    public _GuildAnswerRankItem GetMyRankInfo()
    {
        return m_MyRankInfo;
    }

    void CallUI()
    {
        if (SocialController.Instance() != null)
            SocialController.Instance().OnAnswerUpdate();
    }

    /// <summary>
    /// True once some player has been reported as the first to answer the current question.
    /// </summary>
    public bool HasRightAnswer()
    {
        return !string.IsNullOrEmpty(m_FirstRightPlayerName);
    }

    /// <summary>
    /// 公会答题聊天红点
    /// </summary>
    /// <returns></returns>
    public bool IsChatRedPoint()
    {
        // The chat red point needs both an open answer window and a question that arrived since
        // the last quiz end.
        return IsInAnswer() && mIsHaveNewQuestion;
    }

    /// <summary>
    /// Collects, into openDayList when the caller passes one, the weekdays (0 for Sunday to 6 for
    /// Saturday) on which any quiz table row opens, taking the first row of each group. It is true
    /// when the global guild's quiz is currently open, or when today is an open day and the server
    /// time falls inside today's configured window.
    /// </summary>
    public static bool IsInGuildAnswerOpenTime(List<int> openDayList = null)
    {
        if (null == openDayList)
            openDayList = new List<int>();
        else
            openDayList.Clear();

        foreach(var tabGuildAnswerDatas in TableManager.GetGuildAnswerClass().Values)
        {
            Tab_GuildAnswerClass item = tabGuildAnswerDatas[0];
            if (null == item) continue;

            if (!openDayList.Contains(0) && item.SundayOpen == 1)
                openDayList.Add(0);

            if (!openDayList.Contains(1) && item.MondayOpen == 1)
                openDayList.Add(1);

            if (!openDayList.Contains(2) && item.TuesdayOpen == 1)
                openDayList.Add(2);

            if (!openDayList.Contains(3) && item.WednesdayOpen == 1)
                openDayList.Add(3);

            if (!openDayList.Contains(4) && item.ThursdayOpen == 1)
                openDayList.Add(4);

            if (!openDayList.Contains(5) && item.FridayOpen == 1)
                openDayList.Add(5);

            if (!openDayList.Contains(6) && item.SaturdayOpen == 1)
                openDayList.Add(6);
        }

        openDayList.Sort();
        bool answerOpen = GameManager.PlayerDataPool.GuildData.IsInAnswer();
        DateTime nowTime = Games.Utils.GetServerDateTime();
        if (openDayList.Contains((int)nowTime.DayOfWeek))
        {
            // 开始时间
            var beginThatTime = new DateTime();
            beginThatTime = beginThatTime.AddYears(nowTime.Year - 1);
            beginThatTime = beginThatTime.AddMonths(nowTime.Month - 1);
            beginThatTime = beginThatTime.AddDays(nowTime.Day - 1);
            beginThatTime = beginThatTime.AddHours(GlobeVar._GameConfig.m_GuildAnswerHour);
            beginThatTime = beginThatTime.AddSeconds(GlobeVar._GameConfig.m_GuildAnswerMin * 60 + GlobeVar._GameConfig.m_GuildAnswerDelta);

            // 结束时间
            var endThatTime = new DateTime();
            endThatTime = endThatTime.AddYears(nowTime.Year - 1);
            endThatTime = endThatTime.AddMonths(nowTime.Month - 1);
            endThatTime = endThatTime.AddDays(nowTime.Day - 1);
            endThatTime = endThatTime.AddHours(GlobeVar._GameConfig.m_GuildAnswerHour);
            // The window lasts the wait time multiplied by the number of questions. Example: hour
            // 20, minute 0, delta 30, wait 20 and count 10 give a window from 20:00:30 to
            // 20:03:50, both ends included.
            endThatTime = endThatTime.AddSeconds(GlobeVar._GameConfig.m_GuildAnswerMin * 60 + GlobeVar._GameConfig.m_GuildAnswerDelta +
                GlobeVar._GameConfig.m_GuildAnswerWaitTime * GlobeVar._GameConfig.m_GuildAnswerCount);

            if (beginThatTime <= nowTime && nowTime <= endThatTime)
            {
                answerOpen = true;
            }
        }
        return answerOpen;
    }
    #endregion

    #region guild trail boss
    /// <summary>
    /// Reset to -1 by GuildBossTrailDataClear, which OnLeave calls.
    /// </summary>
    public int currGuildBossTrailBattleHitValue = -1;
    #endregion
}
