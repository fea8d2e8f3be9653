/*
 * Holds the client copy of the monthly poem activity: the score, the level derived from it, the
 * paid-track end time, and per-mission and per-reward progress keyed by id. Server messages arrive
 * through the ReadMsg overloads, which overwrite or merge this state and then ask the activity
 * controller and main UI to refresh. The CG_ methods send requests and refresh the controller
 * without changing local state. Query methods compare stored progress with level, mission and
 * reward table rows to decide whether a red dot should show.
 */
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;

public class MonthPoemData
{
    public const int MonthPoemShare = 23;

    public MonthPoemData()
    {

    }

    /// <summary>
    /// Resolves to the instance held in GameManager.PlayerDataPool, so all callers share one state.
    /// </summary>
    public static MonthPoemData Inst
    {
        get { return GameManager.PlayerDataPool.MonthPoemData; }
    }

    private int m_score = 0;
    private int m_level = 0;
    private int m_payEndTime = 0;
    private bool bHasRewardToGet = false;
    private Dictionary<int, _MonthPoemMission> m_missions = new Dictionary<int, _MonthPoemMission>();
    private Dictionary<int, _MonthPoemReward> m_rewards = new Dictionary<int, _MonthPoemReward>();


    /// <summary>
    /// Recomputed on every read. All four conditions must hold: the function unlock, the config
    /// switch, the hero level threshold, and a server time inside the configured begin and end,
    /// with both ends inclusive.
    /// </summary>
    public bool IsOpen
    {
        get
        {
            System.DateTime beginTime = Games.Utils.GetNumeralDateTime(Games.GlobeDefine.GlobeVar._GameConfig.m_MonthPoemBeginTime);
            System.DateTime endTime = Games.Utils.GetNumeralDateTime(Games.GlobeDefine.GlobeVar._GameConfig.m_MonthPoemEndTime);
            System.DateTime serverTime = Games.Utils.GetServerDateTime();
            bool unLock = TutorialManager.IsFunctionUnlock(149, 0);
            return unLock
                    && Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenMonthPoem
                   && GameManager.PlayerDataPool.PlayerHeroData.Level >= Games.GlobeDefine.GlobeVar._GameConfig.m_OpenMonthPoemLevel
                   && (serverTime >= beginTime && serverTime <= endTime);
        }
    }

    public int Score
    {
        get
        {
            return m_score;
        }

        // Private, so score changes come through here. Each set recomputes m_level from the level
        // table, which keeps Level consistent with Score.
        private set
        {
            m_score = value;
            m_level = GetLevel(m_score);
        }
    }

    public int Level
    {
        get
        {
            return m_level;
        }
    }

    public int PayEndTime
    {
        get
        {
            return m_payEndTime;
        }
    }

    /// <summary>
    /// Dictionary missionId -> mission progress
    /// </summary>
    public Dictionary<int, _MonthPoemMission> Missions
    {
        get
        {
            return m_missions;
        }
    }

    /// <summary>
    /// Dictionary rewardId -> reward progress
    /// </summary>
    public Dictionary<int, _MonthPoemReward> Rewards
    {
        get
        {
            return m_rewards;
        }
    }

