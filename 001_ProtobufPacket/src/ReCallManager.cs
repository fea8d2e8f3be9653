/*
 * Client-side store for two activities. One is recall, which lists lapsed platform friends and
 * tracks recalled users and share counts. The other is regression, which runs for a configured
 * number of days from a server-given begin time and tracks quests, awards and daily sign-ins. Each
 * HandlePacket overload replaces one or two cached fields. The other methods combine those fields
 * with game config, tables and server time to answer UI questions: whether a feature is open, how
 * many days remain, which friends can be invited, and whether a notice should show.
 */
using System;
using System.Collections.Generic;
using Common;
using Games.GlobeDefine;
using Games.Table;
using Msdk;
using ProtobufPacket;
using UnityEngine;
using Games;

public class ReCallManager
{
    public ReCallManager()
    {
    }

    public _DBReCallQuest RegressionQuest
    {
        get
        {
            return this._regressionQuest;
        }
    }

    public long RegressionBeginTime
    {
        get
        {
            return this._regressionBeginTime;
        }
    }

    public _DBRegressionAwardState RegressionAwardState
    {
        get
        {
            return this._regressionAwardState;
        }
    }

    public _DBRecallUserData RecallUserData
    {
        get
        {
            return this._recallUserData;
        }
    }

    public _DBRegressionAwardState RecallProcessAwardState
    {
        get
        {
            return this._recallProcessAwardState;
        }
    }

    public int QuestCount
    {
        get
        {
            return this._questCount;
        }
    }

    public bool RegressionLoginAwardState
    {
        get
        {
            return this._regressionLoginAwardState;
        }
    }

    public _RegressionDayilySign RegressionDayilySign
    {
        get
        {
            return this._regressionDayilySign;
        }
    }

    public int RecallShareNumber
    {
        get
        {
            return this._recallShareNumber;
        }
    }

    /// <summary>
    /// Static, so the value is shared by every ReCallManager instance.
    /// </summary>
    public static string WxCurShareGuid
    {
        get
        {
            return wxCurShareGuid;
        }
        set
        {
            wxCurShareGuid = value;
        }
    }

    public void HandlePacket(GC_RECAll_LOGIN packet)
    {
        if (null == packet)
            return;
        this._regressionBeginTime = packet.RegressionBeginTime;
    }

    /// <summary>
    /// 回归每日任务
    /// </summary>
    public void HandlePacket(GC_SYNC_RECALL_QUEST packet)
    {
        if (null == packet)
            return;
        this._regressionQuest = packet.QuestsData;
        this._questCount = packet.questCount;
    }

    public void HandlePacket(GC_REGRESSION_AWARD_STATE packet)
    {
        if (null == packet)
            return;
        // AwardType decides which cache receives the same state shape: 0 goes to regression awards
        // and 1 to recall process awards. Any other value is ignored and both caches keep their
        // previous contents.
        if(packet.AwardType == 0)
        {
            this._regressionAwardState = packet.AwardState;
        }
        else if(packet.AwardType == 1)
        {
            this._recallProcessAwardState = packet.AwardState;
        }
    }

    public void HandlePacket(GC_RECALL_USER_DATA packet)
    {
        if (null == packet)
            return;
        this._recallUserData = packet.Data;
        this._recallShareNumber = packet.RecallShareNumber;
        // Sorting comes after storing because sortFriend reads recall success from
        // _recallUserData. Only the list left by the last GetCanFriends call is re-sorted; it is
        // not refiltered.
        this._friends.Sort(new Comparison<_AccountRole>(this.sortFriend));
    }

    /// <summary>
    /// 是否回归分享（分享次数达到配置值）
    /// </summary>
    public bool IsReCallShare()
    {
        // RecallShareNumber is 0 until GC_RECALL_USER_DATA arrives, so before that this is true
        // only when the configured count is 0 or less.
        return this.RecallShareNumber >= GlobeVar._GameConfig.m_nReCallShareNumber;
    }

