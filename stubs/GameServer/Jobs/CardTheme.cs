// The server stand-in's answers for the card theme day: the day's theme on the player's entry (GameServer.txt cardTheme),
// a hire of the theme's card counted, with the battles that it gives (cardThemeBattles).
using ProtobufPacket;

namespace GameServer
{
    // the hires of the theme's card that the player made today
    partial class Player
    {
        public int ThemeHires;
    }

    public partial class Server
    {
        public const int GC_SYNC_CRAFT_CARD_ID = 1067, GC_CARD_THEME_OPEN_ID = 1068, GC_UPDATE_CARD_THEME_DAY_ID = 1076;

        partial class Connection
        {
            // the theme of the day, and no hire yet
            void SyncCardTheme()
            {
                int theme = m_server.m_settings.GetInt("cardTheme", -1);
                if (theme == -1)
                    return;
                Send(GC_CARD_THEME_OPEN_ID, Serialize(new GC_CARD_THEME_OPEN { theme = theme }));
                SendThemeDay(GC_UPDATE_CARD_THEME_DAY.UpdateType.HIRE_COUNT);
            }

            // one hire more, and its battles (the client checks the hires that its table allows)
            void On_CG_HIRE_THEME_DAY_CARD(CG_HIRE_THEME_DAY_CARD request)
            {
                m_player.ThemeHires++;
                SendThemeDay(GC_UPDATE_CARD_THEME_DAY.UpdateType.HIRE_COUNT);
                SendThemeDay(GC_UPDATE_CARD_THEME_DAY.UpdateType.BATTLE_COUNT);
            }

            void SendThemeDay(GC_UPDATE_CARD_THEME_DAY.UpdateType type)
            {
                GC_UPDATE_CARD_THEME_DAY update = new GC_UPDATE_CARD_THEME_DAY();
                update.updateType = (int)type;
                update.hireCount = m_player.ThemeHires;
                update.battleCount = m_player.ThemeHires * m_server.m_settings.GetInt("cardThemeBattles", 0);
                Send(GC_UPDATE_CARD_THEME_DAY_ID, Serialize(update));
            }
        }
    }
}
