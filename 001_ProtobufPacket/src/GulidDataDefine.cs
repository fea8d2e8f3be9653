/*
 * Client-side guild data and helpers. GuildMember wraps a _GuildMember proto and derives values
 * from it and from game tables. GuildPos and the GuildTools position functions map a slot id in a
 * 6-by-6 staggered grid to a normalized 2D position and back. GuildTools also compares privileges,
 * lists assignable jobs and does small random selections. GuildCore keeps per-guild core lists and
 * red-point data taken from server packets, and answers questions about the player's own guild by
 * matching its stored cores against the guild core table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuildMember
{
    /// <summary>
    /// Initialized here so that the default constructor's Clear has an object to write its sentinel
    /// values into.
    /// </summary>
    private ProtobufPacket._GuildMember mInfo = new ProtobufPacket._GuildMember();

    public GuildMember()
    {
        Clear();
    }

    public GuildMember(ProtobufPacket._GuildMember info)
    {
        BuildFromProto(info);
    }

    public void Clear()
    {
        // ulong.MaxValue marks an empty member; Valid tests for exactly this value.
        mInfo.Guid = ulong.MaxValue;
        mInfo.GuildId = ulong.MaxValue;
        mInfo.Name = string.Empty;
        mInfo.Job = 0;
        mInfo.JoinTime = 0;
        mInfo.LastLoginTime = 0;
        mInfo.headframe = -1;
        mInfo.sex = -1;
        mInfo.isMonsterFish = false;
        mInfo.MonsterFishScore = 0;
    }

    public void BuildFromProto(ProtobufPacket._GuildMember mem)
    {
        // Replaces the wrapped proto with the given one, and every getter then reads from it.
        mInfo = mem;
    }

    #region funcs
    public bool Valid
    {
        get { return mInfo.Guid != ulong.MaxValue; }
    }

    public int Vitality
    {
        get
        {
            DateTime serverDateTime = Games.Utils.GetServerDateTime();
            // DayOfWeek counts Sunday as 0, so this gives the days since Monday, and Sunday
            // becomes 6.
            int monday = (int)serverDateTime.DayOfWeek - 1;
            if(monday < 0)
            {
                monday = 6;
            }
            // This is the start of the current week, Monday 00:00:00 in server time. On a
            // Wednesday at 10:30:15, monday is 2, so the current time minus 2 days, 10 h, 30 min
            // and 15 s is subtracted.
            long everyStart = (long)(GameManager.ServerAnsiTime - monday * 24 * 3600 - serverDateTime.Hour * 3600 - serverDateTime.Minute * 60 - serverDateTime.Second);
            // Stored vitality counts only if it was recorded for this same week start; a value
            // from any other week reads as 0.
            if(everyStart == mInfo.weekTimeVitality)
            {
                return mInfo.weekVitality;
            } 
            return 0;
        }
    }

    public ulong Guid
    {
        get { return mInfo.Guid; }
    }

    public string Name
    {
        get { return mInfo.Name; }
    }

    public ulong Icon
    {
        get { return mInfo.Icon; }
    }

    public uint Level
    {
        get { return mInfo.Level; }
    }
    public int HeadFrame
    {
        get { return mInfo.headframe; }
    }

    public long LastLogin
    {
        get { return mInfo.LastLoginTime; }
    }

    public long LastLogout
    {
        get { return mInfo.LastLogoutTime; }
    }

    public int Sex
    {
        get { return mInfo.sex; }
    }

    public ulong GuildId
    {
        get { return mInfo.GuildId; }
    }

    public int Job
    {
        get { return mInfo.Job; }
    }

    public long JoinTime
    {
        get { return mInfo.JoinTime; }
    }

    public List<ProtobufPacket._GuildBossTrailAwardLevel> guildBossTrailAwardLevel
    {
        get { return mInfo.trailAwardInfo; }
    }

    public string OwnerOpenid
    {
        get { return mInfo.vOpenId; }
    }

    public ProtobufPacket.GuildPrivilege Privilege
    {
        get
        {
            // Looks up the job row at index 0. A job missing from the table yields GP_NONE, which
            // IsPowerful treats as having no authority.
            Games.Table.Tab_GuildJob jobTableData = Games.Table.TableManager.GetGuildJobByID(mInfo.Job, 0);
            if (jobTableData != null)
            {
                return (ProtobufPacket.GuildPrivilege)jobTableData.Privilege;
            }
            else
            {
                return ProtobufPacket.GuildPrivilege.GP_NONE;
            }
        }
    }

    /// <summary>
    /// IsApplyOverdue treats every job other than 0 as joined. So a member with job 0 reports false
    /// whatever flag is stored.
    /// </summary>
    public bool MonsterFishAttended
    {
        get
        {
            // 职称权限检测 @see GulidMonsterFishPanel#GetMFMem()
            if (Job == 0)
                return false;

            return mInfo.isMonsterFish;
        }
    }

    /// <summary>
    /// Uses the same job-0 rule as MonsterFishAttended: a member with job 0 reports a score of 0.
    /// </summary>
    public int MonsterFishScore
    {
        get
        {
            // 职称权限检测 @see GulidMonsterFishPanel#GetMFMem()
            if (Job == 0)
                return 0;

            return mInfo.MonsterFishScore;
        }
    }

    /// <summary>
    /// dispatch adventure
    /// </summary>
    public List<ulong> DispatchCard
    {
        get
        {
            // Builds a new list on each call. It is empty when the member has no loan card or its
            // card list is null.
            List<ulong> cardGuids = new List<ulong>();
            if (mInfo.has_LoanCard && mInfo.LoanCard.Cards != null)
            {
                for (int i = 0; i < mInfo.LoanCard.Cards.Count; ++i)
                    cardGuids.Add(mInfo.LoanCard.Cards[i].Guid);
            }
            return cardGuids;
        }
    }
    /// <summary>
    /// 判断角色的入会申请是否已经过期
    /// </summary>
    public bool IsApplyOverdue()
    {
        //已经入会的返回false
        if (Job != 0)
            return false;

        // JoinTime serves as the application time here. With an overdue setting of 86400 and 90000
        // seconds elapsed, the application is overdue; an elapsed time exactly equal to the
        // setting also counts as overdue.
        if ((GameManager.ServerAnsiTime - mInfo.JoinTime) < Games.GlobeDefine.GlobeVar._GameConfig.m_nGuildApplyOverdueTime)
            return false;

        return true;
    }
    #endregion
}

public class GuildPos
{
    //构造函数，需要有一个位置id
    public GuildPos(int nPosId)
    {
        // Pos stays at the origin until RandomOffset fills it from PosId.
        PosId = nPosId;
        Pos = Vector2.zero;
    }
    //位置id的属性
    public int PosId { get; set; }
    //Pos的属性
    public Vector2 Pos { get; set; }
    //所在列数，左下角是第一列，右上角是第六列
    public int Column { get {return PosId / 6; } }
    //所在行数，左下角第一行，右上角同样是六行
    public int Row { get { return PosId % 6; } }
    //位置偏移随机化，让位置显得不是很死板
    public void RandomOffset()
    {
        // Only y is jittered, by at most 0.04 either way. Each call starts again from the exact
        // grid position, so repeated calls do not accumulate offsets.
        float fOffset = 0.04f;
        Vector2 newPos = GuildTools.GuildPosId2Pos(PosId);
        newPos.y += UnityEngine.Random.Range(-1.0f * fOffset, fOffset);
        Pos = newPos;
    }
}

public class GuildTools
{
    public static bool IsPowerful(ProtobufPacket.GuildPrivilege privilegeA, ProtobufPacket.GuildPrivilege privilegeB)
    {
        // Lower privilege values are stronger. A must be a real privilege, strictly between
        // GP_NONE and GP_MAX. Any B at or below GP_NONE loses to it; otherwise A wins only with a
        // strictly smaller value, so equal privileges return false.
        if (privilegeA <= ProtobufPacket.GuildPrivilege.GP_NONE || privilegeA >= ProtobufPacket.GuildPrivilege.GP_MAX)
            return false;
        if (privilegeB <= ProtobufPacket.GuildPrivilege.GP_NONE)
            return true;

        return privilegeA < privilegeB;
    }

    public static string GetGuildJobName(int nJob)
    {
        // Returns an empty string when the job id has no table row.
        Games.Table.Tab_GuildJob jobTableData = Games.Table.TableManager.GetGuildJobByID(nJob, 0);
        if (jobTableData == null)
            return string.Empty;

        return jobTableData.Name;
    }

    public static string GetGuildIcon(int nIcon)
    {
        // Returns an empty string when the icon id has no table row.
        Games.Table.Tab_UserIcon iconTableData = Games.Table.TableManager.GetUserIconByID(nIcon, 0);
        if (iconTableData == null)
            return string.Empty;

        return iconTableData.Icon;
    }

    //获取可以修改的职位列表
    public static List<int> GetCanSetJobs(GuildMember rMem)
    {
        List<int> result = new List<int>();
        if (rMem == null)
            return result;

        if (GameManager.PlayerDataPool == null)
            return result;

        Guild rGuild = GameManager.PlayerDataPool.GuildData;
        if (rGuild == null || !rGuild.Valid)
            return result;

        // The caller's own privilege must outrank the target member's, otherwise the result stays
        // empty.
        ProtobufPacket.GuildPrivilege ePriv = rGuild.MyPriv;
        //首先需要检测这个人是否拥有操作这个玩家的权限
        if (!IsPowerful(ePriv, rMem.Privilege))
        {
            return result;
        }
        //遍历整个公会职位表
        foreach(KeyValuePair<int, List<Games.Table.Tab_GuildJob>> info in Games.Table.TableManager.GetGuildJob())
        {
            //如果是当前这个玩家，就先不算进去，我们等下再排序一下
            if (info.Key == rMem.Job)
                continue;
            // Chairman and LevelOne are never offered as assignable jobs.
            if (info.Key == (int)ProtobufPacket.GuildMemberJob.Chairman || info.Key == (int) ProtobufPacket.GuildMemberJob.LevelOne)
                continue;

            List<Games.Table.Tab_GuildJob> tabs = info.Value;
            if (tabs == null || tabs.Count <= 0 )
                continue;
            //检测目标权限是否大于玩家权限，也就是说必须权威性大于自己才可以操作
            if(tabs[0].Privilege <= (int)ePriv)
                continue;

            // A job is kept only when its privilege value is larger than the caller's, which makes
            // it weaker under IsPowerful's ordering. With caller privilege 2, jobs of privilege 1
            // and 2 are skipped and 3 is kept. The result follows the table's enumeration order.
            result.Add(info.Key);
        }
        return result;
    }

    // 是否该性别占比达到 60%
    public static bool IsSexFlag(ProtobufPacket._GuildBrief rGuild, Games.GlobeDefine.SpaceSexType eSex)
    {
        if (rGuild == null || rGuild.MemberCount <= 0)
            return false;

        int count = 0;
        if (eSex == Games.GlobeDefine.SpaceSexType.Female)
        {
            count = rGuild.FemaleCount;
        }
        else if (eSex == Games.GlobeDefine.SpaceSexType.Male)
        {
            count = rGuild.MaleCount;
        }

        // The share must be strictly above 0.6: 6 women in 10 members gives false and 7 in 10
        // gives true. A sex type other than Female or Male leaves count at 0 and returns false.
        if ((float)count / rGuild.MemberCount > 0.6f)
            return true;

        return false;
    }

    //随机取列表中若干值 
    public static List<int> RandomListSel(int nMax, int nSel)
    {
        List<int> result = new List<int>();
        // Returns an empty list unless nSel lies between 1 and nMax.
        if (nMax <= 0 || nSel <= 0 || nSel > nMax)
            return result;

        for (int i = 0; i < nMax; i++)
        {
            result.Add(i);
        }

        Shuffle(ref result);

        // The first nSel shuffled values form a selection with no repeats. With nMax 5 and nSel 2
        // the result is two distinct values from 0 to 4.
        return result.GetRange(0, nSel);
    }

    //将列表乱序
    public static void Shuffle<T>(ref List<T> list)
    {
        List<T> result = new List<T>();
        foreach (T value in list)
        {
            // Each element goes in at a random index below the current count, because Unity's
            // integer Random.Range excludes its maximum. On an empty list, Range(0, 0) returns 0.
            result.Insert(UnityEngine.Random.Range(0, result.Count), value);
        }
        // The first original element is then taken out again and put back at a random index.
        // Through ref, the caller's variable ends up pointing at the new list. Remove takes out
        // the first equal element, which is that same element when values are distinct, as they
        // are in RandomListSel.
        result.Remove(list[0]);
        result.Insert(UnityEngine.Random.Range(0, result.Count), list[0]);
        list = result;
    }

    //计算PosId，需要输入pos。得到输入pos对应的id
    public static int GuildPos2PosId(Vector2 pos)
    {
        // Positions are normalized to 0..1, except x on odd rows, which reaches 1.1. Rows are
        // staggered, so odd rows sit half a cell to the right.
        float fX = Mathf.Clamp(pos.x, 0.0f, 5.5f / 5.0f);
        float fY = Mathf.Clamp(pos.y, 0.0f, 1.0f);
        //计算横行
        int nLine = (int)Mathf.Round(fY * 5f);
        //计算实际值范围[0, 5]
        float fResX = fX * 5.0f - (nLine % 2 * 0.5f);
        //计算整数结果值，用于定位
        int nNewX = (int)Mathf.Round(fResX);
        // Caps both indices at 5, since each row holds six slots.
        nNewX = nNewX >= 6 ? 5 : nNewX;
        nLine = nLine >= 6 ? 5 : nLine;

        // Worked example: pos (0.3, 0.2) gives row round(0.2 * 5) = 1. That is an odd row, so the
        // x index is round(0.3 * 5 - 0.5) = 1 and the id is 1 * 6 + 1 = 7.
        int nId = nLine * 6 + nNewX;

        return nId;
    }

    //根据输入的PosId计算对应的Pos
    public static Vector2 GuildPosId2Pos(int nPosId)
    {
        //横行
        int nLine = nPosId % 6;
        //竖行
        int nNewX = nPosId / 6;

        Vector2 pos;
        // The remainder picks the slot within a row and the quotient picks the row. Odd rows get
        // half a slot of extra x, so x spans 0 to 1.1 and y spans 0 to 1. Id 7 gives x = (1 + 0.5)
        // / 5 = 0.3 and y = 1 / 5 = 0.2, the inverse of GuildPos2PosId.
        pos.x = (nLine + (nNewX % 2) * 0.5f) / 5f;
        pos.y = nNewX / 5f;
        return pos;
    }

}

public class GuildCore
{
    private ProtobufPacket._GuildCoreRedPointData _guildCoreRedPointData = null;//公会核心红点数据
    /// <summary>
    /// Maps a guild id to the cores last received for it. Every lookup below uses the player's own
    /// guild id.
    /// </summary>
    private Dictionary<ulong, List<ProtobufPacket._GuildCore>> _guildCoreInfo = new Dictionary<ulong, List<ProtobufPacket._GuildCore>>();//公会ID----多个核心信息
    public static int CENTERCORE_MIN_LEVEL = 5;
    public ProtobufPacket._GuildCoreRedPointData GuildCoreRedPointData
    {
        get
        {
            return _guildCoreRedPointData;
        }
    }
    /// <summary>
    /// 根据协议C-D数据结构构建数据类
    /// </summary>
    /// <param name="packet"></param>
    public void ReceivePacket(ProtobufPacket.GC_GUILD_CORE_INFO packet)
    {
        if (_guildCoreInfo.ContainsKey(packet.guildid))
        {
            // The previous list object is emptied before it is replaced, so a list obtained
            // earlier from GetGuildCores reads as empty afterwards.
            _guildCoreInfo[packet.guildid].Clear();
        }
        _guildCoreInfo[packet.guildid] = packet.info;
    }
    /// <summary>
    /// 根据协议C-D数据结构构建数据类
    /// </summary>
    /// <param name="packet"></param>
    public void ReceivePacket(ProtobufPacket.GC_GUILD_CORE_RED_POINT packet)
    {
        // A null packet or null data leaves the previous red-point data in place.
        if (packet == null)
        {
            return;
        }
        if (packet.Data == null)
        {
            return;
        }
        _guildCoreRedPointData = packet.Data;
    }
    /// <summary>
    /// 获取工会某个核心的红点
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public bool GetGuildCoreRedPoint(GuildCoreType type)
    {
        if (_guildCoreRedPointData == null)
        {
            return false;
        }
        if (_guildCoreRedPointData.GuildCoreRedPoints == null)
        {
            return false;
        }
        for (int i = 0; i < _guildCoreRedPointData.GuildCoreRedPoints.Count; i++)
        {
            // Returns the flag of the first entry for this core type; a type with no entry reports
            // false.
            if (_guildCoreRedPointData.GuildCoreRedPoints[i].coreType == (int)type)
            {
                return _guildCoreRedPointData.GuildCoreRedPoints[i].RedPoint;
            }
        }
        return false;
    }
    public bool IsRedPoint()
    {
        if (_guildCoreRedPointData == null)
        {
            return false;
        }
        if (_guildCoreRedPointData.GuildCoreRedPoints == null)
        {
            return false;
        }
        // True as soon as any core has its red point set.
        foreach (var item in _guildCoreRedPointData.GuildCoreRedPoints)
        {
            if (item.RedPoint == true)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 判断公会核心功能是否开启
    /// </summary>
    /// <returns></returns>
    public bool OPenGuildCore()
    {
        // Both the global config switch and the function unlock check must pass.
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenGuildCore)
        {
            return false;
        }
        // 未开启
        if (!TutorialManager.IsFunctionUnlock(158, 0))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 获取自己工会某个核心的信息
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public ProtobufPacket._GuildCore GetCoreDataByCoreType(GuildCoreType type)
    {
        if (type == GuildCoreType.Invalid)
        {
            return null;
        }
        // Returns null when the player has no valid guild, no cores are stored for it, or no core
        // of this type exists; otherwise it returns the first matching non-null core.
        if (!GameManager.PlayerDataPool.GuildData.Valid)
        {
            return null;
        }
        if (_guildCoreInfo.ContainsKey(GameManager.PlayerDataPool.GuildData.Guid))
        {
            List<ProtobufPacket._GuildCore> guildCoreData = _guildCoreInfo[GameManager.PlayerDataPool.GuildData.Guid];
            for (int i = 0; i < guildCoreData.Count; i++)
            {
                ProtobufPacket._GuildCore core = guildCoreData[i];
                if (core != null)
                {
                    if (core.CoreType == (int)type)
                    {
                        return core;
                    }
                }
            }
        }
        return null;
    }
    // 获取工会核心子数据
    public List<ProtobufPacket._GuildCore> GetGuildCores()
    {
        // Returns the stored list itself, or null when nothing has been received for the player's
        // guild.
        if (_guildCoreInfo.ContainsKey(GameManager.PlayerDataPool.GuildData.Guid))
        {
            return _guildCoreInfo[GameManager.PlayerDataPool.GuildData.Guid];
        }
        return null;
    }
    /// <summary>
    /// 获取公会核心某个类型下某个等级的表数据
    /// </summary>
    /// <param name="level"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public Games.Table.Tab_GuildCore GetCoreTable(int level,int type)
    {
        // A level or type of -1 means no lookup. Each table key is judged by its first row only,
        // and the first row with both matching type and level is returned.
        if (level == -1)
        {
            return null;
        }
        if (type == -1)
        {
            return null;
        }
        foreach (KeyValuePair<int, List<Games.Table.Tab_GuildCore>> tabData in Games.Table.TableManager.GetGuildCore())
        {
            if (tabData.Value == null)
            {
                continue;
            }
            if (tabData.Value.Count <= 0)
            {
                continue;
            }
            if (tabData.Value[0] == null)
            {
                continue;
            }
            if (tabData.Value[0].CoreType != type)
            {
                continue;
            }
            if (tabData.Value[0].Level != level)
            {
                continue;
            }
            return tabData.Value[0];
        }
        return null;
    }
    /// <summary>
    /// 获取工会某个核心的当前功能描述
    /// </summary>
    /// <param name="coreType"></param>
    /// <returns></returns>
    public string GetCoreFunctionByCoreLevel(GuildCoreType coreType)
    {
        ProtobufPacket._GuildCore core = GetCoreDataByCoreType(coreType);
        if (core == null)
        {
            return string.Empty;
        }
        System.Text.StringBuilder descSb = new System.Text.StringBuilder();
        foreach (KeyValuePair<int, List<Games.Table.Tab_GuildCore>> tabData in Games.Table.TableManager.GetGuildCore())
        {
            if (tabData.Value == null)
            {
                continue;
            }
            if (tabData.Value.Count <= 0)
            {
                continue;
            }
            if (tabData.Value[0] == null)
            {
                continue;
            }
            //未开启的无法显示
            if (tabData.Value[0].Level <= 0)
            {
                continue;
            }
            //为空的无法显示
            if (string.IsNullOrEmpty(tabData.Value[0].LevelDesc))
            {
                continue;
            }
            if (tabData.Value[0].CoreType != (int)coreType)
            {
                continue;
            }
            // Levels already reached (at or below the core's current level) get one color tag.
            // Higher levels get another color tag plus a string-dictionary suffix formatted with
            // the required level, and [-] closes each tag. Rows come in table order, one per line,
            // skipping level 0 and rows with no description.
            if (tabData.Value[0].Level <= core.Level)
            {
                descSb.Append("[794317]");
                descSb.Append(tabData.Value[0].LevelDesc);
                descSb.Append("[-]");
            }
            else
            {
                descSb.Append("[635D5F]");
                descSb.Append(tabData.Value[0].LevelDesc);
                descSb.Append(StrDictionary.GetDicByID(11914, tabData.Value[0].Level));
                descSb.Append("[-]");
            }
            descSb.Append("\n");
        }
        return descSb.ToString();
    }
    /// <summary>
    /// 获取工会某个核心的最大等级
    /// </summary>
    /// <param name="coreType"></param>
    /// <returns></returns>
    public int GetCoreMaxLevel(GuildCoreType coreType)
    {
        // Keeps the largest Level among rows of this type, or 0 when the type has no rows.
        int maxLevel = 0;
        foreach(KeyValuePair<int,List<Games.Table.Tab_GuildCore>> tabData in Games.Table.TableManager.GetGuildCore())
        {
            if (tabData.Value == null)
            {
                continue;
            }
            if (tabData.Value[0] == null)
            {
                continue;
            }
            if (tabData.Value[0].CoreType != (int)coreType)
            {
                continue;
            }
            maxLevel = Mathf.Max(maxLevel, tabData.Value[0].Level);
        }
        return maxLevel;
    }
    /// <summary>
    /// 请求核心属性信息
    /// </summary>
    /// <returns></returns>
    public int ReqCoreAttribute(GuildCoreType coreType)
    {
        // Returns the Attribute of the table row matching the core's type and current level, or -1
        // when the core or that row is missing.
        ProtobufPacket._GuildCore core = GetCoreDataByCoreType(coreType);
        if (core == null)
        {
            return -1;
        }
        Games.Table.Tab_GuildCore coreTable = GetCoreTable(core.Level,core.CoreType);
        if (coreTable == null)
        {
            return -1;
        }
        return coreTable.Attribute;
    }
    /// <summary>
    /// 获取某个核心等级
    /// </summary>
    /// <param name="coreType"></param>
    /// <returns></returns>
    public int GetGuildCoreLevel(GuildCoreType coreType)
    {
        ProtobufPacket._GuildCore core = GetCoreDataByCoreType(coreType);
        if (core == null)
        {
            // A core that is missing or not yet received reads as level 0.
            return 0;
        }
        return core.Level;
    }
    /// <summary>
    /// 获取工会核心各等级之和
    /// </summary>
    /// <returns></returns>
    public int GetGuildCoreTotalLevel(GuildCoreType coreType)
    {
        // Adds up the levels of every non-null core stored for the player's guild. Returns 0 when
        // the guild is invalid or no data exists.
        int total = 0;
        if (GameManager.PlayerDataPool.GuildData.Valid == false)
        {
            return total;
        }
        if (_guildCoreInfo.ContainsKey(GameManager.PlayerDataPool.GuildData.Guid))
        {
            List<ProtobufPacket._GuildCore> guildCoreData = _guildCoreInfo[GameManager.PlayerDataPool.GuildData.Guid];
            for (int i = 0; i < guildCoreData.Count; i++)
            {
                ProtobufPacket._GuildCore core = guildCoreData[i];
                if (core != null)
                {
                    total += core.Level;
                }
            }
        }
        return total;
    }
    /// <summary>
    /// 核心帧动画的帧模版
    /// </summary>
    /// <param name="type"></param>
    /// <param name="level"></param>
    /// <returns></returns>
    public static string GetGuildCenterCoreFrameByLevel(GuildCoreType type,int level)
    {
        // Returns CoreFrame from the first table row with this type and level, or an empty string
        // if no row matches.
        foreach (KeyValuePair<int, List<Games.Table.Tab_GuildCore>> tabData in Games.Table.TableManager.GetGuildCore())
        {
            if (tabData.Value == null)
            {
                continue;
            }
            if (tabData.Value[0] == null)
            {
                continue;
            }
            if (tabData.Value[0].CoreType != (int)type)
            {
                continue;
            }
            if (tabData.Value[0].Level != level)
            {
                continue;
            }
            return tabData.Value[0].CoreFrame;
        }
        return string.Empty;
    }
    /// <summary>
    /// 根据等比获取取核心动画的帧模版-等级显示
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static string GetGuildCenterCoreLevelIconByLevel(int level)
    {
        // Same scan restricted to the centre core type, returning CoreLevelIcon for the given
        // level or an empty string.
        foreach (KeyValuePair<int, List<Games.Table.Tab_GuildCore>> tabData in Games.Table.TableManager.GetGuildCore())
        {
            if (tabData.Value == null)
            {
                continue;
            }
            if (tabData.Value[0] == null)
            {
                continue;
            }
            if (tabData.Value[0].CoreType != (int)GuildCoreType.CentreCore)
            {
                continue;
            }
            if (tabData.Value[0].Level != level)
            {
                continue;
            }
            return tabData.Value[0].CoreLevelIcon;
        }
        return string.Empty;
    }

    public string GetSelfGuildCenterCoreFrameByLevel()
    {
        ProtobufPacket._GuildCore core = GetCoreDataByCoreType(GuildCoreType.CentreCore);
        if (core == null)
        {
            return string.Empty;
        }
        // Chains the stored-core lookup with the static table lookup, using the core's stored type
        // and current level.
        return GetGuildCenterCoreFrameByLevel((GuildCoreType)core.CoreType, core.Level);
    }


    public string GetSelfGuildCenterCoreLevelIconByLevel()
    {
        ProtobufPacket._GuildCore core = GetCoreDataByCoreType(GuildCoreType.CentreCore);
        if (core == null)
        {
            return string.Empty;
        }
        // Uses the stored centre core's current level; returns an empty string when no centre core
        // is stored.
        return GetGuildCenterCoreLevelIconByLevel(core.Level);
    }

}
