/*
 * Carries one optional unsigned 64-bit number as field number 1 and converts it to and from the
 * protocol buffer wire format. The number sits beside a presence flag that only the setter raises.
 * The readers look for tag byte 8, read a varint into the property, and skip other fields.
 * Serialize emits the field only when the flag is set. Each reader is either unbounded, reading to
 * end of stream, or bounded by a length from a prefix or from the caller; the bounded forms check
 * that they end exactly on that length.
 */
namespace ProtobufPacket {
    [System.Serializable()]
    public class GC_SYNC_GUILD_GOLD {
        /// <summary>
        /// Records whether gold was ever assigned, so a value of 0 that was sent can be told apart
        /// from one that was left out. It is never reset once set.
        /// </summary>
        bool m_isHave_gold;
        ulong m_gold;

        public GC_SYNC_GUILD_GOLD() {
        }

        /// <summary>
        /// False on a new instance and after reading bytes without field 1; in both cases gold
        /// returns 0.
        /// </summary>
        public bool has_gold {
            get { return m_isHave_gold; }
        }

        /// <summary>
        /// Assigning also raises the presence flag, so setting gold to 0 still makes Serialize
        /// write the field.
        /// </summary>
        public ulong gold {
            get { return m_gold; }
            set {
                m_gold = value;
                m_isHave_gold = true;
            }
        }

        public static GC_SYNC_GUILD_GOLD Deserialize(System.IO.Stream stream) {
            GC_SYNC_GUILD_GOLD instance = new GC_SYNC_GUILD_GOLD();
            GC_SYNC_GUILD_GOLD.Deserialize(stream, instance);
            return instance;
        }

        public static GC_SYNC_GUILD_GOLD DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_SYNC_GUILD_GOLD instance = new GC_SYNC_GUILD_GOLD();
            GC_SYNC_GUILD_GOLD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SYNC_GUILD_GOLD DeserializeLength(System.IO.Stream stream, int length) {
            GC_SYNC_GUILD_GOLD instance = new GC_SYNC_GUILD_GOLD();
            GC_SYNC_GUILD_GOLD.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SYNC_GUILD_GOLD Deserialize(byte[] buffer) {
            GC_SYNC_GUILD_GOLD instance = new GC_SYNC_GUILD_GOLD();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_SYNC_GUILD_GOLD.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into the caller's instance. If the bytes omit field 1, any gold value already
        /// there is kept rather than reset.
        /// </summary>
        public static GC_SYNC_GUILD_GOLD Deserialize(byte[] buffer, GC_SYNC_GUILD_GOLD instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Consumes the stream to its end. Field 1's one-byte tag is handled inline, and any other
        /// key is decoded by ReadKey and skipped.
        /// </summary>
        public static GC_SYNC_GUILD_GOLD Deserialize(System.IO.Stream stream, GC_SYNC_GUILD_GOLD instance) {
            while (true) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    break;
                }
                switch (field_0) {
                    // Tag 8 is field 1 with varint wire type (1 << 3 | 0). ReadUInt64 reads the
                    // varint, which takes 1 to 10 bytes depending on size. A repeated field 1
                    // overwrites the earlier value, so the last one wins.
                    case 8:
                        instance.gold = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other tag lands here, including field 1 encoded with a non-varint
                        // wire type. Such a field is skipped, so gold is not assigned and has_gold
                        // stays as it was.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_0, stream);
                        uint key_field = key.Field;
                        if (key_field == 0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_SYNC_GUILD_GOLD DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_GUILD_GOLD instance) {
            // The prefix counts the bytes after itself. Example: for gold 300 the body is 3 bytes,
            // so a prefix of 3 read ending at Position 1 sets limit to 4.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (field_0) {
                    case 8:
                        instance.gold = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_0, stream);
                        uint key_field = key.Field;
                        if (key_field == 0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // SkipKey can step over limit in one move when a skipped field is longer than the
            // prefix allowed, and this check catches that.
            if (stream.Position != limit) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static GC_SYNC_GUILD_GOLD DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_GUILD_GOLD instance) {
            // Same bounded loop with the length from the caller. A negative length never enters
            // the loop and then fails the limit check.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (field_0) {
                    case 8:
                        instance.gold = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_0, stream);
                        uint key_field = key.Field;
                        if (key_field == 0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, GC_SYNC_GUILD_GOLD instance) {
            // Writes nothing when gold was never set. Otherwise it writes tag 8 and a varint: 300
            // becomes 8, 0xAC, 0x02, with the low 7 bits first and the high bit marking that more
            // bytes follow.
            if (instance.has_gold) {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.gold);
            }
        }

        /// <summary>
        /// An instance with gold unset yields an empty array. Gold 300 yields the three bytes 8,
        /// 0xAC, 0x02.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYNC_GUILD_GOLD instance) {
            using (var ms = new System.IO.MemoryStream()) {
                GC_SYNC_GUILD_GOLD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is buffered so its size is known before it is written. For gold 300, the stream
        /// gets 3, 8, 0xAC, 0x02.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_GUILD_GOLD instance) {
            byte[] buffer = GC_SYNC_GUILD_GOLD.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
