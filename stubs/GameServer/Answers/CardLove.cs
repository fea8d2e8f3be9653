// The server stand-in's answers for a card's intimacy (a gift given to a card, its intimacy's level raised), for the
// evaluations of a card's story (the list, one posted, one liked) and for a card's board of evaluations (the list, one
// posted); the start of a predestined love, and its card chosen.
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    // the evaluations of each card's story that the player has seen
    partial class Player
    {
        public Dictionary<int, List<_CardStoryEvaluate>> CardStoryEvaluates = new Dictionary<int, List<_CardStoryEvaluate>>();
        // the evaluations posted on each card's board
        public Dictionary<int, List<_DBEvaluate>> CardEvaluates = new Dictionary<int, List<_DBEvaluate>>();
        // the card that the player has chosen for its predestined love's bond
        public ulong LoveCard;
    }

    public partial class Server
    {
        public const int GC_CARD_STORY_EVALUATE_SYNC_ID = 806, GC_CARD_EVALUATE_ID = 75, GC_CARD_PREDESTINED_LOVE_ID = 390;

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

            // the card wears the intimacy title chosen
            void On_CG_INTIMACY_TITLE(CG_INTIMACY_TITLE request)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == request.cardGuid);
                if (card == null)
                    return;
                card.ActivateIntimacyTitle = request.titleID;
                Send(GC_CARD_UPDATE_ID, Serialize(new GC_CARD_UPDATE { CardInfo = new List<_CARD> { card }, UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.INTIMACYTITLE }));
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
        
            // the predestined love that the player starts (REQ_EXIST) begins at once: the answer is its start (REQ_START), without an error
            void On_CG_CARD_PREDESTINED_LOVE(CG_CARD_PREDESTINED_LOVE request, GC_CARD_PREDESTINED_LOVE reply)
            {
                if (request.OPType == (int)CARD_LOVE_OPT.REQ_EXIST)
                {
                    reply.OPType = (int)CARD_LOVE_OPT.REQ_START;
                    reply.Response = 0;
                }
            }

            // the card chosen stays on the bond, and the bond comes back without an error, the player's (its creator's) still
            // waiting for a partner
            void On_CG_CARDLOVE_CHOOSE(CG_CARDLOVE_CHOOSE request)
            {
                m_player.LoveCard = request.CardGuid;
                Send(GC_CARD_PREDESTINED_LOVE_ID, Serialize(new GC_CARD_PREDESTINED_LOVE { Response = 0, Step = (int)CARD_LOVE_STEP.CREATER_INIT }));
            }

            // a card's evaluations: other players' (GameServer.txt cardStoryEvaluates, "name text" comma-separated) and the player's
            List<_CardStoryEvaluate> CardStoryEvaluates(int cardId)
            {
                List<_CardStoryEvaluate> list;
                if (!m_player.CardStoryEvaluates.TryGetValue(cardId, out list))
                {
                    list = new List<_CardStoryEvaluate>();
                    foreach (string entry in m_server.m_settings.Get("cardStoryEvaluates", string.Empty).Split(','))
                    {
                        string[] parts = entry.Split(new[] { ' ' }, 2);
                        if (parts.Length == 2)
                            list.Add(NewEvaluate(0, parts[0], parts[1]));
                    }
                    m_player.CardStoryEvaluates[cardId] = list;
                }
                return list;
            }

            _CardStoryEvaluate NewEvaluate(ulong playerGuid, string playerName, string content)
            {
                _CardStoryEvaluate evaluate = new _CardStoryEvaluate();
                lock (m_server.m_lock)
                {
                    evaluate.guid = m_server.m_nextGuid++;
                }
                evaluate.playerGuid = playerGuid;
                evaluate.playerName = playerName;
                evaluate.content = content;
                evaluate.time = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                return evaluate;
            }

            void SendCardStoryEvaluates(int cardId, GC_CARD_STORY_EVALUATE_SYNC.SYNC_TYPE type, List<_CardStoryEvaluate> evaluates)
            {
                GC_CARD_STORY_EVALUATE_SYNC sync = new GC_CARD_STORY_EVALUATE_SYNC();
                sync.opType = type;
                sync.data = new _DBCardStoryEvaluates();
                sync.data.cardId = cardId;
                sync.data.data.AddRange(evaluates);
                Send(GC_CARD_STORY_EVALUATE_SYNC_ID, Serialize(sync));
            }

            void On_CG_CARD_STORY_EVALUATE_REQ(CG_CARD_STORY_EVALUATE_REQ request)
            {
                SendCardStoryEvaluates(request.cardId, GC_CARD_STORY_EVALUATE_SYNC.SYNC_TYPE.SYNC, CardStoryEvaluates(request.cardId));
            }

            // the player's evaluation joins the card's, with its name, level and the time
            void On_CG_CARD_STORY_EVALUATE_ADD(CG_CARD_STORY_EVALUATE_ADD request)
            {
                if (request.data == null || string.IsNullOrEmpty(request.data.content))
                    return;
                _CardStoryEvaluate evaluate = NewEvaluate(m_player.User.guid, m_player.User.name, request.data.content);
                evaluate.playerLv = m_player.User.level;
                if (request.data.has_beAnsweredName)
                {
                    evaluate.beAnsweredName = request.data.beAnsweredName;
                    evaluate.beAnsweredContent = request.data.beAnsweredContent;
                }
                CardStoryEvaluates(request.cardId).Add(evaluate);
                SendCardStoryEvaluates(request.cardId, GC_CARD_STORY_EVALUATE_SYNC.SYNC_TYPE.ADD, new List<_CardStoryEvaluate> { evaluate });
            }

            // a card's board: its evaluations, the oldest first
            void On_CG_CARD_EVALUATE(CG_CARD_EVALUATE request, GC_CARD_EVALUATE reply)
            {
                List<_DBEvaluate> list;
                if (!m_player.CardEvaluates.TryGetValue(request.cardId, out list))
                    m_player.CardEvaluates[request.cardId] = list = new List<_DBEvaluate>();
                reply.total = (uint)list.Count;
                reply.allEvaluates.AddRange(list);
                reply.evaluates.AddRange(list.ConvertAll(e => e.guid));
            }

            // the player's evaluation joins the card's board, with its name, level and the time; the board comes again
            void On_CG_CARD_EVALUATE_ADD(CG_CARD_EVALUATE_ADD request)
            {
                if (request.evaluate == null || string.IsNullOrEmpty(request.evaluate.content))
                    return;
                _DBEvaluate evaluate = request.evaluate;
                lock (m_server.m_lock)
                {
                    evaluate.guid = m_server.m_nextGuid++;
                }
                evaluate.playerGuid = m_player.User.guid;
                evaluate.playerName = m_player.User.name;
                evaluate.playerLv = m_player.User.level;
                evaluate.playerIcon = m_player.User.icon;
                evaluate.time = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                GC_CARD_EVALUATE board = new GC_CARD_EVALUATE { guid = m_player.User.guid, cardId = request.cardId };
                On_CG_CARD_EVALUATE(new CG_CARD_EVALUATE { cardId = request.cardId }, board);
                m_player.CardEvaluates[request.cardId].Add(evaluate);
                board.total++;
                board.allEvaluates.Add(evaluate);
                board.evaluates.Add(evaluate.guid);
                Send(GC_CARD_EVALUATE_ID, Serialize(board));
            }

            // the player's like, once an evaluation
            void On_CG_CARD_STORY_EVALUATE_LIKE(CG_CARD_STORY_EVALUATE_LIKE request)
            {
                _CardStoryEvaluate evaluate = CardStoryEvaluates(request.cardId).Find(e => e.guid == (ulong)request.evaluateGuid);
                if (evaluate == null || evaluate.likePlayer.Contains((long)m_player.User.guid))
                    return;
                evaluate.likePlayer.Add((long)m_player.User.guid);
                SendCardStoryEvaluates(request.cardId, GC_CARD_STORY_EVALUATE_SYNC.SYNC_TYPE.UPDATE, new List<_CardStoryEvaluate> { evaluate });
            }
        }
    }
}
