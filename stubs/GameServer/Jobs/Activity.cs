// The activities' answers of the game server stand-in (job 21): the daily sign's boxes (GameServer.txt signBoxes, each
// showing the item of its DailySign row), and the sign, which opens the first box still closed and gives the row's first drop item.
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public _DAILY_SIGN_INFO DailySign;
    }

    public partial class Server
    {
        public const int GC_SYNC_DAILY_SIGN_ID = 337;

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
