/*
 * Converts a battle total-statistics record (damage, healing, maximum damage, death count,
 * last-wave damage and SP gain) to and from the protocol buffers wire format using the SilentOrbit
 * ProtocolParser helpers. Each value is paired with a presence flag that its setter raises, and
 * Serialize writes only the flagged values, so unset values never reach the stream. The three
 * Deserialize families differ only in where a message ends: at end of stream, at a varint length
 * prefix read from the stream, or at a caller-given byte count. All of them decode keys through
 * the same switch. Every reader fills an instance through the property setters, so decoded values
 * come back flagged as present.
 */
namespace ProtobufPacket
{
    // message BattleStatist_Total
    [global::System.Serializable]
    public class BattleStatist_Total
    {
        /// <summary>
        /// Each value field has an m_isHave_ partner that records whether it was ever assigned; the
        /// setters raise it and nothing in this class lowers it again.
        /// </summary>
        private bool m_isHave_totalDamage;
        private long m_totalDamage;
        private bool m_isHave_totalHeal;
        private long m_totalHeal;
        private bool m_isHave_maxDamage;
        private long m_maxDamage;
        private bool m_isHave_maxDamageUnclamp;
        private long m_maxDamageUnclamp;
        private bool m_isHave_deadCount;
        private int m_deadCount;
        private bool m_isHave_totalDamageLastWave;
        private long m_totalDamageLastWave;
        private bool m_isHave_spGain;
        private int m_spGain;

        public BattleStatist_Total()
        {
        }

