/*
 * Holds the client-side state for the soul star copy scenes: the highest passed level per scene,
 * the offline defence lists, and the flow of a fight request. UpdateProgress rebuilds the progress
 * map from each server update and records in `_lastPassInfo` which scenes changed level since the
 * previous update, which HadNewPass then reads. ReqFight checks the tables, the scene rule and the
 * quartz bag, and stores the scene and level it will fight. It then calls FightOK, either at once
 * or from a message box. FightOK builds its packet only from that stored state, so the storing
 * step must come first. TabList lazily builds one list of all scene table rows, ordered by Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;


public class SoulStarCopyScene
{
    /// <summary>
    /// Maps a scene base id to the highest level passed there. UpdateProgress rebuilds it each
    /// time, and the pass queries read it; an id that is missing counts as nothing passed.
    /// </summary>
    private Dictionary<int, int> _mProgress = new Dictionary<int, int>();

    public  List<_DBSoulStarOfflineteam> SoulStarOfflineteam = new List<_DBSoulStarOfflineteam>();
    /// <summary>
    /// The defence lookups below scan this list in order and stop at the first entry whose level
    /// matches, so if two entries share a level, only the first is seen.
    /// </summary>
    public List<_DBSoulstarSceneCopyOfflineDefenceData> SoulstarSceneCopyOfflineDefenceDatas = new List<_DBSoulstarSceneCopyOfflineDefenceData>();
    public List<_DBSoulstarSceneCopyOfflineDefenceResult> SoulstarSceneCopyOfflineDefenceResults = new List<_DBSoulstarSceneCopyOfflineDefenceResult>();


    /// <summary>
    /// Base id of the scene whose fight is pending. ReqFight sets it and FightOK reads it; FightOK
    /// may run later, as the OK callback of a message box.
    /// </summary>
    private int m_FightBaseId = -1;
    /// <summary>
    /// ReqFightAgain skips the replay when this is -1.
    /// </summary>
    public int LastFightBaseId { get; set; }

	/// <summary>
	/// Returns the first entry with the given level, or null when there is none; InDefence and
	/// GetGift both rely on that null.
	/// </summary>
	public _DBSoulstarSceneCopyOfflineDefenceData Get_DBSoulstarSceneCopyOfflineDefenceData(int lv)
    {
        foreach (var data in SoulstarSceneCopyOfflineDefenceDatas)
        {
            if (data.level == lv)
            {
                return data;
            }
        }

        return null;
    }

    public int GetDefenceCount()
    {
        if (SoulstarSceneCopyOfflineDefenceDatas == null)
            return 0;
        return SoulstarSceneCopyOfflineDefenceDatas.Count;
    }

    public bool InDefence(int level)
    {
        return Get_DBSoulstarSceneCopyOfflineDefenceData(level) == null ? false : true;
    }

    /// <summary>
    /// Returns how many results are waiting on the defence entry for this level, or 0 when the
    /// level has no entry.
    /// </summary>
    public int GetGift(int level)
    {
        var data = Get_DBSoulstarSceneCopyOfflineDefenceData(level);
        if (data == null)
            return 0;
        return data.results.Count;
    }

    public bool ShowGift(int level)
    {
        return GetGift(level) > 0;
    }

    /// <summary>
    /// Returns the seconds left before the offline award: the cooldown in hours turned into
    /// seconds, minus the time since tm. For example, with a cooldown of 8, that is 8*3600 = 28800;
    /// if tm was 1000 seconds ago the result is 27800. It goes negative once the cooldown has
    /// passed.
    /// </summary>
    public static int GetAwardTime(long tm)
    {
        return
            (int)(GlobeVar._GameConfig.m_nSoulStarCopySceneOpenOfflineCD*60*60 -
                (Utils.GetCalibratedLoacalTimeStamp() - tm));
    }

    public bool ShowAward()
    {
        foreach (var data in SoulstarSceneCopyOfflineDefenceDatas)
        {
            if (data.results.Count > 0)
            {
                return true;
            }
        }

        return false;
    } 

    /// <summary>
    /// True when the card guid appears in the guid collection of any defence entry.
    /// </summary>
    public bool InDefenceByCardGuid(ulong guid)
    {
        foreach (var data in SoulstarSceneCopyOfflineDefenceDatas)
        {
            if (data.guids.guid.Contains(guid))
            {
                return true;
            }
        }

        return false;
    }

    private List<Tab_SoulStarCopyScene> _tabList;
    /// <summary>
    /// Built on first read by InitTabList and cached after that; nothing here rebuilds it.
    /// </summary>
    public List<Tab_SoulStarCopyScene> TabList
    {
        get
        {
            if (_tabList == null)
            {
                InitTabList();
            }
            return _tabList;
        }
    }

    /// <summary>
    /// Flattens the grouped table values into a SortedList keyed by Id, so the result is ordered by
    /// ascending Id. If the same Id appears twice, SortedList.Add throws an ArgumentException.
    /// </summary>
    public void InitTabList()
    {
        SortedList<int, Tab_SoulStarCopyScene> list = new SortedList<int, Tab_SoulStarCopyScene>();
        var temp = TableManager.GetSoulStarCopyScene();
        foreach (var i in temp.Values)
        {
            foreach (var j in i)
            {
                list.Add(j.Id, j);
            }
        }

        _tabList = new List<Tab_SoulStarCopyScene>();
        foreach (var t in list.Values)
        {
            _tabList.Add(t);
        }
    }


    //是否开启
    public bool IsOpen(int id)
    {
        // An unknown scene id or an unknown open-table row counts as closed.
        var tab = TableManager.GetSoulStarCopySceneByID(id, 0);
        if (tab == null)
            return false;
        var tabOpen = TableManager.GetCopySceneOpenByID(tab.CopySceneOpenId, 0);
        if (tabOpen == null)
            return false;
        var now = System.DateTime.Now;
        // DayOfWeek counts Sunday as 0 and picks that day's begin and end from the open table.
        // This check uses the device's local clock.
        int today = tabOpen.GetWeekBeginbyIndex((int)now.DayOfWeek);
        int tomorrow = tabOpen.GetWeekEndbyIndex((int)now.DayOfWeek);
        // Encodes the time as HHMM to compare with the table values. For example, 14:05 gives
        // 1405, which is open for begin 1200 and end 1800. A negative begin or end means closed
        // all day.
        int timeInt = now.Hour * 100 + now.Minute;
        if ((today >= 0 && tomorrow >= 0) && (today <= timeInt && timeInt <= tomorrow))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Maps a base id to the level last requested there. SetLastFightInfo writes it and FightOK
    /// reads it for the packet.
    /// </summary>
    private Dictionary<int, int> _lastFightInfo = new Dictionary<int, int>();

    /// <summary>
    /// Holds the scene ids whose highest level changed in the latest progress update; only the
    /// presence of a key is read, by HadNewPass.
    /// </summary>
    private Dictionary<int, int> _lastPassInfo = new Dictionary<int, int>();

    /// <summary>
    /// First snapshots the old progress into `_lastPassInfo`. Then, for each new entry, it removes
    /// the id when the level is unchanged, adds the id when it was unknown before, and keeps the
    /// old value when the level changed. Ids in the old progress that the packet leaves out also
    /// stay in the snapshot.
    /// </summary>
    public void UpdateProgress(GC_UPDATE_SOULSTAR_COPY_SCENE data)
    {
        _lastPassInfo.Clear();
        foreach (var item in _mProgress)
        {
            _lastPassInfo[item.Key] = item.Value;
        }
        _mProgress.Clear();
        // With null data the progress stays empty, the old snapshot is kept, and `_isInit` and the
        // cooldown are left as they were.
        if (data == null)
        {
            return; 
        }
        _forceExitBattleTimeCd = data.forceExitBattleTimeCd;
        foreach (var pro in data.progress)
        {   
            _mProgress[pro.Id] = pro.maxLevel;
            if (_lastPassInfo.ContainsKey(pro.Id))
            {
                if (_lastPassInfo[pro.Id] == pro.maxLevel)
                {
                    _lastPassInfo.Remove(pro.Id);
                }
                
            }
            else
            {
                _lastPassInfo[pro.Id] = pro.maxLevel;
                
            }
        }


        // The first update is treated as a baseline, so after login no scene shows as newly
        // passed.
        if (!_isInit)
        {
            _lastPassInfo.Clear();
        }
        _isInit = true;

    }

    /// <summary>
    /// The absolute time at which the forced-exit battle cooldown ends, compared with
    /// GameManager.ServerAnsiTime.
    /// </summary>
    private long _forceExitBattleTimeCd;
    private bool _isInit = false;

    public static bool IsCanBattleTeam()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.SoulStarCopyScene == null)
        {
            return false;
        }
        // Seconds left plus one, shown as minutes and seconds. For example, 125 seconds left
        // becomes 126, which shows as 2 min 6 s. Once the end time has passed, time is 0 or less
        // and battle is allowed.
        long time = GameManager.PlayerDataPool.SoulStarCopyScene._forceExitBattleTimeCd - GameManager.ServerAnsiTime;
        time = time + 1;
        if (time > 0)
        {
            var min = time / 60;
            var s = time % 60;
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7166}", min, s), false);
            return false;
        }
        return true;
    }



    public bool IsLevelPass(int baseId, int level)
    {
        if (_mProgress.ContainsKey(baseId))
        {
            return _mProgress[baseId] >= level;
        }
        return false;
    }

    public int GetMaxLevelPass(int baseId)
    {
        if (_mProgress.ContainsKey(baseId))
        {
            return _mProgress[baseId];
        }
        return 0;
    }

    /// <summary>
    /// Returns the next level to try, clamped to the last index in the table. For example, with max
    /// 4 and a count of 5, level 5 is at least 5, so it becomes 4. It returns 0 when the scene has
    /// no progress yet, and level + 1 without clamping when the table row is missing.
    /// </summary>
    public int GetMaxLevelPassNext(int baseId)
    {
        if (_mProgress.ContainsKey(baseId))
        {
            int level = _mProgress[baseId] + 1;
            var tab = TableManager.GetSoulStarCopySceneByID(baseId, 0);
            if (tab == null)
            {
                return level;
            }
            if (level >= tab.getCopySceneCount())
            {
                level = tab.getCopySceneCount() - 1;
            }
            return level;
        }
        return 0;
    }

    static public string GetCopySceneName(int nBaseId)
	{
        var tab = TableManager.GetSoulStarCopySceneByID(nBaseId, 0);
		if(tab == null)
		{
            return string.Empty;
		}
        return tab.Name;
	}


    public void ReqFightAgain(bool isAuto)
    {
        // The level comes from player preferences keyed by LastFightBaseId, and -1 there also
        // skips the replay.
        int lastLevel = PlayerPreferenceData.GetLastSoulStarCSIndex(LastFightBaseId);
        if (LastFightBaseId != -1 && lastLevel != -1)
        {
            ReqFight(LastFightBaseId, lastLevel, isAuto);
        }
    }

    public void ReqFight(int baseId, int level, bool isAuto = false)
    {
        var tabInfo = TableManager.GetSoulStarCopySceneByID(baseId, 0);
        if (tabInfo == null)
            return;
        if (GameManager.PlayerDataPool == null)
            return;
        if (GameManager.PlayerDataPool.PlayerQuartzBag == null)
            return;
        // The level is used as an index into this row's list of copy scenes.
        int sceneId = tabInfo.GetCopyScenebyIndex(level);
        
        Tab_CopyScene tabScene = TableManager.GetCopySceneByID(sceneId, 0);
        if (tabScene == null)
        {
            return;
        }
        
		if(!Utils.CheckCopySceneRule(tabScene.CopySceneRule, true, false, true))
		{
			return;
		}
        // Stored before the possible message box, so that FightOK, whether called at once or on
        // confirm, sends this scene and level.
        m_FightBaseId = baseId;
        SetLastFightInfo(baseId, level);
        // The number of free quartz slots the fight may need: a base of 2, plus 2 for the augur
        // quartz bonus, plus 2 for the team bonus, which gives 2, 4 or 6.
        int AwardQuartzMaxNUm = 1;
        int baseQuartzNum = AwardQuartzMaxNUm * 2;
        AwardQuartzMaxNUm = baseQuartzNum;
        if (GameManager.PlayerDataPool.PlayerAugurData.IsHasQuartzUp())
        {
            AwardQuartzMaxNUm += baseQuartzNum;
        }
        if (TeamHandler.IsAwardExtraQuzrtz())
        {
            AwardQuartzMaxNUm += baseQuartzNum;
        }
		// An automatic fight skips the bag-full prompt; otherwise message 6611 asks first and runs
		// FightOK on OK.
		if (!isAuto && GameManager.PlayerDataPool.PlayerQuartzBag.IsFull(AwardQuartzMaxNUm))
		{
			MessageBoxController.OpenOKCancel( 6611 ,-1, FightOK);	
		}
		else
		{	
			FightOK();
		}
        
        
    }

    public void SetLastFightInfo(int baseId, int level)
    {
        _lastFightInfo[baseId] = level;
    }

    /// <summary>
    /// Returns -1 when no level has been recorded for this base id.
    /// </summary>
    public int GetLastFightInfo(int baseId)
    {
        if (_lastFightInfo.ContainsKey(baseId))
        {
            return _lastFightInfo[baseId];
        }
        return -1;
    }




    public bool HadNewPass(int baseId)
    {
        if (!_lastPassInfo.ContainsKey(baseId))
        {
            return false;
        }
        return true;
    }

    public void ClearLastPassInfo()
    {
        _lastPassInfo.Clear();
    }

    /// <summary>
    /// Sends the fight for `m_FightBaseId` at its recorded level. When the team check returns true,
    /// the send is dropped; the empty lambda means nothing else happens on confirm.
    /// </summary>
    void FightOK()
    {
        CG_REQ_SOULSTAR_COPY_SCENE_FIGHT_PAK packet = new CG_REQ_SOULSTAR_COPY_SCENE_FIGHT_PAK();
        packet.data.copySceneBaseId = m_FightBaseId;
        packet.data.level = GetLastFightInfo(m_FightBaseId);

        if (TeamHandler.TeamAllCheckOpenOKCancel(() => { }, null, false))
        {
            return;
        }

        packet.SendPacket();

        // Puts the battle-end panel, if one is open, into its waiting state while the reply is
        // pending.
        if (null != UIBattleEnd.Ins)
        {
            UIBattleEnd.Ins.SetShowStepWaiting();
        }
    }
}
