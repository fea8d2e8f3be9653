// The server stand-in's answers for teaming up (the teams of the settings, the player joining and leaving one, the adventure's joins and time left) and for the social spaces (the player's own and the other players', the flowers sent to them).
using System;
using System.Collections.Generic;
using System.Linq;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        // the team the player is in (null: none)
        public _TEAMINFO Team;
        // the social spaces seen, by their owner's guid
        public Dictionary<ulong, _DBSocialSpace> Spaces = new Dictionary<ulong, _DBSocialSpace>();
        // when the day's adventure ends (0: not asked yet)
        public long AdventureEnd;
    }

    public partial class Server
    {
        public const int GC_TEAM_SYN_INFO_ID = 182, GC_TEAM_OP_ID = 180, GC_ADVENTURE_JOINCOUNT_RET_ID = 722, GC_SOCIALSPACE_VISIT_ID = 500, GC_GIVE_REMAINTIME_ID = 301;

        partial class Connection
        {
            // the teams of the settings: teamN=id,copy scene,leader guid,leader name,leader level
            IEnumerable<_TEAMINFO> Teams()
            {
                for (int i = 1; m_server.m_settings.Values.ContainsKey("team" + i); i++)
                {
                    string[] row = m_server.m_settings.Get("team" + i, string.Empty).Split(',');
                    _TEAMINFO team = new _TEAMINFO();
                    team.id = ulong.Parse(row[0]);
                    team.copysceneid = int.Parse(row[1]);
                    team.downLevel = 1;
                    team.upLevel = 100;
                    team.battleTimes = 1;
                    team.member.Add(new _TEAMMEMBER { guid = ulong.Parse(row[2]), name = row[3], level = int.Parse(row[4]), guildName = string.Empty });
                    yield return team;
                }
            }

            // the player leads a new team of the copy scene, alone in it at first (its id the player's guid)
            void On_CG_TEAM_ENTER_AUTOTEAM(CG_TEAM_ENTER_AUTOTEAM request)
            {
                m_player.Team = new _TEAMINFO { id = m_player.User.guid, copysceneid = request.copysceneid, reqDataEx = request.reqDataEx, downLevel = request.downLevel, upLevel = request.upLevel, JoinLimitType = request.JoinLimitType, battleTimes = request.battleTimes };
                m_player.Team.member.Add(new _TEAMMEMBER { guid = m_player.User.guid, name = m_player.User.name, level = m_player.User.level, guildName = string.Empty });
                Send(GC_TEAM_SYN_INFO_ID, Serialize(new GC_TEAM_SYN_INFO { info = m_player.Team }));
            }

            void On_CG_TEAM_LIST(CG_TEAM_LIST request, GC_TEAM_LIST reply)
            {
                reply.info.AddRange(Teams().Where(t => request.CopySceneIds == null || request.CopySceneIds.Count == 0 || request.CopySceneIds.Contains(t.copysceneid)));
            }

            // the player joins a team of the list as its second member
            void On_CG_TEAM_JOIN(CG_TEAM_JOIN request)
            {
                _TEAMINFO team = Teams().FirstOrDefault(t => t.id == request.id);
                if (team == null)
                    return;
                team.member.Add(new _TEAMMEMBER { guid = m_player.User.guid, name = m_player.User.name, level = m_player.User.level, guildName = string.Empty });
                m_player.Team = team;
                GC_TEAM_SYN_INFO sync = new GC_TEAM_SYN_INFO();
                sync.info = team;
                sync.syncType = 0;
                Send(GC_TEAM_SYN_INFO_ID, Serialize(sync));
            }

            // the times the player may still join another's adventure team today (GameServer.txt adventureJoins)
            void On_CG_ASK_ADVENTURE_JOINCOUNT(CG_ASK_ADVENTURE_JOINCOUNT request)
            {
                Send(GC_ADVENTURE_JOINCOUNT_RET_ID, Serialize(new GC_ADVENTURE_JOINCOUNT_RET { count = m_server.m_settings.GetInt("adventureJoins", 0) }));
            }

            // the time left of the adventure, which the map, the adventure's and a strengthen team's windows count down: it
            // ends GameServer.txt adventureTime seconds after the player's first ask
            void On_CG_ASK_REMAINTIME(CG_ASK_REMAINTIME request)
            {
                long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                if (m_player.AdventureEnd == 0)
                    m_player.AdventureEnd = now + m_server.m_settings.GetInt("adventureTime", 0);
                Send(GC_GIVE_REMAINTIME_ID, Serialize(new GC_GIVE_REMAINTIME { RemainTime = (ulong)Math.Max(0, m_player.AdventureEnd - now) }));
            }

            // the player is out of the team (the team operation 0)
            void On_CG_TEAM_LEAVE(CG_TEAM_LEAVE request)
            {
                m_player.Team = null;
                Send(GC_TEAM_OP_ID, Serialize(new GC_TEAM_OP { optype = 0 }));
            }

            // the social function is open (the game config; GameServer.txt socialOpen)
            void SyncSocialOpen()
            {
                Send(GC_SYNC_GAMECONFIG_ID, Serialize(new GC_SYNC_GAMECONFIG { IsSocialOpen = m_server.m_settings.Get("socialOpen", "false") == "true" }));
            }

            // a visit to a space: the player's own (its popularity, flowers and gifts from the settings) or another player's
            // of the server (an empty space at first)
            void On_CG_SOCIALSPACE_VISIT(CG_SOCIALSPACE_VISIT request, GC_SOCIALSPACE_VISIT reply)
            {
                _DBSocialSpace space = Space(request.SpaceOwnerGuid);
                if (space == null)
                {
                    reply.SpaceOwnerGuid = ulong.MaxValue;
                    return;
                }
                _DBRelation other = m_server.Others().Find(o => o.guid == request.SpaceOwnerGuid);
                reply.UserInfo = other == null ? new _DBSocialSpaceUserInfo { guid = m_player.User.guid, Name = m_player.User.name, Level = m_player.User.level, icon = m_player.User.icon }
                    : new _DBSocialSpaceUserInfo { guid = other.guid, Name = other.name, Level = other.level, icon = other.icon };
                reply.SpaceInfo = space;
                reply.GiftDropPreviewID = -1;
                reply.RefreshRecentVisit = 1;
            }

            // the spaces seen, by their owner's guid; null for a player that the server does not hold
            _DBSocialSpace Space(ulong owner)
            {
                _DBSocialSpace space;
                if (m_player.Spaces.TryGetValue(owner, out space))
                    return space;
                if (owner != m_player.User.guid && !m_server.Others().Exists(o => o.guid == owner))
                    return null;
                space = new _DBSocialSpace();
                if (owner == m_player.User.guid)
                {
                    space.RenQi = m_server.m_settings.GetInt("spacePopularity", 0);
                    space.MeiLiNum = m_server.m_settings.GetInt("spaceFlowers", 0);
                    space.GiftNum = m_server.m_settings.GetInt("spaceGifts", 0);
                }
                return m_player.Spaces[owner] = space;
            }

            // flowers sent to a space for bound diamonds (the FlowerShop row's price each) add their charm (its MEILI each)
            // to the space's flowers, which is shown again
            void On_CG_SOCIALSPACE_FLOWERSEND(CG_SOCIALSPACE_FLOWERSEND request, GC_SOCIALSPACE_FLOWERSEND reply)
            {
                string[] row = TableRow("FlowerShop", request.ItemID);
                _DBSocialSpace space = Space(request.SpaceOwnerGuid);
                int cost = row == null ? 0 : int.Parse(row[8]) * request.ItemNum;
                if (space == null || row == null || request.ItemNum <= 0 || m_player.BindYuanBao < cost)
                    return;
                m_player.BindYuanBao -= cost;
                Send(GC_SYN_ATTR_ID, Serialize(new GC_SYN_ATTR { BindYuanBao = m_player.BindYuanBao }));
                space.MeiLiNum += int.Parse(row[10]) * request.ItemNum;
                GC_SOCIALSPACE_VISIT visit = new GC_SOCIALSPACE_VISIT { SpaceOwnerGuid = request.SpaceOwnerGuid };
                On_CG_SOCIALSPACE_VISIT(new CG_SOCIALSPACE_VISIT { SpaceOwnerGuid = request.SpaceOwnerGuid }, visit);
                Send(GC_SOCIALSPACE_VISIT_ID, Serialize(visit));
            }
        }
    }
}
