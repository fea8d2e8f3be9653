// The server stand-in's answers of the timed modes melee, fair, bomb (fireworks) and defender: what the player's
// entry syncs of each (GameServer.txt), and the answers that their windows wait for.
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public int FairMode;                                                // the mode of the fair's session
        public int MeleeScore = -1;                                         // the player's melee score
    }

    public partial class Server
    {
        public const int GC_BOMB_USER_DATA_ID = 925, GC_BOMB_BATTLE_START_ID = 883, GC_DEFENDER_ROOM_UPDATE_ID = 890, GC_FAIR_PREFERCARD_ID = 729;
        public const int GC_FAIR_START_ID = 731, GC_FAIR_FINISH_ID = 733;
        public const int GC_BOMB_WAVE_START_ID = 884, GC_BOMB_BATTLE_FINISHED_ID = 888;
        public const int GC_MELEE_STATE_ID = 304, GC_MELEE_INFO_ID = 308, GC_MELEE_TEAM_DATA_ID = 751;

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
                BombWave(start);
            }

            // the match's wave starts at once (GameServer.txt: bombWave, a BombWave row, with the big bombs bombBig and
            // the squares bombSquares, Bomb and BombSquare rows); the match finishes after bombSeconds with bombStar stars
            void BombWave(GC_BOMB_BATTLE_START start)
            {
                Settings s = m_server.m_settings;
                GC_BOMB_WAVE_START wave = new GC_BOMB_WAVE_START();
                wave.waveId = s.GetInt("bombWave", -1);
                wave.startTime = start.startTime;
                List<_Bomb> bombs = new List<_Bomb>();
                foreach (string id in s.Get("bombBig", string.Empty).Split(',', System.StringSplitOptions.RemoveEmptyEntries))
                    bombs.Add(new _Bomb { tabId = int.Parse(id), index = bombs.Count });
                wave.bigBombs = bombs;
                List<int> squares = new List<int>();
                foreach (string id in s.Get("bombSquares", string.Empty).Split(',', System.StringSplitOptions.RemoveEmptyEntries))
                    squares.Add(int.Parse(id));
                wave.squareBombs = squares;
                Send(GC_BOMB_WAVE_START_ID, Serialize(wave));
                System.Threading.Tasks.Task.Delay(s.GetInt("bombSeconds", 1) * 1000).ContinueWith(_ =>
                {
                    GC_BOMB_BATTLE_FINISHED finish = new GC_BOMB_BATTLE_FINISHED();
                    finish.star = s.GetInt("bombStar", 0);
                    finish.players = start.players;
                    Send(GC_BOMB_BATTLE_FINISHED_ID, Serialize(finish));
                });
            }

            // the city guard's room that the player enters: the stone (GameServer.txt: defenderStoneHP, in ten
            // thousandths), its one line (the container's instance entered, 0), the player among its defenders, not collecting
            void DefenderRoom()
            {
                GC_DEFENDER_ROOM_UPDATE room = new GC_DEFENDER_ROOM_UPDATE();
                room.RoomInfo = new _DefenderRoom();
                room.RoomInfo.GuildGuid = 1;
                room.RoomInfo.StoneHP = m_server.m_settings.GetInt("defenderStoneHP", 10000);
                room.RoomInfo.InstIdList.Add(0);
                room.RoomInfo.MemberList.Add(new _DefenderRoomMember { Guid = m_player.User.guid, Name = m_player.User.name, CollectBirth = -1 });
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
                prefer.FairMode = m_player.FairMode = request.EnterMode;
                Send(GC_FAIR_PREFERCARD_ID, Serialize(prefer));
            }

            // the favourite card chosen, the session starts
            void On_CG_FAIR_PREFERCARD_CHOOSE(CG_FAIR_PREFERCARD_CHOOSE request)
            {
                GC_FAIR_START start = new GC_FAIR_START();
                start.PlayData = new _FairPlayData();
                start.PlayData.PreferCardId = request.PreferCardId;
                start.FairMode = m_player.FairMode;
                Send(GC_FAIR_START_ID, Serialize(start));
            }

            // leaving ends the session with no score: the award of a fair left (GameServer.txt: fairLeaveAward)
            void On_CG_FAIR_LEAVE(CG_FAIR_LEAVE request)
            {
                GC_FAIR_FINISH finish = new GC_FAIR_FINISH();
                finish.AwardId = m_server.m_settings.GetInt("fairLeaveAward", -1);
                finish.Score = 0;
                finish.IsNewRecord = false;
                Send(GC_FAIR_FINISH_ID, Serialize(finish));
            }

            // this season's melee (GameServer.txt: meleeTab, its card pool meleeCardPool, whose first five make the
            // player's team) and the player's score in it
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
                if (m_player.MeleeScore < 0)
                    m_player.MeleeScore = m_server.m_settings.GetInt("meleeScore", 0);
                SendMeleeState();
                GC_MELEE_TEAM_DATA team = new GC_MELEE_TEAM_DATA();
                team.userGuid = m_player.User.guid;
                for (int i = 0; i < pool.Length && i < 5; i++)
                    team.info.Add(new _MeleeTeamData { cardID = ulong.Parse(pool[i]) });
                Send(GC_MELEE_TEAM_DATA_ID, Serialize(team));
            }

            // the team's match is made (as the arena's is) and fought
            void On_CG_MELEE_MATCH(CG_MELEE_MATCH request, GC_MELEE_MATCH reply)
            {
                reply.Success = true;
                Match((int)Games.GlobeDefine.BattleRetType.Melee, () => { });
            }

            void SendMeleeState()
            {
                GC_MELEE_STATE state = new GC_MELEE_STATE();
                state.Score = m_player.MeleeScore;
                Send(GC_MELEE_STATE_ID, Serialize(state));
            }

            // a won melee fight adds to the score (GameServer.txt meleeWinScore)
            void FinishMelee()
            {
                m_player.MeleeScore += m_server.m_settings.GetInt("meleeWinScore", 0);
                SendMeleeState();
            }

            void On_CG_MELEE_CANCEL_MATCH(CG_MELEE_CANCEL_MATCH request)
            {
                m_player.Matching = false;
            }
        }
    }
}
