/*
 * Holds the client-side copy of the seven-day activity that the server sends. GC_INCUBATION_SYNC
 * replaces the whole cached object. GC_INCUBATION_UPDATE merges changed fields and quest entries
 * into it, and GC_INCUBATION_CHANGE_POINTATTR replaces the attribute allocation. The query methods
 * filter the cached quest list by the day and type on each entry's table row, count entries by
 * status or sort them. Until a sync arrives they return false, 0, null or an empty default, and
 * update packets are ignored.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;


public class SevenDayActivity
{
    /// <summary>
    /// Per-quest CurStatus values. 2 means a reward is waiting to be claimed; 3 counts as finished
    /// in the award tally.
    /// </summary>
    private const int QuestStatusUnOpen = 0;
    private const int QuestStatusDoing = 1;
    private const int QuestStatusDoingReward = 2;
    private const int QuestStatusOver = 3;

    /// <summary>
    /// Values compared against the cached ActivityStatus. Status 2 marks a pending final reward.
    /// Statuses 0 and 3 make the update handler close the activity window.
    /// </summary>
    private const int ActivityStatusEmpty = 0;
    private const int ActivityStatusFinalReward = 2;
    private const int ActivityStatusEnd = 3;

    /// <summary>
    /// Points at the packet's own data object, so later packets change this object in place.
    /// </summary>
    private _IncubationData m_ProtoSevenDayActivityData;     // 7日活动

    private int m_totalPoints;                                // 策划配的总积分

    /// <summary>
    /// The cache is still null at this point, so CleanUp changes nothing here. The total adds up
    /// Point from the first row of each table entry and skips empty or null entries.
    /// </summary>
    public SevenDayActivity()
    {
        CleanUp();

        m_totalPoints = 0;
        Dictionary<int, List<Tab_Incubation>>.Enumerator itertor = TableManager.GetIncubation().GetEnumerator();
        while (itertor.MoveNext())
        {
            if (itertor.Current.Value == null || itertor.Current.Value.Count < 1)
            {
                continue;
            }
            Tab_Incubation tabData = itertor.Current.Value[0];
            if (tabData == null)
            {
                continue;
            }

            m_totalPoints += tabData.Point;
        }
    }

    /// <summary>
    /// Empties the quest list in place and zeroes the points and the day. The object itself is
    /// kept, along with fields such as ActivityStatus, EndDay and PointAttr.
    /// </summary>
    public void CleanUp()
    {
        if (m_ProtoSevenDayActivityData != null)
        {
            if (m_ProtoSevenDayActivityData.IncubationList != null)
            {
                m_ProtoSevenDayActivityData.IncubationList.Clear();
            }

            m_ProtoSevenDayActivityData.IncubationPoint = 0;
            m_ProtoSevenDayActivityData.Day = 0;
        }
    }

    /// <summary>
    /// 是否有任务奖励
    /// </summary>
    public bool IsQuestAward()
    {
        if (m_ProtoSevenDayActivityData == null || m_ProtoSevenDayActivityData.IncubationList == null)
        { return false; }

        // Stops at the first non-null entry whose status is 2.
        for (int i = 0; i < m_ProtoSevenDayActivityData.IncubationList.Count; ++i)
        {
            if (m_ProtoSevenDayActivityData.IncubationList[i] == null)
            { continue; }

            if (QuestStatusDoingReward == m_ProtoSevenDayActivityData.IncubationList[i].CurStatus)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 是否有某一天和某一类型的任务奖励
    /// </summary>
    /// <param name="nType">类型</param>
    /// <param name="nDay">天数</param>
    /// <returns></returns>
    public bool IsQuestAwardEx(int nType, int nDay)
    {
        if (m_ProtoSevenDayActivityData == null || m_ProtoSevenDayActivityData.IncubationList == null)
        { return false; }

        // Matches an entry only when its table row has both the given day and the given type.
        // Entries with no table row are skipped.
        for (int i = 0; i < m_ProtoSevenDayActivityData.IncubationList.Count; ++i)
        {
            if (m_ProtoSevenDayActivityData.IncubationList[i] == null)
            { continue; }

            Tab_Incubation tabData = GetSevenDayTableData(m_ProtoSevenDayActivityData.IncubationList[i].IncubationId);
            if (tabData == null)
            {
                continue;
            }

            if (tabData.Day != nDay || tabData.TypeId != nType)
            {
                continue;
            }

            if (QuestStatusDoingReward == m_ProtoSevenDayActivityData.IncubationList[i].CurStatus)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 一天内奖励领取数量
    /// </summary>
    /// <param name="nType">任务类型</param>
    /// <param name="nDay">天数，从1到最大天数</param>
    /// <returns></returns>
    public int GetQuestAwardNum(int nType, int nDay)
    {
        // Counts both claimable entries (2) and finished ones (3). For example, three matching
        // quests with statuses 1, 2 and 3 give 2.
        if (m_ProtoSevenDayActivityData == null || m_ProtoSevenDayActivityData.IncubationList == null)
        { return 0; }

        int nNum = 0;

        for (int i = 0; i < m_ProtoSevenDayActivityData.IncubationList.Count; ++i)
        {
            if (m_ProtoSevenDayActivityData.IncubationList[i] == null)
            { continue; }

            Tab_Incubation tabData = GetSevenDayTableData(m_ProtoSevenDayActivityData.IncubationList[i].IncubationId);
            if (tabData == null)
            {
                continue;
            }

            if (tabData.Day != nDay || tabData.TypeId != nType)
            {
                continue;
            }

            if (QuestStatusDoingReward == m_ProtoSevenDayActivityData.IncubationList[i].CurStatus
                || QuestStatusOver == m_ProtoSevenDayActivityData.IncubationList[i].CurStatus)
            {
               ++nNum;
            }
        }

        return nNum;
    }

    /// <summary>
    /// 一天内任务总数量
    /// </summary>
    /// <param name="nType">任务类型</param>
    /// <param name="nDay">天数，从1到最大天数</param>
    /// <returns></returns>
    public int GetQuestNum(int nType, int nDay)
    {
        // Counts every matching entry whatever its status, unopened ones included.
        if (m_ProtoSevenDayActivityData == null || m_ProtoSevenDayActivityData.IncubationList == null)
        { return 0; }

        int nNum = 0;

        for (int i = 0; i < m_ProtoSevenDayActivityData.IncubationList.Count; ++i)
        {
            if (m_ProtoSevenDayActivityData.IncubationList[i] == null)
            { continue; }

            Tab_Incubation tabData = GetSevenDayTableData(m_ProtoSevenDayActivityData.IncubationList[i].IncubationId);
            if (tabData == null)
            {
                continue;
            }

            if (tabData.Day != nDay || tabData.TypeId != nType)
            {
                continue;
            }

            ++nNum;
        }

        return nNum;
    }

    /// <summary>
    /// 是否有最终领奖
    /// </summary>
    public bool IsFinalAward()
    {
        if (m_ProtoSevenDayActivityData == null)
        { return false; }

        if (ActivityStatusFinalReward == m_ProtoSevenDayActivityData.ActivityStatus)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    ///  是否有达标中的任务
    /// </summary>
    public bool IsDoingActivityQuest()
    {
        if (m_ProtoSevenDayActivityData == null || m_ProtoSevenDayActivityData.IncubationList == null)
        { return false; }

        for (int i = 0; i < m_ProtoSevenDayActivityData.IncubationList.Count; ++i)
        {
            if (m_ProtoSevenDayActivityData.IncubationList[i] == null)
            { continue; }

            if (QuestStatusDoing == m_ProtoSevenDayActivityData.IncubationList[i].CurStatus)  
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 明日预告
    /// </summary>
    public List<_Incubation> TomorrowActivityList()
    {
        // Returns a new, unsorted list of entries whose table day is one past the current day; for
        // example, Day 3 selects rows for day 4. It returns null when nothing has been synced.
        if (m_ProtoSevenDayActivityData != null && m_ProtoSevenDayActivityData.IncubationList != null)
        {
            int nDay = m_ProtoSevenDayActivityData.Day + 1;
            List<_Incubation> templist = new List<_Incubation>();
            for (int i = 0; i < m_ProtoSevenDayActivityData.IncubationList.Count; ++i)
            {
                _Incubation data = m_ProtoSevenDayActivityData.IncubationList[i];
                if (data == null)
                { continue; }

                Tab_Incubation tabData = GetSevenDayTableData(data.IncubationId);
                if (tabData == null)
                { continue; }

                if (tabData.Day == nDay)
                {
                    templist.Add(data);
                }
            }

            return templist;
        }

        return null;
    }

    /// <summary>
    /// 活动数据 
    /// </summary>
    public List<_Incubation> ActivityDataList()
    {
        // Keeps every entry unlocked so far, meaning table day at or below the current day, and
        // then orders them with ListSort.
        if (m_ProtoSevenDayActivityData != null && m_ProtoSevenDayActivityData.IncubationList != null)
        {
            int nDay = m_ProtoSevenDayActivityData.Day;
            List<_Incubation> templist = new List<_Incubation>();
            for (int i = 0; i < m_ProtoSevenDayActivityData.IncubationList.Count; ++i)
            {
                _Incubation data = m_ProtoSevenDayActivityData.IncubationList[i];
                if (data == null)
                {
                    continue;
                }
                Tab_Incubation tabData = GetSevenDayTableData(data.IncubationId);
                if (tabData == null)
                {
                    continue;
                }
                if (tabData.Day <= nDay)
                {
                    templist.Add(data);
                }
            }
            templist.Sort(ListSort);
            return templist;
        }
        return null;
    }

    /// <summary>
    /// 通过类型和天数活动数据 
    /// </summary>
    public List<_Incubation> ActivityDataListByTypeAndDay(int nType, int nDay)
    {
        // Unlike TomorrowActivityList, this result is sorted. It is null when no data is cached.
        if (m_ProtoSevenDayActivityData != null && m_ProtoSevenDayActivityData.IncubationList != null)
        {
            List<_Incubation> templist = new List<_Incubation>();
            for (int i = 0; i < m_ProtoSevenDayActivityData.IncubationList.Count; ++i)
            {
                _Incubation data = m_ProtoSevenDayActivityData.IncubationList[i];
                if (data == null)
                { continue; }

                Tab_Incubation tabData = GetSevenDayTableData(data.IncubationId);
                if (tabData == null)
                { continue; }
                if (tabData.Day == nDay && tabData.TypeId == nType)
                {
                    templist.Add(data);
                }
            }

            templist.Sort(ListSort);
            return templist;
        }
        return null;
    }

    /// <summary>
    /// When statuses are equal, the later day sorts first and then the lower id. When statuses
    /// differ, claimable (2) comes before in-progress (1), which comes before the rest; statuses 0
    /// and 3 compare as equal. For example, statuses 3 and 1 put the 1 first.
    /// </summary>
    private int ListSort(_Incubation left, _Incubation right)
    {
        if (left == null || right == null)
        {
            return 0;
        }
        Tab_Incubation leftData = GetSevenDayTableData(left.IncubationId);
        Tab_Incubation rightData = GetSevenDayTableData(right.IncubationId);
        if(leftData==null||rightData==null)
        {
            return 0;
        }
        if(left.CurStatus==right.CurStatus)
        {
            if(leftData.Day<rightData.Day)
            {
                return 1;
            }
            if(leftData.Day>rightData.Day)
            {
                return -1;
            }
            if(left.IncubationId>right.IncubationId)
            {
                return 1;
            }
            if(left.IncubationId<right.IncubationId)
            {
                return -1;
            }
            return 0;
        }
        else
        {
            if(left.CurStatus==QuestStatusDoingReward)
            {
                return -1;
            }
            if(right.CurStatus==QuestStatusDoingReward)
            {
                return 1;
            }
            if(left.CurStatus==QuestStatusDoing)
            {
                return -1;
            }
            if(right.CurStatus==QuestStatusDoing)
            {
                return 1;
            }
            return 0;
        }
    }

    /// <summary>
    /// Scans the whole table on every call and matches on the first row's Id, not on the dictionary
    /// key. It returns null if no row matches. It is called for each entry inside the loops above
    /// and twice per sort comparison.
    /// </summary>
    private Tab_Incubation GetSevenDayTableData(int id)
    {
        Dictionary<int, List<Tab_Incubation>>.Enumerator itertor = TableManager.GetIncubation().GetEnumerator();
        while (itertor.MoveNext())
        {
            if (itertor.Current.Value == null || itertor.Current.Value.Count < 1)
            {
                continue;
            }
            Tab_Incubation tabData = itertor.Current.Value[0];
            if (tabData == null)
            {
                continue;
            }

            if (tabData.Id == id)
            {
                return tabData;
            }
        }
        return null;
    }

    /// <summary>
    /// 获得活动当前进度
    /// </summary>
    public int GetSevenDayActivityCurProgress(_Incubation data)
    {
        // An id of -1 is treated as no quest and gives 0.
        if (data == null || data.IncubationId == -1)
        {
            return 0;
        }

        return data.ProgressParam;
    }

    /// <summary>
    /// 获得活动需求进度
    /// </summary>
    public int GetSevenDayActivityNeedProgress(_Incubation data)
    {
        if (data == null || data.IncubationId == -1)
        {
            return 0;
        }

        // Looks the row up directly by id, unlike the scan in GetSevenDayTableData.
        Tab_Incubation tabData = TableManager.GetIncubationByID(data.IncubationId, 0);
        if (tabData == null)
        {
            return 0;
        }

        // Class ids 12, 13, 35 and 42 read need parameter index 1. Every other class, listed here
        // or not, reads index 0 because the final fallback also uses index 0.
        if (1 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (4 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (5 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (8 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (9 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (10 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (11 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (12 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(1);
        }
        else if (13 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(1);
        }
        else if (19 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (6 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (20 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (21 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (22 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (24 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (26 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (7 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (3 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (27 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (28 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (29 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (14 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (30 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (34 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (35 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(1);
        }
        else if (36 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (41 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (37 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (39 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (42 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(1);
        }
        else if (43 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (45 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (46 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (47 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (48 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (49 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (33 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (50 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (51 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (52 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (53 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (54 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (55 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (56 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (57 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (58 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (59 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }
        else if (60 == tabData.ClassId)
        {
            return tabData.GetNeedParambyIndex(0);
        }

        return tabData.GetNeedParambyIndex(0);
    }

    /// <summary>
    /// 获得7日活动生命力
    /// </summary>
    public int GetSevenDayActivityPoint()
    {
        if (m_ProtoSevenDayActivityData != null)
        {
            return m_ProtoSevenDayActivityData.IncubationPoint;
        }
        return 0;
    }

    /// <summary>
    /// 获得当前活动状态
    /// </summary>
    public SevenDayActivityStatus CurrActivityStatus()
    {
        // Enum.IsDefined turns a server value that has no SevenDayActivityStatus member into Empty
        // rather than an undefined enum value.
        if (m_ProtoSevenDayActivityData != null && Enum.IsDefined(typeof(SevenDayActivityStatus), m_ProtoSevenDayActivityData.ActivityStatus))
        {
            return (SevenDayActivityStatus)m_ProtoSevenDayActivityData.ActivityStatus;
        }

        return SevenDayActivityStatus.Empty;
    }

    /// <summary>
    /// 获得七日活动当前进度天
    /// </summary>
    public int GetCurrDay()
    {
        if (m_ProtoSevenDayActivityData != null)
        {
            return m_ProtoSevenDayActivityData.Day;
        }

        return 0;
    }

    public int GetLeftDay()
    {
        if (m_ProtoSevenDayActivityData != null)
        {
            // Clamped at zero. For example, EndDay 7 and Day 5 give 2, and Day 9 gives 0.
            int nLeftDay = m_ProtoSevenDayActivityData.EndDay - m_ProtoSevenDayActivityData.Day;
            if (nLeftDay < 0)
            {
                nLeftDay = 0;
            }

            return nLeftDay;
        }

        return 0;
    }

    /// <summary>
    /// 获得7日活动开始服务器时间
    /// </summary>
    public long GetSevenDayActivityBeginTime()
    {
        if (m_ProtoSevenDayActivityData != null)
        {
            return m_ProtoSevenDayActivityData.ActivityTime;
        }

        return 0;
    }

    /// <summary>
    /// 获得7日活动属性数据
    /// </summary>
    public _IncubationPointAttr GetSevenDayActivityAttrData()
    {
        if (m_ProtoSevenDayActivityData == null || m_ProtoSevenDayActivityData.PointAttr == null)
        {
            // The fallback object is created fresh and not stored, so changes made to it are not
            // kept in the cache.
            return new _IncubationPointAttr();
        }

        return m_ProtoSevenDayActivityData.PointAttr;
    }

    /// <summary>
    /// 获取剩余属性点
    /// </summary>
    public int GetLeftAttrPoint()
    {
        if (m_ProtoSevenDayActivityData == null)
        { return 0;  }

        // Earned points minus the five allocated attributes, never below 0. For example, 100
        // points with allocations of 20 and 30 leave 50.
        int nSum = m_ProtoSevenDayActivityData.IncubationPoint;
        if (m_ProtoSevenDayActivityData.PointAttr == null)
        {
            return nSum;
        }

        nSum -= m_ProtoSevenDayActivityData.PointAttr.Attr1;
        nSum -= m_ProtoSevenDayActivityData.PointAttr.Attr2;
        nSum -= m_ProtoSevenDayActivityData.PointAttr.Attr3;
        nSum -= m_ProtoSevenDayActivityData.PointAttr.Attr4;
        nSum -= m_ProtoSevenDayActivityData.PointAttr.Attr5;

        if (nSum < 0)
        {
            nSum = 0;
        }

        return nSum;
    }

    /// <summary>
    /// 获取激情卡牌当前阶段
    /// </summary>
    public Tab_IncubationCardAwardPhase GetIncubationCardAwardPhase()
    {
        if (m_ProtoSevenDayActivityData == null)
        {
            return null;
        }

        int nModifyProgress = GameManager.PlayerDataPool.SevenDayActivity.GetSevenDayActivityPoint();

        // Returns the first phase, in dictionary enumeration order, whose range from
        // MixPointPercent to MaxPointPercent contains the raw IncubationPoint. A row whose two
        // bounds are equal instead matches any point at or above that bound. For example, bounds
        // 100 to 200 match 150, and bounds 500 to 500 match 800.
        Dictionary<int, List<Tab_IncubationCardAwardPhase>>.Enumerator it = TableManager.GetIncubationCardAwardPhase().GetEnumerator();
        while (it.MoveNext())
        {
            if (it.Current.Value == null || it.Current.Value.Count < 1)
            { continue; }
            Tab_IncubationCardAwardPhase tabData = it.Current.Value[0];
            if (tabData == null)
            { continue; }

            // 进度是否在指定范围之内
            int nMixPointPercent = tabData.MixPointPercent;
            int nMaxPointPercent = tabData.MaxPointPercent;
            if ((m_ProtoSevenDayActivityData.IncubationPoint <= nMaxPointPercent && m_ProtoSevenDayActivityData.IncubationPoint >= nMixPointPercent) || 
                 nMaxPointPercent == nMixPointPercent && m_ProtoSevenDayActivityData.IncubationPoint >= nMixPointPercent)
            {
                return tabData;
            }
        }

        return null;
    }

    /// <summary>
    /// 获取激情卡牌当前阶段需求进度
    /// </summary>
    public int GetIncubationCardAwardPhaseMaxPoint()
    {
        // Gives 0 when no data is cached or when no phase matches.
        Tab_IncubationCardAwardPhase tabData = GetIncubationCardAwardPhase();
        if (tabData == null)
        {
            return 0;
        }

        return tabData.MaxPointPercent;
    }

    /// <summary>
    /// 数据全量下来的时候
    /// </summary>
    public void HandlePacket(GC_INCUBATION_SYNC packet)
    {
        if (packet == null)
        {
            return;
        }

        // 全量同步7日活动数据
        if (packet.has_IncubationData && packet.IncubationData.IncubationList != null)
        {
            for (int i = 0; i < packet.IncubationData.IncubationList.Count; ++i)
            {
                _Incubation temp = packet.IncubationData.IncubationList[i];
                if (temp == null)
                { continue; }

                Tab_Incubation tabData = GetSevenDayTableData(temp.IncubationId);
                if (tabData == null)
                { continue; }

                 //不开启状态
                if (tabData.Day > packet.IncubationData.Day && 
                    temp.CurStatus != QuestStatusUnOpen)
                {
                    temp.CurStatus = QuestStatusUnOpen;
                }
            }

            m_ProtoSevenDayActivityData = packet.IncubationData; 
        }
    }

    /// <summary>
    /// 数据同步
    /// </summary>
    public void HandlePacket(GC_INCUBATION_UPDATE packet)
    {
        // A packet with a null quest list is dropped entirely, and so are its status, day and
        // point fields.
        if (packet == null || m_ProtoSevenDayActivityData == null || packet.IncubationList == null)
        {
            return;
        }

        // 状态
        if (packet.has_ActivityStatus)
        {
            m_ProtoSevenDayActivityData.ActivityStatus = packet.ActivityStatus;
        }

        // 活动天数
        if (packet.has_Day)
        {
            // The day is applied before the quest merge, so the unopened check below compares
            // against the new day.
            m_ProtoSevenDayActivityData.Day = packet.Day;
        }

        // 活动生命力
        if (packet.has_IncubationPoint)
        {
            m_ProtoSevenDayActivityData.IncubationPoint = packet.IncubationPoint;
        }

        // 活动开始时间
        if (packet.has_ActivityTime)
        {
            m_ProtoSevenDayActivityData.ActivityTime = packet.ActivityTime;
        }

        // 刷新任务
        if (packet.IncubationList != null)
        {
            for (int i = 0; i < packet.IncubationList.Count; ++i)
            {
                _Incubation temp = packet.IncubationList[i];
                if (temp == null)
                { continue; }

                // Each packet entry replaces the cached entry with the same id. Ids that are not
                // already cached are not added.
                for (int j = 0; j < m_ProtoSevenDayActivityData.IncubationList.Count; ++j)
                {
                    _Incubation tempInCache = m_ProtoSevenDayActivityData.IncubationList[j];
                    if (tempInCache == null)
                    { continue; }
                    
                    if (temp.IncubationId == tempInCache.IncubationId)
                    {

                        Tab_Incubation tabData = GetSevenDayTableData(temp.IncubationId);
                        if (tabData != null)
                        {
                            if (tabData.Day > m_ProtoSevenDayActivityData.Day &&                                // 大于当前天数的任务变为不开启状态
                                temp.CurStatus != QuestStatusUnOpen)
                            {
                                temp.CurStatus = QuestStatusUnOpen;
                            }
                        }

                        m_ProtoSevenDayActivityData.IncubationList[j] = temp;
                    }
                }
            }
        }

        // 处理界面刷新
        if (null != SevenDayActivityRoot.Instance)
        {
            // Closes the activity window once the activity is empty or has ended; otherwise it
            // refreshes the open window.
            if (ActivityStatusEnd == m_ProtoSevenDayActivityData.ActivityStatus ||
                ActivityStatusEmpty == m_ProtoSevenDayActivityData.ActivityStatus)
            {
                UIManager.CloseUI(UIInfo.SevenDayRoot);
            }else
			{
				SevenDayActivityRoot.Instance.HandleSevenDayActivityUpdate();
			}
        }

        // 更新主界面
        if (null != MainUI.Ins)
        {
            // The red point is refreshed on every update. The function buttons are refreshed only
            // when the activity becomes empty or ends.
            MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.SevenDayActivityRed);     
            if (ActivityStatusEnd == m_ProtoSevenDayActivityData.ActivityStatus ||
                ActivityStatusEmpty == m_ProtoSevenDayActivityData.ActivityStatus)
            {
                MainUI.Ins.UpdateFunctionBtnShow();
            }
        }
    }

    /// <summary>
    /// 修改属性点的时候
    /// </summary>
    public void HandlePacket(GC_INCUBATION_CHANGE_POINTATTR packet)
    {
        if (packet == null || m_ProtoSevenDayActivityData == null)
        {
            return;
        }

        if (packet.has_PointAttr)
        {
            // Replaces the whole allocation and refreshes the attribute window only while it is
            // visible.
            m_ProtoSevenDayActivityData.PointAttr = packet.PointAttr;
            if (null != SevenDayActivityRoot.Instance && 
                SevenDayActivityRoot.Instance.attrWindow.gameObject.activeSelf)
            {
                SevenDayActivityRoot.Instance.attrWindow.UpdateData();
            }
        }
    }

    // 刷新界面显示
    public void UpdateUIShow()
    {
        if (null != MainUI.Ins)
        {
            MainUI.Ins.UpdateFunctionBtnShow();
        }

        // Closes the activity window if it is open while the game config has the activity switched
        // off.
        if (null != SevenDayActivityRoot.Instance && !GlobeVar._GameConfig.m_IsSevenDayActivityOpen) 
        {
            UIManager.CloseUI(UIInfo.SevenDayRoot);
        }
    }
}
