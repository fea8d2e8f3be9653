// The activities' answers of the game server stand-in: the daily sign's boxes (GameServer.txt signBoxes, each
// showing the item of its DailySign row), and the sign, which opens the first box still closed and gives the row's first drop item;
// the month's daily sign (GameServer.txt monthSignDay, monthSignDays), today's day signed for the item of its ActivityDailySign row.
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public _DAILY_SIGN_INFO DailySign;
        public _DBActivityDailySign MonthSign;
    }

    public partial class Server
    {
        public const int GC_SYNC_DAILY_SIGN_ID = 337, GC_ACTIVITY_DAILY_SIGN_SYNC_ID = 558, GC_ACTIVITY_DAILY_SIGN_UPDATE_ID = 559;

        partial class Connection
        {
            void SyncDailySign()
            {
                if (m_player.DailySign == null)
                {
                    m_player.DailySign = new _DAILY_SIGN_INFO();
                    m_player.DailySign.signDays = 0;
                    m_player.DailySign.isSign = false;
                    m_player.DailySign.canReset = false;
                    for (int i = 0; i < m_server.m_settings.GetInt("signBoxes", 0); i++)
                    {
                        _DAILY_SIGN_PRIZE prize = new _DAILY_SIGN_PRIZE();
                        prize.isGot = false;
                        string[] row = TableRow("DailySign", i + 1);
                        prize.previewItemId = row == null ? -1 : int.Parse(row[2]);
                        m_player.DailySign.prizeList.Add(prize);
                    }
                }
                SendDailySign();
            }

            void SendDailySign()
            {
                GC_SYNC_DAILY_SIGN sync = new GC_SYNC_DAILY_SIGN();
                sync.info = m_player.DailySign;
                Send(GC_SYNC_DAILY_SIGN_ID, Serialize(sync));
            }

            // the month's daily sign, open (the game config) when monthSignDay names today's day of it, for monthSignDays days
            // from its first (numeral times as Utils reads them, 20240131235959); the days signed
            void SyncMonthSign()
            {
                Settings s = m_server.m_settings;
                int day = s.GetInt("monthSignDay", 0);
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.IsActivityDailySignOpen = day > 0;
                config.ActivityDailySignBeginTime = long.Parse(DateTime.Now.AddDays(1 - day).ToString("yyyyMMdd000000"));
                config.ActivityDailySignEndTime = long.Parse(DateTime.Now.AddDays(1 - day + s.GetInt("monthSignDays", 0)).ToString("yyyyMMdd000000"));
                Send(GC_SYNC_GAMECONFIG_ID, Serialize(config));
                if (m_player.MonthSign == null)
                    m_player.MonthSign = new _DBActivityDailySign { ActivityDays = day, SaveSignTimes = 0, TodaySaveSignTimes = 0 };
                Send(GC_ACTIVITY_DAILY_SIGN_SYNC_ID, Serialize(new GC_ACTIVITY_DAILY_SIGN_SYNC { DailySign = m_player.MonthSign }));
            }

            // today's day signed gives the item of its row
            void On_CG_ACTIVITY_DAILY_SIGN_AWARD(CG_ACTIVITY_DAILY_SIGN_AWARD request)
            {
                string[] row = TableRow("ActivityDailySign", request.SignId);
                if (row == null || request.SignId != m_player.MonthSign.ActivityDays || m_player.MonthSign.DailySign.Contains(request.SignId))
                    return;
                m_player.MonthSign.DailySign.Add(request.SignId);
                SendItemSlot(AddItem(int.Parse(row[3]), int.Parse(row[4])));
                Send(GC_ACTIVITY_DAILY_SIGN_UPDATE_ID, Serialize(new GC_ACTIVITY_DAILY_SIGN_UPDATE { AddDailySign = request.SignId }));
            }

            void On_CG_REQ_DAILY_SIGN(CG_REQ_DAILY_SIGN request)
            {
                _DAILY_SIGN_INFO sign = m_player.DailySign;
                if (sign.isSign)
                    return;
                _DAILY_SIGN_PRIZE box = sign.prizeList.Find(p => !p.isGot);
                if (box != null)
                {
                    box.isGot = true;
                    string[] row = TableRow("DailySign", sign.prizeList.IndexOf(box) + 1);
                    if (row != null && int.Parse(row[3]) >= 0)
                        SendItemSlot(AddItem(int.Parse(row[3]), 1));
                }
                sign.isSign = true;
                sign.signDays += 1;
                SendDailySign();
            }
        }
    }
}
