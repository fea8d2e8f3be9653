// The activities' answers of the game server stand-in (job 21, second pass): the seven days' quests (GameServer.txt sevenDay*), an award taken adds the quest's points; the level fund and the first purchase reward, open (the game config) and not bought, as nothing is paid here.
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public _IncubationData SevenDay;
    }

    public partial class Server
    {
        public const int GC_INCUBATION_SYNC_ID = 511, GC_INCUBATION_UPDATE_ID = 512;
        public const int GC_FIRST_CHARGE_REWARD_SYNC_ID = 527, GC_CHARGE_FUND_SYNC_ID = 532;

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

            // a quest whose award waits is taken: its points are added
            void On_CG_INCUBATION_AWARD(CG_INCUBATION_AWARD request)
            {
                _Incubation quest = m_player.SevenDay.IncubationList.Find(q => q.IncubationId == request.IncubationId);
                if (quest == null || quest.CurStatus != SevenDayAward)
                    return;
                quest.CurStatus = SevenDayTaken;
                m_player.SevenDay.IncubationPoint += m_server.m_settings.GetInt("sevenDayQuestPoint", 0);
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
                const int GC_SYNC_GAMECONFIG_ID = 153;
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

        const int SevenDayAward = 2, SevenDayTaken = 3;
    }
}
