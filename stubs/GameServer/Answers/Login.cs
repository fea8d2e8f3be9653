// The login's answers of the game server stand-in: the queue before a login (GameServer.txt's loginQueue) and the links of the players in the game, which CloseLinks drops.
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        public const int GC_LOGIN_QUEUE_STATUS_ID = 18;

        // the links of the players in the game
        readonly List<Connection> m_inGame = new List<Connection>();

        public Settings Settings { get { return m_settings; } }

        // closes the link of every player in the game, as a server does that drops its players
        public void CloseLinks()
        {
            lock (m_inGame)
            {
                foreach (Connection link in m_inGame)
                    link.Close();
                m_inGame.Clear();
            }
        }

        partial class Connection
        {
            // the places ahead in the queue, counted down before the login is answered
            partial void QueueLogin()
            {
                for (int place = m_server.m_settings.GetInt("loginQueue", 0) - 1; place >= 0; place--)
                {
                    GC_LOGIN_QUEUE_STATUS status = new GC_LOGIN_QUEUE_STATUS();
                    status.status = 1;
                    status.index = place;
                    Send(GC_LOGIN_QUEUE_STATUS_ID, Serialize(status));
                }
            }

            // the player is in the game from its entry on: its link is one that CloseLinks drops and Announce reaches
            void EnterGame()
            {
                lock (m_server.m_inGame)
                {
                    m_server.m_inGame.Add(this);
                }
            }

            internal void Close()
            {
                m_client.Close();
            }
        }
    }
}