        /// <summary>
        /// Reads keys until ReadByte reports end of stream, so the whole remaining stream is
        /// treated as one message; use a length-bounded overload when more data follows.
        /// </summary>
        public static BattleStatist_Total Deserialize(global::System.IO.Stream stream)
        {
            BattleStatist_Total instance = new BattleStatist_Total();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, as written by
        /// SerializeLengthDelimited, and stops exactly after that many bytes.
        /// </summary>
        public static BattleStatist_Total DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            BattleStatist_Total instance = new BattleStatist_Total();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length instead of reading it from the stream; a length of 0
        /// returns an instance with no fields set.
        /// </summary>
        public static BattleStatist_Total DeserializeLength(global::System.IO.Stream stream, int length)
        {
            BattleStatist_Total instance = new BattleStatist_Total();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static BattleStatist_Total Deserialize(byte[] buffer)
        {
            BattleStatist_Total instance = new BattleStatist_Total();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: fields present in the buffer overwrite its values, and
        /// fields absent from the buffer keep whatever it held before.
        /// </summary>
        public static BattleStatist_Total Deserialize(byte[] buffer, BattleStatist_Total instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key/value pairs until end of stream; if the same field appears twice, the later
        /// value wins because each case simply reassigns the property.
        /// </summary>
        public static BattleStatist_Total Deserialize(global::System.IO.Stream stream, BattleStatist_Total instance)
        {
            while (true)
            {
                // The switch matches whole key bytes, each being (field number << 3) | wire type;
                // every listed case has wire type 0 (varint), so 8 is field 1 and 64 is field 8.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        // The value is read as an unsigned varint and cast back, so a negative
                        // long written by Serialize as its 64-bit two's complement comes back
                        // unchanged.
                        instance.totalDamage = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.totalHeal = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.maxDamage = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.maxDamageUnclamp = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        // Casting the 64-bit varint to int keeps only the low 32 bits, which
                        // restores a negative count written sign-extended; larger values from
                        // other writers are cut without error.
                        instance.deadCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.totalDamageLastWave = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.spGain = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Reached by keys whose first byte matches no case, including keys for other
                    // field numbers, other wire types, and field numbers of 16 or more whose key
                    // needs more than one byte; ReadKey continues from the byte already consumed.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // A field number of 0 is never a valid protobuf key, so it is taken as a
                        // sign that the stream is misaligned or corrupt rather than skipped.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        // Unknown fields are discarded according to their wire type, so their data
                        // is not kept and Serialize will not write it back.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


            return instance;
        }

        public static BattleStatist_Total DeserializeLengthDelimited(global::System.IO.Stream stream, BattleStatist_Total instance)
        {
            // The prefix is a varint, so reading it moves Position; adding Position afterwards
            // makes limit an absolute offset, e.g. prefix 4 read at offset 0 leaves Position 1 and
            // limit 5.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Relies on the stream reporting Position, so a stream that cannot report its position
            // cannot use this reader.
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message normally; overshooting means a value
                // ran across the message boundary, which is reported as an error rather than
                // silently accepted.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of data before limit is an error here
                // because the prefix promised more bytes.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.totalDamage = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.totalHeal = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.maxDamage = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.maxDamageUnclamp = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.deadCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.totalDamageLastWave = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.spGain = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


            return instance;
        }

        public static BattleStatist_Total DeserializeLength(global::System.IO.Stream stream, int length, BattleStatist_Total instance)
        {
            // Same bounding as the length-delimited reader, except that the limit comes from the
            // caller's length instead of a prefix in the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.totalDamage = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.totalHeal = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.maxDamage = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.maxDamageUnclamp = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.deadCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.totalDamageLastWave = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.spGain = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


            return instance;
        }

        /// <summary>
        /// Writes flagged fields in ascending field-number order, each as a one-byte key followed
        /// by a varint; e.g. totalDamage = 300 produces bytes 8, 0xAC, 0x02, and a field set to 0
        /// is still written because its flag is raised.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, BattleStatist_Total instance)
        {
            if (instance.has_totalDamage)
            {
                stream.WriteByte((byte)8);
                // A negative long becomes a large ulong, so it always takes the full ten varint
                // bytes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.totalDamage);
            }
            if (instance.has_totalHeal)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.totalHeal);
            }
            if (instance.has_maxDamage)
            {
                stream.WriteByte((byte)24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxDamage);
            }
            if (instance.has_maxDamageUnclamp)
            {
                stream.WriteByte((byte)40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxDamageUnclamp);
            }
            if (instance.has_deadCount)
            {
                stream.WriteByte((byte)48);
                // Converting a negative int to ulong sign-extends it, so -1 is written as ten
                // bytes; the (int) cast on read restores it.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.deadCount);
            }
            if (instance.has_totalDamageLastWave)
            {
                stream.WriteByte((byte)56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.totalDamageLastWave);
            }
            if (instance.has_spGain)
            {
                stream.WriteByte((byte)64);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.spGain);
            }
        }

        /// <summary>
        /// An instance with no flags set produces an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(BattleStatist_Total instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint byte count followed by the body, the framing that
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleStatist_Total instance)
        {
            // The body is encoded into a separate buffer first, because its length must be known
            // before the prefix can be written ahead of it.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once totalDamage has been assigned, whether by the caller or by a deserializer,
        /// even if the value assigned was 0.
        /// </summary>
        public bool has_totalDamage
        {
            get { return m_isHave_totalDamage; }
        }
        public long totalDamage
        {
            get { return m_totalDamage; }
            // Every setter stores the value and then raises its presence flag, which is what makes
            // Serialize include the field.
            set { m_totalDamage = value; m_isHave_totalDamage = true; }
        }
        public bool has_totalHeal
        {
            get { return m_isHave_totalHeal; }
        }
        public long totalHeal
        {
            get { return m_totalHeal; }
            set { m_totalHeal = value; m_isHave_totalHeal = true; }
        }
        public bool has_maxDamage
        {
            get { return m_isHave_maxDamage; }
        }
        public long maxDamage
        {
            get { return m_maxDamage; }
            set { m_maxDamage = value; m_isHave_maxDamage = true; }
        }
        public bool has_maxDamageUnclamp
        {
            get { return m_isHave_maxDamageUnclamp; }
        }
        public long maxDamageUnclamp
        {
            get { return m_maxDamageUnclamp; }
            set { m_maxDamageUnclamp = value; m_isHave_maxDamageUnclamp = true; }
        }
        public bool has_deadCount
        {
            get { return m_isHave_deadCount; }
        }
        /// <summary>
        /// Held as int on both sides, so the decoder keeps only the low 32 bits of whatever varint
        /// it reads for this field.
        /// </summary>
        public int deadCount
        {
            get { return m_deadCount; }
            set { m_deadCount = value; m_isHave_deadCount = true; }
        }
        public bool has_totalDamageLastWave
        {
            get { return m_isHave_totalDamageLastWave; }
        }
        public long totalDamageLastWave
        {
            get { return m_totalDamageLastWave; }
            set { m_totalDamageLastWave = value; m_isHave_totalDamageLastWave = true; }
        }
        public bool has_spGain
        {
            get { return m_isHave_spGain; }
        }
        /// <summary>
        /// Same int handling as deadCount, written under key 64 and read back by the case for that
        /// key.
        /// </summary>
        public int spGain
        {
            get { return m_spGain; }
            set { m_spGain = value; m_isHave_spGain = true; }
        }
    }
}
