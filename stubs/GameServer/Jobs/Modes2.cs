// The server stand-in's answers for the timed modes of job 13 (second share): the world boss and the luck emperor.
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    // the world bosses that the player sees (another player's, and the player's own once made)
    partial class Player
    {
        public List<_WorldBoss> WorldBosses;
        public bool LuckEmperorFinished;
    }

    public partial class Server
    {
        public const int GC_SYNC_GAMECONFIG_ID = 153, GC_WORLDBOSS_SYNC_ID = 1056, GC_LUCKEMPEROR_DATA_SYNC_ID = 847;

        partial class Connection
        {
            // the world boss's open time (the game config), and the player's energy and score
            void SyncWorldBoss()
            {
                Settings s = m_server.m_settings;
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.WorldBossBeginTime = long.Parse(s.Get("worldBossBegin", "0"));
                config.WorldBossBattleEndTime = long.Parse(s.Get("worldBossBattleEnd", "0"));
                config.WorldBossAllEndTime = long.Parse(s.Get("worldBossEnd", "0"));
                Send(GC_SYNC_GAMECONFIG_ID, GC_SYNC_GAMECONFIG.SerializeToBytes(config));
                SendWorldBossData();
            }

            void SendWorldBossData()
            {
                GC_WORLDBOSS_SYNC sync = new GC_WORLDBOSS_SYNC();
                sync.WorldBossData = new _WorldBossData();
                sync.WorldBossData.Version = 1;
                sync.WorldBossData.Energy = m_server.m_settings.GetInt("worldBossEnergy", 0);
                sync.WorldBossData.Score = m_server.m_settings.GetInt("worldBossScore", 0);
                sync.IsHaveMyWorldBoss = WorldBosses().Exists(b => b.CreatorGuid == m_player.User.guid);
                Send(GC_WORLDBOSS_SYNC_ID, Serialize(sync));
            }

            // the bosses alive: at first another player's, made from the settings
            List<_WorldBoss> WorldBosses()
            {
                if (m_player.WorldBosses == null)
                {
                    m_player.WorldBosses = new List<_WorldBoss>();
                    lock (m_server.m_lock)
                    {
                        m_player.WorldBosses.Add(NewWorldBoss(m_server.m_nextGuid++, m_server.m_settings.Get("worldBossOther", string.Empty)));
                    }
                }
                return m_player.WorldBosses;
            }

            _WorldBoss NewWorldBoss(ulong creator, string creatorName)
            {
                Settings s = m_server.m_settings;
                _WorldBoss boss = new _WorldBoss();
                lock (m_server.m_lock)
                {
                    boss.BossGuid = m_server.m_nextGuid++;
                }
                boss.BossId = s.GetInt("worldBoss", 1);
                boss.CreatorGuid = creator;
                boss.CreatorName = creatorName;
                boss.CurHP = s.GetInt("worldBossHP", 1);
                boss.Deadline = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + s.GetInt("worldBossLife", 3600);
                return boss;
            }

            void On_CG_WORLDBOSS_REQ(CG_WORLDBOSS_REQ request, GC_WORLDBOSS_RET reply)
            {
                reply.WorldBossList.AddRange(WorldBosses());
            }

            // the player's own boss joins the list
            void On_CG_WORLDBOSS_CREATE(CG_WORLDBOSS_CREATE request, GC_WORLDBOSS_CREATE reply)
            {
                reply.WorldBoss = NewWorldBoss(m_player.User.guid, m_player.User.name);
                WorldBosses().Insert(0, reply.WorldBoss);
                SendWorldBossData();
            }

            // the luck emperor's draw is on: its password, and whether the player has answered it
            void SyncLuckEmperor()
            {
                GC_LUCKEMPEROR_DATA_SYNC sync = new GC_LUCKEMPEROR_DATA_SYNC();
                sync.data = new _LUCKEMPERORDATA();
                sync.data.state = luckmperopState.AWARD;
                sync.data.PasswordID = m_server.m_settings.GetInt("luckEmperorPassword", 1);
                sync.data.bFinish = m_player.LuckEmperorFinished;
                sync.data.lastLuckmperor = new _LuckEmperorRankItem();
                sync.data.lastLuckmperor.PlayerGuid = ulong.MaxValue;
                Send(GC_LUCKEMPEROR_DATA_SYNC_ID, Serialize(sync));
            }

            // the request carries no password: the client sends it only for the right one
            void On_CG_LUCKEMPEROR_ANSWER(CG_LUCKEMPEROR_ANSWER request, GC_LUCKEMPEROR_ANSWER reply)
            {
                m_player.LuckEmperorFinished = true;
                reply.bFinish = true;
            }

            // the red bag of the settings
            void On_CG_LUCKEMPEROR_AWARD(CG_LUCKEMPEROR_AWARD request, GC_LUCKEMPEROR_AWARD reply)
            {
                reply.awardType = 1;
                reply.itemID = m_server.m_settings.GetInt("luckEmperorAwardItem", -1);
                reply.itemCount = m_server.m_settings.GetInt("luckEmperorAwardCount", 0);
            }
        }
    }
}
