// The activities' answers of the game server stand-in: the bless bag (the game config opens its
// phase 1 from yesterday for a month; the player's bags of GameServer.txt blessBags), the welfare share (open from
// yesterday for a month; its items' stages, welfareShares) and the regression, whose returning player's state
// (GC_RECAll_LOGIN, begun today) is sent only when GameServer.txt says that the player returns (regressionReturns).
using System;
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        public const int GC_SYNC_BLESS_BAG_ID = 845, GC_SYNC_WELFARESHARE_ID = 957, GC_RECAll_LOGIN_ID = 992, GC_SYNC_RECALL_QUEST_ID = 998;

        partial class Connection
        {
            // the bless bag's phase and dates, and the bags (quest:status:progress)
            void SyncBlessBag()
            {
                Settings s = m_server.m_settings;
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.IsOpenBlessBag = true;
                config.BlessBagPhase = 1;
                config.BlessBagStartDate = long.Parse(DateTime.Now.AddDays(-1).ToString("yyyyMMdd000000"));
                config.BlessBagEndDate = long.Parse(DateTime.Now.AddDays(30).ToString("yyyyMMdd000000"));
                Send(GC_SYNC_GAMECONFIG_ID, GC_SYNC_GAMECONFIG.SerializeToBytes(config));

                GC_SYNC_BLESS_BAG sync = new GC_SYNC_BLESS_BAG();
                sync.syncType = GC_SYNC_BLESS_BAG.SYNC_TYPE.ALL;
                foreach (string bag in s.Get("blessBags", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = bag.Split(':');
                    _DBBlessBag b = new _DBBlessBag();
                    lock (m_server.m_lock)
                        b.guid = m_server.m_nextGuid++;
                    b.status = int.Parse(parts[1]);
                    b.quest = new _Quest { id = int.Parse(parts[0]), status = int.Parse(parts[1]), progress = int.Parse(parts[2]) };
                    sync.blessBag.Add(b);
                }
                Send(GC_SYNC_BLESS_BAG_ID, Serialize(sync));
            }

            // the welfare share's dates, the level it opens at, and its items' stages (id:stage)
            void SyncWelfareShare()
            {
                Settings s = m_server.m_settings;
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.IsOpenWelfareShare = true;
                config.OpenWelfareShareLevel = 1;
                config.WelfareShareBeginTime = long.Parse(DateTime.Now.AddDays(-1).ToString("yyyyMMdd000000"));
                config.WelfareShareEndTime = long.Parse(DateTime.Now.AddDays(30).ToString("yyyyMMdd000000"));
                Send(GC_SYNC_GAMECONFIG_ID, GC_SYNC_GAMECONFIG.SerializeToBytes(config));

                GC_SYNC_WELFARESHARE sync = new GC_SYNC_WELFARESHARE();
                sync.loginDates.Add(int.Parse(DateTime.Now.ToString("yyyyMMdd")));
                foreach (string item in s.Get("welfareShares", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] idStage = item.Split(':');
                    sync.datas.Add(new _WelfareShareData { scrollId = int.Parse(idStage[0]), stage = int.Parse(idStage[1]) });
                }
                Send(GC_SYNC_WELFARESHARE_ID, Serialize(sync));
            }

            // a returning player: the regression open for its days, begun now, and its quests (quest:status:progress)
            void SyncRegression()
            {
                Settings s = m_server.m_settings;
                if (s.Get("regressionReturns", "false") != "true")
                    return;
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.IsOpenRegression = true;
                config.RegressionEndTime = s.GetInt("regressionDays", 7);
                Send(GC_SYNC_GAMECONFIG_ID, GC_SYNC_GAMECONFIG.SerializeToBytes(config));

                GC_RECAll_LOGIN login = new GC_RECAll_LOGIN();
                login.RegressionBeginTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                Send(GC_RECAll_LOGIN_ID, Serialize(login));

                GC_SYNC_RECALL_QUEST quests = new GC_SYNC_RECALL_QUEST();
                quests.QuestsData = new _DBReCallQuest();
                foreach (string quest in s.Get("regressionQuests", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = quest.Split(':');
                    quests.QuestsData.Quests.Add(new _Quest { id = int.Parse(parts[0]), status = int.Parse(parts[1]), progress = int.Parse(parts[2]) });
                }
                quests.questCount = quests.QuestsData.Quests.Count;
                Send(GC_SYNC_RECALL_QUEST_ID, Serialize(quests));
            }
        }
    }
}
