// The server stand-in's answers for the cards, heroes and card drawing: a card fed with materials (level, star, a copy its skill), its
// awakening skill changed, or made of its pieces, a hero activated or switched, a draw, the draws' lucky gifts.
using System;
using System.Collections.Generic;
using System.Linq;
using ProtobufPacket;

namespace GameServer
{
    // the card pieces that the player holds
    partial class Player
    {
        public List<_CARDPIECE> CardPieces;
        // the lucky gifts that the draws offer
        public List<_JiSiGift> DrawGifts;
    }

    public partial class Server
    {
        public const int GC_CARD_ADD_ID = 137, GC_CARD_UPDATE_ID = 141, GC_CARD_PIECE_ID = 144, GC_CARD_DELETE_ID = 148, GC_DRAWCARD_FINISH_ID = 231, GC_CARD_SKIN_ADD_ID = 341, GC_JISIGIFT_RET_ID = 671;

        partial class Connection
        {
            // the card takes its materials and rises one level, or one star (the server keeps no level or star table); the
            // materials go; a copy of the card among them raises a skill
            void On_CG_CARD_EXP(CG_CARD_EXP request)
            {
                Feed(request.Guid, request.MaterialGuid, GC_CARD_UPDATE.UPDATETYPE.EXP);
            }

            void On_CG_CARD_STAR(CG_CARD_STAR request)
            {
                Feed(request.Guid, request.MaterialGuid, GC_CARD_UPDATE.UPDATETYPE.STAR);
            }

            void Feed(ulong guid, List<ulong> materials, GC_CARD_UPDATE.UPDATETYPE type)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == guid);
                if (card == null)
                    return;
                bool copy = m_player.Cards.Exists(c => c.Guid != guid && c.CardId == card.CardId && materials.Contains(c.Guid));
                GC_CARD_DELETE deleted = new GC_CARD_DELETE();
                foreach (ulong material in materials)
                {
                    if (material != card.Guid && m_player.Cards.RemoveAll(c => c.Guid == material) > 0)
                        deleted.Guid.Add(material);
                }
                if (type == GC_CARD_UPDATE.UPDATETYPE.STAR)
                    card.Star++;
                else
                    card.Level++;
                Send(GC_CARD_DELETE_ID, Serialize(deleted));
                GC_CARD_UPDATE update = new GC_CARD_UPDATE();
                update.CardInfo.Add(card);
                update.UpdateType = (int)type;
                Send(GC_CARD_UPDATE_ID, Serialize(update));
                if (copy && RaiseSkill(card))
                    Send(GC_CARD_UPDATE_ID, Serialize(new GC_CARD_UPDATE { CardInfo = new List<_CARD> { card }, UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.SKILLLEVEL }));
            }

            // the card's skill levels (level 1 for each skill of its first RoleBaseAttr row), the lowest raised; false for a
            // card without skills
            bool RaiseSkill(_CARD card)
            {
                string[] role = card.SkillLevel.Count > 0 ? null : TableRow("RoleBaseAttr", int.Parse(TableRow("Card", card.CardId)[7]));
                for (int i = 6; role != null && i < 12 && role[i] != "-1"; i++)
                    card.SkillLevel.Add(1);
                if (card.SkillLevel.Count == 0)
                    return false;
                card.SkillLevel[card.SkillLevel.IndexOf(card.SkillLevel.Min())]++;
                return true;
            }

