// The server stand-in's answers for equipment: the quartz on a new player's card (GameServer.txt "cardQuartz"), and its
// strengthening; the quartz that a soul star copy's win gives (GameServer.txt "soulStarQuartz"); the card's quartz scheme
// (GameServer.txt "quartzScheme"), whose quartz come off the card and go back on;
// a single quartz taken off into the bag, put on from it, and sold from it for its star's base coin (QuartzSell.txt);
// the hang pieces (GameServer.txt "hangPieces") and the ornament effects (GameServer.txt "ornaments") a new player has, put
// on and taken off the hero.
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        // the ornament effects not worn, by id, and the one the hero wears (-1 none)
        public Dictionary<int, int> Ornaments;
        public int HeroOrnament = -1;
        public _QuartzScheme Scheme;                 // the quartz scheme of the card's quartz
        public List<_QUARTZ> QuartzOff = new List<_QUARTZ>();   // the quartz off the card (the bag): the scheme's taken off, those won
        public List<int> HangPieces;                 // the hang pieces the player has
    }

    public partial class Server
    {
        public const int GC_QUARTZ_ADD_ID = 155, GC_QUARTZ_EQUIP_ID = 163, GC_QUARTZ_UNEQUIP_ID = 165, GC_UPDATE_QUARTZ_SCHEME_ID = 1030, GC_QUARTZ_UPDATE_FLAG_ID = 666;
        public const int GC_HANGPIECE_INFO_ID = 645, GC_HANGPIECE_EQUIP_ID = 650, GC_HANGPIECE_UNLOAD_ID = 652;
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
                    m_player.Scheme = new _QuartzScheme { schemeId = 1, schemeName = m_server.m_settings.Get("quartzScheme", "1"), cardGuid = m_player.Card.Guid };
                    m_player.Scheme.quartzs.Add(quartz.Guid);
                }
                GC_CARD_SYNC cards = new GC_CARD_SYNC();
                cards.CardList.AddRange(m_player.Cards);
                cards.CardPieceList.AddRange(m_player.CardPieces);     // and the pieces, synced before (SyncCardPieces)
                Send(GC_CARD_SYNC_ID, Serialize(cards));
                SendScheme();
            }

            void SendScheme()
            {
                GC_UPDATE_QUARTZ_SCHEME scheme = new GC_UPDATE_QUARTZ_SCHEME();
                scheme.isUpdateAll = true;
                scheme.schemeList.Add(m_player.Scheme);
                Send(GC_UPDATE_QUARTZ_SCHEME_ID, Serialize(scheme));
            }

            // the card leaves its scheme: the scheme's quartz come off the card
            void On_CG_UNUSE_QUARTZ_SCHEME(CG_UNUSE_QUARTZ_SCHEME request)
            {
                if (m_player.Scheme == null || m_player.Scheme.cardGuid != request.cardGuid || m_player.Card.Guid != request.cardGuid)
                    return;
                m_player.Scheme.cardGuid = 0;
                SendScheme();
                foreach (ulong guid in m_player.Scheme.quartzs)
                {
                    _QUARTZ quartz = m_player.Card.Orbment.QuartzSlot.Find(q => q.Guid == guid);
                    if (quartz == null)
                        continue;
                    m_player.Card.Orbment.QuartzSlot.Remove(quartz);
                    m_player.QuartzOff.Add(quartz);
                    Send(GC_QUARTZ_UNEQUIP_ID, Serialize(new GC_QUARTZ_UNEQUIP { CardGuid = request.cardGuid, Quartz = quartz }));
                }
            }

            // the card takes the scheme: its quartz go on the card, in the scheme's order
            void On_CG_USE_QUARTZ_SCHEME(CG_USE_QUARTZ_SCHEME request)
            {
                if (m_player.Scheme == null || m_player.Scheme.schemeId != request.schemeId || m_player.Card.Guid != request.cardGuid)
                    return;
                m_player.Scheme.cardGuid = request.cardGuid;
                SendScheme();
                for (int slot = 0; slot < m_player.Scheme.quartzs.Count; slot++)
                {
                    _QUARTZ quartz = m_player.QuartzOff.Find(q => q.Guid == m_player.Scheme.quartzs[slot]);
                    if (quartz == null)
                        continue;
                    m_player.QuartzOff.Remove(quartz);
                    m_player.Card.Orbment.QuartzSlot.Insert(System.Math.Min(slot, m_player.Card.Orbment.QuartzSlot.Count), quartz);
                    Send(GC_QUARTZ_EQUIP_ID, Serialize(new GC_QUARTZ_EQUIP { CardGuid = request.cardGuid, Quartz = quartz, SlotIndex = slot }));
                }
            }

            // the scheme takes its new name, and comes again
            void On_CG_EDIT_QUARTZ_SCHEME(CG_EDIT_QUARTZ_SCHEME request)
            {
                if (m_player.Scheme == null || m_player.Scheme.schemeId != request.schemeId)
                    return;
                m_player.Scheme.schemeName = request.schemeName;
                SendScheme();
            }

            // a quartz of the card comes off into the bag
            void On_CG_QUARTZ_UNEQUIP(CG_QUARTZ_UNEQUIP request, GC_QUARTZ_UNEQUIP reply)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == request.CardGuid);
                _QUARTZ quartz = card == null || card.Orbment == null ? null : card.Orbment.QuartzSlot.Find(q => q.Guid == request.QuartzGuid);
                if (quartz == null)
                    throw new System.InvalidOperationException("no quartz " + request.QuartzGuid + " on card " + request.CardGuid);
                card.Orbment.QuartzSlot.Remove(quartz);
                m_player.QuartzOff.Add(quartz);
                reply.Quartz = quartz;
            }

            // a quartz of the bag goes into the card's slot; the one there comes back to the bag
            void On_CG_QUARTZ_EQUIP(CG_QUARTZ_EQUIP request, GC_QUARTZ_EQUIP reply)
            {
                _QUARTZ quartz = m_player.QuartzOff.Find(q => q.Guid == request.QuartzGuid);
                _CARD card = m_player.Cards.Find(c => c.Guid == request.CardGuid);
                if (quartz == null || card == null)
                    throw new System.InvalidOperationException("no quartz " + request.QuartzGuid + " in the bag for card " + request.CardGuid);
                if (card.Orbment == null)
                    card.Orbment = new _ORBMENT();
                List<_QUARTZ> slots = card.Orbment.QuartzSlot;
                m_player.QuartzOff.Remove(quartz);
                if (request.SlotIndex < slots.Count)
                {
                    reply.OldQuartz = slots[request.SlotIndex];
                    m_player.QuartzOff.Add(slots[request.SlotIndex]);
                    slots[request.SlotIndex] = quartz;
                }
                else
                    slots.Add(quartz);
                reply.Quartz = quartz;
            }

            // the bag's quartz sold, each for its star's base coin
            void On_CG_QUARTZ_SELL(CG_QUARTZ_SELL request, GC_QUARTZ_SELL reply)
            {
                List<_QUARTZ> sold = m_player.QuartzOff.FindAll(q => request.QuartzGuid.Contains(q.Guid));
                if (sold.Count != request.QuartzGuid.Count)
                    throw new System.InvalidOperationException("quartz to sell not in the bag");
                foreach (_QUARTZ quartz in sold)
                {
                    string[] row = TableRow("QuartzSell", quartz.Star);
                    m_player.QuartzOff.Remove(quartz);
                    m_player.Gold += row == null ? 0 : int.Parse(row[2]);
                }
                SendPurse();
            }

            // a quartz's flags (QuartzTool: 1 locked, 2 to throw away) set or cleared
            void On_CG_QUARTZ_LOCK(CG_QUARTZ_LOCK request) { FlagQuartz(request.QuartzGuid, QuartzTool.QUARTZ_FLAG_LOCK, true); }
            void On_CG_QUARTZ_UNLOCK(CG_QUARTZ_UNLOCK request) { FlagQuartz(request.QuartzGuid, QuartzTool.QUARTZ_FLAG_LOCK, false); }
            void On_CG_QUARTZ_THROW(CG_QUARTZ_THROW request) { FlagQuartz(request.QuartzGuid, QuartzTool.QUARTZ_FLAG_THROW, true); }
            void On_CG_QUARTZ_UNTHROW(CG_QUARTZ_UNTHROW request) { FlagQuartz(request.QuartzGuid, QuartzTool.QUARTZ_FLAG_THROW, false); }
            void FlagQuartz(ulong guid, int flag, bool on)
            {
                _QUARTZ quartz = m_player.QuartzOff.Find(q => q.Guid == guid) ?? (m_player.Card.Orbment == null ? null : m_player.Card.Orbment.QuartzSlot.Find(q => q.Guid == guid));
                if (quartz == null)
                    return;
                quartz.QuartzFlag = on ? quartz.QuartzFlag | flag : quartz.QuartzFlag & ~flag;
                Send(GC_QUARTZ_UPDATE_FLAG_ID, Serialize(new GC_QUARTZ_UPDATE_FLAG { QuartzGuid = guid, FlagVal = quartz.QuartzFlag }));
            }

            // a won soul star copy level gives a new quartz of GameServer.txt (soulStarQuartz) with its main attribute
            // (soulStarQuartzMain), into the bag off the card
            _QUARTZ AddQuartz()
            {
                string[] main = m_server.m_settings.Get("soulStarQuartzMain", "-1,0").Split(',');
                _QUARTZ quartz = new _QUARTZ { QuartzId = m_server.m_settings.GetInt("soulStarQuartz", 1), Star = 1, Strengthen = 0 };
                quartz.MainAttr = new _QUARTZATTR { AttrRefixType = int.Parse(main[0]), AttrValue = int.Parse(main[1]), Strengthen = 0 };
                lock (m_server.m_lock)
                    quartz.Guid = m_server.m_nextGuid++;
                m_player.QuartzOff.Add(quartz);
                GC_QUARTZ_ADD add = new GC_QUARTZ_ADD();
                add.NewQuartz.Add(quartz);
                Send(GC_QUARTZ_ADD_ID, Serialize(add));
                return quartz;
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
        
            void SyncHangPieces()
            {
                if (m_player.HangPieces == null)
                {
                    m_player.HangPieces = new List<int>();
                    foreach (string entry in m_server.m_settings.Get("hangPieces", string.Empty).Split(','))
                    {
                        int id;
                        if (int.TryParse(entry, out id))
                            m_player.HangPieces.Add(id);
                    }
                }
                GC_HANGPIECE_INFO info = new GC_HANGPIECE_INFO();
                info.hangpieceinfo = new _HANGPIECE_INFO();
                foreach (int id in m_player.HangPieces)
                    info.hangpieceinfo.hangpicelist.Add(new _HANGPIECE { itemid = id, CreatTime = 0 });
                Send(GC_HANGPIECE_INFO_ID, Serialize(info));
            }

            // a hang piece that the player has goes on the hero (over the one of its slot), or comes off
            void On_CG_HANGPIECE_STEP(CG_HANGPIECE_STEP request)
            {
                if (m_player.HangPieces == null || !m_player.HangPieces.Contains(request.hangpieceid))
                    return;
                if (request.operationType == (int)Games.GlobeDefine.HangPiece_OperationType.Equip)
                    Send(GC_HANGPIECE_EQUIP_ID, Serialize(new GC_HANGPIECE_EQUIP { heroId = request.heroid, hangpieceid = request.hangpieceid }));
                else if (request.operationType == (int)Games.GlobeDefine.HangPiece_OperationType.UnLoad)
                    Send(GC_HANGPIECE_UNLOAD_ID, Serialize(new GC_HANGPIECE_UNLOAD { heroId = request.heroid, hangpieceid = request.hangpieceid }));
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
