/*
 * Holds the client-side state of one bomb-disposal battle and turns server packets into that
 * state. Each HandlePacket overload overwrites the players, the current wave, the big and small
 * bombs or the per-bomb disposal records. It then fires the matching static delegate, so listeners
 * read data that is already updated. Static helpers judge players and bombs from their fields
 * alone, while the instance methods score and rank players from the current lists. The static Send
 * methods build client requests and share cooldowns with the packet handlers: a disposal finish
 * sets a cooldown that the server's finish echo resets for the local user.
 */
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using System;
using System.Collections.Generic;
using UnityEngine;

// BOMB ----------------------
public class BombBattleData
{
    // 当战斗开始的时候
    public delegate void OnBattleStart(bool fromStart);
    // 当波开始的时候
    public delegate void OnWaveStart(BombBattleData data,bool isexploded);
    // 当玩家受伤
    public delegate void OnPlayerHurt(_BombPlayer data);
    // 当拆弹更新
    public delegate void OnUpdateBomb(DisposeOp op, _Bomb bomb, _BombDisposalInfo di);
    // 战斗结束
    public delegate void OnBattleFinished(int star);

    /// <summary>
    /// Static, so one set of subscribers serves every instance; each handler checks for null before
    /// invoking.
    /// </summary>
    public static OnBattleStart sDelOnBattleStart = null;
    public static OnWaveStart sDelOnWaveStart = null;
    public static OnPlayerHurt sDelOnPlayerHurt = null;
    public static OnUpdateBomb sDelOnUpdateBomb = null;
    public static OnBattleFinished sDelOnBattleFinished = null;

    /// <summary>
    /// Clears only the callbacks; Reset clears battle data but leaves these subscriptions in place,
    /// so a full teardown needs both.
    /// </summary>
    public static void ResetAllDelegates()
    {
        sDelOnBattleStart = null;
        sDelOnWaveStart = null;
        sDelOnPlayerHurt = null;
        sDelOnUpdateBomb = null;
        sDelOnBattleFinished = null;
    }

    /// <summary>
    /// One row of GetRankList: count is finished disposals, time is survival time, score combines
    /// the two, and equal scores share a rank.
    /// </summary>
    public class RankItem
    {
        public int rank;
        public _BombPlayer player;
        public int count;
        public int time;
        public int score;
    }

    // 玩家数据, 每局开始发(GC_BOMB_BATTLE_START,GC_BOMB_JOIN,GC_BOMB_UPDATE_PLAYER,进入GS)
    private List<_BombPlayer> mPlayers = new List<_BombPlayer>();
    // 本局开启时间(GC_BOMB_BATTLE_START)
    private long mStartTime = 0;
    // 通关次数
    private int mPlayCount = 0;
    // 大炸弹(GC_BOMB_WAVE_START, PB_UPDATE_BOMB_STATE)
    private List<_Bomb> mBigBombs = new List<_Bomb>();
    // 主要的拆弹说明
    private BombOpQueue mBombOpQueue = new BombOpQueue();
    // 当波的Buff小炸弹(GC_BOMB_WAVE_START)
    private List<_Bomb> mSmallBombs = new List<_Bomb>();
    // 背景的九宫格导致的变化(GC_BOMB_WAVE_START)
    private List<int> mSquares = new List<int>();

    // 是否是由上一场而进的游戏(GC_BOMB_BATTLE_START)
    private bool mFromStart = false;
    // 是否第一波已经产生了暴炸
    private bool mWaveExploded = false;

    // 当前波Id
    private int mWaveId = -1;
    // 当前波次开始时间(GC_BOMB_WAVE_START)
    private long mWaveStartTime = 0;
    /// <summary>
    /// Set by the battle-start packet so that the next wave-start packet computes EndTime once;
    /// that packet then clears it.
    /// </summary>
    public bool mNeedCacheEndTimer = false;
    /// <summary>
    /// Estimated battle end: the first wave's start time plus the EndTime of each wave reached
    /// through the NextWave chain.
    /// </summary>
    public long EndTime = 0;
    
    // 匹配状态
    private GC_BOMB_MATCH_SYNC mMatchInfo = null;


    // 剩余挑战次数
    public int LeftCount
    {
        get
        {
            // Clamped so that extra plays never give a negative count; a limit of 3 with 5 plays
            // yields 0.
            int count = GlobeVar._GameConfig.BombMaxAwardTime - mPlayCount;
            return count >= 0 ? count : 0;
        }
    }
    // 战斗开始时间
    public long StartTime
    {
        get
        {
            return mStartTime;
        }
    }
    // 是否是由上一场而进的游戏
    public bool FromStart
    {
        get
        {
            return mFromStart;
        }
    }

