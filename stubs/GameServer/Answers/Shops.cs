// The server stand-in's answers for the shops: a good bought from the common shops, paid from the purse or in tokens from
// the bag, goes into the bag and on the drop list; the stamina store gives back what it holds (GameServer.txt "storeStamina");
// the sticker packs in the chat's emotion page and a pack bought with bound diamonds; an ornament, a hero or card skin or a
// hang piece bought in the appearance shop; an exchange of the exchange shop; the treasure shop's goods on sale
// (GameServer.txt "treasuresShopGoods") and one bought, and the secret shop (no goods); the long-term rebate's
// levels.
using System;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        // what the player bought of each good
        public _DBCommonShop CommonShop = new _DBCommonShop();
        public _DBAppearanceShop AppearanceShop = new _DBAppearanceShop();
        // the exchanges made of each good of the exchange shop
        public System.Collections.Generic.Dictionary<int, int> ExchangeBought = new System.Collections.Generic.Dictionary<int, int>();
        public _DBStaminaExpStore StaminaExpStore;
        public _DBTreasuresShop TreasuresShop;
        // the sticker packs owned, a bit for each pack's id
        public uint EmojOwn;
    }

    public partial class Server
    {
        public const int GC_SYN_COMMONSHOP_INOF_ID = 83, GC_STAMINAEXPSTORE_ID = 687, GC_SYNC_LONGTIME_REBATE_DATA_ID = 747;
        public const int GC_SYN_SECRETSHOP_INOF_ID = 84, GC_SYN_TREASURESSHOP_INOF_ID = 621;
        public const int GC_DROP_LIST_ID = 63, GC_EMOJ_RESULT_ID = 401, GC_SYN_APPEARANCESHOP_INOF_ID = 651;
        const int GOLD_ITEM_ID = 28, DIAMOND_ITEM_ID = 29, DROP_CHANNEL_COMMON = 10, APPEARANCE_ORNAMENT = 2;
        const int APPEARANCE_HERO_SKIN = 0, APPEARANCE_HANG = 1, APPEARANCE_CARD_SKIN = 3, GC_HANGPIECE_BUY_ID = 653;

        partial class Connection
        {
            // the long-term rebate, open by the game config (GameServer.txt longTimeRebateOpen), and its levels
            // (longTimeRebate<N>=the recharge it needs,its name) against the player's recharge: none, as billing answers unpaid
            void SyncLongTimeRebate()
            {
                Send(GC_SYNC_GAMECONFIG_ID, Serialize(new GC_SYNC_GAMECONFIG { IsLongTimeRebateOpen = m_server.m_settings.Get("longTimeRebateOpen", "false") == "true" }));
                On_CG_ASK_LONGTIME_REBATE_DATA(null);
            }

            void On_CG_ASK_LONGTIME_REBATE_DATA(CG_ASK_LONGTIME_REBATE_DATA request)
            {
                GC_SYNC_LONGTIME_REBATE_DATA data = new GC_SYNC_LONGTIME_REBATE_DATA { longTimeRebate = new _LongTimeRebate { totalAmt = 0, version = 1 } };
                for (int level = 1; m_server.m_settings.Values.ContainsKey("longTimeRebate" + level); level++)
                {
                    string[] row = m_server.m_settings.Get("longTimeRebate" + level, string.Empty).Split(',');
                    data.longTimeRebateTable.Add(new _LongTimeRebateTable { Id = level, Level = level, MinSum = int.Parse(row[0]), LevelName = row[1], PreviewId = -1,
                        LevelInfo = string.Empty, LevelHouse = string.Empty, LevelMoneyName = string.Empty, DisplayName = string.Empty });
                }
                Send(GC_SYNC_LONGTIME_REBATE_DATA_ID, Serialize(data));
            }

            // the good's row of the CommonShop table: its item and count, and its price in gold (item 28), diamonds (item 29) or other items
            void On_CG_SHOP_BUY(CG_SHOP_BUY request)
            {
                if (request.shopType == SHOP_TYPE.SHOP_TYPE_APPEARANCE)
                {
                    BuyAppearance(request.commodityId);
                    return;
                }
                if (request.shopType == SHOP_TYPE.SHOP_TYPE_TREASURES)
                {
                    BuyTreasure(request.commodityId, request.buyCount);
                    return;
                }
                string[] row = request.shopType == SHOP_TYPE.SHOP_TYPE_COMMON ? TableRow("CommonShop", request.commodityId) : null;
                if (row == null || request.buyCount <= 0)
                    return;
                int cost = int.Parse(row[14]) * request.buyCount, priceType = int.Parse(row[13]);
                int paidSlot = -1;
                if (priceType == GOLD_ITEM_ID || priceType == DIAMOND_ITEM_ID)
                {
                    if ((priceType == GOLD_ITEM_ID ? m_player.Gold : m_player.YuanBao) < cost)
                        return;
                    if (priceType == GOLD_ITEM_ID)
                        m_player.Gold -= cost;
                    else
                        m_player.YuanBao -= cost;
                }
                else
                {
                    // an exchange: the price is paid in the items of that data id (tokens) from the bag
                    _ITEM tokens = m_player.Items.Find(it => it.dataid == priceType && it.guid != ulong.MaxValue);
                    if (tokens == null || (paidSlot = TakeItem(tokens.guid, cost)) < 0)
                        return;
                }
                int slot = AddItem(int.Parse(row[2]), int.Parse(row[3]) * request.buyCount);

                _DBCommonShop shop = m_player.CommonShop;
                int index = shop.commodityId.IndexOf(request.commodityId);
                if (index < 0)
                {
                    shop.commodityId.Add(request.commodityId);
                    shop.times.Add(0);
                    index = shop.times.Count - 1;
                }
                shop.times[index] += request.buyCount;

                SendItemSlot(slot);
                if (paidSlot >= 0)
                    SendItemSlot(paidSlot);
                SendPurse();
                // what the good gave, on the common drop list
                GC_DROP_LIST drop = new GC_DROP_LIST();
                drop.dropchannel = DROP_CHANNEL_COMMON;
                drop.drop = new _DROP_LIST();
                _DROP_ITEM item = new _DROP_ITEM();
                item.droptype = (int)DROPITEMTYPE.DROP_ITEM_ITEM;
                item.dropid = int.Parse(row[2]);
                item.dropcount = int.Parse(row[3]) * request.buyCount;
                drop.drop.drops.Add(item);
                Send(GC_DROP_LIST_ID, Serialize(drop));
                GC_SYN_COMMONSHOP_INOF info = new GC_SYN_COMMONSHOP_INOF();
                info.isCommonShop = true;
                info.shop = shop;
                Send(GC_SYN_COMMONSHOP_INOF_ID, Serialize(info));
            }
        
            // the stamina and experience the store holds, at its first level
            void SyncStaminaExpStore()
            {
                if (m_player.StaminaExpStore == null)
                {
                    m_player.StaminaExpStore = new _DBStaminaExpStore();
                    m_player.StaminaExpStore.lv = 1;
                    m_player.StaminaExpStore.Stamina = m_server.m_settings.GetInt("storeStamina", 0);
                    m_player.StaminaExpStore.Exp = 0;
                    m_player.StaminaExpStore.UseStamina = 0;
                    m_player.StaminaExpStore.UseExp = 0;
                }
                GC_STAMINAEXPSTORE store = new GC_STAMINAEXPSTORE();
                store.info = m_player.StaminaExpStore;
                Send(GC_STAMINAEXPSTORE_ID, Serialize(store));
            }

            // stamina taken out of the store goes to the player
            void On_CG_STAMINAEXPSTORE_OPT(CG_STAMINAEXPSTORE_OPT request)
            {
                _DBStaminaExpStore store = m_player.StaminaExpStore;
                if (request.opt != CG_STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT_STAMINA || request.num <= 0 || request.num > store.Stamina)
                    return;
                store.Stamina -= request.num;
                store.UseStamina += request.num;
                m_player.Stamina += request.num;
                SyncStaminaExpStore();
                GC_SYN_ATTR attr = new GC_SYN_ATTR();
                attr.Stamina = m_player.Stamina;
                Send(GC_SYN_ATTR_ID, Serialize(attr));
            }

            // what the player bought in the appearance shop
            void SyncAppearanceShop()
            {
                GC_SYN_APPEARANCESHOP_INOF info = new GC_SYN_APPEARANCESHOP_INOF();
                info.shop = m_player.AppearanceShop;
                Send(GC_SYN_APPEARANCESHOP_INOF_ID, Serialize(info));
            }

            // a good of the AppearanceShop table, paid from the purse (gold or diamonds) or the bag, becomes the player's: an ornament,
            // a hero skin (given to the hero of its HeroSkinData row), a hang piece or a card skin
            void BuyAppearance(int commodityId)
            {
                string[] row = TableRow("AppearanceShop", commodityId);
                if (row == null)
                    return;
                int cost = int.Parse(row[14]), priceType = int.Parse(row[13]), ornament = int.Parse(row[5]), count, type = int.Parse(row[12]);
                string[] skin = type == APPEARANCE_HERO_SKIN ? TableRow("HeroSkinData", ornament) : null;
                _HERO hero = skin == null ? null : m_player.Heroes.Find(h => h.HeroId == int.Parse(skin[2]));
                if (type == APPEARANCE_HERO_SKIN ? hero == null : type != APPEARANCE_ORNAMENT && type != APPEARANCE_HANG && type != APPEARANCE_CARD_SKIN)
                    return;
                // the skins are paid in the items of their price's data id (skin tickets) from the bag
                _ITEM tickets = m_player.Items.Find(it => it.dataid == priceType && it.guid != ulong.MaxValue);
                if (priceType == GOLD_ITEM_ID ? m_player.Gold < cost : priceType == DIAMOND_ITEM_ID ? m_player.YuanBao < cost : tickets == null || tickets.stackcount < cost)
                    return;
                if (priceType == GOLD_ITEM_ID)
                    m_player.Gold -= cost;
                else if (priceType == DIAMOND_ITEM_ID)
                    m_player.YuanBao -= cost;
                else
                    SendItemSlot(TakeItem(tickets.guid, cost));
                if (type == APPEARANCE_ORNAMENT)
                    m_player.Ornaments[ornament] = m_player.Ornaments.TryGetValue(ornament, out count) ? count + 1 : 1;
                else if (type == APPEARANCE_HERO_SKIN)
                {
                    hero.SkinList.Add(ornament);
                    Send(GC_HERO_SKIN_ADD_ID, Serialize(new GC_HERO_SKIN_ADD { HeroId = hero.HeroId, SkinId = ornament }));
                }
                else if (type == APPEARANCE_HANG)
                {
                    m_player.HangPieces.Add(ornament);
                    Send(GC_HANGPIECE_BUY_ID, Serialize(new GC_HANGPIECE_BUY { hangpiece = new _HANGPIECE { itemid = ornament, CreatTime = 0 } }));
                }
                else
                    Send(GC_CARD_SKIN_ADD_ID, Serialize(new GC_CARD_SKIN_ADD { SkinId = ornament }));
                _DBAppearanceShop shop = m_player.AppearanceShop;
                int index = shop.commodityId.IndexOf(commodityId);
                if (index < 0)
                {
                    shop.commodityId.Add(commodityId);
                    shop.times.Add(1);
                }
                else
                    shop.times[index]++;
                SendPurse();
                if (type == APPEARANCE_ORNAMENT)
                    SyncOrnamentEffects();
                SyncAppearanceShop();
            }

            // the treasure shop is open for its time (minutes, GameServer.txt "treasuresShopTime") with its goods on sale, none
            // bought yet
            void SyncTreasuresShop()
            {
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.TreasuresShopDuration = m_server.m_settings.GetInt("treasuresShopTime", 0);
                Send(GC_SYNC_GAMECONFIG_ID, Serialize(config));
                if (m_player.TreasuresShop == null)
                {
                    m_player.TreasuresShop = new _DBTreasuresShop();
                    foreach (string id in m_server.m_settings.Get("treasuresShopGoods", string.Empty).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
                    {
                        m_player.TreasuresShop.commodityId.Add(int.Parse(id));
                        m_player.TreasuresShop.times.Add(0);
                    }
                    m_player.TreasuresShop.refreshTime = Now();
                    m_player.TreasuresShop.status = TreasuresShopStatus.TreasuresShopGoing;
                }
                GC_SYN_TREASURESSHOP_INOF info = new GC_SYN_TREASURESSHOP_INOF();
                info.shop = m_player.TreasuresShop;
                Send(GC_SYN_TREASURESSHOP_INOF_ID, Serialize(info));
            }

            // the secret shop, which the server stand-in sells nothing in
            void SyncSecretShop()
            {
                GC_SYN_SECRETSHOP_INOF info = new GC_SYN_SECRETSHOP_INOF();
                info.shop = new _DBSecretShop();
                info.shop.refreshTime = Now();
                Send(GC_SYN_SECRETSHOP_INOF_ID, Serialize(info));
            }

            // the secret shop refreshed: sent again, from now
            void On_CG_REFRESH_SHOP(CG_REFRESH_SHOP request)
            {
                SyncSecretShop();
            }

            // a good on sale in the treasure shop (its TreasuresShop row: item and count, price in gold or diamonds) paid from
            // the purse goes into the bag
            void BuyTreasure(int commodityId, int count)
            {
                string[] row = TableRow("TreasuresShop", commodityId);
                int index = m_player.TreasuresShop == null ? -1 : m_player.TreasuresShop.commodityId.IndexOf(commodityId);
                if (row == null || index < 0 || count <= 0)
                    return;
                int cost = int.Parse(row[10]) * count, priceType = int.Parse(row[9]);
                if (priceType == GOLD_ITEM_ID ? m_player.Gold < cost : priceType != DIAMOND_ITEM_ID || m_player.YuanBao < cost)
                    return;
                if (priceType == GOLD_ITEM_ID)
                    m_player.Gold -= cost;
                else
                    m_player.YuanBao -= cost;
                SendItemSlot(AddItem(int.Parse(row[2]), int.Parse(row[3]) * count));
                m_player.TreasuresShop.times[index] += count;
                SendPurse();
                SyncTreasuresShop();
            }

            // an exchange of the ExchangeShopItem table: its prices (up to three kinds of items) leave the bag, its item comes in
            void On_CG_SHOP_EXCHANGE_ITEM(CG_SHOP_EXCHANGE_ITEM request, GC_SHOP_EXCHANGE_ITEM reply)
            {
                int bought;
                m_player.ExchangeBought.TryGetValue(request.CommodityId, out bought);
                reply.BoughtNum = bought;
                string[] row = TableRow("ExchangeShopItem", request.CommodityId);
                if (row == null || request.BuyNum <= 0)
                    return;
                for (int i = 9; i < 15; i += 2)
                {
                    int type = int.Parse(row[i]), cost = int.Parse(row[i + 1]) * request.BuyNum;
                    _ITEM money = m_player.Items.Find(it => it.dataid == type && it.guid != ulong.MaxValue);
                    if (type >= 0 && cost > 0 && (money == null || money.stackcount < cost))
                        return;
                }
                for (int i = 9; i < 15; i += 2)
                {
                    int type = int.Parse(row[i]), cost = int.Parse(row[i + 1]) * request.BuyNum;
                    if (type >= 0 && cost > 0)
                        SendItemSlot(TakeItem(m_player.Items.Find(it => it.dataid == type && it.guid != ulong.MaxValue).guid, cost));
                }
                SendItemSlot(AddItem(int.Parse(row[3]), int.Parse(row[4]) * request.BuyNum));
                m_player.ExchangeBought[request.CommodityId] = reply.BoughtNum = bought + request.BuyNum;
            }

            // the sticker packs that the player owns, and those put in the chat's emotion page (GameServer.txt "emojEquip",
            // their EmojShop ids)
            void SyncEmoj()
            {
                GC_EMOJ_RESULT sync = new GC_EMOJ_RESULT();
                sync.OpTypeRet = EMOJ_SHOP_OP.SYNC;
                sync.EmojOwn = m_player.EmojOwn;
                foreach (string id in m_server.m_settings.Get("emojEquip", string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    sync.EmojEquipList.Add(int.Parse(id));
                Send(GC_EMOJ_RESULT_ID, Serialize(sync));
            }

            // a sticker pack bought for the bound diamonds of its EmojShop row's price becomes the player's; diamonds pay what
            // the bound diamonds fall short of
            void On_CG_EMOJ_SHOP_REQ(CG_EMOJ_SHOP_REQ request)
            {
                string[] row = request.OpType == EMOJ_SHOP_OP.BUY && request.ID >= 0 && request.ID < 32 ? TableRow("EmojShop", request.ID) : null;
                if (row == null || m_player.BindYuanBao + m_player.YuanBao < int.Parse(row[5]))
                    return;
                long shortfall = Math.Max(0, int.Parse(row[5]) - m_player.BindYuanBao);
                m_player.BindYuanBao -= int.Parse(row[5]) - shortfall;
                m_player.YuanBao -= shortfall;
                m_player.EmojOwn |= 1u << request.ID;
                GC_SYN_ATTR attr = new GC_SYN_ATTR();
                attr.BindYuanBao = m_player.BindYuanBao;
                attr.CurYuanBao = m_player.YuanBao;
                Send(GC_SYN_ATTR_ID, Serialize(attr));
                GC_EMOJ_RESULT result = new GC_EMOJ_RESULT();
                result.OpTypeRet = EMOJ_SHOP_OP.BUY;
                result.EmojOwn = m_player.EmojOwn;
                Send(GC_EMOJ_RESULT_ID, Serialize(result));
            }
        }
    }
}
