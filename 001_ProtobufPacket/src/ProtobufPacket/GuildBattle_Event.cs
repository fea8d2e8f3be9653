/*
 * Holds a guild-battle event with an unsigned timer, a text tip and a type, and converts it to and
 * from protocol-buffer wire format using the SilentOrbit ProtocolParser helpers. Every Deserialize
 * overload ends in one of three loops that share the same field dispatch and differ only in where
 * reading stops: at the end of the stream, at a varint length prefix, or at a length the caller
 * supplies. Each loop first sets the type to ATTACH, so a message without field 3 still decodes
 * with that type. Serialize writes the timer only when its flag is set, the tips only when they
 * are not null, and the type every time.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GuildBattle_Event
    {
        /// <summary>
        /// Each has_ flag is set by its property setter and never cleared, so it records that the
        /// property was assigned, not that the field was present in the last decoded message.
        /// </summary>
        private bool _has_eventTimer;
        private ulong _eventTimer;
        private bool _has_eventTips;
        private string _eventTips;
        private bool _has_eventType;
        /// <summary>
        /// The default of this enum is 0, which is ATTACH.
        /// </summary>
        private GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE _eventType = default(GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE);
        
        public GuildBattle_Event()
        {
        }
        
        /// <summary>
        /// Values travel as varints. ATTACK is an alias that shares value 0 with ATTACH, so the two
        /// compare equal and ToString may return either name.
        /// </summary>
        public enum GUILD_BATTLE_EVENT_TYPE
        {
            ATTACH = 0,
            
            DEFEND = 1,
            
            ATTACK = ATTACH
        }
        
        /// <summary>
        /// Reads until end of stream, so the stream must contain this message only.
        /// </summary>
        public static GuildBattle_Event Deserialize(global::System.IO.Stream stream)
        {
            GuildBattle_Event instance = new GuildBattle_Event();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GuildBattle_Event DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GuildBattle_Event instance = new GuildBattle_Event();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GuildBattle_Event DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GuildBattle_Event instance = new GuildBattle_Event();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GuildBattle_Event Deserialize(byte[] buffer)
        {
            GuildBattle_Event instance = new GuildBattle_Event();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance: fields absent from the buffer keep their previous values,
        /// except eventType, which is reset to ATTACH.
        /// </summary>
        public static GuildBattle_Event Deserialize(byte[] buffer, GuildBattle_Event instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GuildBattle_Event Deserialize(global::System.IO.Stream stream, GuildBattle_Event instance)
        {
            // Resetting before the loop makes a missing field 3 mean ATTACH, and as a side effect
            // has_eventType is true after any decode.
            instance.eventType = GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE.ATTACH;
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    // Tag bytes are (field << 3) | wire type: 8 is field 1 as a varint, 18 is
                    // field 2 length-delimited, and 24 is field 3 as a varint.
                    case 8:
                        instance.eventTimer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // ReadString consumes a varint byte count and then that many bytes;
                        // Serialize writes the text as UTF-8 bytes in the same form.
                        instance.eventTips = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        // The varint is cast straight to the enum with no range check, so a value
                        // such as 7 is stored as an undefined GUILD_BATTLE_EVENT_TYPE.
                        instance.eventType = (GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other tag is decoded in full and its value skipped by wire type, so fields
                // this class does not know are ignored; field 0 means the reader has lost its
                // place.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GuildBattle_Event DeserializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_Event instance)
        {
            instance.eventType = GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE.ATTACH;
            // The end offset is the varint length prefix added to the current position, which
            // requires a stream that reports Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on limit is success; overshooting means a field value ran past
                // the frame.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // Running out of data before limit is an error in a framed message, unlike in the
                // unframed reader.
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.eventTimer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.eventTips = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.eventType = (GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        
        public static GuildBattle_Event DeserializeLength(global::System.IO.Stream stream, int length, GuildBattle_Event instance)
        {
            instance.eventType = GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE.ATTACH;
            // Same bounded loop, with the end offset taken from the caller's length rather than
            // from a prefix.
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
                        instance.eventTimer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.eventTips = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.eventType = (GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        
        public static void Serialize(global::System.IO.Stream stream, GuildBattle_Event instance)
        {
            // Field 1 depends on has_eventTimer, so an assigned timer of 0 is still written, while
            // one that was never assigned is left out.
            if(instance.has_eventTimer)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.eventTimer);
            }
            // The tips depend on a null check, not on has_eventTips; an empty string is written as
            // tag 18 followed by length 0.
            if (instance.eventTips != null)
            {
                stream.WriteByte(18);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.eventTips));
            }
            // Field 3 is written every time, so a serialized event always carries its type; ATTACH
            // costs two bytes, 24 and 0.
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.eventType);
        }
        
        public static byte[] SerializeToBytes(GuildBattle_Event instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_Event instance)
        {
            // Builds the body first to learn its length, then writes a varint length and the body,
            // which is the framing DeserializeLengthDelimited expects.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_eventTimer
        {
            get { return this._has_eventTimer; }
        }
        
        public ulong eventTimer
        {
            get { return this._eventTimer; }
            set { this._eventTimer = value;
                this._has_eventTimer = true;
            }
        }
        
        public bool has_eventTips
        {
            get { return this._has_eventTips; }
        }
        
        public string eventTips
        {
            get { return this._eventTips; }
            set { this._eventTips = value;
                this._has_eventTips = true;
            }
        }
        
        public bool has_eventType
        {
            get { return this._has_eventType; }
        }
        
        public GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE eventType
        {
            get { return this._eventType; }
            set { this._eventType = value;
                this._has_eventType = true;
            }
        }
    }
}
