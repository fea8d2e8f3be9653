// The settings' answers of the game server stand-in: the questionnaire's address for a player who enters (GameServer.txt questionnaireUrl), and a redeem code, which the code of GameServer.txt (cdKey) pays in gold (cdKeyGold), and any other is refused, each with its notice.
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        public const int GC_QUESTIONNAIRE_ID = 601;

        partial class Connection
        {
            void SyncQuestionnaire()
            {
                string url = m_server.m_settings.Get("questionnaireUrl", string.Empty);
                if (url.Length == 0)
                    return;
                GC_QUESTIONNAIRE questionnaire = new GC_QUESTIONNAIRE();
                questionnaire.id = m_server.m_settings.GetInt("questionnaireId", 1);
                questionnaire.Url = url;
                Send(GC_QUESTIONNAIRE_ID, Serialize(questionnaire));
            }

            void On_CG_REQUEST_CDKEY(CG_REQUEST_CDKEY request)
            {
                Settings s = m_server.m_settings;
                if (request.code != s.Get("cdKey", string.Empty))
                {
                    SendNotices(s.Get("cdKeyRefused", string.Empty), string.Empty);
                    return;
                }
                m_player.Gold += s.GetInt("cdKeyGold", 0);
                GC_SYN_ATTR attr = new GC_SYN_ATTR();
                attr.CurGoldCoin = m_player.Gold;
                Send(GC_SYN_ATTR_ID, Serialize(attr));
                SendNotices(s.Get("cdKeyTaken", string.Empty), string.Empty);
            }
        }
    }
}
