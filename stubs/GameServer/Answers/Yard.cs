// The yard's answers of the game server stand-in: the rabbit of the player's own yard, opened and measured by the game config (GameServer.txt yardRabbit*, yardFoodValue), a feed, which takes its food from the bag, raises the rabbit's meters and counts, and fine food bought.
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public _YardFeedRabbit Rabbit;
    }

    public partial class Server
    {
        public const int GC_SYNC_YARD_FEEDRABBIT_USERINFO_ID = 1069, GC_SYNC_YARD_FEEDRABBIT_ID = 1070;

        partial class Connection
        {
            void SyncYardRabbit()
            {
                Settings s = m_server.m_settings;
                GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
                config.IsYardFeedRabbitOpen = s.Get("yardRabbitOpen", "false") == "true";
                config.OpenFeedRabbitNeedYardMinLevel = s.GetInt("yardRabbitLevel", 1);
                config.TodayYardRabbitOwnerFeedMaxTimes = s.GetInt("yardRabbitFeeds", 2);
                config.YardRabbitSatietyMaxValue = config.YardRabbitNutritionMaxValue = config.YardRabbitMoodMaxValue = s.GetInt("yardRabbitMeterMax", 100);
                config.YardPerFineFoodAddValue = s.GetInt("yardFoodValue", 0);
                Send(GC_SYNC_GAMECONFIG_ID, GC_SYNC_GAMECONFIG.SerializeToBytes(config));

                if (m_player.Rabbit == null)
                {
                    m_player.Rabbit = new _YardFeedRabbit();
                    m_player.Rabbit.CurrRabbitState = _YardFeedRabbit.RabbitStateType.CanFeed;
                    m_player.Rabbit.CurrRabbitShape = _YardFeedRabbit.RabbitShapeType.Normal;
                    m_player.Rabbit.OwnerFeedRabbitTimes = 0;
                    m_player.Rabbit.CurrFeedFineFoodTimes = 0;
                }
                SendRabbit();
            }

            void SendRabbit()
            {
                GC_SYNC_YARD_FEEDRABBIT rabbit = new GC_SYNC_YARD_FEEDRABBIT();
                rabbit.yardFeedRabbit = m_player.Rabbit;
                Send(GC_SYNC_YARD_FEEDRABBIT_ID, Serialize(rabbit));
                GC_SYNC_YARD_FEEDRABBIT_USERINFO user = new GC_SYNC_YARD_FEEDRABBIT_USERINFO();
                user.userYardFeedRabbit = new _UserYardFeedRabbitData();
                user.userYardFeedRabbit.IsTdGatherFood = true;
                Send(GC_SYNC_YARD_FEEDRABBIT_USERINFO_ID, Serialize(user));
            }

            // the owner feeds the rabbit of the own yard a food of the bag: grass, vegetable or fruit (items 1366-1368) raises
            // its satiety, nutrition or mood by yardFoodValue, fine food (1369) all three
            void On_CG_YARD_FEEDRABBIT(CG_YARD_FEEDRABBIT request)
            {
                if (request.Op != CG_YARD_FEEDRABBIT.OpType.FeedRabbit)
                    return;
                int food = 1365 + (int)request.Food, value = m_server.m_settings.GetInt("yardFoodValue", 0);
                _ITEM item = m_player.Items.Find(it => it.dataid == food);
                int slot = item == null ? -1 : TakeItem(item.guid, 1);
                if (slot < 0)
                    return;
                _YardFeedRabbit rabbit = m_player.Rabbit;
                if (food == 1366 || food == 1369)
                    rabbit.CurrSatiety += value;
                if (food == 1367 || food == 1369)
                    rabbit.CurrNutrition += value;
                if (food == 1368 || food == 1369)
                    rabbit.CurrMoodValue += value;
                rabbit.OwnerFeedRabbitTimes += 1;
                if (request.Food == CG_YARD_FEEDRABBIT.FoodType.FineFood)
                    rabbit.CurrFeedFineFoodTimes += 1;
                SendRabbit();
                SendItemSlot(slot);
            }

            // fine food bought with bound diamonds at its price of the CardIntimacyGiftItem table
            void On_CG_YARD_YARD_BUYFOOD(CG_YARD_YARD_BUYFOOD request)
            {
                const int GC_YARD_UPDATE_BUYFOOD_ID = 1081;
                string[] row = TableRow("CardIntimacyGiftItem", request.ItemId);
                int price;
                if (row == null || !int.TryParse(row[3], out price) || request.Count <= 0 || m_player.BindYuanBao < (long)price * request.Count)
                    return;
                m_player.BindYuanBao -= (long)price * request.Count;
                SendItemSlot(AddItem(request.ItemId, request.Count));
                GC_SYN_ATTR attr = new GC_SYN_ATTR();
                attr.BindYuanBao = m_player.BindYuanBao;
                Send(GC_SYN_ATTR_ID, Serialize(attr));
                Send(GC_YARD_UPDATE_BUYFOOD_ID, Serialize(new GC_YARD_UPDATE_BUYFOOD()));
            }
        }
    }
}