    /// <summary>
    /// 回归彩蛋
    /// </summary>
    public void HandlePacket(GC_REGRESSION_LOGIN_AWARD packet)
    {
        if (null == packet)
            return;
        this._regressionLoginAwardState = packet.state;
    }

    /// <summary>
    /// 回归签到数据
    /// </summary>
    public void HandlePacket(GC_REGRESSION_DAYILYSIGN_DATA packet)
    {
        if (null == packet)
            return;
        this._regressionDayilySign = packet.DayilySign;
    }

    /// <summary>
    /// Refills the shared _friends list in place and returns that same instance, so a list kept
    /// from an earlier call changes on the next call. Null entries, the logged-in user and friends
    /// who are not lapsed are skipped. Filling stops at m_nReCallMax, so a max of 3 keeps the first
    /// 3 qualifying entries in source order.
    /// </summary>
    public List<_AccountRole> GetCanFriends()
    {
        _friends.Clear();
        if(GameManager.PlayerDataPool == null)
        {
            return _friends;
        }
        if (GameManager.PlayerDataPool.QQWXAccountRoleList == null)
        {
            return _friends;
        }
        List<_AccountRole> list = GameManager.PlayerDataPool.QQWXAccountRoleList;
        for (int i = 0; i < list.Count; i++)
        {
            _AccountRole data = list[i];
            if (data == null)
                continue;
            if (data.Guid == LoginData.user.guid)
                continue;
            if (!IsLapsed(data))
                continue;
            if (_friends.Count >= GlobeVar._GameConfig.m_nReCallMax)
                break;
            _friends.Add(data);
        }
        // List.Sort is not stable, so within the not-recalled and recalled groups the source order
        // is not guaranteed.
        _friends.Sort(new Comparison<_AccountRole>(this.sortFriend));
        return _friends;
    }

    /// <summary>
    /// Orders friends not yet recalled before those already recalled. A null entry counts as not
    /// recalled, and two entries with the same state compare equal.
    /// </summary>
    public int sortFriend(_AccountRole l,_AccountRole r)
    {
        int lRecalled = (l != null && IsReCallSucceed(l.Guid)) ? 1 : 0;
        int rRecalled = (r != null && IsReCallSucceed(r.Guid)) ? 1 : 0;
        return lRecalled.CompareTo(rRecalled);
    }

