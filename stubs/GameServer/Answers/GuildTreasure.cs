// The server stand-in's answers for the guild treasure: the boxes of the treasure that another member buried in the player's guild
// (GameServer.txt guildTreasure), sent as the player enters the guild's room with the boxes dug today, and a box dug by the player.
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        // the buried treasure's boxes (null: not yet sent), and the boxes that the player dug today
        public List<_GuildTreasureBox> TreasureBoxes;
        public int TreasureScooped;
    }

    public partial class Server
    {
        public const int GC_GUILD_TREASURE_BOX_ID = 1077, GC_GUILD_TREASURE_EVENT_ID = 1082, GC_GUILD_TREASURE_SCOOP_NUMBER_ID = 1084;
        // a box that is there to dig, and one that is dug (the client's states)
        const int BOX_BURIED = 2, BOX_DUG = 4;

        partial class Connection
        {
            // guildTreasure=its GuildTreasure row, the member who buried it, its boxes' places (GuildTreasurePos rows, | between them)
            void SendGuildTreasure()
            {
                if (m_player.Guild == null)
                    return;
                if (m_player.TreasureBoxes == null)
                {
                    string[] row = m_server.m_settings.Get("guildTreasure", string.Empty).Split(',');
                    m_player.TreasureBoxes = new List<_GuildTreasureBox>();
                    foreach (string pos in row[2].Split('|'))
                    {
                        _GuildTreasureBox box = new _GuildTreasureBox();
                        box.TableID = int.Parse(row[0]);
                        box.OwnerPlayerGuid = ulong.Parse(row[1]);
                        box.PosID = int.Parse(pos);
                        box.Index = m_player.TreasureBoxes.Count;
                        box.State = BOX_BURIED;
                        m_player.TreasureBoxes.Add(box);
                    }
                }
                GC_GUILD_TREASURE_BOX boxes = new GC_GUILD_TREASURE_BOX();
                boxes.guildid = m_player.Guild.Guid;
                boxes.Data.AddRange(m_player.TreasureBoxes);
                Send(GC_GUILD_TREASURE_BOX_ID, Serialize(boxes));
                SendScoopNumber();
            }

            void SendScoopNumber()
            {
                GC_GUILD_TREASURE_SCOOP_NUMBER number = new GC_GUILD_TREASURE_SCOOP_NUMBER();
                number.Number = m_player.TreasureScooped;
                number.BuryNumber = 0;
                Send(GC_GUILD_TREASURE_SCOOP_NUMBER_ID, Serialize(number));
            }

            // the box asked for is dug by the player: the day's count, the box's event (a plain box, the GuildTreasureBoxEvent
            // row of the treasure's id) with the items of its drop (DROPID, a DropPreview row) into the bag, and the boxes again
            void On_CG_GUILD_TREASURE_BOX(CG_GUILD_TREASURE_BOX request, GC_GUILD_TREASURE_BOX reply)
            {
                _GuildTreasureBox box = m_player.TreasureBoxes[request.Index];
                box.State = BOX_DUG;
                box.ScoopPlayerGuid = request.ScoopPlayerGuid;
                m_player.TreasureScooped++;
                SendScoopNumber();
                GC_GUILD_TREASURE_EVENT ev = new GC_GUILD_TREASURE_EVENT();
                ev.EventType = (int)GUILD_TREASURE_EVENT.GTE_BOX;
                ev.TableID = request.TableID;
                Send(GC_GUILD_TREASURE_EVENT_ID, Serialize(ev));
                GiveDropPreview(int.Parse(TableRow("GuildTreasureBoxEvent", request.TableID)[4]), 1);
                reply.guildid = m_player.Guild.Guid;
                reply.Data.AddRange(m_player.TreasureBoxes);
            }
        }
    }
}
