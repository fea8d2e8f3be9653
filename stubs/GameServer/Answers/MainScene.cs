// The main scene's answers of the game server stand-in: the player's own yard (its red point reads it), and a notice and a marquee, for a player who enters (GameServer.txt) or from the server's operator (Announce).
using System;
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        public const int GC_NOTICE_ID = 7, GC_YARD_SYNC_ID = 417, GC_NEW_MARQUEE_ID = 557;

        // a notice and a marquee to every player in the game
        public void Announce(string notice, string marquee)
        {
            lock (m_inGame)
            {
                foreach (Connection link in m_inGame)
                {
                    try { link.SendNotices(notice, marquee); }
                    catch (Exception) { } // a player who left
                }
            }
        }

        partial class Connection
        {
            // sent before the entry into the main scene, as the login's data: the main window reads it from its first frame
            void SendOwnYard()
            {
                GC_YARD_SYNC yard = new GC_YARD_SYNC();
                yard.YardData = new _Yard();
                yard.YardData.OwnerGuid = m_player.User.guid;
                yard.YardData.Level = 1;
                Send(GC_YARD_SYNC_ID, Serialize(yard));
            }

            void SyncNotices()
            {
                SendNotices(m_server.m_settings.Get("notice", string.Empty), m_server.m_settings.Get("marquee", string.Empty));
            }

            internal void SendNotices(string notice, string marquee)
            {
                if (notice.Length > 0)
                {
                    GC_NOTICE msg = new GC_NOTICE();
                    msg.notice = notice;
                    Send(GC_NOTICE_ID, Serialize(msg));
                }
                if (marquee.Length > 0)
                {
                    GC_NEW_MARQUEE msg = new GC_NEW_MARQUEE();
                    msg.Content = marquee;
                    Send(GC_NEW_MARQUEE_ID, Serialize(msg));
                }
            }
        }
    }
}
