/*
 * Holds one team entry for a guild-battle point and converts it to and from protocol-buffer wire
 * format using the SilentOrbit ProtocolParser helpers. The entry has a player id, a list of
 * RoleInfo records, a state, a name, a win count, a realTimeAttach count and a list of attached
 * player ids. The Deserialize overloads all end in one of three loops with identical field
 * dispatch, which stop at the end of the stream, at a varint length prefix, or at a length the
 * caller supplies. Each loop first makes sure both lists exist and resets state to FREE, then
 * appends to the lists rather than clearing them. Serialize writes the fields in tag order, with
 * each list element under its own tag.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GuildBattle_PointTeam_Server
    {
        /// <summary>
        /// Each has_ flag is set by its property setter and never cleared, so it means the property
        /// was assigned, not that the field came from the wire.
        /// </summary>
        private bool _has_player;
        private long _player;
        /// <summary>
        /// The lists are created by field initializers without going through the setters, so
        /// has_cardList and has_realTimeAttachPlayer start false even though the lists exist;
        /// Serialize ignores both flags.
        /// </summary>
        private bool _has_cardList;
        private bool _has_state;
        /// <summary>
        /// The default of this enum is 0, which is FREE.
        /// </summary>
        private GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE _state = default(GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE);
        private bool _has_playerName;
        private string _playerName;
        private bool _has_winCount;
        private int _winCount;
        private bool _has_realTimeAttach;
        private int _realTimeAttach;
        private bool _has_realTimeAttachPlayer;
        private global::System.Collections.Generic.List<RoleInfo> _cardList = new global::System.Collections.Generic.List<RoleInfo>();
        private global::System.Collections.Generic.List<ulong> _realTimeAttachPlayer = new global::System.Collections.Generic.List<ulong>();
        
        public GuildBattle_PointTeam_Server()
        {
        }
        
        /// <summary>
        /// Sent as a varint; IDLE is an alias for value 0 and compares equal to FREE.
        /// </summary>
        public enum GUILD_BATTLE_TEAM_STATE
        {
            FREE = 0,
            
            BATTLE = 1,
            
            DEFEAT = 2,
            
            IDLE = FREE
        }
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message alone.
        /// </summary>
        public static GuildBattle_PointTeam_Server Deserialize(global::System.IO.Stream stream)
        {
            GuildBattle_PointTeam_Server instance = new GuildBattle_PointTeam_Server();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GuildBattle_PointTeam_Server DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GuildBattle_PointTeam_Server instance = new GuildBattle_PointTeam_Server();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GuildBattle_PointTeam_Server DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GuildBattle_PointTeam_Server instance = new GuildBattle_PointTeam_Server();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GuildBattle_PointTeam_Server Deserialize(byte[] buffer)
        {
            GuildBattle_PointTeam_Server instance = new GuildBattle_PointTeam_Server();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance: scalars absent from the buffer keep their values, state is
        /// reset to FREE, and new list entries are added after any existing ones.
        /// </summary>
        public static GuildBattle_PointTeam_Server Deserialize(byte[] buffer, GuildBattle_PointTeam_Server instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GuildBattle_PointTeam_Server Deserialize(global::System.IO.Stream stream, GuildBattle_PointTeam_Server instance)
        {
            // A setter may have assigned null, so the list is recreated here. An existing list is
            // kept and not cleared, so decoding twice into one instance duplicates its entries.
            if(instance.cardList == null)
                instance.cardList = new global::System.Collections.Generic.List<RoleInfo>();
            // Resetting before the loop makes a missing field 3 decode as FREE, and it leaves
            // has_state true after any decode.
            instance.state = GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE.FREE;
            if(instance.realTimeAttachPlayer == null)
                instance.realTimeAttachPlayer = new global::System.Collections.Generic.List<ulong>();
            while (true)
            {
                // End of stream is the normal finish for this unframed reader.
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    // Tag bytes are (field << 3) | wire type. The varint fields use 8, 24, 40, 48
                    // and 56 (fields 1, 3, 5, 6 and 7), and the length-delimited ones use 18 and
                    // 34 (fields 2 and 4).
                    case 8:
                        // The 64-bit varint is reinterpreted as signed, so a negative player id
                        // that Serialize wrote as its two's-complement ulong comes back unchanged.
                        instance.player = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Each tag 18 carries one length-prefixed RoleInfo and adds one entry, so
                        // the order on the wire becomes the list order.
                        instance.cardList.Add(RoleInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        // There is no range check, so an unknown number such as 9 is stored as an
                        // undefined GUILD_BATTLE_TEAM_STATE value.
                        instance.state = (GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.playerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        // The 64-bit varint is truncated to int. A winCount of -1 is written as
                        // ten varint bytes for 0xFFFFFFFFFFFFFFFF and truncates back to -1.
                        instance.winCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.realTimeAttach = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        // Each tag 56 adds one id. A tag byte of 58 (field 7 as a length-delimited
                        // block) matches no case and goes to the skip path below.
                        instance.realTimeAttachPlayer.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                // Other tags are decoded in full and their values skipped by wire type, so unknown
                // fields are ignored; field 0 means the reader has lost its place.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GuildBattle_PointTeam_Server DeserializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_PointTeam_Server instance)
        {
            if(instance.cardList == null)
                instance.cardList = new global::System.Collections.Generic.List<RoleInfo>();
            instance.state = GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE.FREE;
            if(instance.realTimeAttachPlayer == null)
                instance.realTimeAttachPlayer = new global::System.Collections.Generic.List<ulong>();
            // The end offset is the varint prefix plus the current position, so the stream must
            // support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Ending exactly on limit is success; overshooting means a nested RoleInfo or
                // string ran past this frame.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // Within a frame, data that ends before limit is an error, unlike in the unframed
                // reader.
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.player = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.cardList.Add(RoleInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.state = (GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.playerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.winCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.realTimeAttach = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.realTimeAttachPlayer.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GuildBattle_PointTeam_Server DeserializeLength(global::System.IO.Stream stream, int length, GuildBattle_PointTeam_Server instance)
        {
            if(instance.cardList == null)
                instance.cardList = new global::System.Collections.Generic.List<RoleInfo>();
            instance.state = GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE.FREE;
            if(instance.realTimeAttachPlayer == null)
                instance.realTimeAttachPlayer = new global::System.Collections.Generic.List<ulong>();
            // Same bounded loop, with the end offset taken from the caller's length; a negative
            // length puts limit behind the position, so the first check throws.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.player = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.cardList.Add(RoleInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.state = (GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.playerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.winCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.realTimeAttach = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.realTimeAttachPlayer.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, GuildBattle_PointTeam_Server instance)
        {
            // Field 1 depends on the flag, so an assigned id of 0 is still written, while one
            // never assigned is left out.
            if(instance.has_player)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.player);
            }
            // The lists depend only on a null check. An empty list writes nothing and therefore
            // decodes back as an empty list.
            if (instance.cardList != null)
            {
                foreach (RoleInfo card in instance.cardList)
                {
                    stream.WriteByte(18);
                    // Each RoleInfo goes through a scratch buffer because its length must be
                    // written before its bytes: a 12-byte record is written as 18, 12, then the 12
                    // bytes.
                    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                    {
                        RoleInfo.Serialize(ms, card);
                        uint size = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        ms.WriteTo(stream);
                    }
                }
            }
            // State is written every time, so a decoded entry always has it; FREE costs two bytes,
            // 24 and 0.
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.state);
            // The name depends on a null check rather than on has_playerName, and it is written as
            // UTF-8 bytes after a varint length.
            if (instance.playerName != null)
            {
                stream.WriteByte(34);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.playerName));
            }
            // The int is cast to ulong, which sign-extends negatives, so -1 takes ten varint bytes
            // while 3 takes one.
            if(instance.has_winCount)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.winCount);
            }
            if(instance.has_realTimeAttach)
            {
                stream.WriteByte(48);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.realTimeAttach);
            }
            if (instance.realTimeAttachPlayer != null)
            {
                // Each id is written as one tag 56 plus a varint, matching the reader's
                // per-element case; an id of 300 is written as 56, 0xAC, 0x02.
                foreach (ulong attachPlayer in instance.realTimeAttachPlayer)
                {
                    stream.WriteByte(56);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, attachPlayer);
                }
            }
        }
        
        public static byte[] SerializeToBytes(GuildBattle_PointTeam_Server instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_PointTeam_Server instance)
        {
            // Serializes to a byte array to learn its length, then writes a varint length and the
            // bytes, which is the framing DeserializeLengthDelimited reads.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_player
        {
            get { return this._has_player; }
        }
        
        public long player
        {
            get { return this._player; }
            set { this._player = value;
                this._has_player = true;
            }
        }
        
        public bool has_cardList
        {
            get { return this._has_cardList; }
        }
        
        /// <summary>
        /// Assigning a list replaces it and sets has_cardList, but calling Add on the returned list
        /// does not touch the flag.
        /// </summary>
        public global::System.Collections.Generic.List<RoleInfo> cardList
        {
            get { return this._cardList; }
            set { this._cardList = value;
                this._has_cardList = true;
            }
        }
        
        public bool has_state
        {
            get { return this._has_state; }
        }
        
        public GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE state
        {
            get { return this._state; }
            set { this._state = value;
                this._has_state = true;
            }
        }
        
        public bool has_playerName
        {
            get { return this._has_playerName; }
        }
        
        public string playerName
        {
            get { return this._playerName; }
            set { this._playerName = value;
                this._has_playerName = true;
            }
        }
        
        public bool has_winCount
        {
            get { return this._has_winCount; }
        }
        
        public int winCount
        {
            get { return this._winCount; }
            set { this._winCount = value;
                this._has_winCount = true;
            }
        }
        
        public bool has_realTimeAttach
        {
            get { return this._has_realTimeAttach; }
        }
        
        public int realTimeAttach
        {
            get { return this._realTimeAttach; }
            set { this._realTimeAttach = value;
                this._has_realTimeAttach = true;
            }
        }
        
        public bool has_realTimeAttachPlayer
        {
            get { return this._has_realTimeAttachPlayer; }
        }
        
        /// <summary>
        /// As with cardList, calling Add through the getter leaves has_realTimeAttachPlayer
        /// unchanged; only assigning a list sets it.
        /// </summary>
        public global::System.Collections.Generic.List<ulong> realTimeAttachPlayer
        {
            get { return this._realTimeAttachPlayer; }
            set { this._realTimeAttachPlayer = value;
                this._has_realTimeAttachPlayer = true;
            }
        }
    }
}