    // 玩法是否已经开始了
    public bool IsStart
    {
        get
        {
            // mWaveId starts at -1 and Reset puts it back, so this turns true only once a
            // wave-start packet has stored a positive id.
            return mWaveId > 0;
        }
    }

    // 玩家数据方面
    public List<_BombPlayer> Players
    {
        get
        {
            return mPlayers;
        }
    }
    /// <summary>
    /// Linear search by guid that returns the first match or null; PlayerAlive treats null as not
    /// alive.
    /// </summary>
    public _BombPlayer GetPlayer(ulong guid)
    {
        foreach(var item in mPlayers)
        {
            if(item.guid == guid)
            {
                return item;
            }
        }
        return null;
    }

    // 玩家是否存活
    public bool PlayerAlive(ulong guid)
    {
        var p = this.GetPlayer(guid);
        return p != null && PlayerAlive(p);
    }
    // 玩家是否存活
    public static bool PlayerAlive(_BombPlayer p)
    {
        // A player counts as alive only with positive hp and no recorded death time (deadTime zero
        // or below).
        return p != null && p.hp > 0 && p.deadTime <= 0;
    }

    // 玩家是否在眩晕
    public static bool PlayerInStun(_BombPlayer p)
    {
        // Stunned means alive and within m_BombStunTime of lastHurtTime, which the player-update
        // handler stamps with the calibrated local clock; a hurt time ahead of that clock gives a
        // negative gap and does not count.
        return p != null
            && PlayerAlive(p)
            && p.lastHurtTime > 0 
            && Utils.GetCalibratedLoacalTimeStamp() - p.lastHurtTime >= 0
            && Utils.GetCalibratedLoacalTimeStamp() - p.lastHurtTime < GlobeVar._GameConfig.m_BombStunTime;
    }

    // 活着的玩家的数量
    public int AlivePlayerCount
    {
        get
        {
            int count = 0;
            foreach (var item in mPlayers)
            {
                if (PlayerAlive(item)) count++;
            }
            return count;
        }
    }

    // 全部玩家数量
    public int PlayerCount
    {
        get
        {
            return mPlayers.Count;
        }
    }

    // 当前波次Id
    public int WaveId
    {
        get
        {
            return mWaveId;
        }
    }
    // 当前波次开始时间
    public long WaveStartTime
    {
        get
        {
            return mWaveStartTime;
        }
    }
    // 当前波次开始没
    public bool WaveStarted
    {
        get
        {
            return mWaveStartTime >= Utils.GetCalibratedLoacalTimeStamp();
        }
    }
    // 第一波是否已经出现了炸弹
    public bool WaveExploded
    {
        get
        {
            return mWaveExploded;
        }
    }
    // 大炸弹
    public List<_Bomb> BigBombs
    {
        get
        {
            return mBigBombs;
        }
    }

    // 检测炸弹是否已经完成的拆弹次数
    public static int BigBombDisposeCount(_Bomb pbb)
    {
        // Counts only the records that DisposalFinished accepts; a null bomb or a null record list
        // gives 0.
        int count = 0;
        if(pbb != null && pbb.disposalInfo != null)
        {
            foreach (var item in pbb.disposalInfo)
            {
                if(DisposalFinished(item))
                {
                    count++;
                }
            }
        }
        return count;
    }

    // 这个炸弹状态是否已被销毁
    public static bool BigBombAlive(_Bomb pbb)
    {
        // A big bomb stays alive until its finished disposals reach BombDisposalTime from the game
        // config.
        return pbb != null && BigBombDisposeCount(pbb) < GlobeVar._GameConfig.BombDisposalTime;
    }

    // 拆弹记录
    public BombOpQueue BombOpQueue { get { return mBombOpQueue; } }

    // 拆弹成功的结束标志
    public static bool DisposalFinished(_BombDisposalInfo di)
    {
        // A record counts as finished only when finishDisposalTime is above zero and not earlier
        // than its start time; the bomb-state handler treats any other record as a disposal in
        // progress.
        return di != null && di.finishDisposalTime > 0 && di.finishDisposalTime >= di.startDisposalTime;
    }

    // 小炸弹
    public List<_Bomb> SmallBombs
    {
        get
        {
            return mSmallBombs;
        }
    }
    // 本波格子
    public List<int> Squares
    {
        get
        {
            return mSquares;
        }
    }

