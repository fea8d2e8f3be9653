/*
 * Encodes and decodes three protocol-buffer messages made only of int fields:
 * GC_ACTIVITY_DAILY_SIGN_UPDATE with fields 1 to 5, and CG_ACTIVITY_DAILY_SIGN_AWARD and
 * CG_ACTIVITY_DAILY_SIGN_PHASE with field 1 each. Each field has a private presence flag that only
 * its property setter turns on, so a value counts as present once assigned, even when it is zero.
 * The static Deserialize overloads lead into one of three loops. One reads to the end of the
 * stream, one reads a varint length prefix and then that many bytes, and one reads a length the
 * caller gives. Each loop dispatches on the tag byte and passes values through those setters.
 * Serialize writes tag and varint pairs through ProtocolParser, SerializeToBytes collects that
 * output into an array, and SerializeLengthDelimited puts the array's length in front of it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
    /// <summary>
    /// Five optional int fields numbered 1 to 5, all varint-encoded (wire type 0). That is why
    /// their tags are the single bytes 8, 16, 24, 32 and 40: the field number shifted left three
    /// bits.
    /// </summary>
    [Serializable]
    public class GC_ACTIVITY_DAILY_SIGN_UPDATE
    {
        public GC_ACTIVITY_DAILY_SIGN_UPDATE() { }
        /// <summary>
        /// Presence flag for AddDailySign. It starts false and nothing in the class resets it, so
        /// once set it stays true for the life of the instance. The other four fields follow the
        /// same pattern of flag, value, has_ getter and property.
        /// </summary>
        private bool m_isHave_AddDailySign;
        private int m_AddDailySign;
        public bool has_AddDailySign
        {
            get { return m_isHave_AddDailySign; }
        }
        public int AddDailySign
        {
            get { return m_AddDailySign; }
            // Marks the field present on every assignment, including 0, so Serialize will emit it.
            // A field that is never assigned is left out of the encoding entirely.
            set
            {
                m_AddDailySign = value;
                m_isHave_AddDailySign = true;
            }
        }

        private bool m_isHave_ActivityDays;
        private int m_ActivityDays;
        public bool has_ActivityDays
        {
            get { return m_isHave_ActivityDays; }
        }
        public int ActivityDays
        {
            get { return m_ActivityDays; }
            set
            {
                m_ActivityDays = value;
                m_isHave_ActivityDays = true;
            }
        }

        private bool m_isHave_SaveSignTimes;
        private int m_SaveSignTimes;
        public bool has_SaveSignTimes
        {
            get { return m_isHave_SaveSignTimes; }
        }
        public int SaveSignTimes
        {
            get { return m_SaveSignTimes; }
            set
            {
                m_SaveSignTimes = value;
                m_isHave_SaveSignTimes = true;
            }
        }

        private bool m_isHave_TodaySaveSignTimes;
        private int m_TodaySaveSignTimes;
        public bool has_TodaySaveSignTimes
        {
            get { return m_isHave_TodaySaveSignTimes; }
        }
        public int TodaySaveSignTimes
        {
            get { return m_TodaySaveSignTimes; }
            set
            {
                m_TodaySaveSignTimes = value;
                m_isHave_TodaySaveSignTimes = true;
            }
        }

        private bool m_isHave_AddDailySignPhase;
        private int m_AddDailySignPhase;
        public bool has_AddDailySignPhase
        {
            get { return m_isHave_AddDailySignPhase; }
        }
        public int AddDailySignPhase
        {
            get { return m_AddDailySignPhase; }
            set
            {
                m_AddDailySignPhase = value;
                m_isHave_AddDailySignPhase = true;
            }
        }

        /// <summary>
        /// Reads until the stream reports its end, so the stream must hold this one message and
        /// nothing after it. Use DeserializeLengthDelimited or DeserializeLength when more data
        /// follows.
        /// </summary>
        public static GC_ACTIVITY_DAILY_SIGN_UPDATE Deserialize(Stream stream)
        {
            GC_ACTIVITY_DAILY_SIGN_UPDATE instance = new GC_ACTIVITY_DAILY_SIGN_UPDATE();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// For messages written by SerializeLengthDelimited. A varint byte count comes first, and
        /// reading stops exactly at its end, leaving the stream positioned on whatever follows.
        /// </summary>
        public static GC_ACTIVITY_DAILY_SIGN_UPDATE DeserializeLengthDelimited(Stream stream)
        {
            GC_ACTIVITY_DAILY_SIGN_UPDATE instance = new GC_ACTIVITY_DAILY_SIGN_UPDATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Same bounded read as DeserializeLengthDelimited, but the byte count comes from the
        /// caller instead of from a prefix in the stream.
        /// </summary>
        public static GC_ACTIVITY_DAILY_SIGN_UPDATE DeserializeLength(Stream stream, int length)
        {
            GC_ACTIVITY_DAILY_SIGN_UPDATE instance = new GC_ACTIVITY_DAILY_SIGN_UPDATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_ACTIVITY_DAILY_SIGN_UPDATE Deserialize(byte[] buffer)
        {
            GC_ACTIVITY_DAILY_SIGN_UPDATE instance = new GC_ACTIVITY_DAILY_SIGN_UPDATE();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into an existing object. Fields missing from the buffer keep their earlier
        /// values and presence flags, so a reused instance can carry data from a previous message.
        /// </summary>
        public static GC_ACTIVITY_DAILY_SIGN_UPDATE Deserialize(byte[] buffer, GC_ACTIVITY_DAILY_SIGN_UPDATE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Shared by the Stream and byte[] overloads. A field that appears twice is assigned twice,
        /// so the last occurrence wins.
        /// </summary>
        public static GC_ACTIVITY_DAILY_SIGN_UPDATE Deserialize(Stream stream, GC_ACTIVITY_DAILY_SIGN_UPDATE instance)
        {
            while (true)
            {
                // -1 means the stream has ended. Here that is the normal exit, because this form
                // has no length to check against.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Tag 8 is field 1 as a varint. The 64-bit value is cast to int, which keeps
                    // its low 32 bits, so the sign-extended negatives that Serialize writes come
                    // back intact. For example, -1 is written as ulong 0xFFFFFFFFFFFFFFFF and read
                    // back as -1.
                    case 8:
                        instance.AddDailySign = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ActivityDays = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.SaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.TodaySaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.AddDailySignPhase = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other byte starts a key: ReadKey completes tags that span more than one
                // byte, and fields this class does not know are skipped by their wire type. Field
                // number 0 cannot appear in valid protobuf data, so it signals a corrupt or
                // misaligned stream.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_ACTIVITY_DAILY_SIGN_UPDATE DeserializeLengthDelimited(Stream stream, GC_ACTIVITY_DAILY_SIGN_UPDATE instance)
        {
            // The prefix is read first, so the limit is measured from the position after it. For
            // example, a one-byte prefix of 6 read from position 0 leaves Position at 1 and sets
            // the limit to 7. A stream that cannot report Position fails here.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Checked before each tag. Landing exactly on the limit ends the message. Being
                // past it means the last field's value ran over the declared length, and that
                // throws instead of being accepted.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Unlike the unbounded Deserialize, running out of data before the limit is an
                // error, since the prefix promised more bytes.
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.AddDailySign = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ActivityDays = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.SaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.TodaySaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.AddDailySignPhase = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_ACTIVITY_DAILY_SIGN_UPDATE DeserializeLength(Stream stream, int length, GC_ACTIVITY_DAILY_SIGN_UPDATE instance)
        {
            // The limit is counted from the current position, so the caller must pass the stream
            // already positioned at the message body. A length of 0 returns the instance
            // unchanged.
            long limit = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.AddDailySign = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ActivityDays = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.SaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.TodaySaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.AddDailySignPhase = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Writes only fields whose presence flag is set, in field-number order 1 to 5. An instance
        /// with nothing assigned produces zero bytes, which decodes back to an instance with every
        /// flag false.
        /// </summary>
        public static void Serialize(Stream stream, GC_ACTIVITY_DAILY_SIGN_UPDATE instance)
        {
            if (instance.has_AddDailySign)
            {
                stream.WriteByte(8);
                // The int is widened to ulong with sign extension. A negative value therefore
                // becomes a large 64-bit number and takes the longest varint form (ten bytes),
                // while non-negative values up to 127 take one byte.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.AddDailySign);
            }
            if (instance.has_ActivityDays)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityDays);
            }
            if (instance.has_SaveSignTimes)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.SaveSignTimes);
            }
            if (instance.has_TodaySaveSignTimes)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TodaySaveSignTimes);
            }
            if (instance.has_AddDailySignPhase)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.AddDailySignPhase);
            }
        }
        /// <summary>
        /// Returns the encoding as a new array. ToArray runs inside the using block, before the
        /// MemoryStream is disposed.
        /// </summary>
        public static byte[] SerializeToBytes(GC_ACTIVITY_DAILY_SIGN_UPDATE instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is encoded first so its byte count is known before the prefix is written. For
        /// example, with only AddDailySign = 3 set, the body is 08 03 and the output is 02 08 03,
        /// which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_ACTIVITY_DAILY_SIGN_UPDATE instance)
        {
            byte[] buffer = GC_ACTIVITY_DAILY_SIGN_UPDATE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    /// <summary>
    /// A message with the single int field 1 (SignId). Its decoders use an if/else on tag 8 instead
    /// of a switch, but follow the same end-of-stream, prefix and limit rules as
    /// GC_ACTIVITY_DAILY_SIGN_UPDATE. They also skip unknown fields and apply the same field-0
    /// check.
    /// </summary>
    [Serializable]
    public class CG_ACTIVITY_DAILY_SIGN_AWARD
    {
        public CG_ACTIVITY_DAILY_SIGN_AWARD() { }
        private bool m_isHave_SignId;
        private int m_SignId;
        public bool has_SignId
        {
            get { return m_isHave_SignId; }
        }
        public int SignId
        {
            get { return m_SignId; }
            set
            {
                m_SignId = value;
                m_isHave_SignId = true;
            }
        }

        public static CG_ACTIVITY_DAILY_SIGN_AWARD Deserialize(Stream stream)
        {
            CG_ACTIVITY_DAILY_SIGN_AWARD instance = new CG_ACTIVITY_DAILY_SIGN_AWARD();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_ACTIVITY_DAILY_SIGN_AWARD DeserializeLengthDelimited(Stream stream)
        {
            CG_ACTIVITY_DAILY_SIGN_AWARD instance = new CG_ACTIVITY_DAILY_SIGN_AWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ACTIVITY_DAILY_SIGN_AWARD DeserializeLength(Stream stream, int length)
        {
            CG_ACTIVITY_DAILY_SIGN_AWARD instance = new CG_ACTIVITY_DAILY_SIGN_AWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_ACTIVITY_DAILY_SIGN_AWARD Deserialize(byte[] buffer)
        {
            CG_ACTIVITY_DAILY_SIGN_AWARD instance = new CG_ACTIVITY_DAILY_SIGN_AWARD();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_ACTIVITY_DAILY_SIGN_AWARD Deserialize(byte[] buffer, CG_ACTIVITY_DAILY_SIGN_AWARD instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Tag 8 sets SignId, and every other first byte goes through ReadKey and SkipKey. Reading
        /// ends at the end of the stream, with no length check.
        /// </summary>
        public static CG_ACTIVITY_DAILY_SIGN_AWARD Deserialize(Stream stream, CG_ACTIVITY_DAILY_SIGN_AWARD instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                if (num != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.SignId = (int)ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }

        public static CG_ACTIVITY_DAILY_SIGN_AWARD DeserializeLengthDelimited(Stream stream, CG_ACTIVITY_DAILY_SIGN_AWARD instance)
        {
            // The limit is the prefix value plus the position just after the prefix, as in the
            // other length-delimited readers.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                if (num != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.SignId = (int)ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }

        public static CG_ACTIVITY_DAILY_SIGN_AWARD DeserializeLength(Stream stream, int length, CG_ACTIVITY_DAILY_SIGN_AWARD instance)
        {
            long limit = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                if (num != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.SignId = (int)ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }
        /// <summary>
        /// Writes field 1 whether or not has_SignId is set. A fresh instance therefore still
        /// encodes as 08 00 (SignId 0), and the receiver sees has_SignId true after decoding.
        /// </summary>
        public static void Serialize(Stream stream, CG_ACTIVITY_DAILY_SIGN_AWARD instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.SignId);
        }
        public static byte[] SerializeToBytes(CG_ACTIVITY_DAILY_SIGN_AWARD instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Length prefix, then body, as in the other message classes. With SignId = 5 the output is
        /// 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ACTIVITY_DAILY_SIGN_AWARD instance)
        {
            byte[] buffer = CG_ACTIVITY_DAILY_SIGN_AWARD.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    /// <summary>
    /// Same single-field layout as CG_ACTIVITY_DAILY_SIGN_AWARD, with the int field 1 named PhaseId
    /// and the same decoding rules.
    /// </summary>
    [Serializable]
    public class CG_ACTIVITY_DAILY_SIGN_PHASE
    {
        public CG_ACTIVITY_DAILY_SIGN_PHASE() { }
        private bool m_isHave_PhaseId;
        private int m_PhaseId;
        public bool has_PhaseId
        {
            get { return m_isHave_PhaseId; }
        }
        public int PhaseId
        {
            get { return m_PhaseId; }
            set
            {
                m_PhaseId = value;
                m_isHave_PhaseId = true;
            }
        }

        public static CG_ACTIVITY_DAILY_SIGN_PHASE Deserialize(Stream stream)
        {
            CG_ACTIVITY_DAILY_SIGN_PHASE instance = new CG_ACTIVITY_DAILY_SIGN_PHASE();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_ACTIVITY_DAILY_SIGN_PHASE DeserializeLengthDelimited(Stream stream)
        {
            CG_ACTIVITY_DAILY_SIGN_PHASE instance = new CG_ACTIVITY_DAILY_SIGN_PHASE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ACTIVITY_DAILY_SIGN_PHASE DeserializeLength(Stream stream, int length)
        {
            CG_ACTIVITY_DAILY_SIGN_PHASE instance = new CG_ACTIVITY_DAILY_SIGN_PHASE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_ACTIVITY_DAILY_SIGN_PHASE Deserialize(byte[] buffer)
        {
            CG_ACTIVITY_DAILY_SIGN_PHASE instance = new CG_ACTIVITY_DAILY_SIGN_PHASE();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_ACTIVITY_DAILY_SIGN_PHASE Deserialize(byte[] buffer, CG_ACTIVITY_DAILY_SIGN_PHASE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_ACTIVITY_DAILY_SIGN_PHASE Deserialize(Stream stream, CG_ACTIVITY_DAILY_SIGN_PHASE instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                if (num != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.PhaseId = (int)ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix, then stops exactly at that boundary. Going past it throws
        /// InvalidOperationException, and running out of data before it throws
        /// EndOfStreamException.
        /// </summary>
        public static CG_ACTIVITY_DAILY_SIGN_PHASE DeserializeLengthDelimited(Stream stream, CG_ACTIVITY_DAILY_SIGN_PHASE instance)
        {
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                if (num != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.PhaseId = (int)ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }

        public static CG_ACTIVITY_DAILY_SIGN_PHASE DeserializeLength(Stream stream, int length, CG_ACTIVITY_DAILY_SIGN_PHASE instance)
        {
            long limit = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                if (num != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.PhaseId = (int)ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }
        /// <summary>
        /// PhaseId is written unconditionally, like SignId above. has_PhaseId does not affect the
        /// output, and an unassigned instance encodes as 08 00.
        /// </summary>
        public static void Serialize(Stream stream, CG_ACTIVITY_DAILY_SIGN_PHASE instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PhaseId);
        }
        public static byte[] SerializeToBytes(CG_ACTIVITY_DAILY_SIGN_PHASE instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CG_ACTIVITY_DAILY_SIGN_PHASE instance)
        {
            byte[] buffer = CG_ACTIVITY_DAILY_SIGN_PHASE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
