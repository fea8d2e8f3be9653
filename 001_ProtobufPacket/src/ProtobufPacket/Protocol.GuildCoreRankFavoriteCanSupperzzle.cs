/*
 * Encodes and decodes four message classes in the protocol buffers wire format, using the
 * SilentOrbit ProtocolParser helpers. Each class keeps a has_ flag per field, set by the property
 * setter, and static Deserialize overloads that all lead into one of three loops. One loop reads
 * to end of stream, one reads a varint length prefix and stops at that offset, and one stops after
 * a length the caller gives. Each loop switches on a single key byte for the known fields and
 * passes any other key to ReadKey and SkipKey. Serialize writes a scalar only when its flag is set
 * and writes every element of a non-null list, and SerializeLengthDelimited puts the body's length
 * in front so that DeserializeLengthDelimited can bound its read.
 */
using System.IO;
using System.Collections.Generic;
namespace ProtobufPacket
{
    /// <summary>
    /// Holds one repeated field, number 1, of _GuildBrief messages, each nested on the wire as a
    /// length-delimited sub-message.
    /// </summary>
    [global::System.Serializable]
    public class GC_GUILD_CORE_RANK
    {

        public GC_GUILD_CORE_RANK() { }

        /// <summary>
        /// Set only by the rankitem setter. The list starts non-null, but this flag stays false
        /// until something assigns the property, and Serialize does not check it.
        /// </summary>
        private bool m_isHave_rankitem;
        private List<_GuildBrief> _rankitem = new List<_GuildBrief>();
        public bool has_rankitem { get { return m_isHave_rankitem; } }
        /// <summary>
        /// The setter stores the caller's list reference as it is, so later changes to that list
        /// show up here. Assigning null is accepted, and Serialize then writes nothing for this
        /// field.
        /// </summary>
        public List<_GuildBrief> rankitem { get { return _rankitem; } set { _rankitem = value; m_isHave_rankitem = true; } }

