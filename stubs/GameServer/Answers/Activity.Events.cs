// The activities' answers of the game server stand-in: the seven days' quests (GameServer.txt sevenDay*), an award taken adds the points of the quest's row; the level fund and the first purchase reward, open (the game config) and not bought, as nothing is paid here; the month poem, open from yesterday for a month, its missions' progress (monthPoemMissions), a mission's score taken by the score of its table row; the festival's exchange, its materials taken from the bag for the item of its table row, counted for the day, and its quests (festivalQuests), a done quest's award taken for the items of its row; the lottery's cells, their numbers hidden in the settings (lotteryNumbers), a cell opened for the ticket of the lottery's row; the celebration (celebrationId) and its personal goals, a goal's award taken for the items of its row.
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public _IncubationData SevenDay;
        public _DBMonthPoemData MonthPoem;
        public Dictionary<int, int> FestivalExchanges = new Dictionary<int, int>();
        public List<_CommonQuest> FestivalQuests;
        // the lottery's cells opened: a digit a cell, the first cell the units
        public int LotteryOpen;
        public List<int> CelebrationAwards = new List<int>();
    }

    public partial class Server
    {
        public const int GC_INCUBATION_SYNC_ID = 511, GC_INCUBATION_UPDATE_ID = 512;
        public const int GC_FIRST_CHARGE_REWARD_SYNC_ID = 527, GC_CHARGE_FUND_SYNC_ID = 532;
        public const int GC_SYNC_MONTHPOEM_ID = 988, GC_MONTHPOEM_MISSION_ID = 989;
        public const int GC_LOTTERY_SYNC_ID = 828, GC_SYNC_CELEBRATION_ID = 984;

        partial class Connection
        {
            // the seven days: the day of the activity, its last day, and the quests (id:status) of the settings
            void SyncSevenDay()
            {
                Settings s = m_server.m_settings;
                if (m_player.SevenDay == null)
                {
                    _IncubationData data = new _IncubationData();
                    data.Day = s.GetInt("sevenDayDay", 1);
                    data.EndDay = s.GetInt("sevenDayEnd", 7);
                    data.ActivityStatus = (int)_IncubationData.IncubationActivityStatus.Going;
                    data.IncubationPoint = 0;
                    data.ActivityTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + (data.EndDay - data.Day + 1) * 86400L;
                    foreach (string quest in s.Get("sevenDayQuests", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] idStatus = quest.Split(':');
                        _Incubation q = new _Incubation();
                        q.IncubationId = int.Parse(idStatus[0]);
                        q.CurStatus = int.Parse(idStatus[1]);
                        q.ProgressParam = 0;
                        data.IncubationList.Add(q);
                    }
                    m_player.SevenDay = data;
                }
                GC_INCUBATION_SYNC sync = new GC_INCUBATION_SYNC();
                sync.IncubationData = m_player.SevenDay;
                Send(GC_INCUBATION_SYNC_ID, Serialize(sync));
            }

            // a quest whose award waits is taken: the points of its Incubation row are added
            void On_CG_INCUBATION_AWARD(CG_INCUBATION_AWARD request)
            {
                _Incubation quest = m_player.SevenDay.IncubationList.Find(q => q.IncubationId == request.IncubationId);
                if (quest == null || quest.CurStatus != SevenDayAward)
                    return;
                quest.CurStatus = SevenDayTaken;
                m_player.SevenDay.IncubationPoint += int.Parse(TableRow("Incubation", quest.IncubationId)[4]);
                GC_INCUBATION_UPDATE update = new GC_INCUBATION_UPDATE();
                update.IncubationPoint = m_player.SevenDay.IncubationPoint;
                update.IncubationList.Add(quest);
                Send(GC_INCUBATION_UPDATE_ID, Serialize(update));
            }
        }

        partial class Connection
        {
            // the level fund and the first purchase reward: their switches, and neither bought
            void SyncFunds()
            {
                Settings s = m_server.m_settings;
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.IsChargeFundOpen = s.Get("chargeFundOpen", "false") == "true";
                config.IsFirstChargeOpen = s.Get("firstChargeOpen", "false") == "true";
                Send(GC_SYNC_GAMECONFIG_ID, GC_SYNC_GAMECONFIG.SerializeToBytes(config));

                GC_CHARGE_FUND_SYNC fund = new GC_CHARGE_FUND_SYNC();
                fund.Grade = CHARGE_FUND_GRADE.CHARGE_FUND_NONE;
                for (int i = 0; i < s.GetInt("chargeFundLevels", 0); i++)
                    fund.Level.Add(false);
                Send(GC_CHARGE_FUND_SYNC_ID, Serialize(fund));

                GC_FIRST_CHARGE_REWARD_SYNC first = new GC_FIRST_CHARGE_REWARD_SYNC();
                first.FirstChargePhase = FIRST_CHARGE_PHASE.FIRST_PHASE_NO_PAY;
                first.RewardStatus.Add(false);
                first.RewardStatus.Add(false);
                Send(GC_FIRST_CHARGE_REWARD_SYNC_ID, Serialize(first));
            }
        }

        partial class Connection
        {
            // the month poem: its dates (numeral times as Utils reads them, 20240131235959) and price (the game config), the player's score and missions (id:progress)
            void SyncMonthPoem()
            {
                Settings s = m_server.m_settings;
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.MonthPoemBeginTime = long.Parse(DateTime.Now.AddDays(-1).ToString("yyyyMMdd000000"));
                config.MonthPoemEndTime = long.Parse(DateTime.Now.AddDays(30).ToString("yyyyMMdd000000"));
                config.MonthPoemGoodsID = s.GetInt("monthPoemPrice", 0);
                Send(GC_SYNC_GAMECONFIG_ID, GC_SYNC_GAMECONFIG.SerializeToBytes(config));

                if (m_player.MonthPoem == null)
                {
                    m_player.MonthPoem = new _DBMonthPoemData();
                    m_player.MonthPoem.haveScore = 0;
                    m_player.MonthPoem.payEndTime = 0;
                    foreach (string mission in s.Get("monthPoemMissions", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] idProgress = mission.Split(':');
                        _MonthPoemMission m = new _MonthPoemMission();
                        m.missionId = int.Parse(idProgress[0]);
                        m.curProgress = int.Parse(idProgress[1]);
                        m.GotProgress = 0;
                        m_player.MonthPoem.missions.Add(m);
                    }
                }
                GC_SYNC_MONTHPOEM sync = new GC_SYNC_MONTHPOEM();
                sync.data = m_player.MonthPoem;
                Send(GC_SYNC_MONTHPOEM_ID, Serialize(sync));
            }

            // the score of a mission's progress not yet taken (every mission's, for -1): the score of its row a time its need is met
            void On_CG_MONTHPOEM_SCORE(CG_MONTHPOEM_SCORE request)
            {
                GC_MONTHPOEM_MISSION reply = new GC_MONTHPOEM_MISSION();
                int add = 0;
                foreach (_MonthPoemMission m in m_player.MonthPoem.missions)
                {
                    string[] row = TableRow("MonthPoemMission", m.missionId);
                    if ((request.missionId != -1 && m.missionId != request.missionId) || row == null || m.curProgress <= m.GotProgress)
                        continue;
                    int need = int.Parse(row[7]), score = int.Parse(row[13]);
                    add += (m.curProgress - m.GotProgress) / need * score;
                    m.GotProgress = m.curProgress;
                    reply.missions.Add(m);
                }
                m_player.MonthPoem.haveScore += add;
                reply.addScore = add;
                Send(GC_MONTHPOEM_MISSION_ID, Serialize(reply));
            }
        }

        partial class Connection
        {
            // the festival's quests of GameServer.txt (festivalQuests=id:status:progress,..., status 1 done, 0 going)
            void SyncFestivalQuests()
            {
                if (m_player.FestivalQuests == null)
                {
                    m_player.FestivalQuests = new List<_CommonQuest>();
                    foreach (string q in m_server.m_settings.Get("festivalQuests", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] f = q.Split(':');
                        m_player.FestivalQuests.Add(new _CommonQuest { questType = (int)Games.GlobeDefine.CommonQuestFinType.CFT_Festival, quest = new _Quest { id = int.Parse(f[0]), status = int.Parse(f[1]), progress = int.Parse(f[2]) } });
                    }
                }
                GC_SYNC_COMMON_QUEST sync = new GC_SYNC_COMMON_QUEST();
                sync.quests.AddRange(m_player.FestivalQuests);
                Send(GC_SYNC_COMMON_QUEST_ID, Serialize(sync));
            }

            // a done quest's award taken: the items of its CommonQuest row's DropPreview row, and the quest awarded (2)
            void On_CG_FESTIVAL_QUEST_AWARD(CG_FESTIVAL_QUEST_AWARD request, GC_FESTIVAL_QUEST_AWARD reply)
            {
                _CommonQuest quest = m_player.FestivalQuests.Find(q => q.quest.id == request.CommonQuestId);
                if (quest == null || quest.quest.status != (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_FINISH)
                    return;
                quest.quest.status = (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_AWARD;
                GiveDropPreview(int.Parse(TableRow("CommonQuest", quest.quest.id)[14]), 1);
                GC_SYNC_COMMON_QUEST sync = new GC_SYNC_COMMON_QUEST();
                sync.quests.Add(quest);
                Send(GC_SYNC_COMMON_QUEST_ID, Serialize(sync));
            }

            // an exchange of the festival: the row's materials (columns 5.., id and count) for its item, within its daily limit
            void On_CG_FESTIVAL_EXCHANGE(CG_FESTIVAL_EXCHANGE request, GC_FESTIVAL_EXCHANGE reply)
            {
                string[] row = TableRow("FestivalExchange", request.ExchangeId);
                int done;
                m_player.FestivalExchanges.TryGetValue(request.ExchangeId, out done);
                if (row == null || request.ExchangeCount <= 0 || done + request.ExchangeCount > int.Parse(row[2]))
                    return;
                List<int> slots = new List<int>();
                for (int i = 5; i + 1 < row.Length && int.Parse(row[i]) >= 0; i += 2)
                {
                    _ITEM material = m_player.Items.Find(it => it.dataid == int.Parse(row[i]));
                    int slot = material == null ? -1 : TakeItem(material.guid, int.Parse(row[i + 1]) * request.ExchangeCount);
                    if (slot < 0)
                        return;
                    slots.Add(slot);
                }
                slots.Add(AddItem(int.Parse(row[3]), int.Parse(row[4]) * request.ExchangeCount));
                foreach (int slot in slots)
                    SendItemSlot(slot);
                m_player.FestivalExchanges[request.ExchangeId] = done + request.ExchangeCount;
                reply.ExchangeRecord = new _FestivalExchange();
                reply.ExchangeRecord.ExchangeId = request.ExchangeId;
                reply.ExchangeRecord.ExchangeCount = done + request.ExchangeCount;
            }
        }

        partial class Connection
        {
            void SyncLottery()
            {
                GC_LOTTERY_SYNC sync = new GC_LOTTERY_SYNC();
                sync.LotteryId = m_server.m_settings.GetInt("lotteryId", -1);
                sync.OpenNumber = m_player.LotteryOpen;
                Send(GC_LOTTERY_SYNC_ID, Serialize(sync));
            }

            // a closed cell opened for the row's ticket (columns 18, 19): its number joins the cells opened
            void On_CG_LOTTERY_DRAW(CG_LOTTERY_DRAW request, GC_LOTTERY_DRAW reply)
            {
                reply.OpenNumber = m_player.LotteryOpen;
                string[] row = TableRow("Lottery", request.LotteryId);
                string[] numbers = m_server.m_settings.Get("lotteryNumbers", string.Empty).Split(',');
                int cell = (int)Math.Pow(10, request.Pos);
                if (row == null || request.Pos < 0 || request.Pos >= numbers.Length || m_player.LotteryOpen / cell % 10 != 0)
                    return;
                _ITEM ticket = m_player.Items.Find(it => it.dataid == int.Parse(row[18]));
                int slot = ticket == null ? -1 : TakeItem(ticket.guid, int.Parse(row[19]));
                if (slot < 0)
                    return;
                SendItemSlot(slot);
                m_player.LotteryOpen += int.Parse(numbers[request.Pos]) * cell;
                reply.OpenNumber = m_player.LotteryOpen;
                reply.IsDrawAward = false;
            }
        }

        partial class Connection
        {
            void SyncCelebration()
            {
                GC_SYNC_CELEBRATION sync = new GC_SYNC_CELEBRATION();
                On_CG_SYNC_CELEBRATION(null, sync);
                Send(GC_SYNC_CELEBRATION_ID, Serialize(sync));
            }

            // the celebration of the settings and the personal goals whose award the player took
            void On_CG_SYNC_CELEBRATION(CG_SYNC_CELEBRATION request, GC_SYNC_CELEBRATION reply)
            {
                reply.infoFamily = new _CelebrationFamily();
                reply.infoFamily.Id = m_server.m_settings.GetInt("celebrationId", -1);
                reply.infoFamily.CollectionCount = 0;
                reply.infoSelf = new _DBCelebrationSelf();
                reply.infoSelf.Id = reply.infoFamily.Id;
                reply.infoSelf.SelfAwardIds.AddRange(m_player.CelebrationAwards);
            }

            // a personal goal's award: the items that its row needs (columns 9, 10 and 13, 14) are taken
            void On_CG_CELEBRATION_SELF_AWARD(CG_CELEBRATION_SELF_AWARD request)
            {
                string[] row = TableRow("CelebrationSelf", request.Id);
                if (row == null || m_player.CelebrationAwards.Contains(request.Id))
                    return;
                List<KeyValuePair<_ITEM, int>> needs = new List<KeyValuePair<_ITEM, int>>();
                foreach (int i in new[] { 9, 13 })
                {
                    if (int.Parse(row[i]) < 0 || int.Parse(row[i + 1]) <= 0)
                        continue;
                    _ITEM item = m_player.Items.Find(it => it.dataid == int.Parse(row[i]));
                    if (item == null || item.stackcount < int.Parse(row[i + 1]))
                        return;
                    needs.Add(new KeyValuePair<_ITEM, int>(item, int.Parse(row[i + 1])));
                }
                foreach (KeyValuePair<_ITEM, int> need in needs)
                    SendItemSlot(TakeItem(need.Key.guid, need.Value));
                m_player.CelebrationAwards.Add(request.Id);
                SyncCelebration();
            }
        }

        const int SevenDayAward = 2, SevenDayTaken = 3;
    }
}
