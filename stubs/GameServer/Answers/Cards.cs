// The server stand-in's answers for the cards, heroes and card drawing: a card fed with materials (level, star, a copy its skill), its
// awakening skill changed, or made of its pieces, a hero activated or switched, a draw, the draws' lucky gifts, the draw rooms
// (the list, one made, joined and left), the papers of the player's draws and the cloud summon.
using System;
using System.Collections.Generic;
using System.Linq;
using Games.GlobeDefine;
using ProtobufPacket;

namespace GameServer
{
    // the card pieces that the player holds
    partial class Player
    {
        public List<_CARDPIECE> CardPieces;
        // the lucky gifts that the draws offer
        public List<_JiSiGift> DrawGifts;
        // the draw room that the player is in (null: none), and the papers that the player's draws were given
        public _DrawCardRoom DrawRoom;
        public List<int> DrawPapers;
        // the state of the cloud summon's award (-1: the settings' still)
        public int CloudSummonState = -1;
        // the UP draws' count
        public int DrawCardUpNumber;
    }

    public partial class Server
    {
        public const int GC_CARD_ADD_ID = 137, GC_CARD_UPDATE_ID = 141, GC_CARD_PIECE_ID = 144, GC_CARD_DELETE_ID = 148, GC_DRAWCARD_FINISH_ID = 231, GC_CARD_SKIN_ADD_ID = 341, GC_JISIGIFT_RET_ID = 671;
        public const int GC_DRAWCARD_SYNC_ID = 229, GC_DRAWCARD_ROOM_UPDATE_ID = 238, GC_CLOUDSUMMON_AWARD_ID = 938, GC_DRAWCARDUP_AWARD_ID = 916;

        partial class Connection
        {
            // the card takes its materials and rises one level (whatever its materials' exp), or one star; the
            // materials go and the gold is paid; a copy of the card among them raises a skill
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
                // the gold that the window shows: a star's, the game config's gold a material slot (GameServer.txt cardStarPerCoin)
                // times the slots of the card's CardStar row; a level's, the materials' exp (their Card rows' EXP: the materials
                // are of level 1) at the game config's rate (cardExpCoinRate)
                m_player.Gold -= type == GC_CARD_UPDATE.UPDATETYPE.STAR ? m_server.m_settings.GetInt("cardStarPerCoin", 0) * (int.TryParse(TableRow("CardStar", card.Star)[3], out int slots) ? slots : 0)
                    : (long)(m_player.Cards.FindAll(c => c.Guid != guid && materials.Contains(c.Guid)).Sum(c => int.Parse(TableRow("Card", c.CardId)[6])) * m_server.m_settings.GetFloat("cardExpCoinRate", 0f));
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
                SendPurse();
                SendCardUpdate(card, type);
                if (copy && RaiseSkill(card))
                    Send(GC_CARD_UPDATE_ID, Serialize(new GC_CARD_UPDATE { CardInfo = new List<_CARD> { card }, UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.SKILLLEVEL }));
            }

            void SendCardUpdate(_CARD card, GC_CARD_UPDATE.UPDATETYPE type)
            {
                GC_CARD_UPDATE update = new GC_CARD_UPDATE();
                update.CardInfo.Add(card);
                update.UpdateType = (int)type;
                Send(GC_CARD_UPDATE_ID, Serialize(update));
            }

            // a won fight's card exp: the card goes up a level while its exp fills its star's EXPNEED of its level's CardLevel
            // row, up to its CardStar row's LEVELMAX; its new level and exp go to the client as a level-up's
            void AddCardExp(_CARD card, int exp)
            {
                card.Exp += exp;
                for (string[] row; card.Level < int.Parse(TableRow("CardStar", card.Star)[2]) && (row = TableRow("CardLevel", card.Level)) != null
                    && card.Exp >= int.Parse(row[card.Star + 1]); card.Level++)
                    card.Exp -= int.Parse(row[card.Star + 1]);
                SendCardUpdate(card, GC_CARD_UPDATE.UPDATETYPE.EXP);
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

            // the card is locked, or unlocked
            void On_CG_CARD_LOCK(CG_CARD_LOCK request) { LockCard(request.Guid, true); }
            void On_CG_CARD_UNLOCK(CG_CARD_UNLOCK request) { LockCard(request.Guid, false); }
            void LockCard(ulong guid, bool locked)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == guid);
                if (card == null)
                    return;
                card.Locked = locked;
                Send(GC_CARD_UPDATE_ID, Serialize(new GC_CARD_UPDATE { CardInfo = new List<_CARD> { card }, UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.LOCK }));
            }

