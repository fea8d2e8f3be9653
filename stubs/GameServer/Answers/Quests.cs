// The achievements' and stamina's answers of the game server stand-in: a new player's achievements and their states (GameServer.txt achievements=id:state,...), an award taken, which ends its achievement; the day's stamina taken so far, and one taken, which gives the stamina of its DailyStaminaGet row; the stamina bought with bound diamonds (GameServer.txt staminaBuy*, bindYuanbao), as the game config prices it; the player's reputation (GameServer.txt reputation) and its awards taken; the training quests (trainingQuests=id:status,...) and a training's prize taken, which ends its quest; the daily circle's quests (circleQuests=id:points,...) and the one chosen, which goes on; in a guild, the circle quests shared there (circleShareN) and by the player, and one taken.
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public _AchievementData Achievements;
        public List<int> DailyStaminas = new List<int>();
        public long BindYuanBao;
        public int StaminaBuys;
        public _ReputationData Reputation;
        public _TrainingQuest Trainings;
        public _CircleQuest Circle;
        // the circle quests shared in the player's guild (the other members' of GameServer.txt, the player's own), and
        // those that the player took
        public List<_DBShareCircleQuest> CircleShares;
        public List<_DBPlayerAcceptShareCircleQuest> CircleTaken = new List<_DBPlayerAcceptShareCircleQuest>();
    }

    public partial class Server
    {
        public const int GC_ACHIEVEMENT_SYNC_ID = 188, GC_ACHIEVEMENT_UPDATE_ID = 189, GC_DAILY_STAMINA_GET_ID = 298, GC_REPUTATION_SYNC_ID = 577, GC_SYNC_TRAINING_QUEST_ID = 793, GC_UPDATE_TRAINING_QUEST_ID = 794, GC_CIRCLE_QUEST_SYNC_ID = 322, GC_SHARE_CIRCLE_QUEST_ID = 441;
        // the states of an achievement, as the client reads them (AchievementState)
        const int AchievementAward = 2, AchievementEnd = 3;

        partial class Connection
        {
            void SyncAchievements()
            {
                if (m_player.Achievements == null)
                {
                    m_player.Achievements = new _AchievementData();
                    foreach (string entry in m_server.m_settings.Get("achievements", string.Empty).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] idState = entry.Split(':');
                        _Achievement achievement = new _Achievement();
                        achievement.AchievementId = int.Parse(idState[0]);
                        achievement.CurStatus = int.Parse(idState[1]);
                        achievement.ProgressParam = 0;
                        m_player.Achievements.AchievementList.Add(achievement);
                    }
                }
                GC_ACHIEVEMENT_SYNC sync = new GC_ACHIEVEMENT_SYNC();
                sync.AchievementData = m_player.Achievements;
                Send(GC_ACHIEVEMENT_SYNC_ID, Serialize(sync));
            }

            void On_CG_ACHIEVEMENT_AWARD(CG_ACHIEVEMENT_AWARD request)
            {
                _Achievement achievement = m_player.Achievements.AchievementList.Find(a => a.AchievementId == request.AchievementId);
                if (achievement == null || achievement.CurStatus != AchievementAward)
                    return;
                achievement.CurStatus = AchievementEnd;
                GC_ACHIEVEMENT_UPDATE update = new GC_ACHIEVEMENT_UPDATE();
                update.AchievementList.Add(achievement);
                Send(GC_ACHIEVEMENT_UPDATE_ID, Serialize(update));
            }

            // the day's stamina taken so far, with the server's time that the rows' hours are read in
            void SyncDailyStamina()
            {
                GC_DAILY_STAMINA_GET sync = new GC_DAILY_STAMINA_GET();
                sync.flags = new List<int>(m_player.DailyStaminas);
                sync.timestamp = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                Send(GC_DAILY_STAMINA_GET_ID, Serialize(sync));
            }

            // the price of the stamina bought (the game config), and the player's bound diamonds
            void SyncStaminaBuy()
            {
                Settings s = m_server.m_settings;
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.StaminaBuyValue = s.GetInt("staminaBuyValue", 0);
                config.StaminaBuyTimesPerday = s.GetInt("staminaBuyTimes", 0);
                config.StaminaBuyParam1 = s.GetInt("staminaBuyStep", 0);
                config.StaminaBuyParam2 = s.GetInt("staminaBuyCost", 0);
                Send(GC_SYNC_GAMECONFIG_ID, GC_SYNC_GAMECONFIG.SerializeToBytes(config));
                if (m_player.StaminaBuys == 0)
                    m_player.BindYuanBao = s.GetInt("bindYuanbao", 0);
                GC_SYN_ATTR attr = new GC_SYN_ATTR();
                attr.BindYuanBao = m_player.BindYuanBao;
                Send(GC_SYN_ATTR_ID, Serialize(attr));
            }

            void On_CG_STAMINA_BUY(CG_STAMINA_BUY request)
            {
                Settings s = m_server.m_settings;
                int cost = m_player.StaminaBuys * s.GetInt("staminaBuyStep", 0) + s.GetInt("staminaBuyCost", 0);
                if (m_player.StaminaBuys >= s.GetInt("staminaBuyTimes", 0) || m_player.BindYuanBao < cost)
                    return;
                m_player.BindYuanBao -= cost;
                m_player.StaminaBuys += 1;
                m_player.Stamina += s.GetInt("staminaBuyValue", 0);
                GC_SYN_ATTR attr = new GC_SYN_ATTR();
                attr.BindYuanBao = m_player.BindYuanBao;
                Send(GC_SYN_ATTR_ID, Serialize(attr));
                GC_STAMINA stamina = new GC_STAMINA();
                stamina.stamina = m_player.Stamina;
                stamina.staminabuytimes = m_player.StaminaBuys;
                Send(GC_STAMINA_ID, Serialize(stamina));
            }

            // the day's stamina of that row: taken, with its row's STAMINA
            void On_CG_DAILY_STAMINA_GET(CG_DAILY_STAMINA_GET request, GC_DAILY_STAMINA_GET reply)
            {
                if (!m_player.DailyStaminas.Contains(request.flag))
                {
                    m_player.DailyStaminas.Add(request.flag);
                    m_player.Stamina += int.Parse(TableRow("DailyStaminaGet", request.flag)[5]);
                }
                reply.flags = new List<int>(m_player.DailyStaminas);
                reply.timestamp = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                GC_STAMINA stamina = new GC_STAMINA();
                stamina.stamina = m_player.Stamina;
                Send(GC_STAMINA_ID, Serialize(stamina));
            }

            void SyncReputation()
            {
                if (m_player.Reputation == null)
                {
                    m_player.Reputation = new _ReputationData();
                    m_player.Reputation.Reputation = m_server.m_settings.GetInt("reputation", 0);
                }
                GC_REPUTATION_SYNC sync = new GC_REPUTATION_SYNC();
                sync.PlayerReputation = m_player.Reputation;
                Send(GC_REPUTATION_SYNC_ID, Serialize(sync));
            }

            // a reputation award taken: the awards taken so far
            void On_CG_REPUTATION_AWARD(CG_REPUTATION_AWARD request, GC_REPUTATION_AWARD reply)
            {
                if (!request.IsOverAward && !m_player.Reputation.AwardTake.Contains(request.AwardId))
                    m_player.Reputation.AwardTake.Add(request.AwardId);
                reply.AwardTake = new List<int>(m_player.Reputation.AwardTake);
            }

            // the first chapter's training quests (their status: 1 going, 2 done with its prize, 3 prize taken)
            void SyncTrainingQuests()
            {
                if (m_player.Trainings == null)
                {
                    m_player.Trainings = new _TrainingQuest();
                    foreach (string entry in m_server.m_settings.Get("trainingQuests", string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] idStatus = entry.Split(':');
                        _Quest quest = new _Quest();
                        quest.id = int.Parse(idStatus[0]);
                        quest.status = int.Parse(idStatus[1]);
                        m_player.Trainings.Quests.Add(quest);
                    }
                }
                GC_SYNC_TRAINING_QUEST sync = new GC_SYNC_TRAINING_QUEST();
                sync.TrainingQuests = m_player.Trainings;
                Send(GC_SYNC_TRAINING_QUEST_ID, Serialize(sync));
            }

            void On_CG_TRAINING_QUEST_GET_AWARD(CG_TRAINING_QUEST_GET_AWARD request)
            {
                _Quest quest = m_player.Trainings.Quests.Find(q => q.id == request.QuestID);
                if (quest == null || quest.status != AchievementAward)
                    return;
                quest.status = AchievementEnd;
                GC_UPDATE_TRAINING_QUEST update = new GC_UPDATE_TRAINING_QUEST();
                update.Quest = quest;
                Send(GC_UPDATE_TRAINING_QUEST_ID, Serialize(update));
            }

            // the day's circle: its first round, its quests to choose from (status 1), or the one chosen (status 2)
            void SyncCircleQuest()
            {
                if (m_player.Circle == null)
                {
                    m_player.Circle = new _CircleQuest();
                    m_player.Circle.status = (int)Games.GlobeDefine.CircleQuestStatus.Selecting;
                    m_player.Circle.circle = 1;
                    m_player.Circle.point = 0;
                    foreach (string entry in m_server.m_settings.Get("circleQuests", string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] idPoints = entry.Split(':');
                        _DBRandomCircleQuest quest = new _DBRandomCircleQuest();
                        quest.id = int.Parse(idPoints[0]);
                        quest.award = int.Parse(idPoints[1]);
                        m_player.Circle.randomQuest.Add(quest);
                    }
                }
                GC_CIRCLE_QUEST_SYNC sync = new GC_CIRCLE_QUEST_SYNC();
                sync.data = m_player.Circle;
                Send(GC_CIRCLE_QUEST_SYNC_ID, Serialize(sync));
            }

            // a quest of the circle chosen: it goes on, not yet advanced; in a guild, the guild's shared quests listed, the
            // player's going quest shared, another member's shared quest taken
            void On_CG_CIRCLE_QUEST_SELECT(CG_CIRCLE_QUEST_SELECT request)
            {
                if (m_player.Guild != null && request.op != CircleQuestSelectType.CQST_Select && CircleShare(request))
                    return;
                if (request.op != CircleQuestSelectType.CQST_Select || m_player.Circle.status != (int)Games.GlobeDefine.CircleQuestStatus.Selecting || !m_player.Circle.randomQuest.Exists(q => q.id == request.id))
                    return;
                m_player.Circle.status = (int)Games.GlobeDefine.CircleQuestStatus.Going;
                m_player.Circle.quest = new _Quest();
                m_player.Circle.quest.id = request.id;
                m_player.Circle.quest.status = (int)Games.GlobeDefine.QuestStatus.Going;
                m_player.Circle.quest.progress = 0;
                SyncCircleQuest();
            }

            // the guild's shared quests: the members' of GameServer.txt (circleShareN=quest id,its points,the member's name)
            bool CircleShare(CG_CIRCLE_QUEST_SELECT request)
            {
                if (m_player.CircleShares == null)
                {
                    m_player.CircleShares = new List<_DBShareCircleQuest>();
                    for (int i = 1; m_server.m_settings.Values.ContainsKey("circleShare" + i); i++)
                    {
                        string[] row = m_server.m_settings.Get("circleShare" + i, string.Empty).Split(',');
                        lock (m_server.m_lock)
                            m_player.CircleShares.Add(NewShare(int.Parse(row[0]), int.Parse(row[1]), m_server.m_nextGuid++, row[2]));
                    }
                }
                _DBShareCircleQuest share = m_player.CircleShares.Find(q => q.shareId == request.id);
                if (request.op == CircleQuestSelectType.CQST_Share && m_player.Circle.status == (int)Games.GlobeDefine.CircleQuestStatus.Going && m_player.Circle.quest.id == request.id
                    && !m_player.CircleShares.Exists(q => q.shareGuid == m_player.User.guid && q.id == request.id))
                    m_player.CircleShares.Add(NewShare(request.id, m_player.Circle.randomQuest.Find(q => q.id == request.id).award, m_player.User.guid, m_player.User.name));
                else if (request.op == CircleQuestSelectType.CQST_Accept_Share && share != null && share.shareGuid != m_player.User.guid && share.accptGuid == ulong.MaxValue)
                {
                    share.accptGuid = m_player.User.guid;
                    share.acceptName = m_player.User.name;
                    m_player.CircleTaken.Add(new _DBPlayerAcceptShareCircleQuest { shareId = share.shareId, quest = new _Quest { id = share.id, status = 2, progress = 0 }, point = share.point, shareGuid = share.shareGuid, fatherQuest = -1 });
                }
                else if (request.op != CircleQuestSelectType.CQST_Get_List)
                    return false;
                GC_SHARE_CIRCLE_QUEST shares = new GC_SHARE_CIRCLE_QUEST { isShareCircleQuests = true, isacceptShareCircleQuests = true, isMyShareCircleQuests = true };
                shares.info.AddRange(m_player.CircleShares);
                shares.acceptShareCircleQuests.AddRange(m_player.CircleTaken);
                foreach (_DBShareCircleQuest mine in m_player.CircleShares.FindAll(q => q.shareGuid == m_player.User.guid))
                    shares.myShareCircleQuests.Add(new _DBPlayerShareCircleQuest { shareId = mine.shareId, id = mine.id, guildGuid = m_player.Guild.Guid });
                Send(GC_SHARE_CIRCLE_QUEST_ID, Serialize(shares));
                return true;
            }

            _DBShareCircleQuest NewShare(int quest, int points, ulong sharer, string name)
            {
                _DBShareCircleQuest share = new _DBShareCircleQuest { id = quest, point = points, shareTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), shareGuid = sharer, shareName = name, accptGuid = ulong.MaxValue, acceptName = string.Empty, isFinish = false, fatherQuest = -1, fatherQuestFinish = false };
                lock (m_server.m_lock)
                    share.shareId = (int)(m_server.m_nextGuid++ % 100000);
                return share;
            }
        }
    }
}
