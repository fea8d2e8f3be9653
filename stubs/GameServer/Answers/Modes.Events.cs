// The server stand-in's answers for the timed modes: the world boss, the luck emperor, the
// wild treasure, the roguelike, spot the difference, the treasure hunt and the richman board.
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    // what these modes keep of the player: the world bosses seen (another player's, and the player's own once made),
    // the luck emperor's answer, the treasure map, the richman board, the roguelike run, spot the difference's rounds
    partial class Player
    {
        public List<_WorldBoss> WorldBosses;
        public bool LuckEmperorFinished;
        public _WildTreasure WildTreasure;
        public _RichmanData Richman;
        public int WorldBossEnergy = -1;             // the world boss energy (-1: the settings' still)
        public List<int> SpotDiffFound = new List<int>();       // the differences found in this round of spot the difference
        public List<int> SpotDiffScores = new List<int>();      // the scores of its rounds played
        public List<int> SpotDiffTimes = new List<int>();       // and the seconds they took
        public DateTime SpotDiffStart;                          // the start of the round
        public _RoguelikeData Roguelike;             // the roguelike run
    }

    public partial class Server
    {
        public const int GC_WORLDBOSS_SYNC_ID = 1056, GC_WORLDBOSS_ENERGY_ID = 1058, GC_LUCKEMPEROR_DATA_SYNC_ID = 847;
        public const int GC_WILDTREASURE_INFO_ID = 424, GC_SPOTDIFF_SYNC_ID = 695;
        public const int GC_TREASUREHUNT_HUNT_ID = 326, GC_TREASUREHUNT_CLOSE_ID = 327, GC_TREASUREHUNT_OPENGUIDE_ID = 335, GC_TREASUREHUNT_GIVEREMAINTIME_ID = 339;
        public const int GC_RICHMAN_SYNC_ID = 945;
        public const int GC_SPOTDIFF_ROUND_START_ID = 701, GC_SPOTDIFF_MATCH_SUCCESS_ID = 785;
        public const int GC_SPOTDIFF_ROUND_OVER_ID = 704, GC_SPOTDIFF_FINISH_ID = 705;
        // the hunt after its start question: a status other than the start and the opened box, whose clues the client reads
        const WildTreasureStatusType WildTreasureHunting = (WildTreasureStatusType)3;

        partial class Connection
        {
            // the world boss's open time (the game config), and the player's energy and score; spot the difference's counts
            void SyncWorldBoss()
            {
                Settings s = m_server.m_settings;
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.WorldBossBeginTime = long.Parse(s.Get("worldBossBegin", "0"));
                config.WorldBossBattleEndTime = long.Parse(s.Get("worldBossBattleEnd", "0"));
                config.WorldBossAllEndTime = long.Parse(s.Get("worldBossEnd", "0"));
                config.EnergyBuyCostYuanBao = s.GetInt("worldBossEnergyCost", 0);
                config.EnergyBuyInc = s.GetInt("worldBossEnergyBuy", 0);
                config.SpotDiffRoundCount = s.GetInt("spotDiffRounds", 0);      // spot the difference's rounds, and the differences of its set
                config.SpotDiffDiffCount = SpotDiffDiffs().Count;
                Send(GC_SYNC_GAMECONFIG_ID, GC_SYNC_GAMECONFIG.SerializeToBytes(config));
                SendWorldBossData();
            }

            void SendWorldBossData()
            {
                GC_WORLDBOSS_SYNC sync = new GC_WORLDBOSS_SYNC();
                sync.WorldBossData = new _WorldBossData();
                sync.WorldBossData.Version = 1;
                sync.WorldBossData.Energy = Energy(0);
                sync.WorldBossData.Score = m_server.m_settings.GetInt("worldBossScore", 0);
                sync.IsHaveMyWorldBoss = WorldBosses().Exists(b => b.CreatorGuid == m_player.User.guid);
                Send(GC_WORLDBOSS_SYNC_ID, Serialize(sync));
            }

            // the player's energy, after a change of it
            int Energy(int change)
            {
                if (m_player.WorldBossEnergy < 0)
                    m_player.WorldBossEnergy = m_server.m_settings.GetInt("worldBossEnergy", 0);
                return m_player.WorldBossEnergy += change;
            }

            void SendEnergy(int change)
            {
                Send(GC_WORLDBOSS_ENERGY_ID, Serialize(new GC_WORLDBOSS_ENERGY { Energy = Energy(change), EnergyRecoverTime = 0 }));
            }

            // the energy bought for bound diamonds, at the game config's price
            void On_CG_WORLDBOSS_BUYENERGY(CG_WORLDBOSS_BUYENERGY request)
            {
                int cost = m_server.m_settings.GetInt("worldBossEnergyCost", 0);
                if (m_player.BindYuanBao < cost)
                    return;
                m_player.BindYuanBao -= cost;
                Send(GC_SYN_ATTR_ID, Serialize(new GC_SYN_ATTR { BindYuanBao = m_player.BindYuanBao }));
                SendEnergy(m_server.m_settings.GetInt("worldBossEnergyBuy", 0));
            }

            // a fight with a boss of the list takes the energy of its difficulty (WorldBoss, WorldBossDifficulty rows)
            void On_CG_WORLDBOSS_BATTLE(CG_WORLDBOSS_BATTLE request)
            {
                _WorldBoss boss = WorldBosses().Find(b => b.BossGuid == request.BossGuid);
                string[] difficulty = boss == null ? null : TableRow("WorldBossDifficulty", int.Parse(TableRow("WorldBoss", boss.BossId)[5]));
                if (difficulty == null || Energy(0) < int.Parse(difficulty[2]))
                    return;
                SendEnergy(-int.Parse(difficulty[2]));
                StartBattle((int)Games.GlobeDefine.BattleRetType.WorldBoss);
            }

            // the bosses alive: at first another player's, made from the settings
            List<_WorldBoss> WorldBosses()
            {
                if (m_player.WorldBosses == null)
                {
                    m_player.WorldBosses = new List<_WorldBoss>();
                    lock (m_server.m_lock)
                    {
                        m_player.WorldBosses.Add(NewWorldBoss(m_server.m_nextGuid++, m_server.m_settings.Get("worldBossOther", string.Empty)));
                    }
                }
                return m_player.WorldBosses;
            }

            _WorldBoss NewWorldBoss(ulong creator, string creatorName)
            {
                Settings s = m_server.m_settings;
                _WorldBoss boss = new _WorldBoss();
                lock (m_server.m_lock)
                {
                    boss.BossGuid = m_server.m_nextGuid++;
                }
                boss.BossId = s.GetInt("worldBoss", 1);
                boss.CreatorGuid = creator;
                boss.CreatorName = creatorName;
                boss.CurHP = s.GetInt("worldBossHP", 1);
                boss.Deadline = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + s.GetInt("worldBossLife", 3600);
                return boss;
            }

            void On_CG_WORLDBOSS_REQ(CG_WORLDBOSS_REQ request, GC_WORLDBOSS_RET reply)
            {
                reply.WorldBossList.AddRange(WorldBosses());
            }

            // the player's own boss joins the list
            void On_CG_WORLDBOSS_CREATE(CG_WORLDBOSS_CREATE request, GC_WORLDBOSS_CREATE reply)
            {
                reply.WorldBoss = NewWorldBoss(m_player.User.guid, m_player.User.name);
                WorldBosses().Insert(0, reply.WorldBoss);
                SendWorldBossData();
            }

            // the luck emperor's draw is on: its password, and whether the player has answered it
            void SyncLuckEmperor()
            {
                GC_LUCKEMPEROR_DATA_SYNC sync = new GC_LUCKEMPEROR_DATA_SYNC();
                sync.data = new _LUCKEMPERORDATA();
                sync.data.state = luckmperopState.AWARD;
                sync.data.PasswordID = m_server.m_settings.GetInt("luckEmperorPassword", 1);
                sync.data.bFinish = m_player.LuckEmperorFinished;
                sync.data.lastLuckmperor = new _LuckEmperorRankItem();
                sync.data.lastLuckmperor.PlayerGuid = ulong.MaxValue;
                Send(GC_LUCKEMPEROR_DATA_SYNC_ID, Serialize(sync));
            }

            // the request carries no password: the client sends it only for the right one
            void On_CG_LUCKEMPEROR_ANSWER(CG_LUCKEMPEROR_ANSWER request, GC_LUCKEMPEROR_ANSWER reply)
            {
                m_player.LuckEmperorFinished = true;
                reply.bFinish = true;
            }

            // the red bag of the settings: its item into the bag, and the energy that the item is into the player's energy
            void On_CG_LUCKEMPEROR_AWARD(CG_LUCKEMPEROR_AWARD request, GC_LUCKEMPEROR_AWARD reply)
            {
                reply.awardType = 1;
                reply.itemID = m_server.m_settings.GetInt("luckEmperorAwardItem", -1);
                reply.itemCount = m_server.m_settings.GetInt("luckEmperorAwardCount", 0);
                if (reply.itemID == -1)
                    return;
                SendItemSlot(AddItem(reply.itemID, reply.itemCount));
                SendEnergy(reply.itemCount);
            }
        
            // the player's treasure map: its start question (GameServer.txt) until it is answered
            void SyncWildTreasure()
            {
                if (m_player.WildTreasure == null)
                {
                    m_player.WildTreasure = new _WildTreasure();
                    m_player.WildTreasure.WildTreasureStatus = WildTreasureStatusType.WildTreasureStatus_Begin;
                    m_player.WildTreasure.StartQuestionId = new _WildTreasureQuestion();
                    m_player.WildTreasure.StartQuestionId.QuestionId = m_server.m_settings.GetInt("wildTreasureQuestion", 0);
                    m_player.WildTreasure.StartQuestionId.TreasureLevel = m_server.m_settings.GetInt("wildTreasureLevel", 0);
                }
                GC_WILDTREASURE_INFO info = new GC_WILDTREASURE_INFO();
                info.WildTreasureInfo = m_player.WildTreasure;
                Send(GC_WILDTREASURE_INFO_ID, Serialize(info));
            }

            // the question answered: the hunt for the clues of the settings begins
            void On_CG_WILDTREASURE_STARTQUESTION_OPTION(CG_WILDTREASURE_STARTQUESTION_OPTION request, GC_WILDTREASURE_STARTQUESTION_OPTION reply)
            {
                _WildTreasure hunt = m_player.WildTreasure;
                hunt.WildTreasureStatus = WildTreasureHunting;
                hunt.StartQuestionId.Option = request.Option;
                foreach (string clue in m_server.m_settings.Get("wildTreasureClues", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
                    hunt.WildTreasureClueId.Add(int.Parse(clue));
                hunt.LastClueId = 0;
                hunt.EndQuestionId = new _WildTreasureQuestion();
                hunt.EndQuestionId.QuestionId = m_server.m_settings.GetInt("wildTreasureEnd", 0);
                SyncWildTreasure();
            }

            // the run begins on the first floor of the settings, with its coins and the card chosen, its health full (ten
            // thousandths)
            void On_CG_ROGUELIKE_START(CG_ROGUELIKE_START request, GC_ROGUELIKE_START reply)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == request.CardGuid);
                _RoguelikeFloor floor = new _RoguelikeFloor();
                _RoguelikePoint point = new _RoguelikePoint();
                point.EventId = m_server.m_settings.GetInt("roguelikeEvent", 0);
                floor.PointList.Add(point);
                reply.RoguelikeData = new _RoguelikeData();
                reply.RoguelikeData.FloorList = new List<_RoguelikeFloor> { floor };
                reply.RoguelikeData.CurFloor = 0;
                reply.RoguelikeData.Coin = m_server.m_settings.GetInt("roguelikeCoin", 0);
                reply.RoguelikeData.RandomMapPos.Add(0);
                reply.RoguelikeData.CardBag.Add(new _RoguelikeCard { Guid = card.Guid, CardId = card.CardId, Star = card.Star, Awakening = card.Awakening, AwakeningSkill = card.AwakeningSkill, Health = 10000 });
                m_player.Roguelike = reply.RoguelikeData;
            }

            // the run goes up to the floor of the point moved to: the floor reached, the point's place on it and its event
            void On_CG_ROGUELIKE_MOVE(CG_ROGUELIKE_MOVE request, GC_ROGUELIKE_MOVE reply)
            {
                _RoguelikeData run = m_player.Roguelike;
                int road = run == null || run.CurFloor >= run.FloorList.Count ? -1 : run.FloorList[run.CurFloor].PointList.FindIndex(p => p.EventId == request.EventId);
                if (road < 0)
                    return;
                run.CurFloor++;
                run.RoadIndex = road;
                reply.CurFloor = run.CurFloor;
                reply.RoadIndex = road;
            }
        
            // the day's rewarded plays of spot the difference
            void SyncSpotDiff()
            {
                GC_SPOTDIFF_SYNC sync = new GC_SPOTDIFF_SYNC();
                sync.SpotDiffData = new _SpotDiffData();
                sync.SpotDiffData.AwardPlayCount = m_server.m_settings.GetInt("spotDiffAwardPlays", 0);
                sync.SpotDiffData.IsWeekPlay = true;
                Send(GC_SPOTDIFF_SYNC_ID, Serialize(sync));
            }

            // the week's rank: a team of the settings' scores each, the player's first
            void On_CG_SPOTDIFF_RANK(CG_SPOTDIFF_RANK request, GC_SPOTDIFF_RANK reply)
            {
                foreach (string score in m_server.m_settings.Get("spotDiffRankScores", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
                {
                    _SpotDiffRankItem item = new _SpotDiffRankItem();
                    item.Score = int.Parse(score);
                    reply.RankList.Add(item);
                }
                reply.PlayerPos = 1;
            }

            // the leader's match: the rival team is found after matchSeconds (GameServer.txt) unless the leader cancels first,
            // and the first round starts, the leader acting, on the picture spotDiffPic (a SpotDiffPic row) with its
            // differences spotDiffDiffs
            void On_CG_SPOTDIFF_MATCH_ENTER(CG_SPOTDIFF_MATCH_ENTER request, GC_SPOTDIFF_MATCH_ENTER reply)
            {
                m_player.Matching = true;
                System.Threading.Tasks.Task.Delay(m_server.m_settings.GetInt("matchSeconds", 2) * 1000).ContinueWith(_ =>
                {
                    if (!m_player.Matching || m_player.Team == null)
                        return;
                    m_player.Matching = false;
                    Send(GC_SPOTDIFF_MATCH_SUCCESS_ID, Serialize(new GC_SPOTDIFF_MATCH_SUCCESS()));
                    m_player.SpotDiffScores.Clear();
                    m_player.SpotDiffTimes.Clear();
                    SpotDiffRoundStart();
                });
            }

            // a round starts: none of its differences found yet
            void SpotDiffRoundStart()
            {
                m_player.SpotDiffFound.Clear();
                m_player.SpotDiffStart = DateTime.UtcNow;
                GC_SPOTDIFF_ROUND_START round = new GC_SPOTDIFF_ROUND_START { PicId = m_server.m_settings.GetInt("spotDiffPic", -1), ActorIndex = 0, TeamIndex = 0, RoundNum = m_player.SpotDiffScores.Count + 1 };
                round.MemberList.AddRange(SpotDiffMembers());
                round.DiffIndex.AddRange(SpotDiffDiffs());
                Send(GC_SPOTDIFF_ROUND_START_ID, Serialize(round));
            }

            List<_SpotDiffMember> SpotDiffMembers()
            {
                List<_SpotDiffMember> members = new List<_SpotDiffMember>();
                foreach (_TEAMMEMBER member in m_player.Team.member)
                    members.Add(new _SpotDiffMember { PlayerGuid = member.guid, PlayerName = member.name, PlayerLevel = member.level, IsOnline = true });
                return members;
            }

            List<int> SpotDiffDiffs()
            {
                List<int> diffs = new List<int>();
                foreach (string diff in m_server.m_settings.Get("spotDiffDiffs", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
                    diffs.Add(int.Parse(diff));
                return diffs;
            }

            // a difference of the round chosen is found, the score the differences found; once all are found the round is
            // won over the rival team (which finds none), and after spotDiffRoundWait seconds (GameServer.txt) the next
            // starts, or, after spotDiffRounds rounds, the match finishes
            void On_CG_SPOTDIFF_CHOOSE(CG_SPOTDIFF_CHOOSE request, GC_SPOTDIFF_CHOOSE reply)
            {
                List<int> diffs = SpotDiffDiffs();
                if (diffs.Contains(request.DiffIndex) && !m_player.SpotDiffFound.Contains(request.DiffIndex))
                    m_player.SpotDiffFound.Add(request.DiffIndex);
                reply.Score = m_player.SpotDiffFound.Count;
                if (reply.Score < diffs.Count || m_player.Team == null)
                    return;
                m_player.SpotDiffScores.Add(reply.Score);
                m_player.SpotDiffTimes.Add((int)(DateTime.UtcNow - m_player.SpotDiffStart).TotalSeconds);
                int wait = m_server.m_settings.GetInt("spotDiffRoundWait", 1) * 1000;
                System.Threading.Tasks.Task.Run(async () =>
                {
                    await System.Threading.Tasks.Task.Delay(wait);
                    Send(GC_SPOTDIFF_ROUND_OVER_ID, Serialize(new GC_SPOTDIFF_ROUND_OVER { RoundNum = m_player.SpotDiffScores.Count, RoundResult = 0, ShowScoreThan = reply.Score }));
                    await System.Threading.Tasks.Task.Delay(wait);
                    if (m_player.SpotDiffScores.Count < m_server.m_settings.GetInt("spotDiffRounds", 1))
                    {
                        SpotDiffRoundStart();
                        return;
                    }
                    GC_SPOTDIFF_FINISH finish = new GC_SPOTDIFF_FINISH();
                    _SpotDiffTeam team = new _SpotDiffTeam(), rival = new _SpotDiffTeam();
                    team.MemberList.AddRange(SpotDiffMembers());
                    team.RoundScore.AddRange(m_player.SpotDiffScores);
                    team.RoundTime.AddRange(m_player.SpotDiffTimes);
                    rival.MemberList.Add(new _SpotDiffMember { PlayerGuid = 1, PlayerName = m_server.m_settings.Get("rivalName", string.Empty), PlayerLevel = 1, IsOnline = true });
                    rival.RoundScore.AddRange(new int[m_player.SpotDiffScores.Count]);
                    rival.RoundTime.AddRange(m_player.SpotDiffTimes);
                    finish.TeamInfo.Add(team);
                    finish.TeamInfo.Add(rival);
                    Send(GC_SPOTDIFF_FINISH_ID, Serialize(finish));
                });
            }

            void On_CG_SPOTDIFF_MATCH_CANCEL(CG_SPOTDIFF_MATCH_CANCEL request, GC_SPOTDIFF_MATCH_CANCEL reply)
            {
                m_player.Matching = false;
            }
        
            // the story level of GameServer.txt (treasureHuntLevel), as it is entered, offers the treasure hunt
            void OfferTreasureHunt(int level)
            {
                if (level == m_server.m_settings.GetInt("treasureHuntLevel", -1))
                    Send(GC_TREASUREHUNT_HUNT_ID, Serialize(new GC_TREASUREHUNT_HUNT()));
            }

            // the treasure hunt taken up: its guide counts down the settings' time
            void On_CG_TREASUREHUNT_CONFIRM(CG_TREASUREHUNT_CONFIRM request)
            {
                GC_TREASUREHUNT_OPENGUIDE guide = new GC_TREASUREHUNT_OPENGUIDE();
                guide.countDownTime = m_server.m_settings.GetInt("treasureHuntTime", 0);
                Send(GC_TREASUREHUNT_OPENGUIDE_ID, Serialize(guide));
            }

            // the time the offered hunt waits (the assistant's dialog counts it down)
            void On_CG_TREASUREHUNT_REMAINTIME(CG_TREASUREHUNT_REMAINTIME request)
            {
                GC_TREASUREHUNT_GIVEREMAINTIME time = new GC_TREASUREHUNT_GIVEREMAINTIME();
                time.time = (ulong)m_server.m_settings.GetInt("treasureHuntTime", 0);
                Send(GC_TREASUREHUNT_GIVEREMAINTIME_ID, Serialize(time));
            }

            void On_CG_TREASUREHUNT_CANCEL(CG_TREASUREHUNT_CANCEL request)
            {
                Send(GC_TREASUREHUNT_CLOSE_ID, Serialize(new GC_TREASUREHUNT_CLOSE()));
            }
        
            // the richman board: the player's map and score
            void SyncRichman()
            {
                if (m_player.Richman == null)
                {
                    m_player.Richman = new _RichmanData();
                    m_player.Richman.MapId = m_server.m_settings.GetInt("richmanMap", 0);
                    m_player.Richman.CellId = 1;
                    m_player.Richman.Score = m_server.m_settings.GetInt("richmanScore", 0);
                }
                GC_RICHMAN_SYNC sync = new GC_RICHMAN_SYNC();
                sync.RichmanData = m_player.Richman;
                Send(GC_RICHMAN_SYNC_ID, Serialize(sync));
            }

            // a dice thrown: one of the player's dice (9999, the game config's dice item) taken, and the player walks forward
            // a step within the compass's range, on to the next lap past the final cell (40, as the game config has it);
            // without a dice the player stays
            void On_CG_RICHMAN_DICE(CG_RICHMAN_DICE request, GC_RICHMAN_DICE reply)
            {
                reply.CellId = m_player.Richman.CellId;
                reply.IsForward = true;
                int slot = m_player.Items.FindIndex(it => it.dataid == 9999 && it.guid != ulong.MaxValue);
                if (slot < 0 || request.StepMin < 1 || request.StepMax < request.StepMin)
                    return;
                SendItemSlot(TakeItem(m_player.Items[slot].guid, 1));
                reply.DiceNum = new Random().Next(request.StepMin, request.StepMax + 1);
                m_player.Richman.CellId = (reply.CellId + reply.DiceNum - 1) % 40 + 1;
                reply.CellId = m_player.Richman.CellId;
            }

            // a score award taken once more
            void On_CG_RICHMAN_SCOREAWARD(CG_RICHMAN_SCOREAWARD request, GC_RICHMAN_SCOREAWARD reply)
            {
                _RichmanScoreAwardRecord record = m_player.Richman.ScoreAwardRecord.Find(r => r.AwardId == request.AwardId);
                if (record == null)
                {
                    record = new _RichmanScoreAwardRecord();
                    record.AwardId = request.AwardId;
                    m_player.Richman.ScoreAwardRecord.Add(record);
                }
                record.Count++;
                reply.AwardRecord = record;
                reply.Score = m_player.Richman.Score;
            }
        }
    }
}
