/*
 * Encodes a request holding a list of 64-bit ids as repeated protobuf field 1, with one key byte 8
 * and one varint for each element. Three deserialize loops share the same field handling and
 * differ only in how they find the end: end of stream, a varint length prefix, or a length the
 * caller gives. The byte[] and no-instance overloads wrap these loops. Serialize writes one key
 * and value per list entry, and the byte and length-prefixed writers wrap it.
 */
namespace ProtobufPacket {
    using SilentOrbit.ProtocolBuffers;
    using scg = global::System.Collections.Generic;

    [global::System.Serializable]
    public class CG_GET_RELATIONS {
        /// <summary>
        /// Set only when the guids setter runs; adding to the list does not change it, so a fresh
        /// instance filled by Deserialize still reports has_guids false.
        /// </summary>
        private bool m_isHave_guids;
        /// <summary>
        /// Starts as an empty list, so a new instance needs no setup before Add.
        /// </summary>
        private scg::List<ulong> m_guids = new System.Collections.Generic.List<ulong>();

        public CG_GET_RELATIONS() { }

        public static CG_GET_RELATIONS Deserialize(global::System.IO.Stream stream) {
            CG_GET_RELATIONS instance = new CG_GET_RELATIONS();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_GET_RELATIONS DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_GET_RELATIONS instance = new CG_GET_RELATIONS();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_GET_RELATIONS DeserializeLength(global::System.IO.Stream stream, int length) {
            CG_GET_RELATIONS instance = new CG_GET_RELATIONS();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_GET_RELATIONS Deserialize(byte[] buffer) {
            CG_GET_RELATIONS instance = new CG_GET_RELATIONS();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills an existing instance; the ids read are appended to what its list already holds
        /// rather than replacing it.
        /// </summary>
        public static CG_GET_RELATIONS Deserialize(byte[] buffer, CG_GET_RELATIONS instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_GET_RELATIONS Deserialize(global::System.IO.Stream stream, CG_GET_RELATIONS instance) {
            // A list that a caller set to null is replaced here, which also sets has_guids, so the
            // Add calls below cannot hit null.
            if (instance.guids == null)
                instance.guids = new scg::List<ulong>();
            // Stops only when ReadByte reports end of stream, so every remaining byte is taken as
            // part of this message.
            while (true) {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num) {
                // Key 8 is field 1, varint; each occurrence appends one id, so duplicates and
                // order are kept as sent.
                case 8:
                    instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                    continue;
                default:
                    // Any other key, including field 1 with wire type 2 (key 10), goes through
                    // ReadKey and SkipKey and adds nothing to the list.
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
        public static CG_GET_RELATIONS DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GET_RELATIONS instance) {
            if (instance.guids == null)
                instance.guids = new scg::List<ulong>();
            // limit is the position just past the body: the varint prefix is read first, then
            // added to the position after it.
            long limit = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true) {
                // Reaching limit exactly ends the loop; overshooting it means a value straddled
                // the boundary, and that throws.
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
                    instance.guids.Add(ProtocolParser.ReadUInt64(stream));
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
        public static CG_GET_RELATIONS DeserializeLength(global::System.IO.Stream stream, int length, CG_GET_RELATIONS instance) {
            if (instance.guids == null)
                instance.guids = new scg::List<ulong>();
            // With a length of 0 the loop exits before reading any byte, and the list keeps what
            // it held.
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
                    instance.guids.Add(ProtocolParser.ReadUInt64(stream));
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
        /// Writes nothing for an empty or null list, so such a message is zero bytes long; e.g. ids
        /// 1 and 300 become 08 01 08 AC 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_GET_RELATIONS instance) {
            if (instance.guids != null) {
                foreach (ulong num in instance.guids) {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, num);
                }
            }
        }
        public static byte[] SerializeToBytes(CG_GET_RELATIONS instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The prefix is the body length as a varint, e.g. 05 before the five bytes above.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GET_RELATIONS instance) {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_guids {
            get { return m_isHave_guids; }
        }
        /// <summary>
        /// <param>guid</param>
        /// </summary>
        public scg::List<ulong> guids {
            get { return m_guids; }
            // Null may be assigned; Serialize then writes nothing, and the next Deserialize call
            // puts an empty list in its place.
            set {
                m_guids = value;
                m_isHave_guids = true;
            }
        }
    }
}
