// The server stand-in's answers for equipment: the quartz on a new player's card (GameServer.txt "cardQuartz"), and its
// strengthening; the ornament effects a new player has (GameServer.txt "ornaments"), put on and taken off the hero.
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        // the ornament effects not worn, by id, and the one the hero wears (-1 none)
        public Dictionary<int, int> Ornaments;
        public int HeroOrnament = -1;
    }

    public partial class Server
    {
        public const int GC_ORNAMENTEFFECT_SYNC_ID = 604, GC_ORNAMENTEFFECT_UPDATE_ID = 605, GC_HERO_ORNAMENTEFFECT_UPDATE_ID = 608;

        partial class Connection
        {
            // the cards come again, the first with the quartz in its first slot (the sync replaces the card list)
            void SyncQuartz()
            {
                int quartzId = m_server.m_settings.GetInt("cardQuartz", -1);
                if (quartzId < 0)
                    return;
                if (m_player.Card.Orbment == null)
                {
                    _QUARTZ quartz = new _QUARTZ();
                    lock (m_server.m_lock)
                    {
                        quartz.Guid = m_server.m_nextGuid++;
                    }
                    quartz.QuartzId = quartzId;
                    quartz.Star = 1;
                    quartz.Strengthen = 0;
                    m_player.Card.Orbment = new _ORBMENT();
                    m_player.Card.Orbment.QuartzSlot.Add(quartz);
                }
                GC_CARD_SYNC cards = new GC_CARD_SYNC();
                cards.CardList.AddRange(m_player.Cards);
                cards.CardPieceList.AddRange(m_player.CardPieces);     // and the pieces, synced before (SyncCardPieces)
                Send(GC_CARD_SYNC_ID, Serialize(cards));
            }

            // each try succeeds: the quartz goes one level up
            void On_CG_QUARTZ_STRENGTHEN(CG_QUARTZ_STRENGTHEN request, GC_QUARTZ_STRENGTHEN reply)
            {
                _QUARTZ quartz = m_player.Card.Orbment == null ? null : m_player.Card.Orbment.QuartzSlot.Find(q => q.Guid == request.QuartzGuid);
                if (quartz == null || m_player.Card.Guid != request.CardGuid)
                    throw new System.InvalidOperationException("no quartz " + request.QuartzGuid + " on card " + request.CardGuid);
                quartz.Strengthen++;
                reply.QuartzInfo = quartz;
                reply.Success = true;
            }
        
            void SyncOrnamentEffects()
            {
                if (m_player.Ornaments == null)
                {
                    m_player.Ornaments = new Dictionary<int, int>();
                    foreach (string entry in m_server.m_settings.Get("ornaments", string.Empty).Split(','))
                    {
                        int id;
                        if (int.TryParse(entry, out id))
                            m_player.Ornaments[id] = m_player.Ornaments.ContainsKey(id) ? m_player.Ornaments[id] + 1 : 1;
                    }
                }
                GC_ORNAMENTEFFECT_SYNC sync = new GC_ORNAMENTEFFECT_SYNC();
                sync.OrnamentEffectList.AddRange(OrnamentList());
                Send(GC_ORNAMENTEFFECT_SYNC_ID, Serialize(sync));
            }

            List<_OrnamentEffect> OrnamentList()
            {
                List<_OrnamentEffect> list = new List<_OrnamentEffect>();
                foreach (KeyValuePair<int, int> pair in m_player.Ornaments)
                {
                    _OrnamentEffect effect = new _OrnamentEffect();
                    effect.EffectId = pair.Key;
                    effect.EffectNum = pair.Value;
                    effect.NewNum = 0;
                    list.Add(effect);
                }
                return list;
            }

            // the hero's effect goes back among those not worn, and the new one comes out of them (cards' effects are not kept)
            void On_CG_ORNAMENTEFFECT_EQUIP(CG_ORNAMENTEFFECT_EQUIP request)
            {
                int id = request.EquipOrnamentEffectID, count;
                if (request.EquipOwnerType != OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero || !m_player.Ornaments.TryGetValue(id, out count) || count <= 0)
                    return;
                WearOrnament(id);
            }

            void On_CG_ORNAMENTEFFECT_UNEQUIP(CG_ORNAMENTEFFECT_UNEQUIP request)
            {
                if (request.UnEquipOwnerType == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero && m_player.HeroOrnament != -1)
                    WearOrnament(-1);
            }

            void WearOrnament(int id)
            {
                if (m_player.HeroOrnament != -1)
                    m_player.Ornaments[m_player.HeroOrnament]++;
                if (id != -1)
                    m_player.Ornaments[id]--;
                m_player.HeroOrnament = id;
                GC_ORNAMENTEFFECT_UPDATE update = new GC_ORNAMENTEFFECT_UPDATE();
                update.OrnamentEffectList.AddRange(OrnamentList());
                Send(GC_ORNAMENTEFFECT_UPDATE_ID, Serialize(update));
                GC_HERO_ORNAMENTEFFECT_UPDATE hero = new GC_HERO_ORNAMENTEFFECT_UPDATE();
                HeroOrnamenteffectInfo info = new HeroOrnamenteffectInfo();
                info.HeroID = m_player.Hero.HeroId;
                info.OrnamentEffectID = id;
                hero.HeroList.Add(info);
                Send(GC_HERO_ORNAMENTEFFECT_UPDATE_ID, Serialize(hero));
            }
        }
    }
}
