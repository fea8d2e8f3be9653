/*
 * Encodes a request made of four optional boolean flags as protobuf fields 1 to 4, each a varint,
 * with key bytes 8, 16, 24 and 32. The three deserialize loops read keys one byte at a time, set
 * the matching property and skip anything else; they differ only in where the message ends.
 * Serialize writes a flag only when its has flag is set, so a flag explicitly set to false is sent
 * while an unset one is left out. The byte-array and length-prefixed helpers wrap these two.
 */
namespace ProtobufPacket {
    using SilentOrbit.ProtocolBuffers;
    using scg = global::System.Collections.Generic;

    [global::System.Serializable]
    public class CG_REQ_COLLECTION {
        /// <summary>
        /// Each has flag pairs with the value field after it and is set only by that property's
        /// setter; nothing clears it, so a reused instance goes on writing flags assigned earlier.
        /// </summary>
        private bool m_isHave_reqCard;
        private bool m_reqCard;
        private bool m_isHave_reqTalisman;
        private bool m_reqTalisman;
        private bool m_isHave_reqQuartz;
        private bool m_reqQuartz;
        private bool m_isHave_reqIntimacy;
        private bool m_reqIntimacy;

        public CG_REQ_COLLECTION() { }

        /// <summary>
        /// These shortcuts allocate a new instance and pass it to the matching overload below.
        /// </summary>
        public static CG_REQ_COLLECTION Deserialize(global::System.IO.Stream stream) {
            CG_REQ_COLLECTION instance = new CG_REQ_COLLECTION();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_REQ_COLLECTION DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_REQ_COLLECTION instance = new CG_REQ_COLLECTION();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_REQ_COLLECTION DeserializeLength(global::System.IO.Stream stream, int length) {
            CG_REQ_COLLECTION instance = new CG_REQ_COLLECTION();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_REQ_COLLECTION Deserialize(byte[] buffer) {
            CG_REQ_COLLECTION instance = new CG_REQ_COLLECTION();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Deserializing into an existing instance overwrites only the flags present in buffer; the
        /// rest keep their values and has flags.
        /// </summary>
        public static CG_REQ_COLLECTION Deserialize(byte[] buffer, CG_REQ_COLLECTION instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_REQ_COLLECTION Deserialize(global::System.IO.Stream stream, CG_REQ_COLLECTION instance) {
            // The loop ends only at end of stream, so any bytes after this message in the same
            // stream would be parsed as its fields.
            while (true) {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num) {
                // A key is field << 3 | wire type, with wire type 0 for varint, so 8, 16, 24 and
                // 32 are fields 1, 2, 3 and 4; a field sent twice leaves the last value.
                case 8:
                    instance.reqCard = ProtocolParser.ReadBool(stream);
                    continue;
                case 16:
                    instance.reqTalisman = ProtocolParser.ReadBool(stream);
                    continue;
                case 24:
                    instance.reqQuartz = ProtocolParser.ReadBool(stream);
                    continue;
                case 32:
                    instance.reqIntimacy = ProtocolParser.ReadBool(stream);
                    continue;
                default:
                    // Keys with other field numbers or wire types are decoded and skipped here, so
                    // fields this class does not know are passed over rather than rejected.
                    SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
		  return instance;
        }
        public static CG_REQ_COLLECTION DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_COLLECTION instance) {
            // The body size comes from a varint prefix in the stream itself; e.g. for 04 08 01 10
            // 00 the prefix ends at position 1, limit is 5, and the loop stops after reading 10
            // 00.
            long limit = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true) {
                // Ending exactly on limit is the only normal exit; landing past it throws
                // InvalidOperationException, and running out of bytes first throws
                // EndOfStreamException.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
					throw new global::System.IO.EndOfStreamException();
                switch (num) {
                case 8:
                    instance.reqCard = ProtocolParser.ReadBool(stream);
                    continue;
                case 16:
                    instance.reqTalisman = ProtocolParser.ReadBool(stream);
                    continue;
                case 24:
                    instance.reqQuartz = ProtocolParser.ReadBool(stream);
                    continue;
                case 32:
                    instance.reqIntimacy = ProtocolParser.ReadBool(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        public static CG_REQ_COLLECTION DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_COLLECTION instance) {
            // Same loop, but the caller gives the length, so no prefix is read; a length of 0
            // returns the instance untouched.
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
					throw new global::System.IO.EndOfStreamException();
                switch (num) {
                case 8:
                    instance.reqCard = ProtocolParser.ReadBool(stream);
                    continue;
                case 16:
                    instance.reqTalisman = ProtocolParser.ReadBool(stream);
                    continue;
                case 24:
                    instance.reqQuartz = ProtocolParser.ReadBool(stream);
                    continue;
                case 32:
                    instance.reqIntimacy = ProtocolParser.ReadBool(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes fields in order 1 to 4; e.g. reqCard = true and reqQuartz = false, both set, give
        /// 08 01 18 00, and an instance whose setters were never called gives zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_REQ_COLLECTION instance) {
            if (instance.has_reqCard) {
                stream.WriteByte(8);
                ProtocolParser.WriteBool(stream, instance.reqCard);
            }
            if (instance.has_reqTalisman) {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.reqTalisman);
            }
            if (instance.has_reqQuartz) {
                stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.reqQuartz);
            }
            if (instance.has_reqIntimacy) {
                stream.WriteByte(32);
                ProtocolParser.WriteBool(stream, instance.reqIntimacy);
            }
        }
        /// <summary>
        /// Returns the raw body with no length prefix, which is what Deserialize(byte[]) reads
        /// back.
        /// </summary>
        public static byte[] SerializeToBytes(CG_REQ_COLLECTION instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Prefixes the body length as a varint so that DeserializeLengthDelimited knows where to
        /// stop; the example above is sent as 04 08 01 18 00.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_COLLECTION instance) {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_reqCard {
            get { return m_isHave_reqCard; }
        }
        /// <summary>
        /// <param>请求名片</param>
        /// </summary>
        public bool reqCard {
            get { return m_reqCard; }
            // Any assignment, false included, marks the flag present, so Serialize will write it.
            set {
                m_reqCard = value;
                m_isHave_reqCard = true;
            }
        }

        public bool has_reqTalisman {
            get { return m_isHave_reqTalisman; }
        }
        /// <summary>
        /// <param>请求恶魔卡</param>
        /// </summary>
        public bool reqTalisman {
            get { return m_reqTalisman; }
            set {
                m_reqTalisman = value;
                m_isHave_reqTalisman = true;
            }
        }

        public bool has_reqQuartz {
            get { return m_isHave_reqQuartz; }
        }
        /// <summary>
        /// <param>请求魔晶</param>
        /// </summary>
        public bool reqQuartz {
            get { return m_reqQuartz; }
            set {
                m_reqQuartz = value;
                m_isHave_reqQuartz = true;
            }
        }

        public bool has_reqIntimacy {
            get { return m_isHave_reqIntimacy; }
        }
        /// <summary>
        /// <param>请求情缘</param>
        /// </summary>
        public bool reqIntimacy {
            get { return m_reqIntimacy; }
            set {
                m_reqIntimacy = value;
                m_isHave_reqIntimacy = true;
            }
        }
    }
}
