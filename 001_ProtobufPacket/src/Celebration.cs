/*
 * Tracks one celebration activity: its ID, the collected-word count, claimed self and family
 * rewards, family red bags and quest progress. HandlePacket merges server data through the two
 * UpdateData overloads. The status methods then combine this stored state with table rows, the
 * server clock and item counts in the player's pack to decide whether each reward is locked,
 * claimable or claimed. IsRedRot walks the family and self targets and uses the same status
 * methods to decide whether the activity shows a red dot.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.Table;
using Games;

public class Celebration
{

    int m_nId = -1;//活动ID;
    int m_nCollectionCount;//集字数量
    HashSet<int> m_SelfAwardIds = new HashSet<int>();//活动领奖id集合
    HashSet<int> m_FamilyAwardIds = new HashSet<int>();//家族领奖ID集合
    /// <summary>
    /// Maps a red bag Id to the award count received from the server.
    /// </summary>
    Dictionary<int, int> m_AwardRedBag = new Dictionary<int, int>();//家族红包领取信息<红包Id, 领取次数>
    /// <summary>
    /// Maps a red bag Id to its creation time, compared with ServerAnsiTime in GetRedBagStatus.
    /// </summary>
    Dictionary<int, long> m_RedBag = new Dictionary<int, long>();//家族红包Id列表<红包Id, 红包有效期>
    Dictionary<int, _Quest> m_Quests = new Dictionary<int, _Quest>();//活动任务列表

    public int ID
    {
        get
        {
            return m_nId;
        }
        set
        {
            m_nId = value;
        }
    }

    public int CollectionCount
    {
        get
        {
            return m_nCollectionCount;
        }
        set
        {
            m_nCollectionCount = value;
        }
    }

    public HashSet<int> SelfAwardIds
    {
        get
        {
            return m_SelfAwardIds;
        }
    }

    public HashSet<int> FamilyAwardIds
    {
        get
        {
            return m_FamilyAwardIds;
        }
    }

    public Dictionary<int, int> AwardRedBag
    {
        get
        {
            return m_AwardRedBag;
        }
    }

    public Dictionary<int, long> RedBag
    {
        get
        {
            return m_RedBag;
        }
    }

    public Dictionary<int, _Quest> Quests
    {
        get
        {
            return m_Quests;
        }
    }
    /// <summary>
    /// 获取家族目标的领取状态
    /// </summary>
    /// <returns></returns>
    public ECelebrationStatus GetFaimilyAwardStatus(int nId)
    {
        // A claimed Id wins over everything; otherwise the target is claimable once
        // CollectionCount reaches the table's NeedCount.
        if (m_FamilyAwardIds.Contains(nId))
        {
            return ECelebrationStatus.Gotton;
        }
        Tab_CelebrationFamily td = TableManager.GetCelebrationFamilyByID(nId, 0);
        if (td == null)
        {
            return ECelebrationStatus.Nomal;
        }
        if (CollectionCount >= td.NeedCount)
        {
            return ECelebrationStatus.CanGet;
        }
        return ECelebrationStatus.Nomal;
    }

    public ECelebrationStatusRedBag GetRedBagStatus(int nId)
    {
        Tab_CelebrationFamily td = TableManager.GetCelebrationFamilyByID(nId, 0);
        if (td == null)
        {
            return ECelebrationStatusRedBag.Nomal;
        }
        if (!m_RedBag.ContainsKey(nId))
        {
            return ECelebrationStatusRedBag.Nomal;
        }
        // A bag counts as expired once the elapsed time reaches Duration; for example, created at
        // 1000 with duration 600, it is Overdue from time 1600 onward.
        if ((GameManager.ServerAnsiTime - m_RedBag[nId]) >= td.Duration)
        {
            return ECelebrationStatusRedBag.Overdue;
        }
        return ECelebrationStatusRedBag.Going;
    }

    /// <summary>
    /// Order matters: claimed, then missing row, then not yet begun, then progress, so a claimed
    /// target stays Gotton even before its begin day.
    /// </summary>
    public ECelebrationStatusSelf GetSelfAwardStatus(int nId)
    {
        if (m_SelfAwardIds.Contains(nId))
        {
            return ECelebrationStatusSelf.Gotton;
        }
        Tab_CelebrationSelf td = TableManager.GetCelebrationSelfByID(nId, 0);
        if (td == null)
        {
            return ECelebrationStatusSelf.Invalid;
        }
        int nCurTime = Utils.GetCurrentNumeralDay();
        if (td.BeginDate > nCurTime)//活动开启时间
        {
            return ECelebrationStatusSelf.Lock;
        }
        int curProgress = 0;
        int needProgress = 0;
        if (!GetSelfProgress(nId, out curProgress, out needProgress))
        {
            return ECelebrationStatusSelf.Invalid;
        }
        if (curProgress >= needProgress)
        {
            return ECelebrationStatusSelf.CanGet;
        }
        return ECelebrationStatusSelf.Nomal;
    }

    /// <summary>
    /// Counts need-item slots that have a valid item Id and a positive count, plus those the pack
    /// already satisfies. For example, with three slots, one with Id -1, and enough of only one
    /// item, the result is 1 of 2.
    /// </summary>
    public bool GetSelfProgress(int nId, out int curProgress, out int needProgress)
    {
        curProgress = 0;
        needProgress = 0;
        Tab_CelebrationSelf td = TableManager.GetCelebrationSelfByID(nId, 0);
        if (td == null)
        {
            return false;
        }
        int nCurTime = Utils.GetCurrentNumeralDay();
        if (td.BeginDate > nCurTime)//活动开启时间
        {
            return false;
        }
        for (int i = 0; i < td.getNeedItemCount(); ++i)
        {
            if (td.GetNeedItembyIndex(i) <= -1)
            {
                continue;
            }
            if (td.GetNeedItemCountbyIndex(i) <= 0)
            {
                continue;
            }
            needProgress++;
            int count = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(td.GetNeedItembyIndex(i));
            if (count >= td.GetNeedItemCountbyIndex(i))
            {
                curProgress++;
            }
        }
        return true;
    }

    public string GetName()
    {
        if (ID <= -1)
                {
            return string.Empty;
        }
        Tab_Celebration td = TableManager.GetCelebrationByID(ID, 0);
        if (td == null)
        {
            return string.Empty;
        }
        return td.Name;
    }
    /// <summary>
    /// 是否可以显示(英雄、开启等级、开启时间等)
    /// </summary>
    /// <returns></returns>
    public bool CanShow()
    {
        // Requires the global switch, a valid ID, a table row and a logged-in user at or above the
        // row's LevelMin.
        if (!GlobeVar._GameConfig.IsOpenCelebration)
        {
            return false;
        }
        if (ID <= -1)
        {
            return false;
        }
        Tab_Celebration td = TableManager.GetCelebrationByID(ID, 0);
        if (td == null)
                {
            return false;
        }
        if (LoginData.user == null)
        {
            return false;
        }
        if (LoginData.user.level < td.LevelMin)
                {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 活动红点
    /// </summary>
    public bool IsRedRot()
    {
        if (!CanShow())
        {
            return false;
        }
        Tab_Celebration td = TableManager.GetCelebrationByID(ID, 0);
        if (td == null)
        {
            return false;
        }
        for (int i = 0; i < td.TargetCount; ++i)//家族奖励
        {
            // Target Ids are derived as ID * 100 + index; for example, ID 5 with TargetCount 3
            // checks 500, 501 and 502.
            if (GetFaimilyAwardStatus(ID * 100 + i) == ECelebrationStatus.CanGet)
            {
                return true;
            }
        }
        for (int i = 0; i < td.SelfTargetCount; ++i)//活动奖励
        {
            if (IsSelfTargetRedDot(ID * 100 + i))
            {
                return true;
            }
        }
        // Also shows the dot whenever the open date stored in preferences for this ID differs from
        // today's server day.
        int openTimes = Utils.DateToNumeralDay(Utils.GetServerDateTime());
        int showTime = PlayerPreferenceData.GetCelebrationOpenDate(ID);
        if (openTimes != showTime)
        {
            return true;
        }
        return false;
    }

    public bool IsSelfTargetRedDot(int nId)
    {
        ECelebrationStatusSelf status = GetSelfAwardStatus(nId);
        if (status == ECelebrationStatusSelf.CanGet)//可领取
        {
            return true;
        }
        // Only statuses with a numeric value of 2 or less go on to the newly-unlocked check.
        if ((int)status > 2)
        {
            return false;
        }
        return IsNewSelfTarget(nId);
    }
    /// <summary>
    /// 是否是刚解锁的目标
    /// </summary>
    public bool IsNewSelfTarget(int nId)
    {
        Tab_CelebrationSelf td = TableManager.GetCelebrationSelfByID(nId, 0);
        if (td == null)
        {
            return false;
        }
        if (td.BeginDate <= 0)
        {
            return false;
        }
        int showTime = PlayerPreferenceData.GetCelebrationSelfOpenDate(nId);

        int openTimes = Utils.DateToNumeralDay(Utils.GetServerDateTime());
        // New means the stored show date is before the begin day while today has reached it; rows
        // with no begin day (0 or less) are never new.
        if (showTime < td.BeginDate && openTimes >= td.BeginDate)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 获取进度
    /// </summary>
    public int GetQuestProgress(int nQuestId)
    {
        if (!m_Quests.ContainsKey(nQuestId))
        {
            return 0;
        }
        if (m_Quests[nQuestId] == null)
        {
            return 0;
        }
        return m_Quests[nQuestId].progress;
    }
    /// <summary>
    /// 显示的信息由服务端发送
    /// </summary>
    /// <param name="packet">Packet.</param>
    public void HandlePacket(GC_SYNC_CELEBRATION packet)
    {
        if (packet == null)
        {
            return;
        }
        // Either part is optional; an absent part leaves its stored state as it was.
        if (packet.has_infoFamily)
        {
            UpdateData(packet.infoFamily);
        }
        if (packet.has_infoSelf)
        {
            UpdateData(packet.infoSelf);
        }
    }

    public void UpdateData(_DBCelebrationSelf info)
    {
        if (info == null)
        {
            return;
        }
        // Merges only: Ids are added and never removed, so claimed rewards persist across partial
        // syncs.
        for (int i = 0; i < info.SelfAwardIds.Count; ++i)
        {
            if (m_SelfAwardIds.Contains(info.SelfAwardIds[i]))
            {
                continue;
            }
            m_SelfAwardIds.Add(info.SelfAwardIds[i]);
        }
        for (int i = 0; i < info.FamilyAwardIds.Count; ++i)
        {
            if (m_FamilyAwardIds.Contains(info.FamilyAwardIds[i]))
            {
                continue;
            }
            m_FamilyAwardIds.Add(info.FamilyAwardIds[i]);
        }
        // Pairs Ids with times by index and stops at the shorter list.
        for (int i = 0; i < info.RedBagIds.Count && i < info.RedBagAwardTimes.Count; ++i)
        {
            m_AwardRedBag[info.RedBagIds[i]] = info.RedBagAwardTimes[i];
        }
        for (int i = 0; i < info.Quests.Count; ++i)
        {
            // Quests are keyed by id, so a resent quest replaces the stored one.
            m_Quests[info.Quests[i].id] = info.Quests[i];
        }
    }

    public void UpdateData(_CelebrationFamily info)
    {
        if (info == null)
        {
            return;
        }
        ID = info.Id;
        for (int i = 0; i < info.RedBagIds.Count && i < info.RedBagCreateTime.Count; ++i)
        {
            m_RedBag[info.RedBagIds[i]] = info.RedBagCreateTime[i];
        }
        // The count is overwritten only when the packet carries it.
        if (info.has_CollectionCount)
        {
            CollectionCount = info.CollectionCount;
        }
    }
}
