/*
 * Holds the runtime state of one story level run: its monsters, spirit, day/night state, stars,
 * fake players and the marks for animations already played. Refresh applies server updates and
 * fires the update callbacks. The Req methods check that the player is in the level and that the
 * cooldown allows it, then send their packets. ReqFight also snapshots the monster, spirit
 * percent, stars and main augur before the fight, so they can be compared with the result
 * afterwards. FakePlayer models another player shown in the scene: a pending monster id becomes
 * its fight target in StartFight, and DelFightMonster asks the server to remove that monster.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;


/// <summary>
/// Groups story level table rows under a chapter id and name; it only carries data.
/// </summary>
public class StoryLevelChapter
{
    public int chapterId;
    public string chapterName;
    public List<Tab_StoryLevel> levels;
}

/// <summary>
/// Holds one fake player: its server data, scene object and saved position, plus its fight state. A
/// monster id of -1 means no fight is pending or running.
/// </summary>
public class FakePlayer
{
    /// <summary>
    /// Range in seconds for the random fight duration chosen in StartFight.
    /// </summary>
    public static float minFightTime = 60;
    public static float maxFightTime = 300;
    public static float fightChance = 0.5f; // 每次开战 玩家进入战斗的几率
    public _Player data { get; set; }
    public Obj_Player obj { get; set; }
    public Vector3 pos { get; set; }
    public bool hasPos { get; set; }
    public int willingFightMonsterId = -1; // 玩家战斗是匹配怪物id, 即 发起战斗的那个玩家
    public int fightMonsterId = -1; // 玩家被选中 是否战斗，即 被发起战斗的玩家
    public float startFightTime = 0; // 玩家开始战斗的时间
    public float randFightTime = 0; // 随机发起战斗时间

    /// <summary>
    /// Moves the pending monster id into the active fight, stamps the start time, and picks a
    /// duration between minFightTime and maxFightTime. The pending id is then cleared so the same
    /// fight cannot start twice.
    /// </summary>
    public void StartFight()
    {
        fightMonsterId = willingFightMonsterId;
        startFightTime = UnityEngine.Time.time;
        randFightTime = UnityEngine.Random.Range(minFightTime, maxFightTime);

        willingFightMonsterId = -1;
    }

    // 锁定玩家和怪，并开始战斗
    public void LockMonster(Obj_NPC monster)
    {
        // A fake player with no scene object, or a missing monster, leaves everything unchanged.
        if (obj == null || monster == null)
        {
            return;
        }
        
        // 正在战斗, 敬请期待
        monster.onMainPlayerMoveToNpcDone = (targetnpc) =>
        {
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{6247}", data.name), false);
            return true;
        };
        // 玩家将目标对准怪
        obj.FaceTo(monster.Position);
        // 怪停止随机活动 并 朝向自己
        monster.FaceTo(this.obj.Position);
        // The wander and navigator components are turned off so the monster stays put during the
        // fight; nothing here turns them back on.
        NPCWander wandor = monster.GetComponent<NPCWander>();
        if (wandor != null)
        {
            wandor.enabled = false;
        }
        NPCNavigator navigator = monster.GetComponent<NPCNavigator>();
        if (navigator != null)
        {
            navigator.enabled = false;
        }
        NPCGatherNavigator gatherNavigator = monster.GetComponent<NPCGatherNavigator>();
        if (gatherNavigator != null)
        {
            gatherNavigator.enabled = false;
        }

        monster.StopMove(true);
        // monster播放战斗动作
        // obj播放战斗特效
        monster.PlayAnim(0, true, true);
        monster.PlayEffect(423);
        // 怪物结束交头接耳
        monster.NpcHeadFlagIndex = -1;
        if (monster.HeadInfo != null)
        {
            monster.HeadInfo.SetActive(false);
        }
        obj.PlayEffect(423);
        // Records the fake player's position at the moment it locks onto the monster.
        SavePos();
    }

    // 删除战斗怪
    public void DelFightMonster()
    {
        // The id is sent before it is reset to -1, so this order must be kept for the server to
        // receive the right monster.
        startFightTime = 0;
        CG_STORY_LEVEL_DEL_MONSTER_PAK packet = new CG_STORY_LEVEL_DEL_MONSTER_PAK();
        packet.data.monsterId = fightMonsterId;
        packet.SendPacket();

        fightMonsterId = -1;
    }

    public void SavePos(Vector3 pos)
    {
        this.pos = pos;
        hasPos = true;
    }

    public void SavePos()
    {
        if (obj != null)
        {
            SavePos(obj.Position);
        }
    }
}

/// <summary>
/// Holds the current story level run, fed by server packets and read by the UI through its three
/// callbacks.
/// </summary>
public class StoryLevelData
{

    public List<_StoryLevelMonster> currMonsters { get; private set; }
    public Dictionary<ulong, FakePlayer> fakePlayerDict { get; set; }
    public int Star { get; private set; }
    public int Spirit { get; private set; }
    public int ImpactId { get; private set; }
    public bool firstEnter = true;
    public bool IsInNight { get; set; }
    public int LevelId { get; set; }
    public bool IsInStoryLevel { get; set; }
    public Dictionary<int, Vector3> sceneDatas = new Dictionary<int, Vector3>();
    public _StoryLevelMonster lastFightMonster { get; private set; }
    public int lastStar { get; private set; }
    public int lastMainAugurId { get; private set; }
    public bool justFinish { get; set; }
    /// <summary>
    /// Indexed by animation flag and replaced whole by UpdateTvPlayed; flags outside the list read
    /// as not played.
    /// </summary>
    private List<bool> tvPlayedMarks = new List<bool>(); // 已播放动画的标记

    public delegate void OnUpdate(StoryLevelData data);
    public OnUpdate onUpdate;

    public delegate void OnUpdatePlayer();
    public OnUpdatePlayer onUpdatePlayer;

    public delegate void OnEnvUpdate();
    public OnEnvUpdate onEnvUpdate;

    public bool IsFullSpirit
    {
        get
        {
            // Spirit is full once it reaches the configured threshold; ReqChangeEnv requires this.
            return Spirit >= GlobeVar._GameConfig.m_nStoryLevelFullSpirit;
        }
    }

    public float LastSpiritPercent
    {
        get;
        set;
    }

    public float SpiritPercent
    {
        get
        {
            // For example, spirit 50 with a threshold of 100 gives 0.5. The value can exceed 1,
            // and a threshold of 0 gives Infinity or NaN rather than an exception.
            return (float)Spirit / (float)GlobeVar._GameConfig.m_nStoryLevelFullSpirit;
        }
    }

    /// <summary>
    /// Resets the run's state, but leaves alone onUpdatePlayer, onEnvUpdate, the animation marks,
    /// IsInStoryLevel, LevelId and Spirit.
    /// </summary>
    public void Clear()
    {
        firstEnter = true;
        currMonsters = null;
        sceneDatas.Clear();
        lastFightMonster = null;
        this.onUpdate = null;
        fakePlayerDict = null;
        LastSpiritPercent = 0;
        justFinish = false;
        ImpactId = -1;

        Star = -1;
        lastStar = -1;
    }

    public void ClearLastFightMonster()
    {
        lastFightMonster = null;
    }

    public void Refresh(GC_UPDATE_STORY_LEVEL packet)
    {
        Spirit = packet.Spirit; 
        ImpactId = packet.impactId;
        // State 2 means night. onEnvUpdate fires only when the night state actually changes, not
        // on every packet.
        bool night = packet.State == 2;
        if (IsInNight != night)
        {
            IsInNight = night;

            if (onEnvUpdate != null)
            {
                onEnvUpdate();
            }
        }
        IsInNight = (packet.State == 2);
        currMonsters = packet.FullMonsters;
        // onUpdate runs before Star is updated, so listeners still see the previous Star value.
        if (onUpdate != null)
        {
            onUpdate(this);
        }
        if (packet.has_Star)
        {
            Star = packet.Star;
        }
    }

    /// <summary>
    /// Replaces the whole dictionary with new FakePlayer objects, so earlier scene objects,
    /// positions and fight ids are dropped. When a guid repeats, the first entry wins.
    /// </summary>
    public void SyncFakePlayer(List<_Player> players)
    {
        fakePlayerDict = new Dictionary<ulong, FakePlayer>();
        foreach (var _data in players)
        {
            if (fakePlayerDict.ContainsKey(_data.guid))
            {
                continue;
            }
            FakePlayer player = new FakePlayer() { data = _data };
            fakePlayerDict.Add(_data.guid, player);
        }

        if (onUpdatePlayer != null)
        {
            onUpdatePlayer();
        }
    }

    public void ReqFight(int id)
    {
        if (!IsInStoryLevel)
        {
            return;
        }

        // A 3-second cooldown keeps repeated fight requests from being sent.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SOTRY_LEVEL_FIGHT))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.SOTRY_LEVEL_FIGHT, 3);
        
        CG_REQ_STORY_LEVEL_FIGHT_PAK packet = new CG_REQ_STORY_LEVEL_FIGHT_PAK();
        packet.data.Id = id;
        packet.SendPacket();
        // After sending, it snapshots the state before the fight (monster, spirit percent, stars
        // and main augur) for later comparison; a main augur that is missing or invalid leaves -1.
        lastFightMonster = GetMonsterById(id);
        LastSpiritPercent = SpiritPercent;
        lastMainAugurId = -1;
        lastStar = GameManager.PlayerDataPool.StoryCopySceneData.GetStoryLevelStar(LevelId);
        _Augur mainAugur = AugurTool.GetMainAugur();
        if (mainAugur != null && mainAugur.Valid)
        {
            lastMainAugurId = mainAugur.Id;
        }
        // Clears the pending fight id on every fake player, not just the one facing this monster.
        ClearFakePlayerWilingFightId(id);
    }

    public void ReqEnter(int levelId)
    {
        if (IsInStoryLevel)
        {
            return;
        }

        CG_REQ_NEW_STORY_LEVEL_PAK packet = new CG_REQ_NEW_STORY_LEVEL_PAK();
        packet.data.LevelId = levelId;
        packet.SendPacket();
    }

    public void ReqAgain()
    {
        if (!IsInStoryLevel)
        {
            return;
        }

        CG_REQ_STORY_LEVEL_AGAIN_PAK packet = new CG_REQ_STORY_LEVEL_AGAIN_PAK();
        packet.SendPacket();
    }

    public void ReqLeave()
    {
        if (!IsInStoryLevel)
        {
            return;
        }
        CG_REQ_LEAVE_STORY_LEVEL_PAK packet = new CG_REQ_LEAVE_STORY_LEVEL_PAK();
        packet.SendPacket();
    }

    public void ReqChangeEnv(bool tip)
    {
        if (!IsInStoryLevel)
        {
            return;
        }

        // Changing the environment needs full spirit; the notice shows only when tip is set, and a
        // 1-second cooldown limits repeats.
        if (!IsFullSpirit)
        {
            if (tip)
            {
                Utils.CenterNotice(6219);
            }
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.STORY_LEVEL_CHANGE))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.STORY_LEVEL_CHANGE, 1);

        CG_REQ_STORY_LEVEL_CHANGE_ENV_PAK packet = new CG_REQ_STORY_LEVEL_CHANGE_ENV_PAK();
        packet.SendPacket();
    }

    public _StoryLevelMonster GetMonsterById(int id)
    {
        if (currMonsters == null)
        {
            return null;
        }
        foreach (var item in currMonsters)
        {
            if (item != null && item.Id == id)
            {
                return item;
            }
        }
        return null;
    }

    public bool GetLastPos(int id, out Vector3 pos)
    {
        // When the id is missing, this returns false and pos is the default zero vector.
        return sceneDatas.TryGetValue(id, out pos);
    }

    public void SetLastPos(int id, Vector3 pos)
    {
        sceneDatas[id] = pos;
    }

    public void ClearLastPos()
    {
        sceneDatas.Clear();
    }

    public Tab_StoryLevelSub TabLevelSub
    {
        get
        {
            int id = LevelId;
            // A LevelId of -1 means no level is set, so there is no table row.
            if (id == -1) return null;
            return TableManager.GetStoryLevelSubByID(id, 0);
        }
    }

    public bool HasTvPlayed(int flag)
    {
        if (flag < 0 || flag >= tvPlayedMarks.Count)
        {
            return false;
        }
        return tvPlayedMarks[flag];
    }

    /// <summary>
    /// Flags outside the list are ignored, so nothing can be marked before UpdateTvPlayed has
    /// filled the list. The packet is sent only when a flag first changes from false to true.
    /// </summary>
    public void MarkTvPlayed(int flag)
    {
        if (flag < 0 || flag >= tvPlayedMarks.Count)
        {
            return;
        }
        bool oldValue = tvPlayedMarks[flag];
        tvPlayedMarks[flag] = true;
        if (oldValue == false)
        {
            CG_REQ_MARK_STORY_LEVEL_TV_PLAYED_PAK packet = new CG_REQ_MARK_STORY_LEVEL_TV_PLAYED_PAK();
            packet.data.flag = flag;
            packet.SendPacket();
        }
    }

    public void UpdateTvPlayed(List<bool> vals)
    {
        if (vals == null)
        {
            return;
        }
        // A null list is ignored; otherwise the marks are replaced in full.
        tvPlayedMarks.Clear();
        tvPlayedMarks.AddRange(vals);
    }

    public void ClearFakePlayerWilingFightId(int id)
    {
        if (fakePlayerDict == null)
        {
            return;
        }
        foreach (var item in fakePlayerDict)
        {
            item.Value.willingFightMonsterId = -1;
        }
    }

    /// <summary>
    /// Passing -1 matches any fake player that is not fighting, because -1 is the idle value.
    /// </summary>
    public bool IsFightWithFakePlayer(int monsterId)
    {
        if (fakePlayerDict == null)
        {
            return false;
        }
        foreach (var item in fakePlayerDict)
        {
            if (item.Value.fightMonsterId == monsterId)
            {
                return true;
            }
        }
        return false;
    }

    public bool ExistBoss()
    {
        if (currMonsters == null)
        {
            return false;
        }
        // Null entries are skipped; with no monster list there is no boss.
        for (int i = 0; i < currMonsters.Count; i++)
        {
            if (currMonsters[i] != null && currMonsters[i].IsBoss)
            {
                return true;
            }
        }
        return false;
    }

}