            // a fully awakened card's awakening skill changes to the other of its Card row (AWAKENINGSKILL1, 2)
            void On_CG_CARD_AWAKENING_CHANGESKILL(CG_CARD_AWAKENING_CHANGESKILL request)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == request.Guid);
                string[] row = card == null ? null : TableRow("Card", card.CardId);
                if (row == null)
                    return;
                card.AwakeningSkill = card.AwakeningSkill == int.Parse(row[36]) ? int.Parse(row[37]) : int.Parse(row[36]);
                Send(GC_CARD_UPDATE_ID, Serialize(new GC_CARD_UPDATE { CardInfo = new List<_CARD> { card }, UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.AWAKENINGSKILL }));
            }

            // the card's next awakening for the item of GameServer.txt (awakeningItem=id:count; the server keeps no awakening
            // table); without the item nothing changes
            void On_CG_CARD_AWAKENING(CG_CARD_AWAKENING request)
            {
                string[] cost = m_server.m_settings.Get("awakeningItem", "0:0").Split(':');
                _CARD card = m_player.Cards.Find(c => c.Guid == request.Guid);
                _ITEM item = m_player.Items.Find(it => it.dataid == int.Parse(cost[0]));
                int slot = card == null || item == null ? -1 : TakeItem(item.guid, int.Parse(cost[1]));
                if (slot < 0)
                    return;
                SendItemSlot(slot);
                card.Awakening++;
                GC_CARD_UPDATE update = new GC_CARD_UPDATE();
                update.CardInfo.Add(card);
                update.UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.AWAKENING;
                Send(GC_CARD_UPDATE_ID, Serialize(update));
            }

            // the card skins of GameServer.txt (cardSkins=id,...), sent after the card syncs, whose list they replace
            // (Sync... by name: after SyncQuartz)
            void SyncSkinsOfCards()
            {
                foreach (string id in m_server.m_settings.Get("cardSkins", string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    Send(GC_CARD_SKIN_ADD_ID, Serialize(new GC_CARD_SKIN_ADD { SkinId = int.Parse(id) }));
            }

            // the card puts the skin on (the server keeps no skin table)
            void On_CG_CARD_SKIN_CHANGE(CG_CARD_SKIN_CHANGE request)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == request.CardGuid);
                if (card == null)
                    return;
                card.CurSkinId = request.SkinId;
                GC_CARD_UPDATE update = new GC_CARD_UPDATE();
                update.CardInfo.Add(card);
                update.UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.CURSKIN;
                Send(GC_CARD_UPDATE_ID, Serialize(update));
            }

            // the gold that a star-up costs for each material slot (the game config; GameServer.txt cardStarPerCoin); the UP
            // draw's event (drawCardUp), on from yesterday for a month
            void SyncCardStarCost()
            {
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.CardStarPerCoin = m_server.m_settings.GetInt("cardStarPerCoin", 0);
                config.IsDrawCardOpen_Advance_UP = m_server.m_settings.Get("drawCardUp", "false") == "true";
                config.DrawCardAdvanceUpBeginTime = long.Parse(DateTime.Now.AddDays(-1).ToString("yyyyMMdd000000"));
                config.DrawCardAdvanceUpEndTime = long.Parse(DateTime.Now.AddDays(30).ToString("yyyyMMdd000000"));
                Send(153, Serialize(config));
            }

            // the card pieces of GameServer.txt (cardPieces=card:count,...) that a new player starts with
            void SyncCardPieces()
            {
                if (m_player.CardPieces == null)
                {
                    m_player.CardPieces = new List<_CARDPIECE>();
                    foreach (string piece in m_server.m_settings.Get("cardPieces", string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        m_player.CardPieces.Add(new _CARDPIECE { CardId = int.Parse(piece.Split(':')[0]), Count = int.Parse(piece.Split(':')[1]) });
                }
                foreach (_CARDPIECE piece in m_player.CardPieces)
                    Send(GC_CARD_PIECE_ID, Serialize(new GC_CARD_PIECE { PieceInfo = piece }));
            }

            // a card made of its pieces (the server keeps no piece table: the pieces of that card are used up)
            void On_CG_CARD_MAKE(CG_CARD_MAKE request, GC_CARD_MAKE reply)
            {
                _CARDPIECE piece = m_player.CardPieces.Find(p => p.CardId == request.CardId);
                if (piece == null || piece.Count <= 0)
                    return;
                piece.Count = 0;
                m_player.CardPieces.Remove(piece);
                _CARD card = NewCard(request.CardId);
                Send(GC_CARD_ADD_ID, Serialize(new GC_CARD_ADD { CardInfo = new List<_CARD> { card } }));
                reply.PieceInfo = piece;
                reply.MakeCardGuid.Add(card.Guid);
            }

            // a new card of level 1 and star 1 in the player's bag
            _CARD NewCard(int cardId)
            {
                _CARD card = new _CARD();
                card.CardId = cardId;
                card.Level = 1;
                card.Star = 1;
                lock (m_server.m_lock)
                    card.Guid = m_server.m_nextGuid++;
                m_player.Cards.Add(card);
                return card;
            }

            void On_CG_HERO_ACTIVATE(CG_HERO_ACTIVATE request, GC_HERO_ACTIVATE reply)
            {
                _HERO hero = m_player.Heroes.Find(h => h.HeroId == request.HeroId);
                if (hero != null)
                    hero.Activated = true;
            }

            void On_CG_HERO_SWITCH(CG_HERO_SWITCH request, GC_HERO_SWITCH reply)
            {
                _HERO hero = m_player.Heroes.Find(h => h.HeroId == request.HeroId);
                if (hero != null)
                    m_player.Hero = hero;
            }

            // a draw takes its tickets (the normal draw one of item 194; the advanced and UP draws one or ten of item 195) and
            // gives as many cards of GameServer.txt (drawCard); the draws of rooms and teams are not answered
            void On_CG_DRAWCARD_START(CG_DRAWCARD_START request)
            {
                int type = request.DrawCardType;
                int count = type == 4 || type == 6 ? 10 : 1;
                _ITEM ticket = m_player.Items.Find(t => t.dataid == (type == 0 ? 194 : 195));
                int slot = type == 2 || type == 3 || ticket == null ? -1 : TakeItem(ticket.guid, count);
                if (slot < 0)
                    return;
                SendItemSlot(slot);

                GC_CARD_ADD add = new GC_CARD_ADD();
                GC_DRAWCARD_FINISH finish = new GC_DRAWCARD_FINISH();
                // the result's kind, as the client reads it: a ten-pull's is Advance_10 (8), an UP draw's the second kind
                // (Advance_2 7, Advance_10_2 9)
                finish.DrawCardType = type == 4 ? 8 : type == 5 ? 7 : type == 6 ? 9 : type;
                finish.DrawCardInfo = new _DrawCard();
                for (int i = 0; i < count; i++)
                {
                    _CARD card = NewCard(m_server.m_settings.GetInt("drawCard", 1));
                    add.CardInfo.Add(card);
                    (type == 0 ? finish.NormalCard : finish.AdvanceCard).Add(card);
                }
                Send(GC_CARD_ADD_ID, Serialize(add));
                Send(GC_DRAWCARD_FINISH_ID, Serialize(finish));
            }

            // the lucky gifts offered: a new player's is the DrawCardGift row of GameServer.txt (drawGift) for drawGiftTime seconds
            void On_CG_JISIGIFT_REQ(CG_JISIGIFT_REQ request, GC_JISIGIFT_RET reply)
            {
                if (m_player.DrawGifts == null)
                {
                    m_player.DrawGifts = new List<_JiSiGift>();
                    int gift = m_server.m_settings.GetInt("drawGift", -1);
                    if (gift >= 0)
                        m_player.DrawGifts.Add(new _JiSiGift { JiSiShopID = gift, RefreshTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + m_server.m_settings.GetInt("drawGiftTime", 0) });
                }
                reply.gifts.AddRange(m_player.DrawGifts);
            }

            // a lucky gift bought for the bound diamonds of its DrawCardGift row's price gives its item and is offered no more
            void On_CG_BUY_JISIGIFT_REQ(CG_BUY_JISIGIFT_REQ request)
            {
                string[] row = TableRow("DrawCardGift", request.JiSiShopID);
                _JiSiGift gift = m_player.DrawGifts == null ? null : m_player.DrawGifts.Find(g => g.JiSiShopID == request.JiSiShopID);
                if (row == null || gift == null || m_player.BindYuanBao < int.Parse(row[4]))
                    return;
                m_player.BindYuanBao -= int.Parse(row[4]);
                GC_SYN_ATTR attr = new GC_SYN_ATTR();
                attr.BindYuanBao = m_player.BindYuanBao;
                Send(GC_SYN_ATTR_ID, Serialize(attr));
                SendItemSlot(AddItem(int.Parse(row[2]), 1));
                m_player.DrawGifts.Remove(gift);
                GC_JISIGIFT_RET gifts = new GC_JISIGIFT_RET();
                gifts.gifts.AddRange(m_player.DrawGifts);
                Send(GC_JISIGIFT_RET_ID, Serialize(gifts));
            }
        }
    }
}
