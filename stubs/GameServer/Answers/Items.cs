// The server stand-in's answers for the bag: the items a new player starts with (GameServer.txt "items"), using them for what their rows give, and selling them.
using System.Collections.Generic;
using System.IO;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        // the common pack's slots in order; an emptied slot holds no item (the client's invalid guid)
        public List<_ITEM> Items;
    }

    public partial class Server
    {
        public const int GC_ITEM_UPDATE_ID = 30;

        partial class Connection
        {
            // "items=10001:5,10002:3": the data id and count of each item, one slot each
            void SyncItems()
            {
                if (m_player.Items == null)
                {
                    m_player.Items = new List<_ITEM>();
                    foreach (string entry in m_server.m_settings.Get("items", string.Empty).Split(','))
                    {
                        string[] parts = entry.Split(':');
                        int dataId, count;
                        if (parts.Length == 2 && int.TryParse(parts[0], out dataId) && int.TryParse(parts[1], out count))
                            AddItem(dataId, count);
                    }
                }
                GC_ITEM_UPDATE update = new GC_ITEM_UPDATE();
                update.fullsync = true;
                for (int i = 0; i < m_player.Items.Count; i++)
                {
                    update.packindex.Add(i);
                    update.item.Add(m_player.Items[i]);
                }
                Send(GC_ITEM_UPDATE_ID, Serialize(update));
                // an item's time left is counted on the server's clock, which the heartbeat tells
                SendHeartbeat();
            }

            // a new item stacks on the slot that holds its data id, else takes the first empty slot; the slot's index
            int AddItem(int dataId, int count)
            {
                int slot = m_player.Items.FindIndex(it => it.dataid == dataId && it.guid != ulong.MaxValue);
                if (slot < 0)
                {
                    slot = m_player.Items.FindIndex(it => it.guid == ulong.MaxValue);
                    _ITEM item = new _ITEM();
                    item.dataid = dataId;
                    lock (m_server.m_lock)
                    {
                        item.guid = m_server.m_nextGuid++;
                    }
                    if (slot < 0)
                    {
                        slot = m_player.Items.Count;
                        m_player.Items.Add(item);
                    }
                    else
                        m_player.Items[slot] = item;
                }
                m_player.Items[slot].stackcount += count;
                return slot;
            }

            // takes count of the item of that guid; the slot's index, or -1 where the player lacks them
            int TakeItem(ulong guid, int count)
            {
                int slot = m_player.Items.FindIndex(it => it.guid == guid && guid != ulong.MaxValue);
                if (slot < 0 || count <= 0 || m_player.Items[slot].stackcount < count)
                    return -1;
                m_player.Items[slot].stackcount -= count;
                if (m_player.Items[slot].stackcount == 0)
                {
                    _ITEM empty = new _ITEM();
                    empty.dataid = -1;
                    empty.guid = ulong.MaxValue;
                    m_player.Items[slot] = empty;
                }
                return slot;
            }

            // the row of a table that the client reads too (Assets/Game/Editor/Resources/Bundle/Table/<table>.txt), or null
            string[] TableRow(string table, int id)
            {
                string assets = Path.GetDirectoryName(Path.GetDirectoryName(m_server.m_settings.Path));
                foreach (string line in File.ReadAllLines(Path.Combine(assets, "Game", "Editor", "Resources", "Bundle", "Table", table + ".txt")))
                {
                    string[] row = line.Split('\t');
                    if (row[0] == id.ToString())
                        return row;
                }
                return null;
            }

            void SendItemSlot(int slot)
            {
                GC_ITEM_UPDATE update = new GC_ITEM_UPDATE();
                update.packindex.Add(slot);
                update.item.Add(m_player.Items[slot]);
                Send(GC_ITEM_UPDATE_ID, Serialize(update));
            }

            void SendPurse()
            {
                GC_SYN_ATTR attr = new GC_SYN_ATTR();
                attr.CurGoldCoin = m_player.Gold;
                attr.CurYuanBao = m_player.YuanBao;
                Send(GC_SYN_ATTR_ID, Serialize(attr));
            }

            // a used item is gone and gives, for each one used, what its GiftItemPreview row's DropPreview row lists (item 30
            // the stamina)
            void On_CG_ITEM_USE(CG_ITEM_USE request)
            {
                int slot = m_player.Items.FindIndex(it => it.guid == request.itemguid);
                string[] gift = slot >= 0 ? TableRow("GiftItemPreview", m_player.Items[slot].dataid) : null;
                slot = TakeItem(request.itemguid, request.itemNum);
                if (slot < 0)
                    return;
                SendItemSlot(slot);
                if (gift != null)
                    GiveDropPreview(int.Parse(gift[2]), request.itemNum);
            }

            // the items of a DropPreview row, times over (item 30 the stamina)
            void GiveDropPreview(int id, int times)
            {
                string[] drop = TableRow("DropPreview", id);
                for (int i = 2; drop != null && i < 8 && drop[i] != "-1"; i++)
                {
                    int count = int.Parse(drop[i + 6]) * times;
                    if (drop[i] != "30")
                    {
                        SendItemSlot(AddItem(int.Parse(drop[i]), count));
                        continue;
                    }
                    m_player.Stamina += count;
                    Send(GC_STAMINA_ID, Serialize(new GC_STAMINA { stamina = m_player.Stamina }));
                }
            }

            // a sold item gives its price in gold (the Item table's SELLPRICE)
            void On_CG_ITEM_SELL(CG_ITEM_SELL request)
            {
                int slot = m_player.Items.FindIndex(it => it.guid == request.itemguid);
                string[] row = slot >= 0 ? TableRow("Item", m_player.Items[slot].dataid) : null;
                int price;
                if (row == null || !int.TryParse(row[15], out price) || price <= 0)
                    return;
                slot = TakeItem(request.itemguid, request.itemNum);
                if (slot < 0)
                    return;
                m_player.Gold += (long)price * request.itemNum;
                SendItemSlot(slot);
                SendPurse();
            }
        }
    }
}