    /// <summary>
    /// Applies a full snapshot. Missions and rewards are cleared before refilling, so anything
    /// absent from the message is dropped. A null message leaves all state untouched. Null entries
    /// are skipped, and a repeated id keeps the last entry.
    /// </summary>
    public void ReadMsg(_DBMonthPoemData data)
    {
        if (data == null)
        {
            return;
        }

        m_missions.Clear();
        m_rewards.Clear();

        // Goes through the property setter so the level is recalculated.
        this.Score = data.haveScore;
        m_payEndTime = data.payEndTime;

        if (data.missions != null)
        {
            foreach (_MonthPoemMission m in data.missions)
            {
                if (m == null)
                {
                    continue;
                }

                if (!m_missions.ContainsKey(m.missionId))
                {
                    m_missions.Add(m.missionId, m);
                }
                else
                {
                    m_missions[m.missionId] = m;
                }
            }
        }

        if (data.rewards != null)
        {
            foreach (_MonthPoemReward r in data.rewards)
            {
                if (r == null)
                {
                    continue;
                }

                if (!m_rewards.ContainsKey(r.rewardId))
                {
                    m_rewards.Add(r.rewardId, r);
                }
                else
                {
                    m_rewards[r.rewardId] = r;
                }
            }
        }

        // Views are notified only after all state is updated. Each call is skipped when its
        // instance is null.
        if (MonthPoemController.Inst != null)
        {
            MonthPoemController.Inst.Refresh();
        }

        if (MainUI.Ins != null)
        {
            MainUI.Ins.UpdateMonthActivityRed();
        }
    }

    /// <summary>
    /// Applies an incremental update: nothing is cleared, and listed missions and rewards add or
    /// replace entries by id. addScore is added only when positive, so zero or a negative value
    /// leaves score and level unchanged. Example: a score of 120 with addScore 30 gives 150, and
    /// the level is recomputed from 150.
    /// </summary>
    public void ReadMsg(List<_MonthPoemMission> mList, int addScore, List<_MonthPoemReward> rList)
    {
        if (addScore > 0)
        {
            Score = m_score + addScore;
        }

        if (mList != null)
        {
            foreach (_MonthPoemMission m in mList)
            {
                if (m == null)
                {
                    continue;
                }

                if (!m_missions.ContainsKey(m.missionId))
                {
                    m_missions.Add(m.missionId, m);
                }
                else
                {
                    m_missions[m.missionId] = m;
                }
            }
        }

        if (rList != null)
        {
            foreach (_MonthPoemReward r in rList)
            {
                if (r == null)
                {
                    continue;
                }

                if (!m_rewards.ContainsKey(r.rewardId))
                {
                    m_rewards.Add(r.rewardId, r);
                }
                else
                {
                    m_rewards[r.rewardId] = r;
                }
            }
        }

        if (MonthPoemController.Inst != null)
        {
            MonthPoemController.Inst.Refresh();
        }

        if (MainUI.Ins != null)
        {
            MainUI.Ins.UpdateMonthActivityRed();
        }
    }

    /// <summary>
    /// Updates only the paid-track end time, which IsHasRewardToGet compares with server time to
    /// decide whether paid slots count.
    /// </summary>
    public void ReadMsg(int payEndTime)
    {
        m_payEndTime = payEndTime;

        if (MonthPoemController.Inst != null)
        {
            MonthPoemController.Inst.Refresh();
        }

        if (MainUI.Ins != null)
        {
            MainUI.Ins.UpdateMonthActivityRed();
        }
    }

    /// <summary>
    /// Local state is not changed here; the result comes back through ReadMsg.
    /// </summary>
    public void CG_GetScore(int missionId = -1)
    {
        CG_MONTHPOEM_SCORE_PAK pak = new CG_MONTHPOEM_SCORE_PAK();
        pak.data.missionId = missionId;
        pak.SendPacket();

        if (MonthPoemController.Inst != null)
        {
            MonthPoemController.Inst.Refresh();
        }
    }

    /// <summary>
    /// Each drop index defaults to -1 when not given.
    /// </summary>
    public void CG_GetReward(int rewardId, int freeIndex = -1, int payIndex = -1)
    {
        CG_MONTHPOEM_REWARD_PAK pak = new CG_MONTHPOEM_REWARD_PAK();
        pak.data.rewardId = rewardId;
        pak.data.toGetFree = freeIndex;
        pak.data.toGetPay = payIndex;
        pak.SendPacket();

        if (MonthPoemController.Inst != null)
        {
            MonthPoemController.Inst.Refresh();
        }
    }

