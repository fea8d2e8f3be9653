/*
 * Defines three battle messages and their protocol buffers encoding through the SilentOrbit
 * ProtocolParser helpers. The first is a finish message with a winning side and an id, the second
 * a resume message carrying only an id, and the third a resync message wrapping one nested
 * SyncBattleState. Each class follows the same pattern: convenience overloads create an instance
 * or wrap a byte array in a MemoryStream, then forward to one of three stream readers. Those
 * readers stop at the end of the stream, at a varint length prefix, or at a caller-given length.
 * Serialize writes only fields marked as set (or a non-null nested message), and
 * SerializeLengthDelimited adds the length prefix that the readers consume.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Two optional int fields, both sent as varints: field 1 is winSide and field 2 is id.
    /// </summary>
    [System.Serializable]
    public class GC_COMMON_BATTLE_FINISH
    {
        /// <summary>
        /// Presence flags are set only by the property setters. Serialize writes a field only when
        /// its flag is true, so an unset field stays absent even though its backing value reads as
        /// 0.
        /// </summary>
        private bool m_isHave_winSide;
        private int m_winSide;
        private bool m_isHave_id;
        private int m_id;

        public GC_COMMON_BATTLE_FINISH()
        {
        }
        /// <summary>
        /// Consumes bytes until ReadByte returns -1, so it suits a buffer holding exactly one
        /// message; any trailing data would be parsed as more fields.
        /// </summary>
        public static GC_COMMON_BATTLE_FINISH Deserialize(System.IO.Stream stream)
        {
            GC_COMMON_BATTLE_FINISH item = new GC_COMMON_BATTLE_FINISH();
            Deserialize(stream, item);
            return item;
        }

        public static GC_COMMON_BATTLE_FINISH DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_COMMON_BATTLE_FINISH item = new GC_COMMON_BATTLE_FINISH();
            DeserializeLengthDelimited(stream, item);
            return item;
        }

        public static GC_COMMON_BATTLE_FINISH DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_COMMON_BATTLE_FINISH item = new GC_COMMON_BATTLE_FINISH();
            DeserializeLength(stream, length, item);
            return item;
        }

        public static GC_COMMON_BATTLE_FINISH Deserialize(byte[] buffer)
        {
            GC_COMMON_BATTLE_FINISH item = new GC_COMMON_BATTLE_FINISH();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        /// <summary>
        /// Reads into the supplied instance, so fields absent from the buffer keep their previous
        /// values rather than being reset.
        /// </summary>
        public static GC_COMMON_BATTLE_FINISH Deserialize(byte[] buffer, GC_COMMON_BATTLE_FINISH instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_COMMON_BATTLE_FINISH Deserialize(System.IO.Stream stream, GC_COMMON_BATTLE_FINISH instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Tag 8 is field 1 with the varint wire type. The 64-bit value is cast to int,
                    // which restores negative numbers written by Serialize's sign-extending cast.
                    // A later occurrence overwrites an earlier one.
                    case 8:
                        instance.winSide = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Other bytes go through ReadKey, which can read the rest of a multi-byte key.
                    // Known fields carrying an unexpected wire type also land here and are
                    // skipped. Field number 0 is never valid in the format, so it is reported as a
                    // corrupt stream.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field != 0U)
                        {
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        else
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }

        public static GC_COMMON_BATTLE_FINISH DeserializeLengthDelimited(System.IO.Stream stream, GC_COMMON_BATTLE_FINISH instance)
        {
            // Reads the varint byte count that SerializeLengthDelimited writes, then works out the
            // absolute end position. This needs a stream that reports Position.
            long num1 = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long num2 = (long)stream.Position + num1;
            while (true)
            {
                // Once at or beyond the end, the loop exits only on an exact match. Overshooting
                // means a value straddled the declared boundary, and the method throws rather than
                // return partial data.
                if (!((long)stream.Position < num2))
                {
                    if ((long)stream.Position != num2)
                        throw new System.InvalidOperationException("Read past max limit");
                    else
                        break;
                }
                int num3 = stream.ReadByte();
                // Reaching end of stream before the declared end means a truncated message here,
                // unlike in the plain reader, where -1 is the normal stop.
                if (num3 == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num3)
                {
                    case 8:
                        instance.winSide = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num3, stream);
                        uint field = key.Field;
                        if (field != 0U)
                        {
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        else
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }

        public static GC_COMMON_BATTLE_FINISH DeserializeLength(System.IO.Stream stream, int length, GC_COMMON_BATTLE_FINISH instance)
        {
            // The caller provides the length instead of a prefix. Example: starting at Position 20
            // with length 4 gives an end of 24. The bytes 8, 1, 16, 2 set winSide to 1 and id to 2
            // and leave Position at exactly 24, so no exception is thrown.
            long num1 = (long)stream.Position + (long)length;
            while (true)
            {
                if ((long)stream.Position < num1)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                        throw new System.IO.EndOfStreamException();
                    switch (num2)
                    {
                        case 8:
                            instance.winSide = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field != 0U)
                            {
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                            else
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                }
                else
                    break;
            }
            // Checked once after the loop, because the loop condition only stops reading and does
            // not catch an overrun by the last value.
            if ((long)stream.Position != num1)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, GC_COMMON_BATTLE_FINISH instance)
        {
            // Fields are written in number order and only when set, so a message with nothing set
            // serializes to zero bytes.
            if (instance.has_winSide)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.winSide);
            }
            if (instance.has_id)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
            }
        }

        public static byte[] SerializeToBytes(GC_COMMON_BATTLE_FINISH instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the body first so its exact length is known for the varint prefix that precedes
        /// it.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_COMMON_BATTLE_FINISH instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_winSide
        {
            get { return m_isHave_winSide; }
        }

        public int winSide
        {
            get { return m_winSide; }
            // Any assignment, including 0, marks winSide as present for Serialize.
            set
            {
                m_winSide = value;
                m_isHave_winSide = true;
            }
        }

        public bool has_id
        {
            get { return m_isHave_id; }
        }

        public int id
        {
            get { return m_id; }
            set
            {
                m_id = value;
                m_isHave_id = true;
            }
        }
    }

    /// <summary>
    /// A resume request with a single optional int id in field 1. Its readers use an if instead of
    /// a switch because only one tag is recognised.
    /// </summary>
    [System.Serializable]
    public class CG_BATTLE_RESUME
    {
        private bool m_isHave_id;
        private int m_id;

        public CG_BATTLE_RESUME()
        {
        }
        public static CG_BATTLE_RESUME Deserialize(System.IO.Stream stream)
        {
            CG_BATTLE_RESUME item = new CG_BATTLE_RESUME();
            Deserialize(stream, item);
            return item;
        }

        public static CG_BATTLE_RESUME DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_BATTLE_RESUME item = new CG_BATTLE_RESUME();
            DeserializeLengthDelimited(stream, item);
            return item;
        }

        public static CG_BATTLE_RESUME DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_BATTLE_RESUME item = new CG_BATTLE_RESUME();
            DeserializeLength(stream, length, item);
            return item;
        }

        public static CG_BATTLE_RESUME Deserialize(byte[] buffer)
        {
            CG_BATTLE_RESUME item = new CG_BATTLE_RESUME();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        public static CG_BATTLE_RESUME Deserialize(byte[] buffer, CG_BATTLE_RESUME instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_BATTLE_RESUME Deserialize(System.IO.Stream stream, CG_BATTLE_RESUME instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Any byte other than 8 (field 1 as a varint) is handled as an unknown key and
                // skipped, so control reaches the id assignment only for tag 8.
                if (num != 8)
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field != 0U)
                    {
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    else
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                // Reads the varint and truncates it to int; if the field occurs more than once,
                // the last id wins.
                instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }

        public static CG_BATTLE_RESUME DeserializeLengthDelimited(System.IO.Stream stream, CG_BATTLE_RESUME instance)
        {
            long num1 = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long num2 = (long)stream.Position + num1;
            while (true)
            {
                if (!((long)stream.Position < num2))
                {
                    if ((long)stream.Position != num2)
                        throw new System.InvalidOperationException("Read past max limit");
                    else
                        break;
                }
                int num3 = stream.ReadByte();
                if (num3 == -1)
                    throw new System.IO.EndOfStreamException();
                // Same dispatch as in the plain reader. The continue inside returns to the
                // boundary check at the top of the loop before another byte is read.
                if (num3 != 8)
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num3, stream);
                    uint field = key.Field;
                    if (field != 0U)
                    {
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    else
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }

        public static CG_BATTLE_RESUME DeserializeLength(System.IO.Stream stream, int length, CG_BATTLE_RESUME instance)
        {
            // The end is computed as the current Position plus the caller's length. The check
            // after the loop throws if the last id varint carried Position past that end.
            long num1 = (long)stream.Position + (long)length;
            while (true)
            {
                if ((long)stream.Position < num1)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                        throw new System.IO.EndOfStreamException();
                    if (num2 != 8)
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (field != 0U)
                        {
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        else
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
                else
                    break;
            }
            if ((long)stream.Position != num1)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, CG_BATTLE_RESUME instance)
        {
            // Only a set id is written, as tag 8 followed by the varint. Example: id 300 becomes
            // the bytes 8, 172, 2.
            if (instance.has_id)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
            }
        }

        public static byte[] SerializeToBytes(CG_BATTLE_RESUME instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_BATTLE_RESUME instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_id
        {
            get { return m_isHave_id; }
        }

        public int id
        {
            get { return m_id; }
            set
            {
                m_id = value;
                m_isHave_id = true;
            }
        }
    }

    /// <summary>
    /// A resync message carrying one nested SyncBattleState in field 1, encoded with wire type 2,
    /// so its tag byte is 10.
    /// </summary>
    [System.Serializable]
    public class GC_BATTLE_RESYNC
    {
        /// <summary>
        /// The setter sets m_isHave_sync, but Serialize decides by whether m_sync is non-null, so
        /// the flag does not affect what is written.
        /// </summary>
        private bool m_isHave_sync;
        private SyncBattleState m_sync;

        public GC_BATTLE_RESYNC()
        {
        }
        public static GC_BATTLE_RESYNC Deserialize(System.IO.Stream stream)
        {
            GC_BATTLE_RESYNC item = new GC_BATTLE_RESYNC();
            Deserialize(stream, item);
            return item;
        }

        public static GC_BATTLE_RESYNC DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_BATTLE_RESYNC item = new GC_BATTLE_RESYNC();
            DeserializeLengthDelimited(stream, item);
            return item;
        }

        public static GC_BATTLE_RESYNC DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_BATTLE_RESYNC item = new GC_BATTLE_RESYNC();
            DeserializeLength(stream, length, item);
            return item;
        }

        public static GC_BATTLE_RESYNC Deserialize(byte[] buffer)
        {
            GC_BATTLE_RESYNC item = new GC_BATTLE_RESYNC();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        /// <summary>
        /// Reads into the given instance, so an existing sync object is reused by the stream reader
        /// rather than replaced.
        /// </summary>
        public static GC_BATTLE_RESYNC Deserialize(byte[] buffer, GC_BATTLE_RESYNC instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_BATTLE_RESYNC Deserialize(System.IO.Stream stream, GC_BATTLE_RESYNC instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Bytes other than 10 are unknown keys and are skipped; a key with field 0 throws.
                if (num != 10)
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field != 0U)
                    {
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    else
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                // The first occurrence creates the nested state from its own length prefix. A
                // later occurrence is read into the existing object instead of a new one.
                if (instance.sync == null)
                    instance.sync = SyncBattleState.DeserializeLengthDelimited(stream);
                else
                    SyncBattleState.DeserializeLengthDelimited(stream, instance.sync);
            }
            return instance;
        }

        public static GC_BATTLE_RESYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_BATTLE_RESYNC instance)
        {
            long num1 = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Each nested SyncBattleState read consumes its own length prefix, so afterwards
            // Position should sit on the next tag of this message. The boundary check catches a
            // nested length that crosses this message's end.
            long num2 = (long)stream.Position + num1;
            while (true)
            {
                if (!((long)stream.Position < num2))
                {
                    if ((long)stream.Position != num2)
                        throw new System.InvalidOperationException("Read past max limit");
                    else
                        break;
                }
                int num3 = stream.ReadByte();
                if (num3 == -1)
                    throw new System.IO.EndOfStreamException();
                if (num3 != 10)
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num3, stream);
                    uint field = key.Field;
                    if (field != 0U)
                    {
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    else
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                if (instance.sync == null)
                    instance.sync = SyncBattleState.DeserializeLengthDelimited(stream);
                else
                    SyncBattleState.DeserializeLengthDelimited(stream, instance.sync);
            }
            return instance;
        }

        public static GC_BATTLE_RESYNC DeserializeLength(System.IO.Stream stream, int length, GC_BATTLE_RESYNC instance)
        {
            // In this caller-given-length variant, the nested state can move Position by many
            // bytes in one step. The check after the loop throws if reading ended past num1.
            long num1 = (long)stream.Position + (long)length;
            while (true)
            {
                if ((long)stream.Position < num1)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                        throw new System.IO.EndOfStreamException();
                    if (num2 != 10)
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (field != 0U)
                        {
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        else
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    if (instance.sync == null)
                        instance.sync = SyncBattleState.DeserializeLengthDelimited(stream);
                    else
                        SyncBattleState.DeserializeLengthDelimited(stream, instance.sync);
                }
                else
                    break;
            }
            if ((long)stream.Position != num1)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, GC_BATTLE_RESYNC instance)
        {
            // A null sync writes nothing, which leaves an empty message even if has_sync is true.
            if (instance.sync != null)
            {
                stream.WriteByte((byte)10);
                // The nested state is serialized into a scratch stream so that its length can be
                // written first. Example: a 12-byte nested state is sent as 10, 12, then the 12
                // bytes.
                using (var ms = new System.IO.MemoryStream())
                {
                    SyncBattleState.Serialize(ms, instance.sync);
                    uint val = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, val);
                    // GetBuffer returns the backing array, which can be larger than the data, so
                    // only the first Length bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)val);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_BATTLE_RESYNC instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_BATTLE_RESYNC instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_sync
        {
            get { return m_isHave_sync; }
        }

        public SyncBattleState sync
        {
            get { return m_sync; }
            // Setting sync, even to null, sets has_sync. Readers that find an existing sync here
            // read into it instead of creating a new one.
            set
            {
                m_sync = value;
                m_isHave_sync = true;
            }
        }
    }
}
