// The server stand-in's answers for the shops: a good bought from the common shop, paid from the purse, goes into the bag.
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        // what the player bought of each good
        public _DBCommonShop CommonShop = new _DBCommonShop();
    }

    public partial class Server
    {
        public const int GC_SYN_COMMONSHOP_INOF_ID = 83;
        const int GOLD_ITEM_ID = 28;

        partial class Connection
        {
            // the good's row of the CommonShop table: its item and count, and its price in gold (item 28) or else in diamonds
            void On_CG_SHOP_BUY(CG_SHOP_BUY request)
            {
                string[] row = request.shopType == SHOP_TYPE.SHOP_TYPE_COMMON ? TableRow("CommonShop", request.commodityId) : null;
                if (row == null || request.buyCount <= 0)
                    return;
                long cost = long.Parse(row[14]) * request.buyCount;
                bool gold = int.Parse(row[13]) == GOLD_ITEM_ID;
                if ((gold ? m_player.Gold : m_player.YuanBao) < cost)
                    return;
                if (gold)
                    m_player.Gold -= cost;
                else
                    m_player.YuanBao -= cost;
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
                SendPurse();
                GC_SYN_COMMONSHOP_INOF info = new GC_SYN_COMMONSHOP_INOF();
                info.isCommonShop = true;
                info.shop = shop;
                Send(GC_SYN_COMMONSHOP_INOF_ID, Serialize(info));
            }
        }
    }
}
