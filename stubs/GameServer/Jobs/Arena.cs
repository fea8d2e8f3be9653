// The server stand-in's answers of the arena and the rank lists: the player's arena record, its rank among the
// player and one rival of GameServer.txt, a copy scene's rank and the master rank of the same two.
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public _ArenaData Arena;
    }

    public partial class Server
    {
        public const int GC_ARENA_SYNC_ID = 358;

        partial class Connection
        {
            // the arena record that the player starts with (GameServer.txt: arenaScore, arenaSeasonPlay)
            void SyncArena()
            {
                if (m_player.Arena == null)
                {
                    m_player.Arena = new _ArenaData();
                    m_player.Arena.Score = m_server.m_settings.GetInt("arenaScore", 0);
                    m_player.Arena.SeasonPlay = m_player.Arena.WeekPlay = m_server.m_settings.GetInt("arenaSeasonPlay", 0);
                }
                GC_ARENA_SYNC sync = new GC_ARENA_SYNC();
                sync.ArenaData = m_player.Arena;
                Send(GC_ARENA_SYNC_ID, Serialize(sync));
            }

            // the player and the rival, by score
            bool PlayerFirst()
            {
                return m_player.Arena == null || m_player.Arena.Score >= m_server.m_settings.GetInt("rivalScore", 0);
            }

            void On_CG_ARENA_RANKPOS(CG_ARENA_RANKPOS request, GC_ARENA_RANKPOS reply)
            {
                reply.MyRankPos = PlayerFirst() ? 1 : 2;
            }

            void On_CG_ARENA_RANK(CG_ARENA_RANK request, GC_ARENA_RANK reply)
            {
                _ArenaRankItem self = new _ArenaRankItem();
                self.PlayerGuid = m_player.User.guid;
                self.PlayerName = m_player.User.name;
                self.PlayerLevel = m_player.User.level;
                self.Score = m_player.Arena != null ? m_player.Arena.Score : 0;
                _ArenaRankItem rival = new _ArenaRankItem();
                rival.PlayerGuid = 1;
                rival.PlayerName = m_server.m_settings.Get("rivalName", string.Empty);
                rival.PlayerLevel = 1;
                rival.Score = m_server.m_settings.GetInt("rivalScore", 0);
                reply.ArenaRank.Add(PlayerFirst() ? self : rival);
                reply.ArenaRank.Add(PlayerFirst() ? rival : self);
                reply.MyRankPos = PlayerFirst() ? 1 : 2;
            }

            // a copy scene's rank: the rival ahead of the player, each with the floor and the rounds it took
            void On_CG_CSRANK_REQ(CG_CSRANK_REQ request, GC_CSRANK_REQ reply)
            {
                reply.CSRank = new _CSRank();
                reply.CSRank.RankId = request.RankId;
                _CSRankItem rival = new _CSRankItem();
                rival.PlayerGuid = 1;
                rival.PlayerName = m_server.m_settings.Get("rivalName", string.Empty);
                rival.PlayerLevel = 1;
                rival.CSLevel = 1;
                rival.PlayRound = 3;
                _CSRankItem self = new _CSRankItem();
                self.PlayerGuid = m_player.User.guid;
                self.PlayerName = m_player.User.name;
                self.PlayerLevel = m_player.User.level;
                self.CSLevel = 0;
                self.PlayRound = 5;
                reply.CSRank.RankInfo.Add(rival);
                reply.CSRank.RankInfo.Add(self);
            }

            void On_CG_MASTER_RANK(CG_MASTER_RANK request, GC_MASTER_RANK reply)
            {
                _MasterRankItem self = new _MasterRankItem();
                self.PlayerGuid = m_player.User.guid;
                self.PlayerName = m_player.User.name;
                self.PlayerLevel = m_player.User.level;
                self.Score = m_server.m_settings.GetInt("masterScore", 0);
                _MasterRankItem rival = new _MasterRankItem();
                rival.PlayerGuid = 1;
                rival.PlayerName = m_server.m_settings.Get("rivalName", string.Empty);
                rival.PlayerLevel = 1;
                rival.Score = m_server.m_settings.GetInt("rivalMasterScore", 0);
                bool first = self.Score >= rival.Score;
                reply.RankList.Add(first ? self : rival);
                reply.RankList.Add(first ? rival : self);
                reply.PlayerPos = first ? 1 : 2;
            }
        }
    }
}
