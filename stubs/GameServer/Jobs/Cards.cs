// The server stand-in's answers for the cards, heroes and card drawing: a card fed with materials, a hero activated or switched, a normal draw.
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    // the draw tickets that the player holds
    partial class Player
    {
        public _ITEM DrawTicket;
    }

    public partial class Server
    {
        public const int GC_ITEM_UPDATE_ID = 30, GC_CARD_ADD_ID = 137, GC_CARD_UPDATE_ID = 141, GC_CARD_DELETE_ID = 148, GC_DRAWCARD_FINISH_ID = 231;
        // the normal draw's ticket, and the common pack's slot where the stand-in keeps it
        const int DRAW_TICKET_ITEM = 194, DRAW_TICKET_SLOT = 0;

        partial class Connection
        {
            // the card takes its materials and rises one level (the server keeps no level table); the materials go
            void On_CG_CARD_EXP(CG_CARD_EXP request)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == request.Guid);
                if (card == null)
                    return;
                GC_CARD_DELETE deleted = new GC_CARD_DELETE();
                foreach (ulong guid in request.MaterialGuid)
                {
                    if (guid != card.Guid && m_player.Cards.RemoveAll(c => c.Guid == guid) > 0)
                        deleted.Guid.Add(guid);
                }
                card.Level++;
                Send(GC_CARD_DELETE_ID, Serialize(deleted));
                GC_CARD_UPDATE update = new GC_CARD_UPDATE();
                update.CardInfo.Add(card);
                update.UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.EXP;
                Send(GC_CARD_UPDATE_ID, Serialize(update));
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

            // the draw tickets of GameServer.txt (drawTickets) that a new player starts with
            void SyncDrawTickets()
            {
                if (m_player.DrawTicket == null)
                {
                    m_player.DrawTicket = new _ITEM();
                    m_player.DrawTicket.dataid = DRAW_TICKET_ITEM;
                    m_player.DrawTicket.stackcount = m_server.m_settings.GetInt("drawTickets", 0);
                    lock (m_server.m_lock)
                        m_player.DrawTicket.guid = m_player.DrawTicket.stackcount > 0 ? m_server.m_nextGuid++ : ulong.MaxValue;
                }
                SendTicket(true);
            }

            void SendTicket(bool fullsync)
            {
                GC_ITEM_UPDATE items = new GC_ITEM_UPDATE();
                items.packindex.Add(DRAW_TICKET_SLOT);
                items.item.Add(m_player.DrawTicket);
                items.fullsync = fullsync;
                Send(GC_ITEM_UPDATE_ID, Serialize(items));
            }

            // a normal draw takes a ticket and gives the card of GameServer.txt (drawCard); the other draws are not answered
            void On_CG_DRAWCARD_START(CG_DRAWCARD_START request)
            {
                if (request.DrawCardType != 0 || m_player.DrawTicket.stackcount <= 0)
                    return;
                if (--m_player.DrawTicket.stackcount == 0)
                    m_player.DrawTicket.guid = ulong.MaxValue;
                SendTicket(false);

                _CARD card = new _CARD();
                card.CardId = m_server.m_settings.GetInt("drawCard", 1);
                card.Level = 1;
                card.Star = 1;
                lock (m_server.m_lock)
                    card.Guid = m_server.m_nextGuid++;
                m_player.Cards.Add(card);
                GC_CARD_ADD add = new GC_CARD_ADD();
                add.CardInfo.Add(card);
                Send(GC_CARD_ADD_ID, Serialize(add));

                GC_DRAWCARD_FINISH finish = new GC_DRAWCARD_FINISH();
                finish.DrawCardType = request.DrawCardType;
                finish.DrawCardInfo = new _DrawCard();
                finish.NormalCard.Add(card);
                Send(GC_DRAWCARD_FINISH_ID, Serialize(finish));
            }
        }
    }
}
