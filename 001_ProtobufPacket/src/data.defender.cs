/*
 * Keeps client copies of server state for a daily sign-in activity and a defender mode, plus
 * schedule helpers for that mode. DailySignActivity and DefenderData take a full record from a
 * sync packet, and DefenderRoom takes one from a room update packet. Later update packets patch
 * that record in place, so they act on either the received record or the default one. After each
 * change, the handlers call whichever UI controllers, windows or current DefenderScene exist, and
 * each is checked for null first. DefenderTool reads the start, end and stage times from game
 * config as HHmm integers and compares them with the server clock.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// Daily sign-in state: the server record plus two counters derived from it by
/// CheckContinuitySingDay, which every sync and every new sign-in refreshes.
/// </summary>
public class DailySignActivity
{
    ProtobufPacket._DBActivityDailySign m_DailySign = null;

    int m_ContinuitySignDay = 0;    //连续签到天数
    int m_AccumulativeSignDay = 0;  //累计签到天数

    public DailySignActivity()
    {

    }

    /// <summary>
    /// True when the player has something to claim: either today's entry exists in the sign table
    /// and is not signed yet, or some phase award passes IsCanReceivePhaseAward. Returns false
    /// while the activity is closed or before the first sync.
    /// </summary>
    public bool IsAward()
    {
        if(IsOpen() == false)
        {
            return false;
        }

        if(m_DailySign == null)
        {
            return false;
        }

        // ActivityDays serves as today's day id, so a missing table row for it skips straight to
        // the phase check.
        Tab_ActivityDailySign tabDailySign = TableManager.GetActivityDailySignByID(m_DailySign.ActivityDays, 0);
        if(null != tabDailySign && IsSignIn(m_DailySign.ActivityDays) == false)
        {
            return true;
        }

        // Only the first row of each phase list is tested.
        foreach (KeyValuePair<int, List<Tab_ActivityDailySignPhase>> dailySignPhase in TableManager.GetActivityDailySignPhase())
        {
            if (null == dailySignPhase.Value || dailySignPhase.Value.Count < 1)
            {
                continue;
            }
            Tab_ActivityDailySignPhase tDailySignPhase = dailySignPhase.Value[0];
            if (null == tDailySignPhase)
            {
                continue;
            }
            if (IsCanReceivePhaseAward(tDailySignPhase) == true)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 0 before the first sync; otherwise the server's current activity day.
    /// </summary>
    public int ActivityCurrDay()
    {
        if(m_DailySign == null)
        {
            return 0;
        }

        return m_DailySign.ActivityDays;
    }

    /// <summary>
    /// Whole days between the configured begin and end, independent of any sync. The cast
    /// truncates, so 6.5 days gives 6, and an end not after the begin gives 0.
    /// </summary>
    public int ActivityTotalDay()
    {
        long activityBeginTime = GlobeVar._GameConfig.m_DailySignActivityBeginTime;
        long activityEndTime = GlobeVar._GameConfig.m_DailySignActivityEndTime;
        if(activityBeginTime == 0 || activityEndTime == 0)
        {
            return 0;
        }

        System.DateTime beginTime = Utils.GetNumeralDateTime(activityBeginTime);
        System.DateTime endTime = Utils.GetNumeralDateTime(activityEndTime);

        System.TimeSpan timeSpan = endTime - beginTime;
        if(timeSpan.TotalDays > 0)
        {
            return (int)timeSpan.TotalDays;
        }

        return 0;
    }

    public int ContinuitySingDay()
    {
        return m_ContinuitySignDay;
    }

    public int AccumulativeSignDay()
    {
        return m_AccumulativeSignDay;
    }

    public bool IsSignIn(int dayID)
    {
        if(m_DailySign == null)
        {
            return false;
        }

        // dayID is matched against the server's list of signed day ids.
        return m_DailySign.DailySign.Contains(dayID);
    }

    /// <summary>
    /// A day can be made up only if it is before today and within the configured number of days
    /// back. Example: ActivityDays 10 with a window of 3 accepts days 7, 8 and 9; day 6 fails
    /// because 6 + 3 &lt; 10, and day 10 fails because it is not in the past.
    /// </summary>
    public bool IsSupplement(int dayID)
    {
        if (m_DailySign == null)
        {
            return false;
        }

        if(dayID >= m_DailySign.ActivityDays)
        {
            return false;
        }

        if((dayID + GlobeVar._GameConfig.m_DailySupplementSignTime) < m_DailySign.ActivityDays)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Number of make-up sign-ins already used, or 0 before the first sync.
    /// </summary>
    public int SupplementSignTime()
    {
        if (m_DailySign == null)
        {
            return 0;
        }

        return m_DailySign.SaveSignTimes;
    }

    /// <summary>
    /// The same config value that bounds the window in IsSupplement is the allowance here. With 3
    /// allowed and SaveSignTimes 1 this returns 2; using more than allowed clamps the result to 0.
    /// </summary>
    public int LeftSupplementSignTime()
    {
        if (m_DailySign == null)
        {
            return 0;
        }
        int leftSupplementSingTime = GlobeVar._GameConfig.m_DailySupplementSignTime - m_DailySign.SaveSignTimes;
        if(leftSupplementSingTime > 0)
        {
            return leftSupplementSingTime;
        }

        return 0;
    }

    public bool IsReceivePhaseAward(int phaseID)
    {
        if(m_DailySign == null)
        {
            return false;
        }

        // phaseID is matched against the list of phase awards already claimed.
        return m_DailySign.DailySignPhase.Contains(phaseID);
    }

    /// <summary>
    /// LoginType 0 compares NeedDay with the longest consecutive streak. Any other type compares
    /// NeedDay with the total signed days and also waits until ActivityDays reaches AwardDay. In
    /// both cases the phase must not already be in the claimed list. Expects m_DailySign to be set;
    /// IsAward checks this before calling.
    /// </summary>
    public bool IsCanReceivePhaseAward(Tab_ActivityDailySignPhase tDailySignPhase)
    {
        if(null == tDailySignPhase)
        {
            return false;
        }

        if(tDailySignPhase.LoginType == 0)
        {
            if(m_ContinuitySignDay >= tDailySignPhase.NeedDay && m_DailySign.DailySignPhase.Contains(tDailySignPhase.Id) == false)
            {
                return true;
            }
        }
        else
        {
            if(m_AccumulativeSignDay >= tDailySignPhase.NeedDay && m_DailySign.ActivityDays >= tDailySignPhase.AwardDay && m_DailySign.DailySignPhase.Contains(tDailySignPhase.Id) == false)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Open only when config enables it, the tutorial unlock check passes, both configured times
    /// are non-zero, and server time lies between begin and end inclusive.
    /// </summary>
    public bool IsOpen()
    {
        if(GlobeVar._GameConfig.m_IsDailySignActivityOpen == false)
        {
            return false;
        }

        if(TutorialManager.IsFunctionUnlock(61, 0) == false)
        {
            return false;
        }

        long activityBeginTime = GlobeVar._GameConfig.m_DailySignActivityBeginTime;
        long activityEndTime = GlobeVar._GameConfig.m_DailySignActivityEndTime;
        if (activityBeginTime == 0 || activityEndTime == 0)
        {
            return false;
        }

        System.DateTime beginTime = Utils.GetNumeralDateTime(activityBeginTime);
        System.DateTime endTime = Utils.GetNumeralDateTime(activityEndTime);
        System.DateTime serverDateTime = Utils.GetServerDateTime();
        if(serverDateTime <= endTime && serverDateTime >= beginTime)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// A full sync replaces the record and recomputes the counters before the main UI refreshes, so
    /// the refresh sees current counts.
    /// </summary>
    public void HandlePacket(GC_ACTIVITY_DAILY_SIGN_SYNC packet)
    {
        m_DailySign = packet.DailySign;

        CheckContinuitySingDay();

        if(MainUI.Ins != null)
        {
            MainUI.Ins.RefreshLevelFund();
        }
    }

    /// <summary>
    /// Ignored until a sync has set the record. Each field is applied only if its has_ flag is set,
    /// so absent fields keep their old values.
    /// </summary>
    public void HandlePacket(GC_ACTIVITY_DAILY_SIGN_UPDATE packet)
    {
        if(m_DailySign == null)
        {
            return;
        }

        if(packet.has_ActivityDays)
        {
            m_DailySign.ActivityDays = packet.ActivityDays;
        }

        if(packet.has_AddDailySign)
        {
            m_DailySign.DailySign.Add(packet.AddDailySign);

            // The counters are recomputed only here, since among these fields only a new signed
            // day changes them.
            CheckContinuitySingDay();
        }

        if (packet.has_AddDailySignPhase)
        {
            m_DailySign.DailySignPhase.Add(packet.AddDailySignPhase);
        }

        if(packet.has_SaveSignTimes)
        {
            m_DailySign.SaveSignTimes = packet.SaveSignTimes;
        }

        if(packet.has_TodaySaveSignTimes)
        {
            m_DailySign.TodaySaveSignTimes = packet.TodaySaveSignTimes;
        }

        // Controllers refresh after all fields are applied, so they read one consistent state.
        if (DailySignActivityController.mInstance != null)
        {
            DailySignActivityController.mInstance.UpdateData();
        }

        if (ActivityRootController.Instance != null)
        {
            ActivityRootController.Instance.UpdateFundPoint();
            ActivityRootController.Instance.UpdateDailySignTabShow(true);
        }

        if (MainUI.Ins != null)
        {
            MainUI.Ins.RefreshLevelFund();
        }
    }

    /// <summary>
    /// Recomputes both counters by walking the sign table in its enumeration order, using the first
    /// row of each entry. Every signed id adds to the total and extends the current run; an
    /// unsigned id closes the run. Example: with ids 1 to 5 and signed {1, 2, 3, 5}, the total is
    /// 4, the runs are 3 and 1, and the streak is 3.
    /// </summary>
    void CheckContinuitySingDay()
    {
        if(m_DailySign == null)
        {
            return;
        }

        m_AccumulativeSignDay = 0;
        m_ContinuitySignDay = 0;
        int continueSignTime = 0;

        foreach (KeyValuePair<int, List<Tab_ActivityDailySign>> dailySign in TableManager.GetActivityDailySign())
        {
            if (null == dailySign.Value || dailySign.Value.Count < 1)
            {
                continue;
            }
            Tab_ActivityDailySign tDailySign = dailySign.Value[0];
            if (null == tDailySign)
            {
                continue;
            }
            if(m_DailySign.DailySign.Contains(tDailySign.Id))
            {
                m_AccumulativeSignDay++;

                continueSignTime++;
            }
            else
            {
                m_ContinuitySignDay = Mathf.Max(m_ContinuitySignDay, continueSignTime);

                continueSignTime = 0;
            }
        }

        // This final max catches a run that reaches the last table entry, which no unsigned id
        // closes.
        m_ContinuitySignDay = Mathf.Max(m_ContinuitySignDay, continueSignTime);
    }
}

/// <summary>
/// The player's personal defender record: last play time and the list of claimed score awards.
/// </summary>
public class DefenderData
{
    /// <summary>
    /// Starts as a default record, so reads before any sync see -1 and an empty award list.
    /// </summary>
    ProtobufPacket._DefenderData m_ProDefenderData = new ProtobufPacket._DefenderData();

    public DefenderData()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        m_ProDefenderData.LastPlayTime = -1;
        m_ProDefenderData.ScoreAwardGot.Clear();
    }

    public void HandlePacket(GC_DEFENDER_SYNC packet)
    {
        if (null == packet)
        {
            return;
        }

        // A sync replaces the whole record, so a later CleanUp resets the received object itself.
        m_ProDefenderData = packet.DefenderData;
    }

    public void HandlePacket(GC_DEFENDER_SCORE_AWARD packet)
    {
        if (null == packet)
        {
            return;
        }

        // The claimed id is stored before the windows are told, so their refresh already shows it
        // as claimed.
        m_ProDefenderData.ScoreAwardGot.Add(packet.AwardId);

        if (DefenderAwardWindow.Instance != null)
        {
            DefenderAwardWindow.Instance.HandleScoreAward();
        }

        if (DefenderController.Instance != null)
        {
            DefenderController.Instance.HandleScoreAward();
        }

        // The drop popup shows one item built from the award table row. If there is no row, no
        // popup appears, but the id stays recorded.
        Tab_DefenderAward defenderAward = TableManager.GetDefenderAwardByID(packet.AwardId, 0);

        if (defenderAward != null)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = defenderAward.ItemId;
            item.StackCount = defenderAward.ItemCount;

            List<Games.Item.Item> itemList = new List<Games.Item.Item>();
            itemList.Add(item);
            DropListWindow.Show(itemList);
        }
    }

    public ProtobufPacket._DefenderData ProDefenderData
    {
        get
        {
            return m_ProDefenderData;
        }
    }
}

/// <summary>
/// Room state read by the defender scene and UI: members, monsters, collectables, buffs, boss,
/// stone HP and instance ids.
/// </summary>
public class DefenderRoom
{
    ProtobufPacket._DefenderRoom m_RoomInfo = new ProtobufPacket._DefenderRoom();

    public DefenderRoom()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        // ulong.MaxValue marks "no room"; IsValid tests exactly this value.
        m_RoomInfo.GuildGuid = ulong.MaxValue;
        m_RoomInfo.MemberList.Clear();
        m_RoomInfo.InstIdList.Clear();
        m_RoomInfo.MonsterList.Clear();
    }

    public bool IsValid()
    {
        return m_RoomInfo.GuildGuid != ulong.MaxValue;
    }

    public void HandlePacket(GC_DEFENDER_ROOM_UPDATE packet)
    {
        if (null == packet || null == packet.RoomInfo)
        {
            return;
        }

        // A room update replaces the whole record. The scene then rebuilds its room objects and
        // the controller refreshes from the new data.
        m_RoomInfo = packet.RoomInfo;

        DefenderScene scene = GameManager.CurScene as DefenderScene;

        if (scene != null)
        {
            scene.CreateRoomObj();
        }

        if (DefenderController.Instance != null)
        {
            DefenderController.Instance.HandleRoomUpdate();
        }
    }

    public void HandlePacket(GC_DEFENDER_MONSTER_UPDATE packet)
    {
        if (null == packet)
        {
            return;
        }
        // UpdateType 1 appends the packet's monsters, 2 removes them and 3 replaces them. Entries
        // are matched by Birth, and any other type changes nothing.
        if (packet.UpdateType == 1)
        {
            m_RoomInfo.MonsterList.AddRange(packet.MonsterList);
        }
        else if (packet.UpdateType == 2)
        {
            for (int iMonster = 0; iMonster < packet.MonsterList.Count; iMonster++)
            {
                if (null == packet.MonsterList[iMonster])
                {
                    continue;
                }
                for (int iRoom = 0; iRoom < m_RoomInfo.MonsterList.Count; iRoom++)
                {
                    if (null == m_RoomInfo.MonsterList[iRoom])
                    {
                        continue;
                    }
                    // Only the first entry with a matching Birth is removed; breaking right away
                    // avoids walking the shifted indexes.
                    if (m_RoomInfo.MonsterList[iRoom].Birth == packet.MonsterList[iMonster].Birth)
                    {
                        m_RoomInfo.MonsterList.RemoveAt(iRoom);
                        break;
                    }
                }
            }
        }
        else if (packet.UpdateType == 3)
        {
            for (int iMonster = 0; iMonster < packet.MonsterList.Count; iMonster++)
            {
                if (null == packet.MonsterList[iMonster])
                {
                    continue;
                }
                for (int iRoom = 0; iRoom < m_RoomInfo.MonsterList.Count; iRoom++)
                {
                    if (null == m_RoomInfo.MonsterList[iRoom])
                    {
                        continue;
                    }
                    if (m_RoomInfo.MonsterList[iRoom].Birth == packet.MonsterList[iMonster].Birth)
                    {
                        // Replacement keeps the old entry's position in the list.
                        m_RoomInfo.MonsterList[iRoom] = packet.MonsterList[iMonster];
                        break;
                    }
                }
            }
        }
    }

    public void HandlePacket(GC_DEFENDER_MEMBER_UPDATE packet)
    {
        if (null == packet || null == LoginData.user)
        {
            return;
        }

        // Set if any entry in the packet is the logged-in player, so windows that show the
        // player's own data refresh.
        bool isMainPlayerUpdate = false;
        for (int iPacket = 0; iPacket < packet.MemberList.Count; iPacket++)
        {
            if (null == packet.MemberList[iPacket])
            {
                continue ;
            }
            if (packet.MemberList[iPacket].Guid == LoginData.user.guid)
            {
                isMainPlayerUpdate = true;
            }
            // UpdateType 1 appends. Type 2 removes the first member with the same Guid. Types 3, 4
            // and 5 all replace that member in place.
            if (packet.UpdateType == 1)
            {
                m_RoomInfo.MemberList.Add(packet.MemberList[iPacket]);
            }
            else if (packet.UpdateType == 2)
            {
                for (int iRoom = 0; iRoom < m_RoomInfo.MemberList.Count; iRoom++)
                {
                    if (null == m_RoomInfo.MemberList[iRoom])
                    {
                        continue;
                    }
                    if (m_RoomInfo.MemberList[iRoom].Guid == packet.MemberList[iPacket].Guid)
                    {
                        m_RoomInfo.MemberList.RemoveAt(iRoom);
                        break;
                    }
                }
            }
            else if (packet.UpdateType == 3 || packet.UpdateType == 4)
            {
                for (int iRoom = 0; iRoom < m_RoomInfo.MemberList.Count; iRoom++)
                {
                    if (null == m_RoomInfo.MemberList[iRoom])
                    {
                        continue;
                    }
                    if (m_RoomInfo.MemberList[iRoom].Guid == packet.MemberList[iPacket].Guid)
                    {
                        m_RoomInfo.MemberList[iRoom] = packet.MemberList[iPacket];
                        break;
                    }
                }
            }
            else if(packet.UpdateType == 5)
            {
                for (int iRoom = 0; iRoom < m_RoomInfo.MemberList.Count; iRoom++)
                {
                    if (null == m_RoomInfo.MemberList[iRoom])
                    {
                        continue;
                    }
                    if (m_RoomInfo.MemberList[iRoom].Guid == packet.MemberList[iPacket].Guid)
                    {
                        m_RoomInfo.MemberList[iRoom] = packet.MemberList[iPacket];
                        break;
                    }
                }
            }
        }

        if (DefenderController.Instance != null)
        {
            DefenderController.Instance.HandleMemberUpdate(isMainPlayerUpdate);
        }

        if (isMainPlayerUpdate && DefenderAwardWindow.Instance != null)
        {
            DefenderAwardWindow.Instance.HandleSelfUpdate();
        }

        // The scene receives the packet's list and type rather than the merged room list, and
        // applies the same change to its own objects.
        DefenderScene scene = GameManager.CurScene as DefenderScene;
        if (scene != null)
        {
            scene.UpdateMember(packet.MemberList, packet.UpdateType);
        }
    }

    public void HandlePacket(GC_DEFENDER_STONE_UPDATE packet)
    {
        if (null == packet)
        {
            return;
        }
        // Old HP is read before the overwrite so the change can be computed. Example: 5000 to 5200
        // gives +200, which is reported to the controller. A drop to 4800 gives -200, which
        // reaches only the scene, as a false flag.
        int oldHP = m_RoomInfo.StoneHP;
        int newHP = packet.StoneHp;
        m_RoomInfo.StoneHP = packet.StoneHp;
        int deltaHP = newHP - oldHP;
        if (deltaHP > 0 && DefenderController.Instance != null)
        {
            DefenderController.Instance.HandleAddStoneHP(deltaHP);
        }

        DefenderScene scene = GameManager.CurScene as DefenderScene;
        if (scene != null)
        {
            scene.UpdateStone(false, deltaHP > 0);
        }
    }

    public void HandlePacket(GC_DEFENDER_COLLECT_UPDATE packet)
    {
        if (null == packet)
        {
            return;
        }
        // Same scheme as monsters: type 1 appends, 2 removes the first entry with a matching
        // Birth, and 3 replaces that entry in place.
        if (packet.UpdateType == 1)
        {
            m_RoomInfo.CollectList.AddRange(packet.CollectList);
        }
        else if (packet.UpdateType == 2)
        {
            for (int iCollect = 0; iCollect < packet.CollectList.Count; iCollect++)
            {
                if (null == packet.CollectList[iCollect])
                {
                    continue;
                }
                for (int iRoom = 0; iRoom < m_RoomInfo.CollectList.Count; iRoom++)
                {
                    if (null == m_RoomInfo.CollectList[iRoom])
                    {
                        continue;
                    }
                    if (m_RoomInfo.CollectList[iRoom].Birth == packet.CollectList[iCollect].Birth)
                    {
                        m_RoomInfo.CollectList.RemoveAt(iRoom);
                        break;
                    }
                }
            }
        }
        else if (packet.UpdateType == 3)
        {
            for (int iCollect = 0; iCollect < packet.CollectList.Count; iCollect++)
            {
                if (null == packet.CollectList[iCollect])
                {
                    continue;
                }
                for (int iRoom = 0; iRoom < m_RoomInfo.CollectList.Count; iRoom++)
                {
                    if (null == m_RoomInfo.CollectList[iRoom])
                    {
                        continue;
                    }
                    if (m_RoomInfo.CollectList[iRoom].Birth == packet.CollectList[iCollect].Birth)
                    {
                        m_RoomInfo.CollectList[iRoom] = packet.CollectList[iCollect];
                        break;
                    }
                }
            }
        }
    }

    public void HandlePacket(GC_DEFENDER_BUFF_UPDATE packet)
    {
        if (null == packet)
        {
            return;
        }
        // Each buff is upserted by ImpactId: an existing entry is replaced in place, otherwise the
        // buff is appended. Repeated updates for one ImpactId therefore add no second entry.
        for (int iBuff = 0; iBuff < packet.BuffList.Count; iBuff++)
        {
            if (null == packet.BuffList[iBuff])
            {
                continue;
            }
            bool isExist = false;
            for (int iRoom = 0; iRoom < m_RoomInfo.BuffList.Count; iRoom++)
            {
                if (null == m_RoomInfo.BuffList[iRoom])
                {
                    continue;
                }
                if (m_RoomInfo.BuffList[iRoom].ImpactId == packet.BuffList[iBuff].ImpactId)
                {
                    isExist = true;
                    m_RoomInfo.BuffList[iRoom] = packet.BuffList[iBuff];
                    break;
                }
            }
            if (!isExist)
            {
                m_RoomInfo.BuffList.Add(packet.BuffList[iBuff]);
            }
        }

        if (DefenderController.Instance != null)
        {
            DefenderController.Instance.HandleUpdateBuff();
        }
    }

    public void HandlePacket(GC_DEFENDER_BOSS_UPDATE packet)
    {
        if (null == packet)
        {
            return;
        }
        m_RoomInfo.Boss = packet.Boss;

        if (DefenderController.Instance != null)
        {
            DefenderController.Instance.HandleUpdateBoss();
        }
    }

    public void HandlePacket(GC_DEFENDER_INST_UPDATE packet)
    {
        if (null == packet)
        {
            return;
        }
        // The instance id list is replaced wholesale rather than merged.
        m_RoomInfo.InstIdList.Clear();
        m_RoomInfo.InstIdList.AddRange(packet.InstIdList);
    }

    /// <summary>
    /// Sorts the stored member list in place and returns that same list, so the room's order
    /// changes and callers hold the live list. List.Sort is not stable, so members with equal
    /// scores may swap places.
    /// </summary>
    public List<ProtobufPacket._DefenderRoomMember> GetSortMemberList()
    {
        m_RoomInfo.MemberList.Sort(DefenderTool.MemberListSort);

        return m_RoomInfo.MemberList;
    }

    /// <summary>
    /// Finds the logged-in player by Guid; returns null if nobody is logged in or the player is not
    /// in the room.
    /// </summary>
    public ProtobufPacket._DefenderRoomMember GetMyRoomMember()
    {
        if (null == LoginData.user)
        {
            return null;
        }
        for (int iMember = 0; iMember < m_RoomInfo.MemberList.Count; iMember++)
        {
            if (null != m_RoomInfo.MemberList[iMember] && 
                m_RoomInfo.MemberList[iMember].Guid == LoginData.user.guid)
            {
                return m_RoomInfo.MemberList[iMember];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the 1-based position of the entry whose id plus one equals the current container
    /// instance, or -1 if none matches. Example: the list [40, 55] with CurContainerInst 56 gives
    /// 2.
    /// </summary>
    public int GetCurDefenderInst()
    {
        for (int iInst = 0; iInst < m_RoomInfo.InstIdList.Count; iInst++)
        {
            if (m_RoomInfo.InstIdList[iInst] + 1 == GameManager.PlayerDataPool.CurContainerInst)
            {
                return iInst + 1;
            }
        }
        return -1;
    }

    /// <summary>
    /// The player counts as dizzy while DizzyTime is above 0; returns false if the player is not in
    /// the room.
    /// </summary>
    public bool IsMainPlayerDizzy()
    {
        ProtobufPacket._DefenderRoomMember mainPlayer = GetMyRoomMember();
        if (null == mainPlayer)
        {
            return false;
        }
        return mainPlayer.DizzyTime > 0;
    }

    public bool IsMainPlayerCollecting()
    {
        ProtobufPacket._DefenderRoomMember mainPlayer = GetMyRoomMember();
        if (null == mainPlayer)
        {
            return false;
        }
        // A CollectBirth of -1 means no collect target.
        return mainPlayer.CollectBirth != -1;
    }

    public ProtobufPacket._DefenderRoomMember GetMember(ulong playerGuid)
    {
        for (int iMember = 0; iMember < m_RoomInfo.MemberList.Count; iMember++)
        {
            if (null != m_RoomInfo.MemberList[iMember] &&
                m_RoomInfo.MemberList[iMember].Guid == playerGuid)
            {
                return m_RoomInfo.MemberList[iMember];
            }
        }
        return null;
    }

    /// <summary>
    /// The local animation resets at once, then the server is asked to cancel, then the progress
    /// bar hides; no reply is awaited.
    /// </summary>
    public void MainplayerBreakCollect()
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayAnim(ObjManager.MainPlayer.CurDefaultAnimId, true, true);
        }

        CG_DEFENDER_COLLECT_CANCEL_PAK packet = new CG_DEFENDER_COLLECT_CANCEL_PAK();
        packet.SendPacket();

        if (DefenderController.Instance != null)
        {
            DefenderController.Instance.HideCollectProgress();
        }
    }

    public ProtobufPacket._DefenderRoom RoomInfo
    {
        get
        {
            return m_RoomInfo;
        }
    }
}

/// <summary>
/// Static schedule helpers. Times come from config as HHmm integers, such as 2030 for 20:30, and
/// are compared with server time converted the same way, so every comparison stays within one day.
/// </summary>
public class DefenderTool
{
    //获取战斗准备开始时间HHmm
    public static int GetReadyTime()
    {
        // Example: start 2000 with a ready time of 10 minutes gives 19:50, returned as 1950. Start
        // 0005 gives 2355, wrapping into the previous day.
        int hour = GlobeVar._GameConfig.m_nDefenderStartTime / 100;
        int minute = GlobeVar._GameConfig.m_nDefenderStartTime % 100;

        int readyHour = hour;
        int readyMinute = minute - GlobeVar._GameConfig.m_nDefenderStartReadyTime;
        if (readyMinute < 0)
        {
            readyHour--;
            readyMinute += 60;
            if (readyHour < 0)
            {
                readyHour += 24;
            }
        }
        int readyTime = readyHour * 100 + readyMinute;
        return readyTime;
    }

    //判断当前是否是进入时间
    public static bool IsEnterTime()
    {
        int readyTime = GetReadyTime();
        System.DateTime curTime = Utils.GetServerDateTime();
        int curHM = curTime.Hour * 100 + curTime.Minute;
        // The window runs from the ready time up to, but not including, the end time.
        return readyTime <= curHM && curHM < GlobeVar._GameConfig.m_nDefenderEndTime;
    }

    //判断当前是否是战斗准备时间
    public static bool IsReadyTime()
    {
        int readyTime = GetReadyTime();
        System.DateTime curTime = Utils.GetServerDateTime();
        int curHM = curTime.Hour * 100 + curTime.Minute;
        // Same lower bound as IsEnterTime, but the window stops at the start time instead of the
        // end time.
        return readyTime <= curHM && curHM < GlobeVar._GameConfig.m_nDefenderStartTime;
    }

    /// <summary>
    /// Seconds until the start time, or -1 once the current HHmm reaches it. Example: start 2000 at
    /// 19:45:20 leaves 45 minutes, which is 2700 seconds, minus 20, giving 2680.
    /// </summary>
    public static int GetReadyRemainSecond()
    {
        System.DateTime now = Utils.GetServerDateTime();
        int curHM = now.Hour * 100 + now.Minute;
        if (curHM >= GlobeVar._GameConfig.m_nDefenderStartTime)
        {
            return -1;
        }

        int hour = GlobeVar._GameConfig.m_nDefenderStartTime / 100;
        int minute = GlobeVar._GameConfig.m_nDefenderStartTime % 100;

        int deltaMinute = minute - now.Minute;
        int deltaHour = hour - now.Hour;
        if (deltaMinute < 0)
        {
            deltaMinute += 60;
            deltaHour--;

            if (deltaHour < 0)
            {
                return -1;
            }
        }

        int remainSecond = deltaHour * 60 * 60 + deltaMinute * 60;
        // Seconds already past in the current minute are subtracted, so the count reaches zero
        // exactly at the start.
        if (now.Second > 0)
        {
            remainSecond -= now.Second;
        }

        return remainSecond;
    }

    /// <summary>
    /// Comparer that sorts by score descending with nulls last. Example: 300 against 120 returns
    /// -1, so 300 comes first.
    /// </summary>
    public static int MemberListSort(ProtobufPacket._DefenderRoomMember left, ProtobufPacket._DefenderRoomMember right)
    {
        if (left == right)
        {
            return 0;
        }

        if (left == null)
        {
            return 1;
        }

        if (right == null)
        {
            return -1;
        }

        if (left.Score > right.Score)
        {
            return -1;
        }

        if (left.Score < right.Score)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// HP at or above 6700 picks the first model, HP from 3300 picks the second, and anything
    /// lower, including 0 or negative, picks the third.
    /// </summary>
    public static int GetStoneModelId(int nStoneHP)
    {
        if (nStoneHP >= 6700)
        {
            return 11008;
        }
        else if (nStoneHP >= 3300)
        {
            return 11009;
        }
        return 11010;
    }

    /// <summary>
    /// Start time plus the stage-1 minutes, carried into the hour. Example: start 2045 with 30
    /// minutes gives minute 75, so 2115; start 2000 gives 2030.
    /// </summary>
    public static int GetStage2StartTime()
    {
        int hour = GlobeVar._GameConfig.m_nDefenderStartTime / 100;
        int minute = GlobeVar._GameConfig.m_nDefenderStartTime % 100;

        int stage2Hour = hour;
        int stage2Minute = minute + GlobeVar._GameConfig.m_nDefenderStage1Time;
        if (stage2Minute > 60)
        {
            stage2Hour++;
            stage2Minute -= 60;
            if (stage2Hour >= 24)
            {
                stage2Hour -= 24;
            }
        }
        int stage2StartTime = stage2Hour * 100 + stage2Minute;
        return stage2StartTime;
    }

    public static bool IsInStage1()
    {
        System.DateTime curTime = Utils.GetServerDateTime();
        int curHM = curTime.Hour * 100 + curTime.Minute;
        // Stage 1 runs from the start up to the stage-2 start, and stage 2 from there up to the
        // end; both ranges include their lower bound and exclude their upper bound.
        return GlobeVar._GameConfig.m_nDefenderStartTime <= curHM && curHM < GetStage2StartTime();
    }

    public static bool IsInStage2()
    {
        System.DateTime curTime = Utils.GetServerDateTime();
        int curHM = curTime.Hour * 100 + curTime.Minute;
        return GetStage2StartTime() <= curHM && curHM < GlobeVar._GameConfig.m_nDefenderEndTime;
    }

    /// <summary>
    /// Seconds left in the current stage, or -1 outside both stages. HHmm values convert to seconds
    /// since midnight. Example: at 20:10:05 with stage 2 at 2030, 73800 minus 72605 gives 1195.
    /// </summary>
    public static int GetStageRemainTime()
    {
        System.DateTime curTime = Utils.GetServerDateTime();
        int curTimeInSecond = curTime.Hour * 3600 + curTime.Minute * 60 + curTime.Second;

        if (IsInStage1())
        {
            int nextStageStartTime = GetStage2StartTime();
            int nextStageStartInSecond = nextStageStartTime / 100 * 3600 + nextStageStartTime % 100 * 60;

            return nextStageStartInSecond - curTimeInSecond;
        }
        else if (IsInStage2())
        {
            int endTime = GlobeVar._GameConfig.m_nDefenderEndTime;
            int endTimeInSecond = endTime / 100 * 3600 + endTime % 100 * 60;

            return endTimeInSecond - curTimeInSecond;
        }
        else
        {
            return -1;
        }
    }
}