        /// <summary>
        /// Parses the whole stream, up to its end, into a new instance. The stream must hold
        /// exactly one message with nothing after it, because every remaining byte is read as
        /// fields.
        /// </summary>
        public static GC_GUILD_CORE_RANK Deserialize(Stream stream)
        {
            GC_GUILD_CORE_RANK instance = new GC_GUILD_CORE_RANK();
            GC_GUILD_CORE_RANK.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix first and then exactly that many bytes.
        /// SerializeLengthDelimited writes this form, and nested messages use it.
        /// </summary>
        public static GC_GUILD_CORE_RANK DeserializeLengthDelimited(Stream stream)
        {
            GC_GUILD_CORE_RANK instance = new GC_GUILD_CORE_RANK();
            GC_GUILD_CORE_RANK.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the body size and need the read to stop there rather than
        /// at end of stream.
        /// </summary>
        public static GC_GUILD_CORE_RANK DeserializeLength(Stream stream, int length)
        {
            GC_GUILD_CORE_RANK instance = new GC_GUILD_CORE_RANK();
            GC_GUILD_CORE_RANK.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is treated as one message. The
        /// discarded result is the same instance that is returned.
        /// </summary>
        public static GC_GUILD_CORE_RANK Deserialize(byte[] buffer)
        {
            GC_GUILD_CORE_RANK instance = new GC_GUILD_CORE_RANK();
            using (var ms = new MemoryStream(buffer))
                _ = Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. List fields are appended to, not replaced, so reusing
        /// an instance without clearing rankitem keeps the old entries.
        /// </summary>
        public static GC_GUILD_CORE_RANK Deserialize(byte[] buffer, GC_GUILD_CORE_RANK instance)
        {
            using (var ms = new MemoryStream(buffer))
                _ = Deserialize(ms, instance);

            return instance;
        }

        public static GC_GUILD_CORE_RANK Deserialize(Stream stream, GC_GUILD_CORE_RANK instance)
        {
            // Restores a list that a caller set to null, because case 10 adds to it directly.
            // Going through the setter also turns has_rankitem on.
            if (instance.rankitem == null)
                instance.rankitem = new List<_GuildBrief>();
            while (true)
            {
                // A result of -1 means the stream has ended, which in this form is the normal end
                // of a message when it falls between fields.
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // The switch matches the raw first key byte. A protobuf key is the field number
                // shifted left three bits, ORed with the wire type, so 10 is (1 << 3) | 2: field
                // 1, length-delimited.
                switch (keyByte)
                {
                    case 10:

                        // Each occurrence of field 1 adds one element in wire order. The nested
                        // reader consumes its own length prefix and body.
                        instance.rankitem.Add(_GuildBrief.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Any other byte is treated as the start of a key. ReadKey finishes a
                        // multi-byte varint key if needed and splits it into field number and wire
                        // type.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is not valid in protobuf, so a zero here means the stream
                        // is misaligned or corrupt.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        // Unknown fields are skipped according to their wire type and are not
                        // kept, so serializing this instance again leaves them out.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            // Reached only when the stream ends between fields.
            return instance;
        }

        public static GC_GUILD_CORE_RANK DeserializeLengthDelimited(Stream stream, GC_GUILD_CORE_RANK instance)
        {
            if (instance.rankitem == null)
                instance.rankitem = new List<_GuildBrief>();
            // Worked example: if the prefix is the single byte 5 and the stream started at 0,
            // Position is 1 after reading it and limit becomes 6, so bytes 1 through 5 form this
            // message.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Reading Position requires a stream that reports its position, such as MemoryStream.
            limit += stream.Position;
            while (true)
            {
                // The check runs before each key so that the loop ends exactly at the limit.
                // Landing beyond the limit means a field's value ran past the declared length, and
                // the read is refused.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Unlike the Deserialize overload that reads to end of stream, running out of
                // bytes here is an error, because the declared length promised more bytes.
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:

                        instance.rankitem.Add(_GuildBrief.DeserializeLengthDelimited(stream));
                        continue;

                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        public static GC_GUILD_CORE_RANK DeserializeLength(Stream stream, int length, GC_GUILD_CORE_RANK instance)
        {
            if (instance.rankitem == null)
                instance.rankitem = new List<_GuildBrief>();
            // The limit is an absolute position: length 10 starting at Position 20 ends at 30. A
            // length of 0 returns at once with no fields read.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:

                        instance.rankitem.Add(_GuildBrief.DeserializeLengthDelimited(stream));
                        continue;

                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        /// <summary>
        /// Writes only the fields, with no length prefix. rankitem is written whenever the list is
        /// non-null, whatever has_rankitem says, and an empty list writes zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_GUILD_CORE_RANK instance)
        {
            if (instance.rankitem != null)
                foreach (var item in instance.rankitem)
                {
                    stream.WriteByte(10);
                    // Each element goes through a scratch stream because its length prefix must
                    // come before its body and is not known until the body has been written.
                    using (var ms = new MemoryStream())
                    {
                        _GuildBrief.Serialize(ms, item);
                        // Example: an element that encodes to 7 bytes produces 10, then the varint
                        // 7, then those 7 bytes.
                        var msLength = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        // GetBuffer exposes the internal array, which can be longer than the data,
                        // so only msLength bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)msLength);
                    }
                }
        }

        /// <summary>
        /// ToArray returns just the written bytes, sized exactly to the message.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GUILD_CORE_RANK instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_GUILD_CORE_RANK.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a full array first so the length is known, then writes the varint length
        /// followed by the body. DeserializeLengthDelimited reads this back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_GUILD_CORE_RANK instance)
        {
            var data = GC_GUILD_CORE_RANK.SerializeToBytes(instance);
            var length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }

    }

    /// <summary>
    /// Three optional scalar fields, each varint-encoded: type as field 1, value as field 2 and
    /// guid as field 3.
    /// </summary>
    [global::System.Serializable]
    public class CG_FAVORITECAN
    {

        public CG_FAVORITECAN() { }

        /// <summary>
        /// Each has_ flag records whether the matching setter has run since construction. A value
        /// of 0 with its flag false is left out of the output, while an explicitly set 0 is
        /// written.
        /// </summary>
        private bool m_isHave_type;
        private int _type;
        public bool has_type
        {
            get { return m_isHave_type; }
        }
        public int type
        {
            get { return _type; }
            set
            {
                _type = value;
                m_isHave_type = true;
            }
        }
        private bool m_isHave_value;
        private int _value;
        public bool has_value
        {
            get { return m_isHave_value; }
        }
        public int value
        {
            get { return _value; }
            set
            {
                _value = value;
                m_isHave_value = true;
            }
        }
        private bool m_isHave_guid;
        private ulong _guid;
        public bool has_guid
        {
            get { return m_isHave_guid; }
        }
        public ulong guid
        {
            get { return _guid; }
            set
            {
                _guid = value;
                m_isHave_guid = true;
            }
        }
        public enum FOPTENUM
        {

            FOPT_0 = 0,

            FOPT_1 = 1,

            FOPT_2 = 2
        }

        /// <summary>
        /// Has the same entry points as GC_GUILD_CORE_RANK. With no lists to prepare, every loop
        /// starts reading at once.
        /// </summary>
        public static CG_FAVORITECAN Deserialize(Stream stream)
        {
            CG_FAVORITECAN instance = new CG_FAVORITECAN();
            CG_FAVORITECAN.Deserialize(stream, instance);
            return instance;
        }

        public static CG_FAVORITECAN DeserializeLengthDelimited(Stream stream)
        {
            CG_FAVORITECAN instance = new CG_FAVORITECAN();
            CG_FAVORITECAN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_FAVORITECAN DeserializeLength(Stream stream, int length)
        {
            CG_FAVORITECAN instance = new CG_FAVORITECAN();
            CG_FAVORITECAN.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_FAVORITECAN Deserialize(byte[] buffer)
        {
            CG_FAVORITECAN instance = new CG_FAVORITECAN();
            using (var ms = new MemoryStream(buffer))
                _ = Deserialize(ms, instance);

            return instance;
        }

        public static CG_FAVORITECAN Deserialize(byte[] buffer, CG_FAVORITECAN instance)
        {
            using (var ms = new MemoryStream(buffer))
                _ = Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Repeated occurrences of a scalar field overwrite it, so the last one in the stream wins.
        /// </summary>
        public static CG_FAVORITECAN Deserialize(Stream stream, CG_FAVORITECAN instance)
        {
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0 (varint). Keys 16 and 24 are fields 2 and
                    // 3 with the same wire type.
                    case 8:

                        // The varint is read as 64 bits and narrowed to int. This recovers
                        // negative values that Serialize wrote sign-extended, and values wider
                        // than 32 bits keep only their low 32 bits.
                        instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        instance.value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:

                        // guid keeps the full 64-bit varint with no narrowing.
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        public static CG_FAVORITECAN DeserializeLengthDelimited(Stream stream, CG_FAVORITECAN instance)
        {
            // ReadUInt32 reads the varint length prefix. Storing it in a long means that adding
            // Position cannot overflow an int.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:

                        instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        instance.value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:

                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        public static CG_FAVORITECAN DeserializeLength(Stream stream, int length, CG_FAVORITECAN instance)
        {
            // Example: length 4 at Position 0 gives limit 4, and a body of 8, 1, 16, 2 (type 1,
            // value 2) ends exactly there.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:

                        instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        instance.value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:

                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        /// <summary>
        /// Fields are written in field-number order, each only if its flag is set. An instance
        /// whose setters were never called serializes to zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_FAVORITECAN instance)
        {
            if (instance.has_type)
            {
                stream.WriteByte(8);
                // Casting int to ulong sign-extends, so -1 becomes a value with all 64 bits set
                // and takes ten varint bytes. The (int) cast on read turns it back into -1.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            }
            if (instance.has_value)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.value);
            }
            if (instance.has_guid)
            {
                // guid uses the same varint writer, so small values take few bytes and values near
                // the top of the ulong range take up to ten.
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            }
        }

        public static byte[] SerializeToBytes(CG_FAVORITECAN instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_FAVORITECAN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Produces the framing that DeserializeLengthDelimited expects: varint byte count, then
        /// the body written by Serialize.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_FAVORITECAN instance)
        {
            var data = CG_FAVORITECAN.SerializeToBytes(instance);
            var length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }

    }

    /// <summary>
    /// Two optional int fields, Type as field 1 and MasterScore as field 2, both varint-encoded and
    /// tracked with the same flag scheme as CG_FAVORITECAN.
    /// </summary>
    [global::System.Serializable]
    public class GC_FAVORITECAN
    {

        public GC_FAVORITECAN() { }

        /// <summary>
        /// Set by the Type setter, including during parsing. Serialize reads it to decide whether
        /// field 1 is written.
        /// </summary>
        private bool m_isHave_Type;
        private int _Type;
        public bool has_Type { get { return m_isHave_Type; } }
        public int Type
        {
            get { return _Type; }
            set
            {
                _Type = value;
                m_isHave_Type = true;
            }
        }
        private bool m_isHave_MasterScore;
        private int _MasterScore;
        public bool has_MasterScore { get { return m_isHave_MasterScore; } }
        public int MasterScore
        {
            get { return _MasterScore; }
            set
            {
                _MasterScore = value;
                m_isHave_MasterScore = true;
            }
        }

        public static GC_FAVORITECAN Deserialize(Stream stream)
        {
            GC_FAVORITECAN instance = new GC_FAVORITECAN();
            GC_FAVORITECAN.Deserialize(stream, instance);
            return instance;
        }

        public static GC_FAVORITECAN DeserializeLengthDelimited(Stream stream)
        {
            GC_FAVORITECAN instance = new GC_FAVORITECAN();
            GC_FAVORITECAN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_FAVORITECAN DeserializeLength(Stream stream, int length)
        {
            GC_FAVORITECAN instance = new GC_FAVORITECAN();
            GC_FAVORITECAN.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_FAVORITECAN Deserialize(byte[] buffer)
        {
            GC_FAVORITECAN instance = new GC_FAVORITECAN();
            using (var ms = new MemoryStream(buffer))
                _ = Deserialize(ms, instance);

            return instance;
        }

        public static GC_FAVORITECAN Deserialize(byte[] buffer, GC_FAVORITECAN instance)
        {
            using (var ms = new MemoryStream(buffer))
                _ = Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Only keys 8 and 16 are recognized here. A field 3 varint (key 24) goes to the default
        /// branch and is skipped.
        /// </summary>
        public static GC_FAVORITECAN Deserialize(Stream stream, GC_FAVORITECAN instance)
        {
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:

                        instance.Type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        // MasterScore goes through the same 64-bit read and int narrowing as Type.
                        instance.MasterScore = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        public static GC_FAVORITECAN DeserializeLengthDelimited(Stream stream, GC_FAVORITECAN instance)
        {
            // Same bounded read as in the other classes. The limit is the prefix value plus the
            // position just after the prefix.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:

                        instance.Type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        instance.MasterScore = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        public static GC_FAVORITECAN DeserializeLength(Stream stream, int length, GC_FAVORITECAN instance)
        {
            // A negative length puts the limit below Position, so the first check finds Position
            // past the limit and throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:

                        instance.Type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        instance.MasterScore = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        /// <summary>
        /// Example: Type 3 and MasterScore 150 produce 8, 3, 16, then the two-byte varint for 150
        /// (0x96, 0x01).
        /// </summary>
        public static void Serialize(Stream stream, GC_FAVORITECAN instance)
        {
            if (instance.has_Type)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Type);
            }
            if (instance.has_MasterScore)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MasterScore);
            }
        }

        public static byte[] SerializeToBytes(GC_FAVORITECAN instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_FAVORITECAN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The length is the exact size of the array returned by SerializeToBytes, so reader and
        /// writer agree on where the message ends.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_FAVORITECAN instance)
        {
            var data = GC_FAVORITECAN.SerializeToBytes(instance);
            var length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }

    }

    /// <summary>
    /// Combines one optional guid (field 1) with two repeated varint fields: guids (field 2) as
    /// ulong and cardId (field 3) as int.
    /// </summary>
    [global::System.Serializable]
    public class _DBPlayerSupperzzle
    {

        public _DBPlayerSupperzzle() { }

        private bool m_isHave_guid;
        private ulong _guid;
        public bool has_guid { get { return m_isHave_guid; } }
        public ulong guid { get { return _guid; } set { _guid = value; m_isHave_guid = true; } }
        /// <summary>
        /// As with rankitem, the list starts empty and its flag is set only through the setter.
        /// Serialize checks the list itself, not this flag.
        /// </summary>
        private bool m_isHave_guids;
        private List<ulong> _guids = new List<ulong>();
        public bool has_guids { get { return m_isHave_guids; } }
        public List<ulong> guids { get { return _guids; } set { _guids = value; m_isHave_guids = true; } }
        private bool m_isHave_cardId;
        private List<int> _cardId = new List<int>();
        public bool has_cardId { get { return m_isHave_cardId; } }
        public List<int> cardId { get { return _cardId; } set { _cardId = value; m_isHave_cardId = true; } }

        public static _DBPlayerSupperzzle Deserialize(Stream stream)
        {
            _DBPlayerSupperzzle instance = new _DBPlayerSupperzzle();
            _DBPlayerSupperzzle.Deserialize(stream, instance);
            return instance;
        }

        public static _DBPlayerSupperzzle DeserializeLengthDelimited(Stream stream)
        {
            _DBPlayerSupperzzle instance = new _DBPlayerSupperzzle();
            _DBPlayerSupperzzle.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBPlayerSupperzzle DeserializeLength(Stream stream, int length)
        {
            _DBPlayerSupperzzle instance = new _DBPlayerSupperzzle();
            _DBPlayerSupperzzle.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBPlayerSupperzzle Deserialize(byte[] buffer)
        {
            _DBPlayerSupperzzle instance = new _DBPlayerSupperzzle();
            using (var ms = new MemoryStream(buffer))
                _ = Deserialize(ms, instance);

            return instance;
        }

        public static _DBPlayerSupperzzle Deserialize(byte[] buffer, _DBPlayerSupperzzle instance)
        {
            using (var ms = new MemoryStream(buffer))
                _ = Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Both lists are restored before parsing because the repeated-field cases add to them
        /// directly. Existing contents are kept, so data read into a reused instance is appended.
        /// </summary>
        public static _DBPlayerSupperzzle Deserialize(Stream stream, _DBPlayerSupperzzle instance)
        {
            if (instance.guids == null)
                instance.guids = new List<ulong>();
            if (instance.cardId == null)
                instance.cardId = new List<int>();
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:

                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        // Each key 16 carries one element, so the list grows by one per occurrence
                        // and keeps wire order and duplicates.
                        instance.guids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:

                        // cardId elements are narrowed to int, like the int scalars in the other
                        // classes.
                        instance.cardId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        public static _DBPlayerSupperzzle DeserializeLengthDelimited(Stream stream, _DBPlayerSupperzzle instance)
        {
            if (instance.guids == null)
                instance.guids = new List<ulong>();
            if (instance.cardId == null)
                instance.cardId = new List<int>();
            // The length prefix bounds the whole message, including every repeated element read
            // inside the loop.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:

                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        instance.guids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:

                        instance.cardId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        public static _DBPlayerSupperzzle DeserializeLength(Stream stream, int length, _DBPlayerSupperzzle instance)
        {
            if (instance.guids == null)
                instance.guids = new List<ulong>();
            if (instance.cardId == null)
                instance.cardId = new List<int>();
            // Same bounds as the other DeserializeLength overloads. The list preparation above
            // runs even when length is 0.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:

                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        instance.guids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:

                        instance.cardId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }


            }

            return instance;
        }

        /// <summary>
        /// Repeated values are written with one key per element rather than as a single packed
        /// block, which matches the one-value-per-key reads in the Deserialize loops.
        /// </summary>
        public static void Serialize(Stream stream, _DBPlayerSupperzzle instance)
        {
            if (instance.has_guid)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            }
            // Example: guids [5, 300] writes 16, 5, 16, then 300 as 0xAC, 0x02.
            if (instance.guids != null)
                foreach (var item in instance.guids)
                {
                    stream.WriteByte(16);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, item);
                }
            if (instance.cardId != null)
                foreach (var item in instance.cardId)
                {
                    stream.WriteByte(24);
                    // Negative card ids sign-extend to ten bytes each, as with the int scalars.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
        }

        /// <summary>
        /// Copies only the written bytes, giving the exact encoded size of the message.
        /// </summary>
        public static byte[] SerializeToBytes(_DBPlayerSupperzzle instance)
        {
            using (var ms = new MemoryStream())
            {
                _DBPlayerSupperzzle.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The length prefix lets a reader hold this message inside a larger stream and stop
        /// exactly at its end.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBPlayerSupperzzle instance)
        {
            var data = _DBPlayerSupperzzle.SerializeToBytes(instance);
            var length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }

    }

}
