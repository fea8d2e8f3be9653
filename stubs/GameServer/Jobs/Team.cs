// The server stand-in's answers for teaming up (the teams of the settings, the player joining and leaving one) and for the social space (the player's own space).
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
    }

    public partial class Server
    {
        public const int GC_TEAM_SYN_INFO_ID = 182;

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

            void On_CG_TEAM_LEAVE(CG_TEAM_LEAVE request)
            {
                m_player.Team = null;
            }

            // a visit to the player's own space: its popularity, flowers and gifts from the settings
            void On_CG_SOCIALSPACE_VISIT(CG_SOCIALSPACE_VISIT request, GC_SOCIALSPACE_VISIT reply)
            {
                if (request.SpaceOwnerGuid != m_player.User.guid)
                {
                    reply.SpaceOwnerGuid = ulong.MaxValue;
                    return;
                }
                reply.UserInfo = new _DBSocialSpaceUserInfo { guid = m_player.User.guid, Name = m_player.User.name, Level = m_player.User.level, icon = (ulong)m_player.User.icon };
                reply.SpaceInfo = new _DBSocialSpace();
                reply.SpaceInfo.RenQi = m_server.m_settings.GetInt("spacePopularity", 0);
                reply.SpaceInfo.MeiLiNum = m_server.m_settings.GetInt("spaceFlowers", 0);
                reply.SpaceInfo.GiftNum = m_server.m_settings.GetInt("spaceGifts", 0);
                reply.GiftDropPreviewID = -1;
                reply.RefreshRecentVisit = 1;
            }
        }
    }
}
