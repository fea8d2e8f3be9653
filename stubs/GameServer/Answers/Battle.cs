// The server stand-in's answers of the story levels (and a story line's first award), the tower, awakening and soul star copies (and the soul star defence: its fights' rewards and their items, the teams saved) and a server-run battle: the story line of a new player, a
// story level's monsters, a fight's start, rounds, speed and end built from the request and the player's card, and the level that a won fight gives.
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public int LastBattle;                                              // the id of the player's last battle
        public bool InBattle;                                               // that battle runs
        public int StoryLevel = -1;                                         // the story level that the player is in
        public int FightMonster = -1;                                       // the monster of a story level's fight
        public CG_REQ_TOWER_COPY_SCENE_FIGHT TowerFight;                    // the tower floor of a fight
        public int CopyFight = -1, CopyFightBase, CopyFightLevel;           // the awakening or soul star copy of a fight (its battle type), its level
        public Dictionary<int, int> AwakenPassed = new Dictionary<int, int>(), SoulStarPassed = new Dictionary<int, int>(); // copy -> the highest level passed
        public List<_DBSoulstarSceneCopyOfflineDefenceData> Defences = new List<_DBSoulstarSceneCopyOfflineDefenceData>(); // the soul star levels that teams defend
        public List<_DBSoulStarOfflineteam> SoulStarTeams = new List<_DBSoulStarOfflineteam>(); // the teams saved for the defences
        public List<_StoryLevelMonster> Monsters = new List<_StoryLevelMonster>();
        public Dictionary<int, int> Stars = new Dictionary<int, int>();     // story level -> stars
    }

    public partial class Server
    {
        public const int GC_SYNC_STORY_DATA_ID = 28, GC_HERO_ADDEXP_ID = 171, GC_UPDATE_STORY_LEVEL_ID = 198, GC_UPDATE_STORY_LEVEL_FIN_ID = 202;
        public const int GC_UPDATE_TOWER_COPY_SCENE_ID = 368, GC_UPDATE_AWAKEN_COPY_SCENE_ID = 222, GC_UPDATE_SOULSTAR_COPY_SCENE_ID = 87;
        public const int GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE_ID = 89, GC_SOULSTAR_COPY_OFFLLINE_BEGIN_ID = 92;
        public const int GC_ENTER_BATTLE_ID = 1802, GC_BATTLE_EVENTS_ID = 1810, GC_COMMON_BATTLE_FINISH_ID = 1812;
        // the battle's user object, and the role ids of the player's card and of the enemy
        const int USER_OBJ = 1, OUR_ROLE = 1, ENEMY_ROLE = 2;

        partial class Connection
        {
            // a new player has finished the story line of the first chapter; the tower copy's issue is the server's
            // month, so its clock goes first
            void SyncStory()
            {
                SendHeartbeat();
                GC_SYNC_STORY_DATA story = new GC_SYNC_STORY_DATA();
                story.idx.Add(m_server.m_settings.GetInt("storyLine", 1));
                story.id.Add(-1);
                story.fin.Add(1);
                story.award.Add(true);
                Send(GC_SYNC_STORY_DATA_ID, Serialize(story));
                SendStars(true);
            }

            void SendStars(bool full)
            {
                GC_UPDATE_STORY_LEVEL_FIN fin = new GC_UPDATE_STORY_LEVEL_FIN();
                fin.Full = full;
                foreach (KeyValuePair<int, int> star in m_player.Stars)
                {
                    fin.Finished_Levels.Add(star.Key);
                    fin.Stars.Add(star.Value);
                }
                Send(GC_UPDATE_STORY_LEVEL_FIN_ID, Serialize(fin));
            }

            // a story of a line: from its step asked for, or from the first story of the settings
            void On_CG_ENTER_STORY(CG_ENTER_STORY request, GC_ENTER_STORY reply)
            {
                reply.id = request.id >= 0 ? request.id : m_server.m_settings.GetInt("storyBegin", 1);
                reply.ret = 0;
            }

            // the first award of a story line that the player has finished (the settings' storyLine, or one ended here) is
            // taken: the line comes back with its award taken; a line not finished (or none, -1) has no award to take
            void On_CG_GET_STORY_FIRST_AWARD(CG_GET_STORY_FIRST_AWARD request)
            {
                if (request.index != m_server.m_settings.GetInt("storyLine", 1) && !m_player.StoryFins.ContainsKey(request.index))
                    return;
                GC_SYNC_STORY_DATA story = new GC_SYNC_STORY_DATA();
                story.idx.Add(request.index);
                story.id.Add(-1);
                story.fin.Add(1);
                story.award.Add(true);
                Send(GC_SYNC_STORY_DATA_ID, Serialize(story));
            }

            // the player leaves the story where he is
            void On_CG_LEAVE_STORY(CG_LEAVE_STORY request, GC_LEAVE_STORY reply)
            {
                reply.sceneId = m_player.User.scene;
            }

            // the level's monsters (the waves that the settings name, one monster each), and a treasure hunt that it offers,
            // sent before the reply enters the level
            void On_CG_REQ_NEW_STORY_LEVEL(CG_REQ_NEW_STORY_LEVEL request, GC_RET_NEW_STORY_LEVEL reply)
            {
                m_player.Monsters.Clear();
                foreach (string wave in m_server.m_settings.Get("storyWaves", "1").Split(','))
                    m_player.Monsters.Add(new _StoryLevelMonster { Id = m_player.Monsters.Count + 1, WaveId = int.Parse(wave), IsBoss = false });
                m_player.StoryLevel = request.LevelId;
                SendMonsters();
                OfferTreasureHunt(request.LevelId);
            }

            void SendMonsters()
            {
                GC_UPDATE_STORY_LEVEL level = new GC_UPDATE_STORY_LEVEL();
                level.State = 1;
                level.Spirit = 0;
                level.impactId = -1;
                level.FullMonsters.AddRange(m_player.Monsters);
                Send(GC_UPDATE_STORY_LEVEL_ID, Serialize(level));
            }

            // the fight with a monster of the level: a server-run battle of the player's card against one enemy
            void On_CG_REQ_STORY_LEVEL_FIGHT(CG_REQ_STORY_LEVEL_FIGHT request)
            {
                m_player.FightMonster = request.Id;
                StartBattle((int)Games.GlobeDefine.BattleRetType.StoryLevel);
            }

            // a floor of the tower copy: the same battle
            void On_CG_REQ_TOWER_COPY_SCENE_FIGHT(CG_REQ_TOWER_COPY_SCENE_FIGHT request)
            {
                m_player.TowerFight = request;
                StartBattle((int)Games.GlobeDefine.BattleRetType.TowerCopyType);
            }

            // a level of an awakening or a soul star copy: the same battle
            void On_CG_REQ_AWAKEN_COPY_SCENE_FIGHT(CG_REQ_AWAKEN_COPY_SCENE_FIGHT request)
            {
                CopyFight((int)Games.GlobeDefine.BattleRetType.AwakenCopyScene, request.copySceneBaseId, request.level);
            }

            void On_CG_REQ_SOULSTAR_COPY_SCENE_FIGHT(CG_REQ_SOULSTAR_COPY_SCENE_FIGHT request)
            {
                CopyFight((int)Games.GlobeDefine.BattleRetType.SoulStarCS, request.copySceneBaseId, request.level);
            }

            // a team defends a passed level of the soul star defence copy (base 1) from now on
            void On_CG_SOULSTAR_COPY_OFFLLINE_BEGIN(CG_SOULSTAR_COPY_OFFLLINE_BEGIN request, GC_SOULSTAR_COPY_OFFLLINE_BEGIN reply)
            {
                int passed;
                if (request.data != null && m_player.SoulStarPassed.TryGetValue(1, out passed) && passed >= request.data.level
                    && !m_player.Defences.Exists(d => d.level == request.data.level))
                {
                    request.data.time = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    // the fights that its team has held by the player's next look (GameServer.txt soulStarDefenceFights: 1 won, 0 lost)
                    foreach (string fight in m_server.m_settings.Get("soulStarDefenceFights", string.Empty).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
                        request.data.results.Add(fight == "1");
                    m_player.Defences.Add(request.data);
                }
                reply.data.AddRange(m_player.Defences);
            }

            // the defences' fights are taken: each one into the history of results, and the levels' fights begin again
            void On_CG_SOULSTAR_COPY_OFFLLINE_AWARD(CG_SOULSTAR_COPY_OFFLLINE_AWARD request, GC_SOULSTAR_COPY_OFFLLINE_AWARD reply)
            {
                reply.history = new _DBSoulstarSceneCopyOfflineDefenceResults();
                foreach (_DBSoulstarSceneCopyOfflineDefenceData defence in m_player.Defences)
                {
                    foreach (bool won in defence.results)
                    {
                        reply.history.results.Add(new _DBSoulstarSceneCopyOfflineDefenceResult { time = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds(), level = defence.level, isWin = won, dropItem = -1 });
                        // the items of the level's SoulStarCopySceneOfflineMode row: its win's or its loss's DropPreview row
                        string[] mode = TableRow("SoulStarCopySceneOfflineMode", defence.level);
                        if (mode != null)
                            GiveDropPreview(int.Parse(mode[won ? 2 : 3]), 1);
                    }
                    defence.results.Clear();
                }
                GC_SOULSTAR_COPY_OFFLLINE_BEGIN defences = new GC_SOULSTAR_COPY_OFFLLINE_BEGIN();
                defences.data.AddRange(m_player.Defences);
                Send(GC_SOULSTAR_COPY_OFFLLINE_BEGIN_ID, Serialize(defences));
            }

            // a team saved for the defences, or the saved teams of the indexes deleted; the list comes back (under its own
            // message, GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE_ID)
            void On_CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE(CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE request, GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE reply)
            {
                List<int> deleted = new List<int>(request.DelIndex);
                deleted.Sort();
                deleted.Reverse();
                foreach (int index in deleted)
                    if (index >= 0 && index < m_player.SoulStarTeams.Count)
                        m_player.SoulStarTeams.RemoveAt(index);
                if (deleted.Count == 0 && request.team != null && request.team.guid.Count > 0)
                    m_player.SoulStarTeams.Add(request.team);
                reply.team = new List<_DBSoulStarOfflineteam>(m_player.SoulStarTeams);
            }

            void CopyFight(int retType, int baseId, int level)
            {
                m_player.CopyFight = retType;
                m_player.CopyFightBase = baseId;
                m_player.CopyFightLevel = level;
                StartBattle(retType);
            }

            void StartBattle(int retType)
            {
                m_player.InBattle = true;
                m_player.FightType = retType;
                GC_ENTER_BATTLE battle = new GC_ENTER_BATTLE();
                battle.battleType = GC_ENTER_BATTLE.BattleType.ServerSingle;
                battle.battleId = m_server.m_settings.GetInt("storyBattle", 1);
                battle.id = ++m_player.LastBattle;
                battle.battleSeed = 0;
                battle.battleRetType = retType;
                battle.userObjId = USER_OBJ;
                battle.side = (int)Games.GlobeDefine.BattleSide.bs_Blue;
                battle.cardGuids.Add(m_player.Card.Guid);
                battle.heroId = -1;
                Send(GC_ENTER_BATTLE_ID, Serialize(battle));
            }

            // the client is in the battle's scene: the roles are made ready, the player's card against the enemy
            void On_CG_ENTER_BATTLE_SCENE(CG_ENTER_BATTLE_SCENE request)
            {
                if (!m_player.InBattle)
                    return;
                PrepareEvent prepare = new PrepareEvent();
                prepare.blues.Add(Role(OUR_ROLE, 0, m_player.Card.CardId, USER_OBJ));
                prepare.reds.Add(Role(ENEMY_ROLE, 1, m_server.m_settings.GetInt("storyEnemyRole", 2), 0));
                BattleMsg msg = new BattleMsg();
                msg.events.Add(new BattleEvent { type = (int)BattleEventType.Prepare, prepareEvent = prepare });
                SendEvents(msg);
            }

            // the client is ready: the start, and the first round, the player's card's
            void On_CG_BATTLE_READY(CG_BATTLE_READY request, GC_BATTLE_READY reply)
            {
                reply.playerGuid = m_player.User.guid;
                if (!m_player.InBattle)
                    return;
                BattleMsg msg = new BattleMsg();
                msg.events.Add(new BattleEvent { type = (int)BattleEventType.BattleStart, battleStartEvent = new BattleStartEvent { hasDefaultEnv = true, envID = -1 } });
                msg.events.Add(new BattleEvent { type = (int)BattleEventType.RoundBegin, roundBeginEvent = new RoundBeginEvent { roundRoleID = OUR_ROLE, isNeedPlayerInput = true, roundCount = 1, userObjId = USER_OBJ } });
                SendEvents(msg);
            }

            // the copy's level of the fight is passed, if it is higher than those passed before
            Dictionary<int, int> Pass(Dictionary<int, int> passed)
            {
                int level;
                if (!passed.TryGetValue(m_player.CopyFightBase, out level) || level < m_player.CopyFightLevel)
                    passed[m_player.CopyFightBase] = m_player.CopyFightLevel;
                return passed;
            }

            RoleSync Role(int role, int side, int baseId, int userObj)
            {
                RoleSync sync = new RoleSync { roleBaseID = baseId, roleID = role, hp = 100, maxHP = 100, side = side, battlePos = 0, battlePosArea = side == 0 ? 0 : 2, userObjId = userObj, cardId = side == 0 ? baseId : -1, isHeroCard = false };
                sync.skills.AddRange(Skills(baseId));
                return sync;
            }

            // a role's skills: the SKILL_* cells of its RoleBaseAttr row that hold one
            List<int> Skills(int baseId)
            {
                List<int> skills = new List<int>();
                string[] row = TableRow("RoleBaseAttr", baseId);
                for (int i = 6; row != null && i <= 11; i++)
                    if (row[i] != "-1" && row[i] != string.Empty)
                        skills.Add(int.Parse(row[i]));
                return skills;
            }

            void SendEvents(BattleMsg msg)
            {
                GC_BATTLE_EVENTS events = new GC_BATTLE_EVENTS();
                events.msg = msg;
                Send(GC_BATTLE_EVENTS_ID, Serialize(events));
            }

            // the player's input of the round: the card uses the skill chosen on the target chosen (a skip of auto: its first
            // skill on the enemy); the target falls, and the side left standing wins
            void On_CG_SEND_BATTLE_INPUT(CG_SEND_BATTLE_INPUT request)
            {
                if (request.cmd == null || request.cmd.type == (int)BattleCmdType.SetAuto || request.id != m_player.LastBattle || !m_player.InBattle)
                    return;
                PlayerUseSkillCmd chosen = request.cmd.useSkillCmd;
                int target = chosen != null ? chosen.targetSelected : ENEMY_ROLE;
                List<int> skills = Skills(m_player.Card.CardId);
                int index = chosen != null ? chosen.skillSelected : 0;
                HitResult result = new HitResult { targetID = target };
                result.events.Add(new BattleEvent { type = (int)BattleEventType.Hit, hitEvent = new HitEvent { senderID = OUR_ROLE, targetID = target, hitType = 0, val = 100 } });
                result.events.Add(new BattleEvent { type = (int)BattleEventType.Kill, killRoleEvent = new KillRoleEvent { killerID = OUR_ROLE, roleID = target } });
                UseSkillEvent use = new UseSkillEvent { casterID = OUR_ROLE, targetID = target, usedSkillID = index >= 0 && index < skills.Count ? skills[index] : -1 };
                use.hits.Add(new Hit { isAnimHit = false });
                use.hits[0].hitResults.Add(result);
                BattleMsg msg = new BattleMsg();
                msg.events.Add(new BattleEvent { type = (int)BattleEventType.Round, roundEvent = new RoundEvent { roundRoleID = OUR_ROLE, roundCount = 1, totalRoundCount = 1 } });
                msg.events.Add(new BattleEvent { type = (int)BattleEventType.UseSkill, skillEvent = use });
                SendEvents(msg);
                Finish((int)(target == ENEMY_ROLE ? Games.GlobeDefine.BattleSide.bs_Blue : Games.GlobeDefine.BattleSide.bs_Red));
            }

            // the battle's speed chosen (the battle window's speed button): the server's rounds come at once, and the
            // protocol has no reply to it
            void On_CG_CHANGE_BATTLE_SPEED(CG_CHANGE_BATTLE_SPEED request)
            {
                System.Console.WriteLine("battle speed " + request.speed);
            }

            // leaving a running battle loses it
            void On_CG_ASK_QUIT_BATTLE(CG_ASK_QUIT_BATTLE request)
            {
                if (request.id == m_player.LastBattle && m_player.InBattle)
                    Finish((int)Games.GlobeDefine.BattleSide.bs_Red);
            }

            // a PvP fight given up is lost
            void On_CG_REQ_SURRENDER(CG_REQ_SURRENDER request)
            {
                if (m_player.InBattle)
                    Finish((int)Games.GlobeDefine.BattleSide.bs_Red);
            }

            // the end; a won story fight takes the monster from the level, gives the level its stars, the hero and the card
            // their exp; a won tower floor or copy level is passed, and a soul star level gives a quartz; a won fight may bring
            // the augur's surprise; a won fight's exp and quartz go on its drop list before its end
            void Finish(int winSide)
            {
                _DROP_LIST drops = new _DROP_LIST();
                GC_COMMON_BATTLE_FINISH finish = new GC_COMMON_BATTLE_FINISH();
                finish.id = m_player.LastBattle;
                finish.winSide = winSide;
                int monster = m_player.FightMonster;
                CG_REQ_TOWER_COPY_SCENE_FIGHT tower = m_player.TowerFight;
                int copy = m_player.CopyFight;
                m_player.FightMonster = -1;
                m_player.TowerFight = null;
                m_player.CopyFight = -1;
                m_player.InBattle = false;
                if (winSide == (int)Games.GlobeDefine.BattleSide.bs_Blue && monster >= 0)
                {
                    m_player.Monsters.RemoveAll(m => m.Id == monster);
                    m_player.Stars[m_player.StoryLevel] = m_server.m_settings.GetInt("storyWinStars", 3);
                    SendMonsters();
                    SendStars(false);
                    drops.exp = AddHeroExp();
                    // the card exp (GameServer.txt storyWinCardExp), which the results window divides among the fight's cards
                    // other than the hero: all of it to the one card of the fight
                    drops.cardexp = m_server.m_settings.GetInt("storyWinCardExp", 0);
                    AddCardExp(m_player.Card, drops.cardexp);
                }
                if (winSide == (int)Games.GlobeDefine.BattleSide.bs_Blue && tower != null)
                {
                    GC_UPDATE_TOWER_COPY_SCENE pass = new GC_UPDATE_TOWER_COPY_SCENE();
                    pass.towerLastPass = new _DBTowerCopySceneInfo { lastIssue = tower.issue, lastPassLevelNomal = tower.level + 1, lastPassLevelHard = 0 };
                    Send(GC_UPDATE_TOWER_COPY_SCENE_ID, Serialize(pass));
                }
                if (m_player.TrailFight > 0)
                    FinishTrail(winSide);
                if (m_player.AsyncPVPFight >= 0)
                    FinishAsyncPVP(winSide);
                FinishRecord(winSide);
                if (winSide == (int)Games.GlobeDefine.BattleSide.bs_Blue)
                    AugurSurprise();
                if (winSide == (int)Games.GlobeDefine.BattleSide.bs_Blue && copy == (int)Games.GlobeDefine.BattleRetType.AwakenCopyScene)
                {
                    GC_UPDATE_AWAKEN_COPY_SCENE progress = new GC_UPDATE_AWAKEN_COPY_SCENE();
                    foreach (KeyValuePair<int, int> passed in Pass(m_player.AwakenPassed))
                        progress.progress.Add(new _AwakenCopySceneProgress { Id = passed.Key, maxLevel = passed.Value });
                    Send(GC_UPDATE_AWAKEN_COPY_SCENE_ID, Serialize(progress));
                }
                if (winSide == (int)Games.GlobeDefine.BattleSide.bs_Blue && copy == (int)Games.GlobeDefine.BattleRetType.SoulStarCS)
                {
                    GC_UPDATE_SOULSTAR_COPY_SCENE progress = new GC_UPDATE_SOULSTAR_COPY_SCENE();
                    foreach (KeyValuePair<int, int> passed in Pass(m_player.SoulStarPassed))
                        progress.progress.Add(new _CopySceneProgress { Id = passed.Key, maxLevel = passed.Value });
                    Send(GC_UPDATE_SOULSTAR_COPY_SCENE_ID, Serialize(progress));
                    _QUARTZ quartz = AddQuartz();
                    _DROP_ITEM drop = new _DROP_ITEM { droptype = (int)DROPITEMTYPE.DROP_ITEM_QUARTZ, dropid = quartz.QuartzId, dropcount = 1 };
                    drop.dropDynamicParamUin64.Add(quartz.Guid);
                    drops.drops.Add(drop);
                }
                if (winSide == (int)Games.GlobeDefine.BattleSide.bs_Blue)
                    Send(GC_DROP_LIST_ID, Serialize(new GC_DROP_LIST { dropchannel = (int)Games.GlobeDefine.DROP_CHANNEL.BATTLE, drop = drops }));
                Send(GC_COMMON_BATTLE_FINISH_ID, Serialize(finish));
            }
        }
    }
}
