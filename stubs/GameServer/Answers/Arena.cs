// The server stand-in's answers of the arena and the rank lists: the player's arena record, its rank among the
// player and one rival of GameServer.txt, a copy scene's rank and the master rank of the same two; the champion
// trial's (async PVP) opponents and robots.
using System;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public _ArenaData Arena;
        public _ASYNC_PVP_DATA_FOR_CLIENT AsyncPVP;
        public bool Matching;                                               // the player waits for a match (arena, melee)
        public int AsyncPVPFight = -1;                                      // the trial's opponent of a fight
        public int FightType;                                               // the battle's kind (BattleRetType) of the last fight
        public GC_ASYNC_PVP_ROBOT Robots;                                   // the trial's robots and their times
        public int RobotFight = -1;                                         // the robot of a fight
    }

    public partial class Server
    {
        public const int GC_ARENA_SYNC_ID = 358, GC_ASYNC_PVP_SYNC_ID = 1817, GC_ASYNC_PVP_ROBOT_ID = 708, GC_ARENA_MATCH_OK_ID = 363;

        partial class Connection
        {
            // the arena record that the player starts with (GameServer.txt: arenaScore, arenaSeasonPlay)
            void SyncArena()
            {
                if (m_player.Arena == null)
                {
                    m_player.Arena = new _ArenaData();
                    m_player.Arena.Score = m_server.m_settings.GetInt("arenaScore", 0);
                    m_player.Arena.SeasonPlay = m_player.Arena.WeekPlay = m_server.m_settings.GetInt("arenaSeasonPlay", 0);
                }
                GC_ARENA_SYNC sync = new GC_ARENA_SYNC();
                sync.ArenaData = m_player.Arena;
                Send(GC_ARENA_SYNC_ID, Serialize(sync));
            }

            // the champion trial's opponents and tokens (GameServer.txt: asyncPVPTokens); a refresh brings two new ones
            void SyncAsyncPVP()
            {
                if (m_player.AsyncPVP == null)
                {
                    m_player.AsyncPVP = new _ASYNC_PVP_DATA_FOR_CLIENT();
                    m_player.AsyncPVP.otherInfo = new _DB_ASYNC_PVP_OTHER_INFO();
                    m_player.AsyncPVP.otherInfo.tokens = m_server.m_settings.GetInt("asyncPVPTokens", 0);
                    AsyncPVPOpponents();
                }
                SendAsyncPVP(false);
            }

            void AsyncPVPOpponents()
            {
                m_player.AsyncPVP.players.Clear();
                for (int i = 1; i <= 2; i++)
                {
                    _ASYNC_PVP_PLAYER_FOR_CLIENT opponent = new _ASYNC_PVP_PLAYER_FOR_CLIENT();
                    opponent.guid = (ulong)i;
                    opponent.name = m_server.m_settings.Get("rivalName", string.Empty) + " " + (m_player.AsyncPVP.otherInfo.refreshTimes * 2 + i);
                    opponent.lv = 1;
                    opponent.modelId = -1;
                    opponent.heroid = -1;
                    opponent.isWin = false;
                    m_player.AsyncPVP.players.Add(opponent);
                }
            }

            void SendAsyncPVP(bool showEffect)
            {
                GC_ASYNC_PVP_SYNC sync = new GC_ASYNC_PVP_SYNC();
                sync.data = m_player.AsyncPVP;
                sync.showEffect = showEffect;
                Send(GC_ASYNC_PVP_SYNC_ID, Serialize(sync));
            }

            void On_CG_ASYNC_PVP_DATA_REFRESH(CG_ASYNC_PVP_DATA_REFRESH request)
            {
                m_player.AsyncPVP.otherInfo.refreshTimes++;
                AsyncPVPOpponents();
                SendAsyncPVP(true);
            }

            // the walk to an opponent, or to a robot, starts the fight with it; a won fight marks the opponent beaten
            void On_CG_ASYNC_PVP_ENTER_BATTLE(CG_ASYNC_PVP_ENTER_BATTLE request)
            {
                m_player.AsyncPVPFight = request.index;
                StartBattle((int)Games.GlobeDefine.BattleRetType.AsyncPVPType);
            }

            void On_CG_ASYNC_PVP_ROBOT_ENTER_BATTLE(CG_ASYNC_PVP_ROBOT_ENTER_BATTLE request)
            {
                m_player.RobotFight = request.index;
                StartBattle((int)Games.GlobeDefine.BattleRetType.ASYNC_PVPROBOT);
            }

            void FinishAsyncPVP(int winSide)
            {
                int index = m_player.AsyncPVPFight;
                m_player.AsyncPVPFight = -1;
                if (winSide == (int)Games.GlobeDefine.BattleSide.bs_Blue && index < m_player.AsyncPVP.players.Count)
                {
                    m_player.AsyncPVP.players[index].isWin = true;
                    SendAsyncPVP(false);
                }
            }

            // the robots of the trial: the first one ready, the second cooling for an hour; their times are the
            // server's, so its clock goes first
            void SyncAsyncPVPRobot()
            {
                SendHeartbeat();
                if (m_player.Robots == null)
                {
                    m_player.Robots = new GC_ASYNC_PVP_ROBOT();
                    long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    for (int i = 0; i < 2; i++)
                    {
                        _DBTelePortRobot robot = new _DBTelePortRobot();
                        robot.index = i;
                        robot.time = (int)(i == 0 ? now - 1 : now + 3600);
                        m_player.Robots.data.Add(robot);
                    }
                    m_player.Robots.curBattleNpcId = -1;
                }
                Send(GC_ASYNC_PVP_ROBOT_ID, Serialize(m_player.Robots));
            }

            // a fight's record: an arena fight changes the score (GameServer.txt arenaWinScore, arenaLoseScore) and counts
            // a play; a won robot cools for an hour; a won melee fight adds to the melee score
            void FinishRecord(int winSide)
            {
                bool won = winSide == (int)Games.GlobeDefine.BattleSide.bs_Blue;
                if (m_player.FightType == (int)Games.GlobeDefine.BattleRetType.Arena && m_player.Arena != null)
                {
                    m_player.Arena.Score += won ? m_server.m_settings.GetInt("arenaWinScore", 0) : -m_server.m_settings.GetInt("arenaLoseScore", 0);
                    m_player.Arena.SeasonPlay++;
                    m_player.Arena.WeekPlay++;
                    SyncArena();
                }
                if (m_player.FightType == (int)Games.GlobeDefine.BattleRetType.ASYNC_PVPROBOT && won && m_player.Robots != null)
                {
                    _DBTelePortRobot robot = m_player.Robots.data.Find(r => r.index == m_player.RobotFight);
                    if (robot != null)
                    {
                        robot.time = (int)(DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3600);
                        robot.curFinishCount++;
                    }
                    SyncAsyncPVPRobot();
                }
                if (m_player.FightType == (int)Games.GlobeDefine.BattleRetType.Melee && won)
                    FinishMelee();
            }

            // a match: the rival is found after matchSeconds (GameServer.txt) unless the player cancels first, and the
            // match is fought as a story level's fight is
            void Match(int retType, System.Action found)
            {
                m_player.Matching = true;
                System.Threading.Tasks.Task.Delay(m_server.m_settings.GetInt("matchSeconds", 2) * 1000).ContinueWith(_ =>
                {
                    if (!m_player.Matching)
                        return;
                    m_player.Matching = false;
                    found();
                    StartBattle(retType);
                });
            }

            void On_CG_ARENA_MATCH_ENTER(CG_ARENA_MATCH_ENTER request, GC_ARENA_MATCH_ENTER reply)
            {
                Match((int)Games.GlobeDefine.BattleRetType.Arena, () => Send(GC_ARENA_MATCH_OK_ID, Serialize(new GC_ARENA_MATCH_OK())));
            }

            void On_CG_ARENA_MATCH_CANCEL(CG_ARENA_MATCH_CANCEL request, GC_ARENA_MATCH_CANCEL reply)
            {
                m_player.Matching = false;
            }

            // the player and the rival, by score
            bool PlayerFirst()
            {
                return m_player.Arena == null || m_player.Arena.Score >= m_server.m_settings.GetInt("rivalScore", 0);
            }

            void On_CG_ARENA_RANKPOS(CG_ARENA_RANKPOS request, GC_ARENA_RANKPOS reply)
            {
                reply.MyRankPos = PlayerFirst() ? 1 : 2;
            }

            void On_CG_ARENA_RANK(CG_ARENA_RANK request, GC_ARENA_RANK reply)
            {
                _ArenaRankItem self = new _ArenaRankItem();
                self.PlayerGuid = m_player.User.guid;
                self.PlayerName = m_player.User.name;
                self.PlayerLevel = m_player.User.level;
                self.Score = m_player.Arena != null ? m_player.Arena.Score : 0;
                _ArenaRankItem rival = new _ArenaRankItem();
                rival.PlayerGuid = 1;
                rival.PlayerName = m_server.m_settings.Get("rivalName", string.Empty);
                rival.PlayerLevel = 1;
                rival.Score = m_server.m_settings.GetInt("rivalScore", 0);
                reply.ArenaRank.Add(PlayerFirst() ? self : rival);
                reply.ArenaRank.Add(PlayerFirst() ? rival : self);
                reply.MyRankPos = PlayerFirst() ? 1 : 2;
            }

            // a copy scene's rank: the rival ahead of the player, each with the floor and the rounds it took
            void On_CG_CSRANK_REQ(CG_CSRANK_REQ request, GC_CSRANK_REQ reply)
            {
                reply.CSRank = new _CSRank();
                reply.CSRank.RankId = request.RankId;
                _CSRankItem rival = new _CSRankItem();
                rival.PlayerGuid = 1;
                rival.PlayerName = m_server.m_settings.Get("rivalName", string.Empty);
                rival.PlayerLevel = 1;
                rival.CSLevel = 1;
                rival.PlayRound = 3;
                _CSRankItem self = new _CSRankItem();
                self.PlayerGuid = m_player.User.guid;
                self.PlayerName = m_player.User.name;
                self.PlayerLevel = m_player.User.level;
                self.CSLevel = 0;
                self.PlayRound = 5;
                reply.CSRank.RankInfo.Add(rival);
                reply.CSRank.RankInfo.Add(self);
            }

            void On_CG_MASTER_RANK(CG_MASTER_RANK request, GC_MASTER_RANK reply)
            {
                _MasterRankItem self = new _MasterRankItem();
                self.PlayerGuid = m_player.User.guid;
                self.PlayerName = m_player.User.name;
                self.PlayerLevel = m_player.User.level;
                self.Score = m_server.m_settings.GetInt("masterScore", 0);
                _MasterRankItem rival = new _MasterRankItem();
                rival.PlayerGuid = 1;
                rival.PlayerName = m_server.m_settings.Get("rivalName", string.Empty);
                rival.PlayerLevel = 1;
                rival.Score = m_server.m_settings.GetInt("rivalMasterScore", 0);
                bool first = self.Score >= rival.Score;
                reply.RankList.Add(first ? self : rival);
                reply.RankList.Add(first ? rival : self);
                reply.PlayerPos = first ? 1 : 2;
            }
        }
    }
}
