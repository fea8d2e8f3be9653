// The server stand-in's answers of the timed modes melee, fair, bomb (fireworks) and defender: what the player's
// entry syncs of each (GameServer.txt), and the answers that their windows wait for.
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        public const int GC_BOMB_USER_DATA_ID = 925, GC_BOMB_BATTLE_START_ID = 883, GC_DEFENDER_ROOM_UPDATE_ID = 890, GC_FAIR_PREFERCARD_ID = 729, GC_FAIR_FINISH_ID = 733;
        public const int GC_MELEE_STATE_ID = 304, GC_MELEE_INFO_ID = 308;

        partial class Connection
        {
            // the fireworks matches the player has played today (GameServer.txt: bombPlayCount)
            void SyncBomb()
            {
                GC_BOMB_USER_DATA bomb = new GC_BOMB_USER_DATA();
                bomb.BombDailyPlayCount = m_server.m_settings.GetInt("bombPlayCount", 0);
                Send(GC_BOMB_USER_DATA_ID, Serialize(bomb));
            }

            // the player is in the match's scene: the match goes on with the player and the rival, their lives full
            void On_CG_BOMB_ENTER_FINISHED(CG_BOMB_ENTER_FINISHED request)
            {
                GC_BOMB_BATTLE_START start = new GC_BOMB_BATTLE_START();
                start.startTime = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                start.fromStart = false;
                int hp = m_server.m_settings.GetInt("bombHP", 1);
                start.players.Add(new _BombPlayer { guid = m_player.User.guid, name = m_player.User.name, level = m_player.User.level, hp = hp, isOnline = true });
                start.players.Add(new _BombPlayer { guid = 1, name = m_server.m_settings.Get("rivalName", string.Empty), level = 1, hp = hp, isOnline = true });
                Send(GC_BOMB_BATTLE_START_ID, Serialize(start));
            }

            // the city guard's room that the player enters: the stone (GameServer.txt: defenderStoneHP, in ten
            // thousandths), the player among its defenders
            void DefenderRoom()
            {
                GC_DEFENDER_ROOM_UPDATE room = new GC_DEFENDER_ROOM_UPDATE();
                room.RoomInfo = new _DefenderRoom();
                room.RoomInfo.GuildGuid = 1;
                room.RoomInfo.StoneHP = m_server.m_settings.GetInt("defenderStoneHP", 10000);
                room.RoomInfo.MemberList.Add(new _DefenderRoomMember { Guid = m_player.User.guid, Name = m_player.User.name });
                Send(GC_DEFENDER_ROOM_UPDATE_ID, Serialize(room));
            }

            // the fair's session begins with the favourite cards to choose from (GameServer.txt: fairCards)
            void On_CG_FAIR_ENTER(CG_FAIR_ENTER request)
            {
                GC_FAIR_PREFERCARD prefer = new GC_FAIR_PREFERCARD();
                foreach (string card in m_server.m_settings.Get("fairCards", string.Empty).Split(','))
                {
                    int id;
                    if (int.TryParse(card, out id))
                        prefer.PreferCardRange.Add(id);
                }
                prefer.FairMode = request.EnterMode;
                Send(GC_FAIR_PREFERCARD_ID, Serialize(prefer));
            }

            // the fair left before its end: its result, no score and no award
            void On_CG_FAIR_LEAVE(CG_FAIR_LEAVE request)
            {
                Send(GC_FAIR_FINISH_ID, Serialize(new GC_FAIR_FINISH { AwardId = -1, Score = 0, IsNewRecord = false, CardPieceCount = 0 }));
            }

            // this season's melee (GameServer.txt: meleeTab, its card pool meleeCardPool) and the player's score in it
            void SyncMelee()
            {
                GC_MELEE_INFO info = new GC_MELEE_INFO();
                info.MeleeTabId = m_server.m_settings.GetInt("meleeTab", -1);
                string[] pool = m_server.m_settings.Get("meleeCardPool", string.Empty).Split(',');
                info.Params.Add(pool.Length);
                foreach (string id in pool)
                    info.Params.Add(int.Parse(id));
                info.Params.Add(0);
                Send(GC_MELEE_INFO_ID, Serialize(info));
                GC_MELEE_STATE state = new GC_MELEE_STATE();
                state.Score = m_server.m_settings.GetInt("meleeScore", 0);
                Send(GC_MELEE_STATE_ID, Serialize(state));
            }
        }
    }
}