    // 匹配接口
    public GC_BOMB_MATCH_SYNC MatchInfo
    {
        get
        {
            return mMatchInfo;
        }
        set
        {
            mMatchInfo = value;
            // Setting the match info also refreshes the match window's count when that window
            // exists.
            if(UIBombMatch._Ins != null)
                UIBombMatch._Ins.RefreshMatchCount();
        }
    }

    // 重置玩法
    public void Reset()
    {
        // Returns battle data to its pre-battle values and sets mFromStart to true; mPlayCount,
        // EndTime, mNeedCacheEndTimer and the match info keep their values.
        mStartTime = 0;
        mPlayers.Clear();
        mWaveId = -1;
        mWaveStartTime = 0;
        mBigBombs.Clear();
        mSmallBombs.Clear();
        mFromStart = true;
        mWaveExploded = false;
        mSquares.Clear();
        mBombOpQueue.Clean();
    }





    //=========================================================================方法
    public bool IsRedShow()
    {
        //检查功能限制
        if (!TutorialManager.IsFunctionUnlock(115, 0))
        {
            return false;
        }

        // Shows the reminder only after the function-unlock check passes and while today's open
        // window is active.
        return IsInOpenTime();
    }
    public static bool IsInOpenTime()
    {
        var openConfig = TableManager.GetCopySceneOpenByID(GlobeVar._GameConfig.BombCopySceneOpen, 0);
        if (openConfig == null)
            return false;
        DateTime dt = Utils.GetServerDateTime();
        // Reads the begin and end times for today's weekday from the open-time table; -1 from
        // either means there is no window today.
        int st = openConfig.GetWeekBeginbyIndex((int)dt.DayOfWeek);
        int et = openConfig.GetWeekEndbyIndex((int)dt.DayOfWeek);
        
        if (st == -1 || et == -1)
            return false;
        // Times are compared as HHMM integers: 14:05 becomes 1405, which falls inside a 1400–1600
        // window; the end is exclusive, so 16:00 is outside.
        int cur = dt.Hour * 100 + dt.Minute;
        return st <= cur && cur < et;
    }
    public static int GetOpenTime()
    {
        var openConfig = TableManager.GetCopySceneOpenByID(GlobeVar._GameConfig.BombCopySceneOpen, 0);
        if (openConfig == null)
            return -1;
        DateTime dt = Utils.GetServerDateTime();
        return openConfig.GetWeekBeginbyIndex((int)dt.DayOfWeek);
    }
    /// <summary>
    /// While the one-second match cooldown runs, a notice is shown and nothing is sent; each send,
    /// and SendCancelMatch, restarts that cooldown.
    /// </summary>
    public static bool SendMatch()
    {
        // 匹配请求
        if(GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.BOMB_MATCH))
        {
            Utils.CenterNotice(5650,false);
            return false;
        }
        CG_BOMB_MATCH_PAK pak = new CG_BOMB_MATCH_PAK();
        pak.SendPacket();
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.BOMB_MATCH, 1.0f);
        return true;
    }
    public static void SendCancelMatch()
    {
        CG_BOMB_CANCEL_MATCH_PAK pak = new CG_BOMB_CANCEL_MATCH_PAK();
        pak.SendPacket();
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.BOMB_MATCH, 1.0f);
    }
    public static void SendEnterSceneFinished()
    {
        CG_BOMB_ENTER_FINISHED_PAK pak = new CG_BOMB_ENTER_FINISHED_PAK();
        pak.SendPacket();
    }
    public static bool SendDisposeBomb(DisposeOp op,int bombIndex)
    {
        CG_DISPOSE_BOMB_PAK pak = new CG_DISPOSE_BOMB_PAK();
        pak.data.bombIdx = bombIndex;
        pak.data.op = (int)op;
        pak.SendPacket();
        // Only a finish request starts the disposal cooldown; the bomb-state handler resets it
        // when the server confirms the local user's finish.
        if (op == DisposeOp.DOP_FINISH)
        {
            GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.BOMB_DISPOSAL, 1.0f);
        }
        // Always returns true; the result only tells the caller that a packet was sent.
        return true;
    }




    //=========================================================================处理协议
    public void HandlePacket(GC_BOMB_MATCH packet)
    {
        // Any non-zero error takes the player from the match window back to the entry window; only
        // error 1 also shows a notice.
        if(packet.err != 0)
        {
            // 匹配错误
            UIManager.CloseUI(UIInfo.UIBombMatch);
            UIManager.ShowUI(UIInfo.UIBombEnter);
            switch (packet.err)
            {
                case 1: // 超时，没有匹配成功, 
                    Utils.CenterNotice(10239,false);// 匹配超时
                    break;
            }
        }
        else
        {
            // On success the voice room number is taken from the packet's guid.
            GCloudVoiceController.m_GVoiceRoomNum = packet.GVoiceGuid.ToString();
        }
    }
    public void HandlePacket(GC_BOMB_BATTLE_START packet)
    {
        mStartTime = packet.startTime;
        // Keeps the packet's own player list object, so later edits to mPlayers act on that list.
        mPlayers = packet.players;
        mFromStart = packet.fromStart;
        mNeedCacheEndTimer = true;
        if (sDelOnBattleStart != null)
        {
            sDelOnBattleStart(packet.fromStart);
        }
    }
    public void HandlePacket(GC_BOMB_WAVE_START packet)
    {
        // Runs once per battle. It walks from this wave through the NextWave links and adds each
        // wave's EndTime to the start time, for at most 50 waves so that a looping chain cannot
        // hang. For example, two waves of 30 and 40 that end the chain give startTime + 70.
        if (mNeedCacheEndTimer)
        {
            Tab_BombWave item = TableManager.GetBombWaveByID(packet.waveId, 0);

            EndTime = packet.startTime;
            for (int i = 50; item != null && i > 0; item = TableManager.GetBombWaveByID(item.NextWave, 0))
            {
                i--;
                EndTime += item.EndTime;
            }

            mNeedCacheEndTimer = false;
        }
        mWaveId = packet.waveId;
        mWaveStartTime = packet.startTime;
        mWaveExploded = packet.exploded;
        // Big bombs take the packet's list itself, while small bombs and squares are copied into
        // the existing lists, so references to SmallBombs and Squares stay valid across waves.
        mBigBombs = packet.bigBombs;
        mSmallBombs.Clear();
        mSmallBombs.AddRange(packet.smallBombs);
        mSquares.Clear();
        mSquares.AddRange(packet.squareBombs);
        if(sDelOnWaveStart != null)
        {
            sDelOnWaveStart(this,mWaveExploded);
        }
    }
    public void HandlePacket(GC_BOMB_UPDATE_PLAYER packet)
    {
        // Each non-null entry replaces every slot with the same guid and restamps lastHurtTime, so
        // any player update starts the stun window and fires the hurt callback; unknown guids are
        // ignored.
        foreach (var item in packet.player)
        {
            if (item == null)
                continue;
            for (int i = 0; i < mPlayers.Count; i++)
            {
                if (mPlayers[i] != null && mPlayers[i].guid == item.guid)
                {
                    mPlayers[i] = item;
                    mPlayers[i].lastHurtTime = Utils.GetCalibratedLoacalTimeStamp();
                    if (sDelOnPlayerHurt != null)
                    {
                        sDelOnPlayerHurt(mPlayers[i]);
                    }
                }
            }
        }
    }
    public void HandlePacket(GC_UPDATE_BOMB_STATE packet)
    {
        // Drops packets that have no disposal record or a bomb index outside the current big-bomb
        // list.
        if (packet.di == null 
            || packet.bombindex < 0
            || packet.bombindex >= mBigBombs.Count)
        {
            return;
        }
        _Bomb pb = mBigBombs[packet.bombindex];
        if (pb == null)
            return;
        var disposalInfo = pb.disposalInfo;
        BombOpRecord.OpType opType = BombOpRecord.OpType.INVALID;
        switch (packet.op)
        {
            // A player who has an unfinished record on this bomb cannot start a second one, so a
            // repeated start is dropped with no queue entry or callback.
            case DisposeOp.DOP_START:// 开始
                {
                    for (int i = 0; i < disposalInfo.Count; i++)
                    {
                        if (disposalInfo[i] != null && disposalInfo[i].playerGuid == packet.di.playerGuid && !DisposalFinished(disposalInfo[i]))
                        {// 这个人正在拆弹,那么这个炸弹只打断这个人的拆弹
                            return;
                        }
                    }
                    disposalInfo.Add(packet.di);
                    opType = BombOpRecord.OpType.START_DISP;
                }
                break;
            case DisposeOp.DOP_FINISH: //结束
                {
                    // Finish replaces the player's open record with the server's copy, which
                    // DisposalFinished then counts; a finish with no open record is dropped.
                    bool finished = false;
                    for (int i = 0; i < disposalInfo.Count; i++)
                    {
                        if (disposalInfo[i] != null && disposalInfo[i].playerGuid == packet.di.playerGuid && !DisposalFinished(disposalInfo[i]))
                        {// 这个人正在拆弹,那么这个炸弹只打断这个人的拆弹
                            disposalInfo[i] = packet.di;
                            finished = true;
                            if(LoginData.user != null && LoginData.user.guid == packet.di.playerGuid)
                            {
                                GameManager.CDManager.ResetCoolDown(COOLDOWN_TYPE.BOMB_DISPOSAL);
                            }
                            break;
                        }
                    }
                    if (!finished)
                    {
                        return;
                    }
                    opType = BombOpRecord.OpType.REMOVE_DISP;
                }
                break;
            case DisposeOp.DOP_CANCEL: // 取消
                {
                    // Cancel removes the player's open record entirely instead of marking it, so
                    // the bomb's finished count does not change.
                    bool finished = false;
                    for (int i = 0; i < disposalInfo.Count; i++)
                    {
                        if (disposalInfo[i] != null && disposalInfo[i].playerGuid == packet.di.playerGuid && !DisposalFinished(disposalInfo[i]))
                        {// 这个人正在拆弹,那么这个炸弹只打断这个人的拆弹
                            disposalInfo.RemoveAt(i);
                            finished = true;
                            break;
                        }
                    }
                    if (!finished)
                    {
                        return;
                    }
                    opType = BombOpRecord.OpType.REMOVE_DISP;
                }
                break;
        }
        // Reached when the record list changed, or when the op matched none of the three cases, in
        // which case opType stays INVALID; the queue is written before listeners are told.
        mBombOpQueue.PushOp(packet.di.playerGuid, opType, packet);

        if (sDelOnUpdateBomb != null)
        {
            sDelOnUpdateBomb(packet.op, pb, packet.di);
        }
    }

    public void HandlePacket(GC_BOMB_BATTLE_FINISHED packet)
    {
        // A finish packet without players keeps the current list, so the ranking can still be
        // built from it.
        if(packet.players != null)
        {
            mPlayers = packet.players;
        }
        if (sDelOnBattleFinished != null)
        {
            sDelOnBattleFinished(packet.star);
        }
    }

    public void HandlePacket(GC_BOMB_USER_DATA packet)
    {
        // The server's daily play count, which LeftCount uses; Reset leaves it unchanged.
        mPlayCount = packet.BombDailyPlayCount;
    }



    //=========================================================================小计算
    public int PlayerDisposalCount(_BombPlayer bp)
    {
        // Counts this player's finished records across all big bombs of the current wave.
        if (bp == null) return 0;
        int disposalCount = 0;
        foreach (var item in mBigBombs) // 拆弹数
        {
            foreach (var jtem in item.disposalInfo) // 拆弹记录
            {
                if (jtem.playerGuid == bp.guid && DisposalFinished(jtem))
                    disposalCount++;
            }
        }
        return disposalCount;
    }
    public int PlayerAliveTime(_BombPlayer bp)
    {
        if (bp == null) return 0;
        // A death time at or after the current local clock gives 0.
        if (bp.deadTime >= Utils.GetCalibratedLoacalTimeStamp())
            return 0;
        // A death time of zero or less means the player is still alive, so time runs to now.
        if (bp.deadTime <= 0)
            return (int)(Utils.GetCalibratedLoacalTimeStamp() - StartTime); // 还活着
        return (int)(bp.deadTime - StartTime); // 存活时间
    }

    public int PlayerScore(_BombPlayer bp)
    {
        // A weighted sum: 120 time alive and 3 disposals, with factors 1 and 10, give 150.
        return PlayerAliveTime(bp) * GlobeVar._GameConfig.BombScoreFactorTime
            + PlayerDisposalCount(bp) * GlobeVar._GameConfig.BombScoreFactorDisposal;
    }

    public List<RankItem> GetRankList()
    {
        List<RankItem> list = new List<RankItem>();
        foreach (var bp in mPlayers)
        {
            RankItem r = new RankItem();
            r.player = bp;
            r.count = PlayerDisposalCount(bp);
            r.time = PlayerAliveTime(bp);
            r.score = PlayerScore(bp);

            list.Add(r);
        }
        // Sorts by score with the highest first; equal scores compare as 0.
        list.Sort((RankItem lhs, RankItem rhs) => {
            if (lhs.score > rhs.score)
            {
                return -1;
            }
            else if (lhs.score == rhs.score)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        });
        // Equal scores share the rank of the first of them, and the next different score takes its
        // position in the list: scores 90, 90, 70 give ranks 1, 1, 3.
        int lscore = -1;
        int lrank = 0;
        int rank = 0;
        foreach (var item in list)
        {
            ++rank;
            if (item.score != lscore)
            {
                lscore = item.score;
                lrank = rank;
            }
            item.rank = lrank;
        }
        return list;
    }
}
