// The augur's answers of the game server stand-in: the player's augur data, and a draw, which gives the main augur of GameServer.txt (augurMain) and takes the day's draw; the drawn augur comes switched off, and the player switches it on.
// The draw also gives the common augurs (augurCommon) and the day's luck (augurLuck) with its reward (augurLuckDrop, drop channel 61); a won fight with the main augur switched on gives its surprise drop (augurDrop, channel 53).
using System;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public _AugurData Augur;
    }

    public partial class Server
    {
        public const int GC_AUGUR_SYNC_ID = 203, GC_AUGUR_NEW_GET_ID = 299;

        partial class Connection
        {
            void SyncAugur()
            {
                if (m_player.Augur == null)
                {
                    m_player.Augur = new _AugurData();
                    m_player.Augur.AugurTimes = 0;
                    m_player.Augur.DrawTimes = 0;
                }
                GC_AUGUR_SYNC sync = new GC_AUGUR_SYNC();
                sync.SyncType = AUGUR_SYNC_TYPE.AUGUR_DATA;
                sync.AugurData = m_player.Augur;
                Send(GC_AUGUR_SYNC_ID, Serialize(sync));
            }

            void On_CG_AUGUR_REQ(CG_AUGUR_REQ request)
            {
                _AugurData augur = m_player.Augur;
                _Augur main = new _Augur();
                lock (m_server.m_lock)
                {
                    main.Guid = m_server.m_nextGuid++;
                }
                main.Id = m_server.m_settings.GetInt("augurMain", 1);
                main.Valid = true;
                main.Open = false;
                augur.MainAugur = main;
                augur.AugurTimes += 1;
                augur.DrawTimes += 1;

                GC_AUGUR_SYNC sync = new GC_AUGUR_SYNC();
                sync.SyncType = AUGUR_SYNC_TYPE.AUGUR_MAIN;
                sync.MainAugur = main;
                Send(GC_AUGUR_SYNC_ID, Serialize(sync));
                GC_AUGUR_SYNC times = new GC_AUGUR_SYNC();
                times.SyncType = AUGUR_SYNC_TYPE.AUGUR_TIMES;
                times.AugurTimes = augur.AugurTimes;
                times.DrawTimes = augur.DrawTimes;
                Send(GC_AUGUR_SYNC_ID, Serialize(times));
                GC_AUGUR_NEW_GET got = new GC_AUGUR_NEW_GET();
                got.GetType = GC_AUGUR_NEW_GET.GET_TYPE.MainBuff;
                got.Guid = main.Guid;
                got.Effect = main.Id;
                Send(GC_AUGUR_NEW_GET_ID, Serialize(got));

                // the common augurs of the draw, and its luck: the LuckAugur rows of the poem, the good (in effect) and the bad
                augur.Augur.Clear();
                foreach (string id in m_server.m_settings.Get("augurCommon", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
                    lock (m_server.m_lock)
                        augur.Augur.Add(new _Augur { Guid = m_server.m_nextGuid++, Id = int.Parse(id), Valid = true, Open = false });
                string[] luck = m_server.m_settings.Get("augurLuck", "-1,-1,-1").Split(',');
                augur.LuckAugur = new _DBLuckAugur { PoemId = int.Parse(luck[0]), GoodId = int.Parse(luck[1]), BadId = int.Parse(luck[2]) };
                augur.Effect = augur.LuckAugur.GoodId;
                Send(GC_AUGUR_SYNC_ID, Serialize(new GC_AUGUR_SYNC { SyncType = AUGUR_SYNC_TYPE.AUGUR_DATA, AugurData = augur }));
                SendAugurDrop((int)Games.GlobeDefine.DROP_CHANNEL.DROP_CHANEL_LUCK_AUGUR, "augurLuckDrop");
            }

            // the item of GameServer.txt (id:count) into the bag, told on the drop list's channel
            void SendAugurDrop(int channel, string setting)
            {
                string[] item = m_server.m_settings.Get(setting, "0:0").Split(':');
                SendItemSlot(AddItem(int.Parse(item[0]), int.Parse(item[1])));
                GC_DROP_LIST drop = new GC_DROP_LIST { dropchannel = channel, drop = new _DROP_LIST() };
                drop.drop.drops.Add(new _DROP_ITEM { droptype = (int)DROPITEMTYPE.DROP_ITEM_ITEM, dropid = int.Parse(item[0]), dropcount = int.Parse(item[1]) });
                Send(GC_DROP_LIST_ID, Serialize(drop));
            }

            // a won fight: the main augur switched on gives its surprise drop
            void AugurSurprise()
            {
                if (m_player.Augur != null && m_player.Augur.MainAugur != null && m_player.Augur.MainAugur.Open)
                    SendAugurDrop((int)Games.GlobeDefine.DROP_CHANNEL.DROP_CHANNEL_AUGUR_EXTRA, "augurDrop");
            }

            // an augur of the player's switched on or off
            void On_CG_AUGUR_OPEN_CHANGE(CG_AUGUR_OPEN_CHANGE request, GC_AUGUR_OPEN_CHANGE reply)
            {
                _AugurData augur = m_player.Augur;
                _Augur changed = augur.MainAugur != null && augur.MainAugur.Guid == request.Guid ? augur.MainAugur : augur.Augur.Find(a => a != null && a.Guid == request.Guid);
                if (changed == null)
                    return;
                changed.Open = !changed.Open;
                reply.AugurOpen = changed.Open;
            }
        }
    }
}