    public void CG_Pay()
    {
        CG_MONTHPOEM_PAY_PAK pak = new CG_MONTHPOEM_PAY_PAK();
        pak.SendPacket();

        if (MonthPoemController.Inst != null)
        {
            MonthPoemController.Inst.Refresh();
        }
    }

    /// <summary>
    /// Checks in order and stops at the first hit. A closed activity never shows a dot. The dot
    /// shows when the stored first-opened preference reads false, then when there are claimable
    /// rewards, then when there is unclaimed mission score.
    /// </summary>
    public bool IsHasRedDot()
    {
        if (!IsOpen)
        {
            return false;
        }

        if (!PlayerPreferenceData.ReadMonthPoemFirstOpened())
        {
            return true;
        }

        if (IsHasRewardToGet())
        {
            return true;
        }

        if(IsHasScoreToGet())
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Uses the first row of each reward entry. A reward whose required score is reached counts as
    /// claimable in three cases: the server has no record of it, fewer free items were taken than
    /// the row has non -1 free slots, or paid slots are still unclaimed. Paid slots count only
    /// while server time is before PayEndTime. Example: free drops {5, -1, 7} give dropCount 2, so
    /// GotFrees of length 1 returns true.
    /// </summary>
    public bool IsHasRewardToGet()
    {
        Dictionary<int, List<Tab_MonthPoemReward>> settings = Games.Table.TableManager.GetMonthPoemReward();
        foreach (KeyValuePair<int,List<Tab_MonthPoemReward>> kvp in settings)
        {
            List<Tab_MonthPoemReward> sectList = kvp.Value;
            if(sectList == null || sectList.Count < 1)
            {
                continue;
            }
            Tab_MonthPoemReward rAni = sectList[0];

            if (rAni == null)
            {
                continue;
            }
            if (Score >= rAni.ReqScore)
            {
                if (!Rewards.ContainsKey(rAni.Id))
                {
                    return true;
                }

                _MonthPoemReward rInfo = Rewards[rAni.Id];

                int dropCount = 0;
                for(int i=0; i<rAni.getFreeDropIdCount(); i++)
                {
                    if (rAni.GetFreeDropIdbyIndex(i) != -1)
                    {
                        dropCount++;
                    }
                }
                if (rInfo.GotFrees.Count < dropCount)
                {
                    return true;
                }

                if(GameManager.ServerAnsiTime < PayEndTime)
                {
                    int dropCount2 = 0;
                    for (int i = 0; i < rAni.getPayDropIdCount(); i++)
                    {
                        if (rAni.GetPayDropIdbyIndex(i) != -1)
                        {
                            dropCount2++;
                        }
                    }
                    if (rInfo.GotPays.Count < dropCount2)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Sums unclaimed score from missions and returns true once the sum covers the gap between this
    /// level's required score and the next. Only whole completions count: with curProgress 7,
    /// GotProgress 2, need 2 and Score 10, (5 / 2) * 10 gives 20. When Level + 1 has no row,
    /// GetReqScore returns 0, so any positive sum returns true.
    /// </summary>
    public bool IsHasScoreToLevelup()
    {
        int totalScore = 0;
        int levelupScore = GetReqScore(Inst.Level + 1) - GetReqScore(Inst.Level);

        foreach (KeyValuePair<int, _MonthPoemMission> kvp in Missions)
        {
            _MonthPoemMission p = kvp.Value;
            if (p == null)
            {
                continue;
            }

            Tab_MonthPoemMission data = Games.Table.TableManager.GetMonthPoemMissionByID(p.missionId, 0);

            if (data == null)
            {
                continue;
            }

            int reqNum = data.GetNeedParambyIndex(0);
            if (reqNum > 0)
            {
                int uggScore = (p.curProgress - p.GotProgress) / reqNum * data.Score;
                if (uggScore > 0)
                {
                    totalScore += uggScore;
                    if (totalScore >= levelupScore)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Returns true as soon as any mission has at least one whole completion not yet claimed. When
    /// type is given, only missions of that PoemMissionType are checked; -1 means any type.
    /// </summary>
    public bool IsHasScoreToGet(int type = -1)
    {
        int levelupScore = GetReqScore(Inst.Level + 1) - GetReqScore(Inst.Level);

        foreach (KeyValuePair<int, _MonthPoemMission> kvp in Missions)
        {
            _MonthPoemMission p = kvp.Value;
            if (p == null)
            {
                continue;
            }

            Tab_MonthPoemMission data = Games.Table.TableManager.GetMonthPoemMissionByID(p.missionId, 0);

            if (data == null)
            {
                continue;
            }

            if (type != -1 && data.PoemMissionType != type)
            {
                continue;
            }
            int reqNum = data.GetNeedParambyIndex(0);
            // A table row with need 0 has no repeats to count, so it is skipped.
            if (reqNum == 0)
            {
                continue;
            }
            int unGetNum = (p.curProgress - p.GotProgress) / reqNum;
            int uggScore = unGetNum * data.Score;
            if (uggScore > 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Counts which week of the activity the server date falls in, with weeks starting on Monday.
    /// The begin weekday (1 to 7) is added to the elapsed whole days, divided by 7 and rounded up.
    /// Example: a Wednesday start gives 3, and ten days later 13 / 7 rounds up to week 2. The start
    /// day itself gives 3 / 7, which is week 1.
    /// </summary>
    public int GetNumberOfWeeks()
    {
        System.DateTime beginTime = Games.Utils.GetNumeralDateTime(Games.GlobeDefine.GlobeVar._GameConfig.m_MonthPoemBeginTime);
        System.DateTime serverTime = Games.Utils.GetServerDateTime();

        System.TimeSpan time = serverTime - beginTime;
        int bDayOfWeek = RedefineDayofWeek(beginTime.DayOfWeek);
        int weeks = bDayOfWeek + time.Days;
        int weekCount = UnityEngine.Mathf.CeilToInt(weeks / 7.0f);

        return weekCount;
    }

    /// <summary>
    /// Returns the ReqScore of the first row whose Level matches, or 0 when no row has that level.
    /// </summary>
    public int GetReqScore(int level)
    {
        Dictionary<int, List<Tab_MonthPoemLevel>> settings = Games.Table.TableManager.GetMonthPoemLevel();
        foreach (KeyValuePair<int, List<Tab_MonthPoemLevel>> kvp in settings)
        {
            List<Tab_MonthPoemLevel> sectList = kvp.Value;
            if (sectList == null || sectList.Count < 1)
            {
                continue;
            }
            Tab_MonthPoemLevel sect = sectList[0];
            if(sect.Level == level)
            {
                return sect.ReqScore;
            }
        }
        return 0;
    }

    /// <summary>
    /// Keeps the Level of the last row, in table enumeration order, whose ReqScore the score
    /// reaches, or 0 if there is none. With level 1 at 100 and level 2 at 300, a score of 250 gives
    /// 1 and a score of 300 gives 2.
    /// </summary>
    public int GetLevel(int score)
    {
        int level = 0;
        Dictionary<int, List<Tab_MonthPoemLevel>> settings = Games.Table.TableManager.GetMonthPoemLevel();
        foreach (KeyValuePair<int, List<Tab_MonthPoemLevel>> kvp in settings)
        {
            List<Tab_MonthPoemLevel> sectList = kvp.Value;
            if (sectList == null || sectList.Count < 1)
            {
                continue;
            }
            Tab_MonthPoemLevel sect = sectList[0];
            if (score >= sect.ReqScore)
            {
                level = sect.Level;
            }
        }
        return level;
    }

    /// <summary>
    /// Maps System.DayOfWeek, where Sunday is 0, to a Monday-first scale of 1 to 7 by moving Sunday
    /// to 7.
    /// </summary>
    private int RedefineDayofWeek(System.DayOfWeek day)
    {
        if (day == System.DayOfWeek.Sunday)
        {
            return 7;
       
        }
        return (int)day;
    }
}