            // the card is marked as a favourite (a baby), or unmarked
            void On_CG_CARD_BABY(CG_CARD_BABY request)
            {
                _CARD card = m_player.Cards.Find(c => c.Guid == request.CardGuid);
                if (card == null)
                    return;
                card.IsBaby = request.IsBaby;
                Send(GC_CARD_UPDATE_ID, Serialize(new GC_CARD_UPDATE { CardInfo = new List<_CARD> { card }, UpdateType = (int)GC_CARD_UPDATE.UPDATETYPE.BABY }));
            }

            // the gold that a star-up costs for each material slot (the game config; GameServer.txt cardStarPerCoin), and a
            // level-up for each exp of its materials (cardExpCoinRate); the UP draw's event (drawCardUp), on from yesterday for a month
            void SyncCardStarCost()
            {
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.CardStarPerCoin = m_server.m_settings.GetInt("cardStarPerCoin", 0);
                config.CardExpCoinRate = m_server.m_settings.GetFloat("cardExpCoinRate", 0f);
                config.IsDrawCardOpen_Advance_UP = m_server.m_settings.Get("drawCardUp", "false") == "true";
                config.DrawCardAdvanceUpBeginTime = long.Parse(DateTime.Now.AddDays(-1).ToString("yyyyMMdd000000"));
                config.DrawCardAdvanceUpEndTime = long.Parse(DateTime.Now.AddDays(30).ToString("yyyyMMdd000000"));
                Send(GC_SYNC_GAMECONFIG_ID, Serialize(config));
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
            // gives as many cards of GameServer.txt (drawCard), an UP draw adds them to the UP count; the draws of rooms and teams
            // are not answered
            void On_CG_DRAWCARD_START(CG_DRAWCARD_START request)
            {
                DrawCardType type = (DrawCardType)request.DrawCardType;
                int count = type == DrawCardType.Advance_combo || type == DrawCardType.UPWeightCombo ? 10 : 1;
                _ITEM ticket = m_player.Items.Find(t => t.dataid == (int)(type == DrawCardType.Normal ? DrawCardMatType.PuTongXingYao : DrawCardMatType.GaoJiXingYao));
                int slot = type == DrawCardType.Leader || type == DrawCardType.Team || ticket == null ? -1 : TakeItem(ticket.guid, count);
                if (slot < 0)
                    return;
                SendItemSlot(slot);

                GC_CARD_ADD add = new GC_CARD_ADD();
                GC_DRAWCARD_FINISH finish = new GC_DRAWCARD_FINISH();
                // the result's kind, as the client reads it: a ten-pull's is Advance_10 (8), an UP draw's the second kind
                // (Advance_2 7, Advance_10_2 9)
                finish.DrawCardType = (int)(type == DrawCardType.Advance_combo ? DrawCardType.Advance_10 : type == DrawCardType.UPWeightSingle ? DrawCardType.Advance_2 : type == DrawCardType.UPWeightCombo ? DrawCardType.Advance_10_2 : type);
                finish.DrawCardInfo = new _DrawCard();
                for (int i = 0; i < count; i++)
                {
                    _CARD card = NewCard(m_server.m_settings.GetInt("drawCard", 1));
                    add.CardInfo.Add(card);
                    (type == DrawCardType.Normal ? finish.NormalCard : finish.AdvanceCard).Add(card);
                }
                Send(GC_CARD_ADD_ID, Serialize(add));
                Send(GC_DRAWCARD_FINISH_ID, Serialize(finish));
                if (type == DrawCardType.UPWeightSingle || type == DrawCardType.UPWeightCombo)
                    Send(GC_DRAWCARDUP_AWARD_ID, Serialize(new GC_DRAWCARDUP_AWARD { number = m_player.DrawCardUpNumber += count }));
            }

            // the papers that the player's draws were given (GameServer.txt drawPapers, a count for each kind)
            void SyncDrawPapers()
            {
                if (m_player.DrawPapers == null)
                    m_player.DrawPapers = new List<int>(Array.ConvertAll(m_server.m_settings.Get("drawPapers", string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), int.Parse));
                Send(GC_DRAWCARD_SYNC_ID, Serialize(new GC_DRAWCARD_SYNC { DrawCardInfo = new _DrawCard { PaperCount = new List<int>(m_player.DrawPapers) } }));
            }

            // the rooms of a kind: the other players' (GameServer.txt drawRoomN=id,kind,leader guid,leader name,leader level,
            // a leader room each) and the player's own
            List<_DrawCardRoom> DrawRooms(int type)
            {
                List<_DrawCardRoom> rooms = new List<_DrawCardRoom>();
                for (int i = 1; m_server.m_settings.Values.ContainsKey("drawRoom" + i); i++)
                {
                    string[] row = m_server.m_settings.Get("drawRoom" + i, string.Empty).Split(',');
                    _DrawCardRoom room = new _DrawCardRoom { RoomId = int.Parse(row[0]), RoomType = int.Parse(row[1]), EnterType = 0, Status = 0 };
                    room.MemberList.Add(DrawMember(ulong.Parse(row[2]), row[3], int.Parse(row[4]), true, new List<int>()));
                    if (room.RoomType == type)
                        rooms.Add(room);
                }
                if (m_player.DrawRoom != null && m_player.DrawRoom.RoomType == type)
                    rooms.RemoveAll(r => r.RoomId == m_player.DrawRoom.RoomId);
                if (m_player.DrawRoom != null && m_player.DrawRoom.RoomType == type)
                    rooms.Add(m_player.DrawRoom);
                return rooms;
            }

            _DrawCardMember DrawMember(ulong guid, string name, int level, bool leader, List<int> papers)
            {
                return new _DrawCardMember { Guid = guid, Name = name, Level = level, Icon = 1, HeadFrame = -1, IsLeader = leader, IsReady = false, PaperCount = papers, LeaderAugurId = -1, LeaderAugurCount = 0, accountname = string.Empty };
            }

            // the player in a seat of a room of three (an empty seat: no guid, no account)
            void Seat(_DrawCardRoom room, bool leader)
            {
                while (room.MemberList.Count < 3)
                    room.MemberList.Add(new _DrawCardMember { Guid = ulong.MaxValue, Name = string.Empty, accountname = string.Empty });
                room.MemberList[room.MemberList.FindIndex(m => m.Guid == ulong.MaxValue)] = DrawMember(m_player.User.guid, m_player.User.name, m_player.User.level, leader, m_player.DrawPapers);
                m_player.DrawRoom = room;
            }

            void SendDrawRoom(GC_DRAWCARD_ROOM_UPDATE.UPDATETYPE type)
            {
                Send(GC_DRAWCARD_ROOM_UPDATE_ID, Serialize(new GC_DRAWCARD_ROOM_UPDATE { RoomUpdateType = (int)type, RoomInfo = m_player.DrawRoom }));
            }

            // a room of the player's own, the player its leader
            void On_CG_DRAWCARD_ROOM_CREATE(CG_DRAWCARD_ROOM_CREATE request)
            {
                if (m_player.DrawRoom != null)
                    return;
                _DrawCardRoom room = new _DrawCardRoom { RoomType = request.RoomType, EnterType = request.EnterType, Status = 0 };
                lock (m_server.m_lock)
                {
                    room.RoomId = (int)(m_server.m_nextGuid++ % 100000);
                }
                Seat(room, true);
                SendDrawRoom(GC_DRAWCARD_ROOM_UPDATE.UPDATETYPE.Create);
            }

            // the rooms of the kind asked for, each with its leader, its seats taken and the leader's papers
            void On_CG_DRAWCARD_ROOMLIST_SYNC(CG_DRAWCARD_ROOMLIST_SYNC request, GC_DRAWCARD_ROOMLIST_SYNC reply)
            {
                foreach (_DrawCardRoom room in DrawRooms(request.RoomType))
                {
                    _DrawCardMember leader = room.MemberList.Find(m => m.IsLeader);
                    _DrawCardRoomPreview preview = new _DrawCardRoomPreview { RoomId = room.RoomId, EnterType = room.EnterType, LeaderGuid = leader.Guid, LeaderName = leader.Name, LeaderIcon = leader.Icon, LeaderHeadFrame = -1, LeaderAugurId = -1, LeaderAugurCount = 0 };
                    preview.MemberCount = room.MemberList.FindAll(m => m.Guid != ulong.MaxValue).Count;
                    preview.PaperCount.AddRange(leader.PaperCount);
                    reply.RoomPreviewList.Add(preview);
                }
            }

            // the player takes the first empty seat of a room of the list
            void On_CG_DRAWCARD_ROOM_JOIN(CG_DRAWCARD_ROOM_JOIN request)
            {
                _DrawCardRoom room = DrawRooms(request.RoomType).Find(r => r.RoomId == request.RoomId);
                if (room == null || m_player.DrawRoom != null)
                    return;
                Seat(room, false);
                SendDrawRoom(GC_DRAWCARD_ROOM_UPDATE.UPDATETYPE.Join);
            }

            // the player leaves the room; a room of the player's own goes
            void On_CG_DRAWCARD_ROOM_LEAVE(CG_DRAWCARD_ROOM_LEAVE request)
            {
                if (m_player.DrawRoom == null)
                    return;
                SendDrawRoom(GC_DRAWCARD_ROOM_UPDATE.UPDATETYPE.Leave);
                m_player.DrawRoom = null;
            }

            // the cloud summon, open by the game config between its times (GameServer.txt cloudSummonBegin, cloudSummonEnd), and
            // its award's state (cloudSummonState: 0 while the friends that its share calls are still to come, 1 to take)
            void SyncCloudSummon()
            {
                Settings s = m_server.m_settings;
                Send(GC_SYNC_GAMECONFIG_ID, Serialize(new GC_SYNC_GAMECONFIG { IsOpenCloudSummon = s.Values.ContainsKey("cloudSummonBegin"), CloudSummonBeginTime = long.Parse(s.Get("cloudSummonBegin", "0")), CloudSummonEndTime = long.Parse(s.Get("cloudSummonEnd", "0")) }));
                if (m_player.CloudSummonState < 0)
                    m_player.CloudSummonState = s.GetInt("cloudSummonState", 0);
                Send(GC_CLOUDSUMMON_AWARD_ID, Serialize(new GC_CLOUDSUMMON_AWARD { awardState = m_player.CloudSummonState }));
            }

            // the award to take: the items of its DrawCardCloudSummon row's preview (DropPreview) go into the bag, and it is taken
            void On_CG_CLOUDSUMMON_AWARD(CG_CLOUDSUMMON_AWARD request, GC_CLOUDSUMMON_AWARD reply)
            {
                string[] row = TableRow("DrawCardCloudSummon", request.tableId);
                string[] preview = row == null ? null : TableRow("DropPreview", int.Parse(row[7]));
                if (m_player.CloudSummonState == 1 && preview != null)
                {
                    for (int i = 2; i < 8; i++)
                        if (preview[i] != "-1")
                            SendItemSlot(AddItem(int.Parse(preview[i]), int.Parse(preview[i + 6])));
                    m_player.CloudSummonState = 2;
                }
                reply.awardState = m_player.CloudSummonState;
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
