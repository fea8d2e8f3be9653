// The server stand-in's answers for the guild: the player's location, the guild list, the player's own guild (a small record with its members), applications, joining and leaving, the guild shop, a member's day (the fish fed, the quiz, the boss trail's tickets and fight), the guild tournament's defenders, the day of the city guard.
using System;
using System.Collections.Generic;
using System.Linq;
using Games.GlobeDefine;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public _LOC_INFO Loc;
        // the player's guild (null: none), its members and the players who applied to it (job 0)
        public _Guild Guild;
        public List<_GuildMember> GuildMembers = new List<_GuildMember>();
        // the guilds the player applied to, and when
        public Dictionary<ulong, long> GuildApplied = new Dictionary<ulong, long>();
        // the guild shop: the goods the guild activated, what the player bought
        public _GuildShop GuildShop = new _GuildShop();
        public _GuildShopBuyInfo GuildShopBought = new _GuildShopBuyInfo();
        // the fish fed today (the contribution), and the guild quiz's question while it runs
        public _GuildContribute Contribute = new _GuildContribute();
        public _GuildAnswer Answer;
        // the boss trail's tickets, and the level of the trail's fight that runs (0: none)
        public int TrailTickets, TrailFight;
        // the guild's part in the guild tournament (GVG): its members with their cards, and those who defend
        public _DBGuildBattle_Guild Gvg;
    }

    public partial class Server
    {
        public const int GC_GUILD_BRIEF_LIST_ID = 246, GC_GUILD_INFO_ID = 248, GC_GUILD_MEMBER_OPERATION_ID = 266, GC_GUILD_APPLY_LIST_ID = 628;
        public const int GC_SYNC_USER_GUILD_SHOP_ID = 590, GC_SYNC_GUILD_SHOP_ID = 600;
        public const int GC_GUILD_CONTRIBUTE_SYNC_ID = 544, GC_GUILD_ANSWER_ID = 678, GC_GUILD_ANSWER_RIGHT_RET_ID = 680;
        public const int GC_SYNC_GUILDBOSSTRAIL_ID = 718, GC_GUILDBOSSTRAIL_BATTLEFINISH_ID = 766, GC_RET_GVG_STATIC_INFO_ID = 1825;

        partial class Connection
        {
            // the guilds of the list: guildN=guid,name,province,owner,quick join (1: an application joins at once)
            IEnumerable<string[]> OtherGuilds()
            {
                for (int i = 1; m_server.m_settings.Values.ContainsKey("guild" + i); i++)
                    yield return m_server.m_settings.Get("guild" + i, string.Empty).Split(',');
            }

            static long Now() { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }

            // a guild's price in bound diamonds and its places (the game config; GameServer.txt guildCreatePrice, guildMemberCnt);
            // the city guard's hour (HHMM, by the server's clock) and its days of the week (defenderStartTime, defenderEndTime,
            // defenderOpenDayRange)
            void SyncGuildConfig()
            {
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.GuildCreatePrice = m_server.m_settings.GetInt("guildCreatePrice", 0);
                config.GuildMemberCnt = m_server.m_settings.GetInt("guildMemberCnt", 0);
                config.DefenderStartTime = m_server.m_settings.GetInt("defenderStartTime", 1930);
                config.DefenderEndTime = m_server.m_settings.GetInt("defenderEndTime", 2000);
                config.DefenderOpenDayRange = m_server.m_settings.GetInt("defenderOpenDayRange", 67);
                Send(GC_SYNC_GAMECONFIG_ID, Serialize(config));
            }

            _GuildMember Member(ulong guildId, ulong guid, string name, int level, int job)
            {
                _GuildMember m = new _GuildMember();
                m.GuildId = guildId;
                m.Guid = guid;
                m.Name = name;
                m.Level = (uint)level;
                m.Job = job;
                m.sex = 1;
                m.JoinTime = m.LastLoginTime = Now();
                return m;
            }

            _GuildBrief Brief(_Guild g, string owner, int members)
            {
                _GuildBrief b = new _GuildBrief();
                b.Guid = g.Guid;
                b.Name = g.Name;
                b.Icon = g.Icon;
                b.Slogen = g.Slogen;
                b.Location = g.Location;
                b.OwnerName = owner;
                b.MemberCount = members;
                b.MaxMemberCount = m_server.m_settings.GetInt("guildMaxMembers", 30);
                return b;
            }

            _Guild OtherGuild(string[] row)
            {
                _Guild g = new _Guild();
                g.Guid = ulong.Parse(row[0]);
                g.Name = row[1];
                g.Location = new _GuildLoc();
                g.Location.Province = row[2];
                g.Icon = 2;
                g.Slogen = string.Empty;
                g.Announcement = string.Empty;
                g.QuickJoin = row[4] == "1";
                g.DefenderData = new _DefenderGuildData();
                g._guildBossTrail = BossTrail();
                return g;
            }

            void SendGuild(GuildInfoSyncType type, _Guild guild)
            {
                GC_GUILD_INFO info = new GC_GUILD_INFO();
                info.SyncType = type;
                info.Guild = guild;
                Send(GC_GUILD_INFO_ID, Serialize(info));
            }

            void SendMembers(GuildOperation op, IEnumerable<_GuildMember> members)
            {
                GC_GUILD_MEMBER_OPERATION pak = new GC_GUILD_MEMBER_OPERATION();
                pak.Operation = op;
                pak.Members.AddRange(members);
                Send(GC_GUILD_MEMBER_OPERATION_ID, Serialize(pak));
            }

            void SendApplied()
            {
                GC_GUILD_APPLY_LIST pak = new GC_GUILD_APPLY_LIST();
                foreach (KeyValuePair<ulong, long> a in m_player.GuildApplied)
                {
                    pak.guildIds.Add(a.Key);
                    pak.applytime.Add(a.Value);
                }
                Send(GC_GUILD_APPLY_LIST_ID, Serialize(pak));
            }

            // the location that the client syncs is kept with the player
            void On_CG_SYNC_LOC(CG_SYNC_LOC request)
            {
                if (m_player != null)
                    m_player.Loc = request.loc;
                Console.WriteLine("location of " + m_account + ": " + request.loc.lat + ", " + request.loc.lng);
            }

            // the guilds of the settings and the player's own, by name when asked; one page
            void On_CG_LBS_GUILD_LIST(CG_LBS_GUILD_LIST request)
            {
                GC_GUILD_BRIEF_LIST list = new GC_GUILD_BRIEF_LIST();
                list.Usage = request.Usage;
                list.Manual = request.Manual;
                list.Page = Math.Max(request.Page, 0);
                if (request.Page <= 0)
                {
                    if (m_player != null && m_player.Guild != null)
                        list.List.Add(Brief(m_player.Guild, m_player.User.name, m_player.GuildMembers.Count(m => m.Job != (int)GuildJob.APPLYCANT)));
                    foreach (string[] row in OtherGuilds())
                        list.List.Add(Brief(OtherGuild(row), row[3], 1));
                    if (!string.IsNullOrEmpty(request.NameFilter))
                        list.List.RemoveAll(b => !b.Name.Contains(request.NameFilter));
                }
                Send(GC_GUILD_BRIEF_LIST_ID, Serialize(list));
            }

            // the player founds a guild for its price and owns it; the players of the settings apply to it; the members go with the guild
            void On_CG_CREATE_GUILD(CG_CREATE_GUILD request, GC_CREATE_GUILD reply)
            {
                m_player.BindYuanBao -= m_server.m_settings.GetInt("guildCreatePrice", 0);
                Send(GC_SYN_ATTR_ID, Serialize(new GC_SYN_ATTR { BindYuanBao = m_player.BindYuanBao }));
                _Guild g = new _Guild();
                lock (m_server.m_lock)
                {
                    g.Guid = m_server.m_nextGuid++;
                }
                g.Name = request.Name;
                g.Announcement = request.Announcement;
                g.Slogen = request.Slogen;
                g.Icon = request.Icon;
                g.Location = request.Location;
                g.CreateTime = Now();
                g.QuickJoin = false;
                g.DefenderData = new _DefenderGuildData();
                g._guildBossTrail = BossTrail();
                m_player.Guild = g;
                m_player.GuildApplied.Clear();
                m_player.GuildMembers.Clear();
                m_player.GuildMembers.Add(Member(g.Guid, m_player.User.guid, m_player.User.name, m_player.User.level, (int)GuildJob.OWNER));
                for (int i = 1; m_server.m_settings.Values.ContainsKey("guildApplicant" + i); i++)
                {
                    string[] row = m_server.m_settings.Get("guildApplicant" + i, string.Empty).Split(',');
                    m_player.GuildMembers.Add(Member(g.Guid, ulong.Parse(row[0]), row[1], int.Parse(row[2]), (int)GuildJob.APPLYCANT));
                }
                SendGuild(GuildInfoSyncType.GIST_CREATE, g);
                SendMembers(GuildOperation.GO_SYNC_MEM, m_player.GuildMembers);
                SendGuildDaily();
            }

            void On_CG_REFRESH_GUILD_MEMBERS(CG_REFRESH_GUILD_MEMBERS request)
            {
                SendMembers((GuildOperation)request.GuildOperation, m_player.GuildMembers);
            }

            void On_CG_GUILD_OPERATION(CG_GUILD_OPERATION request)
            {
                switch (request.OpType)
                {
                case GuildOperation.GO_APPLICATION:
                    string[] row = OtherGuilds().FirstOrDefault(r => r[0] == request.ParamUint64_1.ToString());
                    if (row == null || m_player.Guild != null)
                        return;
                    if (row[4] != "1")
                    {
                        m_player.GuildApplied[request.ParamUint64_1] = Now();
                        SendApplied();
                        return;
                    }
                    // a guild of quick join takes the player at once
                    _Guild g = OtherGuild(row);
                    m_player.Guild = g;
                    m_player.GuildApplied.Clear();
                    m_player.GuildMembers.Clear();
                    m_player.GuildMembers.Add(Member(g.Guid, g.Guid + 1, row[3], 10, (int)GuildJob.OWNER));
                    m_player.GuildMembers.Add(Member(g.Guid, m_player.User.guid, m_player.User.name, m_player.User.level, (int)GuildJob.REGULAR));
                    SendApplied();
                    SendGuild(GuildInfoSyncType.GIST_JOIN, g);
                    SendMembers(GuildOperation.GO_SYNC_MEM, m_player.GuildMembers);
                    SendGuildDaily();
                    return;
                case GuildOperation.GO_LEAVE:
                    m_player.Guild = null;
                    m_player.GuildMembers.Clear();
                    SendGuild(GuildInfoSyncType.GIST_LEAVE, new _Guild());
                    return;
                case GuildOperation.GO_DEL_MEM:
                    _GuildMember kicked = m_player.GuildMembers.FirstOrDefault(m => m.Guid == request.ParamUint64_2 && m.Job != (int)GuildJob.OWNER);
                    if (kicked == null)
                        return;
                    m_player.GuildMembers.Remove(kicked);
                    SendMembers(GuildOperation.GO_DEL_MEM, new[] { kicked });
                    return;
                case GuildOperation.GO_MOD_ANNOUNCEMENT:
                    if (m_player.Guild == null)
                        return;
                    m_player.Guild.Announcement = request.ParamStr;
                    _Guild alter = new _Guild();
                    alter.Announcement = request.ParamStr;
                    SendGuild(GuildInfoSyncType.GIST_SYNC_ALTER, alter);
                    return;
                }
                Console.WriteLine("guild operation " + request.OpType + " not kept");
            }

            // the day chosen for the guild's city guard: the guard expects to open on it (DefenderGuildStatus EXPECT_OPEN, 3)
            void On_CG_DEFENDER_CHANGE_TIME(CG_DEFENDER_CHANGE_TIME request)
            {
                if (m_player.Guild == null)
                    return;
                m_player.Guild.DefenderData.Status = (int)DefenderGuildStatus.EXPECT_OPEN;
                m_player.Guild.DefenderData.OpenDay = request.OpenDay;
                _Guild alter = new _Guild();
                alter.DefenderData = m_player.Guild.DefenderData;
                SendGuild(GuildInfoSyncType.GIST_SYNC_ALTER, alter);
            }

            // the one-key application: to each guild of the list that does not take members at once
            void On_CG_GUILD_APPLY(CG_GUILD_APPLY request)
            {
                if (m_player.Guild != null)
                    return;
                foreach (string[] row in OtherGuilds().Where(r => r[4] != "1"))
                    m_player.GuildApplied[ulong.Parse(row[0])] = Now();
                SendApplied();
            }

            void On_CG_GUILD_APPLY_CANCLE(CG_GUILD_APPLY_CANCLE request)
            {
                m_player.GuildApplied.Remove(request.guildId);
                SendApplied();
            }

            // the owner takes an applicant in as a member, or turns the application down
            void On_CG_GUILD_APPLICATION_REPLY(CG_GUILD_APPLICATION_REPLY request)
            {
                _GuildMember m = m_player.GuildMembers.FirstOrDefault(x => x.Guid == request.ApplicantId && x.Job == (int)GuildJob.APPLYCANT);
                if (m == null)
                    return;
                if (!request.Agree)
                {
                    m_player.GuildMembers.Remove(m);
                    SendMembers(GuildOperation.GO_DEL_MEM, new[] { m });
                    return;
                }
                m.Job = (int)GuildJob.REGULAR;
                m.JoinTime = Now();
                SendMembers(GuildOperation.GO_ADD_MEM, new[] { m });
            }
        
            // the guild shop: an activated good is kept for the guild, a bought one counts for the player
            void On_CG_ACTIVATE_GUILD_SHOP_ITEM(CG_ACTIVATE_GUILD_SHOP_ITEM request, GC_ACTIVATE_GUILD_SHOP_ITEM reply)
            {
                m_player.GuildShop.ActivatedItems.Add(new _GuildShopItem { ShopItemID = request.ShopItemID, ActiveTime = Now() });
                reply.Succeed = true;
                GC_SYNC_GUILD_SHOP sync = new GC_SYNC_GUILD_SHOP();
                sync.GuildShop = m_player.GuildShop;
                Send(GC_SYNC_GUILD_SHOP_ID, Serialize(sync));
            }

            void On_CG_BUY_GUILD_SHOP_ITEM(CG_BUY_GUILD_SHOP_ITEM request, GC_BUY_GUILD_SHOP_ITEM reply)
            {
                _GuildShopBuyItem bought = m_player.GuildShopBought.BoughtItems.FirstOrDefault(b => b.ShopItemID == request.ShopItemID);
                if (bought == null)
                    m_player.GuildShopBought.BoughtItems.Add(bought = new _GuildShopBuyItem { ShopItemID = request.ShopItemID });
                bought.BuyCount += request.Count;
                reply.Succeed = true;
                GC_SYNC_USER_GUILD_SHOP sync = new GC_SYNC_USER_GUILD_SHOP();
                sync.UserGuildShop = m_player.GuildShopBought;
                Send(GC_SYNC_USER_GUILD_SHOP_ID, Serialize(sync));
            }

            // a member's day in the guild: the fish fed today against the day's count, and the quiz's question while
            // guildAnswer of the settings (question id, answer, seconds to answer, the question's line) runs
            void SendGuildDaily()
            {
                m_player.Contribute.MaxContributeCount = m_server.m_settings.GetInt("guildContributeMax", 0);
                m_player.Contribute.IsCanGetYesterdayAward = false;
                GC_GUILD_CONTRIBUTE_SYNC sync = new GC_GUILD_CONTRIBUTE_SYNC();
                sync.GuildContributeData = m_player.Contribute;
                Send(GC_GUILD_CONTRIBUTE_SYNC_ID, Serialize(sync));
                m_player.TrailTickets = m_server.m_settings.GetInt("guildBossTrailTickets", 0);
                SendTrailTickets();
                string[] quiz = m_server.m_settings.Get("guildAnswer", string.Empty).Split(',');
                if (quiz.Length < 4)
                    return;
                m_player.Answer = new _GuildAnswer { questionId = int.Parse(quiz[0]), questionIndex = 0, deadline = Now() + int.Parse(quiz[2]) };
                GC_GUILD_ANSWER question = new GC_GUILD_ANSWER();
                question.info = m_player.Answer;
                Send(GC_GUILD_ANSWER_ID, Serialize(question));
                // the question is asked in the guild's channel
                GC_CHAT line = new GC_CHAT();
                line.chat = new _Chat { Content = quiz[3], Channel = (ulong)CHANNELTYPE.CHANNEL_GUILD, SenderGuid = m_player.Guild.Guid, SenderName = m_player.Guild.Name,
                    SendTime = Now(), BigEmoj = -1, guild = m_player.Guild.Guid };
                Send(GC_CHAT_ID, Serialize(line));
            }

            // a guild line that gives the quiz's answer in time is right
            void AnswerGuildQuiz(string line)
            {
                string[] quiz = m_server.m_settings.Get("guildAnswer", string.Empty).Split(',');
                if (m_player.Guild == null || m_player.Answer == null || quiz.Length < 3 || line != quiz[1] || Now() > m_player.Answer.deadline)
                    return;
                Send(GC_GUILD_ANSWER_RIGHT_RET_ID, Serialize(new GC_GUILD_ANSWER_RIGHT_RET()));
            }

            // a fish fed: the guild's fish (guildContribute of the settings: the fish's row, how many it counts) and the
            // player's count go up
            void On_CG_GUILD_CONTRIBUTE(CG_GUILD_CONTRIBUTE request, GC_GUILD_CONTRIBUTE_RET reply)
            {
                string[] fish = m_server.m_settings.Get("guildContribute", "1,1").Split(',');
                if (m_player.Guild == null || m_player.Contribute.ContributePoint >= m_player.Contribute.MaxContributeCount)
                    return;
                m_player.Contribute.ContributePoint++;
                m_player.Guild.GuildContributePoint += int.Parse(fish[1]);
                reply.award.Add(new _GuildContributeAward { ContributeId = int.Parse(fish[0]) });
                _Guild alter = new _Guild();
                alter.GuildContributePoint = m_player.Guild.GuildContributePoint;
                SendGuild(GuildInfoSyncType.GIST_SYNC_ALTER, alter);
                GC_GUILD_CONTRIBUTE_SYNC sync = new GC_GUILD_CONTRIBUTE_SYNC();
                sync.GuildContributeData = m_player.Contribute;
                Send(GC_GUILD_CONTRIBUTE_SYNC_ID, Serialize(sync));
            }

            // the boss trail of a guild: its first level is being fought, the boss with the HP left of guildBossTrail
            _GuildBossTrail BossTrail()
            {
                _GuildBossTrail trail = new _GuildBossTrail();
                trail.guildBossTrailLevelData.Add(new _GuildBossTrailLevelData { level = 1, state = _GuildBossTrailLevelData.LevelStateType.PASSING,
                    bossBloodVolume = m_server.m_settings.GetInt("guildBossTrailHP", 0) });
                return trail;
            }

            void SendTrailTickets()
            {
                GC_SYNC_GUILDBOSSTRAIL sync = new GC_SYNC_GUILDBOSSTRAIL();
                sync.ticketNum = m_player.TrailTickets;
                Send(GC_SYNC_GUILDBOSSTRAIL_ID, Serialize(sync));
            }

            // a fight with the trail's boss takes a ticket; the battle is the server-run one
            void On_CG_GUILDBOSSTRAIL_BATTLE(CG_GUILDBOSSTRAIL_BATTLE request)
            {
                if (m_player.Guild == null || m_player.TrailTickets <= 0)
                    return;
                m_player.TrailTickets--;
                m_player.TrailFight = request.level;
                SendTrailTickets();
                StartBattle((int)BattleRetType.GuildBossTrail);
            }

            // the fight's end: a won fight hits the boss for guildBossTrailHit of its HP, and the guild's trail comes again
            void FinishTrail(int winSide)
            {
                _GuildBossTrailLevelData level = m_player.Guild == null ? null : m_player.Guild._guildBossTrail.guildBossTrailLevelData.FirstOrDefault(l => l.level == m_player.TrailFight);
                m_player.TrailFight = 0;
                if (level == null || winSide != (int)BattleSide.bs_Blue)
                    return;
                int hit = Math.Min(level.bossBloodVolume, m_server.m_settings.GetInt("guildBossTrailHit", 0));
                level.bossBloodVolume -= hit;
                GC_GUILDBOSSTRAIL_BATTLEFINISH finish = new GC_GUILDBOSSTRAIL_BATTLEFINISH();
                finish.hitValue = hit;
                Send(GC_GUILDBOSSTRAIL_BATTLEFINISH_ID, Serialize(finish));
                _Guild alter = new _Guild();
                alter._guildBossTrail = m_player.Guild._guildBossTrail;
                GC_GUILD_INFO info = new GC_GUILD_INFO();
                info.SyncType = GuildInfoSyncType.GIST_SYNC_ALTER;
                info.SubSyncType = GuildInfoSubSyncType.GISST_SYNC_TRAIL;
                info.Guild = alter;
                Send(GC_GUILD_INFO_ID, Serialize(info));
            }

            // the guild's tournament record: each member, with a card for each of the two battles, attacks until chosen
            void On_CG_REQ_GVG_STATIC_INFO(CG_REQ_GVG_STATIC_INFO request, GC_RET_GVG_STATIC_INFO reply)
            {
                if (m_player.Guild == null)
                    return;
                if (m_player.Gvg == null || m_player.Gvg.guild != m_player.Guild.Guid)
                {
                    m_player.Gvg = new _DBGuildBattle_Guild { guild = m_player.Guild.Guid, guildName = m_player.Guild.Name };
                    foreach (_GuildMember m in m_player.GuildMembers.Where(x => x.Job != (int)GuildJob.APPLYCANT))
                    {
                        _DBGuildBattle_Member gm = new _DBGuildBattle_Member { player = m.Guid, playerName = m.Name, state = _DBGuildBattle_Member.GUILD_BATTLE_MSTATE.ATTACK };
                        gm.cardList1.Add(new _DBGuildBattle_Card { cardGuid = (long)m.Guid });
                        gm.cardList2.Add(new _DBGuildBattle_Card { cardGuid = (long)m.Guid });
                        m_player.Gvg.member.Add(gm);
                    }
                }
                reply.mGuildStaticInfo = m_player.Gvg;
                // the reply's id is not the request's next (which the client drops): it goes under its own
                Send(GC_RET_GVG_STATIC_INFO_ID, Serialize(reply));
            }

            // the leader's choice of defenders: the record with them comes first, then the reply
            void On_CG_GUILD_BATTLE_PLAYERLIST(CG_GUILD_BATTLE_PLAYERLIST request, GC_GUILD_BATTLE_PLAYERLIST reply)
            {
                if (m_player.Gvg == null)
                    return;
                foreach (_DBGuildBattle_Member m in m_player.Gvg.member)
                    m.state = request.player.Contains(m.player) ? _DBGuildBattle_Member.GUILD_BATTLE_MSTATE.DEFEND : _DBGuildBattle_Member.GUILD_BATTLE_MSTATE.ATTACK;
                GC_RET_GVG_STATIC_INFO info = new GC_RET_GVG_STATIC_INFO();
                info.mGuildStaticInfo = m_player.Gvg;
                Send(GC_RET_GVG_STATIC_INFO_ID, Serialize(info));
            }
        }
    }
}