    /// <summary>
    /// Searches the platform account list without the lapse check that GetCanFriends applies.
    /// ulong.MaxValue is treated as no guid, and the logged-in user's own entry is never returned.
    /// </summary>
    public _AccountRole GetFriendByGuid(ulong guid)
    {
        if(GameManager.PlayerDataPool == null)
        {
            return null;
        }
        if (GameManager.PlayerDataPool.QQWXAccountRoleList == null)
        {
            return null;
        }
        if (guid == ulong.MaxValue)
        {
            return null;
        }
        List<_AccountRole> list = GameManager.PlayerDataPool.QQWXAccountRoleList;
        for (int i = 0; i < list.Count; i++)
        {
            _AccountRole data = list[i];
            if (data == null)
                continue;
            if (data.Guid == LoginData.user.guid)
                continue;
            if (data.Guid == guid)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns null when no quest data is cached, but an empty list when data exists and no quest
    /// matches, so callers see two different empty results. A quest's day comes from its
    /// Tab_RegressionQuest row, and quests without a row are left out.
    /// </summary>
    public List<_Quest> GetQuestByDay(int day)
    {
        List<_Quest> quest = new List<_Quest>();
        if (RegressionQuest == null)
        {
            return null;
        }
        if (RegressionQuest.Quests == null)
        {
            return null;
        }
        List<_Quest> questList = RegressionQuest.Quests;
        if(questList == null)
        {
            return null;
        }
        for (int i = 0; i < questList.Count; i++)
        {
            _Quest questData = questList[i];
            if (questData == null)
                continue;
            Tab_RegressionQuest Table_RegressionQuest = TableManager.GetRegressionQuestByID(questData.id, 0);
            if (Table_RegressionQuest == null)
                continue;
            if (Table_RegressionQuest.Day == day)
            {
                quest.Add(questData);
            }
        }
        return quest;
    }

    /// <summary>
    /// True if any quest for the given day has status 2, the same status IsShowRegressionNotice
    /// counts toward its notice.
    /// </summary>
    public bool IsShowQuestRedPoint(int day)
    {
        if (RegressionQuest == null)
        {
            return false;
        }
        if (RegressionQuest.Quests == null)
        {
            return false;
        }
        List<_Quest> questList = RegressionQuest.Quests;
        if (questList == null)
        {
            return false;
        }
        for (int i = 0; i < questList.Count; i++)
        {
            _Quest questData = questList[i];
            if (questData == null)
                continue;
            Tab_RegressionQuest Table_RegressionQuest = TableManager.GetRegressionQuestByID(questData.id, 0);
            if (Table_RegressionQuest == null)
                continue;
            if (Table_RegressionQuest.Day == day)
            {
                if (questData.status == 2)
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Open only when config enables it, function 144 is unlocked, and server time lies in the
    /// configured window, both ends included.
    /// </summary>
    public bool IsOpenReCall()
    {
        if (!GlobeVar._GameConfig.m_IsOpenReCall)
            return false;
        if (!TutorialManager.IsFunctionUnlock(144))
            return false;

        System.DateTime beginTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_ReCallBeginTime);
        System.DateTime endTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_ReCallEndTime);

        if (Utils.GetServerDateTime() >= beginTime && Utils.GetServerDateTime() <= endTime)
            return true;

        return false;
    }

    public bool IsShowReCallNotice()
    {
        if (!IsOpenReCall())
            return false;

        // Shows the notice when Utils.IsAcrossDay reports a change between the stored notice day
        // and server time, or when RecallIsHaveAward finds a pending award.
        if(Utils.IsAcrossDay(PlayerPreferenceData.RecallRedNoticeDay,GameManager.ServerAnsiTime))
        {
            return true;
        }

        if (RecallIsHaveAward())
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Needs config, function 143 and a received begin time. The window then runs
    /// m_RegressionEndTime days from the begin time with the end excluded; server time is not
    /// checked against the begin time.
    /// </summary>
    public bool IsOpenRegression()
    {
        if (!GlobeVar._GameConfig.m_IsOpenRegression)
            return false;
        if (!TutorialManager.IsFunctionUnlock(143))
            return false;

        if (RegressionBeginTime == 0)
            return false;

        System.DateTime beginTime = Utils.GetAnsiDateTime(RegressionBeginTime);
        System.DateTime endTime = beginTime.AddDays(GlobeVar._GameConfig.m_RegressionEndTime);

        if (Utils.GetServerDateTime() < endTime)
            return true;

        return false;
    }

    public int GetRegressionDay()
    {
        if (RegressionBeginTime == 0)
            return 0;
        System.DateTime beginTime = Utils.GetAnsiDateTime(RegressionBeginTime);
        System.DateTime endTime = beginTime.AddDays(GlobeVar._GameConfig.m_RegressionEndTime);
        // TimeSpan.Days truncates toward zero, so 2 days 23 hours gives 2; after the end the value
        // is 0 or negative.
        return (endTime - Utils.GetServerDateTime()).Days;
    }

    /// <summary>
    /// 剩余天数包括当天
    /// </summary>
    public int GetRegressionResidueDay()
    {
        if (RegressionBeginTime == 0)
            return 0;
        System.DateTime beginTime = Utils.GetAnsiDateTime(RegressionBeginTime);
        System.DateTime endTime = beginTime.AddDays(GlobeVar._GameConfig.m_RegressionEndTime);
        TimeSpan ts = endTime - Utils.GetServerDateTime();
        // A partial day is rounded up: 2 days 5 hours gives 3, and exactly 2 days gives 2.
        // Milliseconds alone add nothing, and after the end the components are zero or negative,
        // so no day is added.
        int day = ts.Days;
        if (ts.Hours > 0 || ts.Minutes > 0 || ts.Seconds > 0)
            day += 1;
        return day;
    }

    public System.DateTime GetRegressionBeginTime()
    {
        // new DateTime() is DateTime.MinValue, which stands for no begin time here and in
        // GetRegressionEndTime.
        if (RegressionBeginTime == 0)
            return new System.DateTime();
        return Utils.GetAnsiDateTime(RegressionBeginTime);
    }

    public System.DateTime GetRegressionEndTime()
    {
        if (RegressionBeginTime == 0)
            return new System.DateTime();
        System.DateTime beginTime = Utils.GetAnsiDateTime(RegressionBeginTime);
        return beginTime.AddDays(GlobeVar._GameConfig.m_RegressionEndTime);
    }

    /// <summary>
    /// Whole days since the begin time, truncated: 1 day 20 hours gives 1.
    /// </summary>
    public int GetRegressionDiffDay()
    {
        System.DateTime beginTime = Utils.GetAnsiDateTime(RegressionBeginTime);
        return (Utils.GetServerDateTime() - beginTime).Days;
    }

    /// <summary>
    /// Returns true at the first hit, in this order: the day-change check, any quest with status 2,
    /// any regression award with status 1, any daily sign with Award 1. A null quest list or a null
    /// award state returns false at once, so the later checks are then skipped.
    /// </summary>
    public bool IsShowRegressionNotice()
    {
        if (!IsOpenRegression())
            return false;

        if (Utils.IsAcrossDay(PlayerPreferenceData.RegressionRedNoticeDay, GameManager.ServerAnsiTime))
        {
            return true;
        }

        List<_Quest> questList = RegressionQuest == null ? null : RegressionQuest.Quests;
        if (questList == null)
        {
            return false;
        }
        for (int i = 0; i < questList.Count; i++)
        {
            _Quest questData = questList[i];
            if (questData == null)
                continue;
            if (questData.status == 2)
                return true;
        }

        if (RegressionAwardState == null)
        {
            return false;
        }
        List<_RegressionAward> awardList = RegressionAwardState.award;
        if (awardList == null)
        {
            return false;
        }
        for (int i = 0; i < awardList.Count; i++)
        {
            _RegressionAward award = awardList[i];
            if (award == null)
                continue;
            if (award.status == 1)
                return true;
        }

        if (RegressionDayilySign == null)
            return false;
        if (RegressionDayilySign.DayilySign == null)
            return false;

        List<_DayilySign> dayilySignList = RegressionDayilySign.DayilySign;
        for (int i = 0; i < dayilySignList.Count; i++)
        {
            _DayilySign dayilySign = dayilySignList[i];
            if (dayilySign == null)
                continue;
            if (dayilySign.Award == 1)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Only the QQ and Weixin values are recognised; missing platform data or any other value maps
    /// to ePlatform_None.
    /// </summary>
    private ePlatform Platform()
    {
        if (PlatformHelper.RetData == null)
        {
            return ePlatform.ePlatform_None;
        }
        if (PlatformHelper.RetData.platform == (int)ePlatform.ePlatform_QQ)
        {
            return ePlatform.ePlatform_QQ;
        }
        if (PlatformHelper.RetData.platform == (int)ePlatform.ePlatform_Weixin)
        {
            return ePlatform.ePlatform_Weixin;
        }
        return ePlatform.ePlatform_None;
    }

    public bool IsQQPlatform()
    {
        return Platform() == ePlatform.ePlatform_QQ;
    }

    public bool IsWeChatPlatform()
    {
        return Platform() == ePlatform.ePlatform_Weixin;
    }


    //  超过配置的流失天数
    private bool IsLapsed(_AccountRole accountRole)
    {
        if (accountRole == null)
        {
            return false;
        }
        // The difference is in seconds and a TimeSpan tick is 100 ns, hence the factor of
        // 10,000,000. For example, 259,200 seconds gives 3 days, which counts as lapsed when the
        // configured value is 3 or less.
        var dt = new TimeSpan((GameManager.ServerAnsiTime - accountRole.UpdateTime) * 10000000);
        return dt.Days >= GlobeVar._GameConfig.m_nReCallFriendLapsed;
    }

    public _RegressionAward GetRegressionProcessAwardStateByTableID(int tableID)
    {
        // -1 is treated as no table id; otherwise the first award with a matching id is returned.
        if (tableID == -1)
        {
            return null;
        }
        if (RegressionAwardState == null)
        {
            return null;
        }
        List<_RegressionAward> list = RegressionAwardState.award;
        if(list == null)
        {
            return null;
        }
        for (int i = 0; i < list.Count; i++)
        {
            _RegressionAward award = list[i];
            if (award != null && award.id == tableID)
            {
                return award;
            }
        }
        return null;
    }

    /// <summary>
    /// Linear search of the recalled users; ulong.MaxValue means no guid and is never matched.
    /// sortFriend calls this for each comparison.
    /// </summary>
    public bool IsReCallSucceed(ulong guid)
    {
        if (guid == ulong.MaxValue)
        {
            return false;
        }
        if (RecallUserData == null)
        {
            return false;
        }
        if (RecallUserData.Data == null)
        {
            return false;
        }
        for (int i = 0; i < RecallUserData.Data.Count; i++)
        {
            if(RecallUserData.Data[i].RecallGuid == guid)
            {
                return true;
            }
        }
        return false;
    }

    public int GetRecallUserDataCount()
    {
        if (RecallUserData == null)
        {
            return 0;
        }
        if (RecallUserData.Data == null)
        {
            return 0;
        }
        return RecallUserData.Data.Count;
    }

    /// <summary>
    /// Returns the first recalled user whose status equals the enum's numeric value, or null.
    /// </summary>
    public _RecallUser GetRecallUserDataByAwardState(ERecallUserAwardState awardState)
    {
        if (RecallUserData == null)
        {
            return null;
        }
        if (RecallUserData.Data == null)
        {
            return null;
        }
        for (int i = 0; i < RecallUserData.Data.Count; i++)
        {
            _RecallUser data = RecallUserData.Data[i];
            if (data != null && data.status == (int)awardState)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Finds the given user by reference in the cached list and reads the Tab_RecallProcessAward
    /// row whose id is that user's position. The loop runs to the end, so a user found twice
    /// resolves by the last position. The result is null when the user is not found.
    /// </summary>
    public Tab_RecallProcessAward GetRecallProcessAwardTable(_RecallUser user)
    {
        Tab_RecallProcessAward award = null;
        if (user == null)
        {
            return award;
        }
        if (RecallUserData == null)
        {
            return award;
        }
        if (RecallUserData.Data == null)
        {
            return award;
        }
        for (int i = 0; i < RecallUserData.Data.Count; i++)
        {
            _RecallUser data = RecallUserData.Data[i];
            if (data != null && user == data)
            {
                award = Games.Table.TableManager.GetRecallProcessAwardByID(i, 0);
            }
        }
        return award;
    }

    public int GetRecallUserDataAwardFinishCount()
    {
        int count = 0;
        if (RecallUserData == null)
        {
            return count;
        }
        if (RecallUserData.Data == null)
        {
            return count;
        }
        for (int i = 0; i < RecallUserData.Data.Count; i++)
        {
            _RecallUser data = RecallUserData.Data[i];
            // Counts users with status 1.
            if (data != null && data.status == 1)
            {
                count += 1;
            }
        }
        return count;
    }

    public _RegressionAward GetRecallProcessAwardStateByTableID(int table)
    {
        if (RecallProcessAwardState == null)
        {
            return null;
        }
        if (RecallProcessAwardState.award == null)
        {
            return null;
        }
        List<_RegressionAward> list = RecallProcessAwardState.award;
        for (int i = 0; i < list.Count; i++)
        {
            _RegressionAward award = list[i];
            if(award == null)
            {
                continue;
            }
            if(award.id == table)
            {
                return award;
            }
        }
        return null;
    }

    /// <summary>
    /// Uses the first row of each table group and returns the largest Number, or 0 for an empty
    /// table; GetRecallProcessAwardMax repeats this over the process award table.
    /// </summary>
    public int GetRecallAwardMax()
    {
        int max = 0;
        foreach (KeyValuePair<int, List<Tab_RecallAward>> item in TableManager.GetRecallAward())
        {
            if (item.Value == null || item.Value.Count < 1)
                continue;
            Tab_RecallAward recallAward = item.Value[0];
            if (recallAward == null)
                continue;
            max = Mathf.Max(max, recallAward.Number);
        }
        return max;
    }

    public int GetRecallProcessAwardMax()
    {
        int max = 0;
        foreach (KeyValuePair<int, List<Tab_RecallProcessAward>> item in TableManager.GetRecallProcessAward())
        {
            if (item.Value == null || item.Value.Count < 1)
                continue;
            Tab_RecallProcessAward recallProcessAward = item.Value[0];
            if (recallProcessAward == null)
                continue;
            max = Mathf.Max(max, recallProcessAward.Number);
        }
        return max;
    }

    public bool RecallIsHaveAward()
    {
        // The user check runs first, so a pending user award is reported even when no process
        // award state has been received.
        if (GetRecallUserDataByAwardState(ERecallUserAwardState.AWARD) != null)
        {
            return true;
        }
        if (RecallProcessAwardState == null)
        {
            return false;
        }
        if (RecallProcessAwardState.award == null)
        {
            return false;
        }
        List<_RegressionAward> list = RecallProcessAwardState.award;
        for (int i = 0; i < list.Count; i++)
        {
            _RegressionAward award = list[i];
            if (award == null)
            {
                continue;
            }
            if (award.status == 1)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 登录天数
    /// </summary>
    public int RegressionLoginDay()
    {
        int day = 0;
        if (RegressionDayilySign == null)
        {
            return day;
        }
        if (RegressionDayilySign.DayilySign == null)
        {
            return day;
        }
        List<_DayilySign> list = RegressionDayilySign.DayilySign;
        for (int i = 0; i < list.Count; i++)
        {
            _DayilySign data = list[i];
            if (data == null)
            {
                continue;
            }
            // Only entries with a positive LoginTime count as login days.
            if(data.LoginTime >0)
            {
                day += 1;
            }
        }
        return day;
    }

    /// <summary>
    /// 本次开放总天数（签到数据条数）
    /// </summary>
    public float RegressionLoginMaxDay()
    {
        int day = 0;
        if (RegressionDayilySign == null)
        {
            return day;
        }
        if (RegressionDayilySign.DayilySign == null)
        {
            return day;
        }
        // The entry count is returned widened to float, and is 0 when no sign data exists.
        return RegressionDayilySign.DayilySign.Count;
    }

    public _DayilySign GetDayilySignByTableID(int tableID)
    {
        if (RegressionDayilySign == null)
        {
            return null;
        }
        if (RegressionDayilySign.DayilySign == null)
        {
            return null;
        }
       
        List<_DayilySign> list = RegressionDayilySign.DayilySign;
        for( int i = 0; i < list.Count; i++)
        {
            _DayilySign tempDayilySign = list[i];
            if(tempDayilySign == null)
            {
                continue;
            }
            // Returns the first sign entry with the given TableID, or null.
            if(tempDayilySign.TableID == tableID)
            {
                return tempDayilySign;
            }
        }
        return null;
    }

    /// <summary>
    /// Filled by GetCanFriends and re-sorted when recall data arrives; callers receive this field
    /// itself.
    /// </summary>
    private List<ProtobufPacket._AccountRole> _friends = new List<ProtobufPacket._AccountRole>();
    private static string wxCurShareGuid = string.Empty;
    private ProtobufPacket._DBReCallQuest _regressionQuest;
    /// <summary>
    /// Stays 0 until GC_RECAll_LOGIN arrives; most date methods treat 0 as no regression.
    /// </summary>
    private long _regressionBeginTime;
    private ProtobufPacket._DBRegressionAwardState _regressionAwardState;
    private _DBRecallUserData _recallUserData;
    private ProtobufPacket._DBRegressionAwardState _recallProcessAwardState;
    private int _questCount;
    private bool _regressionLoginAwardState;
    private _RegressionDayilySign _regressionDayilySign;
    private int _recallShareNumber;
}
