// The server stand-in's answers for a card's intimacy: a gift given to a card, its intimacy's level raised.
using System;
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        partial class Connection
        {
            // the gift's items go from the bag and the card's intimacy rises by GameServer.txt's intimacyGiftExp for each
            // (the server keeps no gift or level table); a gift that the player lacks changes nothing
            void On_CG_INTIMACY_ADD(CG_INTIMACY_ADD request)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == request.CardGuid);
                _ITEM item = m_player.Items == null || request.PayID == null ? null : m_player.Items.Find(it => it.dataid == request.PayID.GiftItemId && it.guid != ulong.MaxValue);
                int slot = card == null || item == null ? -1 : TakeItem(item.guid, request.PayID.GiftItemCount);
                if (slot < 0)
                    return;
                SendItemSlot(slot);
                card.IntimacyExp += int.Parse(m_server.m_settings.Get("intimacyGiftExp", "0")) * request.PayID.GiftItemCount;
                GC_CARD_UPDATE update = new GC_CARD_UPDATE();
                update.CardInfo.Add(card);
                update.UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.INTIMACY;
                Send(GC_CARD_UPDATE_ID, Serialize(update));
            }

            // the card's intimacy rises a level where its exp reaches the next level's REQUIRE (the CardIntimacyLevel table)
            void On_CG_CARDINTIMACY_LEVELUP(CG_CARDINTIMACY_LEVELUP request, GC_CARDINTIMACY_LEVELUP reply)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == request.CardGuid);
                int level = card == null ? 0 : Math.Max(card.IntimacyLevel, 1);
                string[] row = card == null ? null : TableRow("CardIntimacyLevel", level + 1);
                int require;
                if (row == null || !int.TryParse(row[2], out require) || card.IntimacyExp < require)
                    return;
                card.IntimacyLevel = level + 1;
                GC_CARD_UPDATE update = new GC_CARD_UPDATE();
                update.CardInfo.Add(card);
                update.UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.INTIMACYLEVEL;
                Send(GC_CARD_UPDATE_ID, Serialize(update));
            }
        }
    }
}
