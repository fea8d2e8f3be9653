/*
 * Reads and writes, in the protocol-buffers wire format through SilentOrbit's ProtocolParser, a
 * message with an integer card id (field 1, varint) and a nested _DBEvaluate (field 2,
 * length-delimited). Each static Deserialize overload creates an instance or takes one, then runs
 * one of three loops. The loops share the same field handling and differ only in where they stop:
 * at end of stream, at a length prefix read from the stream, or at a length the caller gives.
 * Serialize writes only what is present, and SerializeToBytes and SerializeLengthDelimited build
 * on it.
 */
namespace ProtobufPacket {
    using SilentOrbit.ProtocolBuffers;
    using scg = global::System.Collections.Generic;

    [global::System.Serializable]
    public class CG_CARD_EVALUATE_ADD {
        /// <summary>
        /// Presence flags are set by the property setters and never cleared, so assigning cardId =
        /// 0 still counts as present and is written.
        /// </summary>
        private bool m_isHave_cardId;
        private int m_cardId;
        private bool m_isHave_evaluate;
        private _DBEvaluate m_evaluate;

        public CG_CARD_EVALUATE_ADD() { }

        /// <summary>
        /// Allocates a fresh instance and reads the rest of the stream into it, stopping only at
        /// end of stream.
        /// </summary>
        public static CG_CARD_EVALUATE_ADD Deserialize(global::System.IO.Stream stream) {
            CG_CARD_EVALUATE_ADD instance = new CG_CARD_EVALUATE_ADD();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count in front of the body and reads exactly that many bytes.
        /// </summary>
        public static CG_CARD_EVALUATE_ADD DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_CARD_EVALUATE_ADD instance = new CG_CARD_EVALUATE_ADD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Unlike DeserializeLengthDelimited, this reads no prefix; the caller passes the byte
        /// count.
        /// </summary>
        public static CG_CARD_EVALUATE_ADD DeserializeLength(global::System.IO.Stream stream, int length) {
            CG_CARD_EVALUATE_ADD instance = new CG_CARD_EVALUATE_ADD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_CARD_EVALUATE_ADD Deserialize(byte[] buffer) {
            CG_CARD_EVALUATE_ADD instance = new CG_CARD_EVALUATE_ADD();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance rather than a new one, so fields absent from buffer keep their
        /// previous values.
        /// </summary>
        public static CG_CARD_EVALUATE_ADD Deserialize(byte[] buffer, CG_CARD_EVALUATE_ADD instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads key bytes until ReadByte returns -1, so the message must run to the end of the
        /// stream; an empty stream returns the instance unchanged.
        /// </summary>
        public static CG_CARD_EVALUATE_ADD Deserialize(global::System.IO.Stream stream, CG_CARD_EVALUATE_ADD instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte) {
                // Key 8 is field 1 with varint wire type (1 << 3 | 0); the 64-bit varint is cut
                // down to int, and a repeated field 1 leaves the last value.
                case 8:
                    instance.cardId = (int) ProtocolParser.ReadUInt64(stream);
                    continue;
                // Key 18 is field 2, length-delimited (2 << 3 | 2); a second field 2 is merged
                // into the existing _DBEvaluate instead of replacing it.
                case 18:
                    if (instance.evaluate == null)
                        instance.evaluate = _DBEvaluate.DeserializeLengthDelimited(stream);
                    else
                        _DBEvaluate.DeserializeLengthDelimited(stream, instance.evaluate);
                    continue;
                }
                // Unknown keys land here: ReadKey takes the byte already read as the start of the
                // key varint, and SkipKey then passes over the payload according to its wire type.
                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                // Field number 0 is never valid in the wire format, so it is treated as a corrupt
                // stream.
                if (field == 0U)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
		  return instance;
        }
        public static CG_CARD_EVALUATE_ADD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_EVALUATE_ADD instance) {
            // The varint length prefix is read first, so limit is the absolute position just past
            // the body; e.g. a prefix of 12 that ends at position 3 gives limit 15.
            long limit = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true) {
                // Landing exactly on limit ends the message; a value that ran past it throws, and
                // end of stream before limit throws EndOfStreamException, unlike the unbounded
                // loop.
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
                    instance.cardId = (int) ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    if (instance.evaluate == null)
                        instance.evaluate = _DBEvaluate.DeserializeLengthDelimited(stream);
                    else
                        _DBEvaluate.DeserializeLengthDelimited(stream, instance.evaluate);
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CG_CARD_EVALUATE_ADD DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_EVALUATE_ADD instance) {
            // A length of 0 returns at once; a negative length puts limit behind Position and
            // throws on the first check.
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
                    instance.cardId = (int) ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    if (instance.evaluate == null)
                        instance.evaluate = _DBEvaluate.DeserializeLengthDelimited(stream);
                    else
                        _DBEvaluate.DeserializeLengthDelimited(stream, instance.evaluate);
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Fields are written in field order; cardId is gated on its has flag but evaluate only on
        /// being non-null.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_CARD_EVALUATE_ADD instance) {
            if (instance.has_cardId) {
                stream.WriteByte(8);
                // Widening the int to ulong sign-extends negatives, so -1 goes out as a ten-byte
                // varint, which the int cast on read turns back into -1.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.cardId);
            }
            if (instance.evaluate != null) {
                stream.WriteByte(18);
                // The nested message goes into a scratch buffer first because its byte length must
                // precede it; only num bytes of GetBuffer are copied, since the underlying array
                // can be larger than the data.
                using (global::System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                    _DBEvaluate.Serialize(ms, instance.evaluate);
                    uint num = (uint) ms.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    stream.Write(ms.GetBuffer(), 0, (int) num);
                }
            }
        }
        /// <summary>
        /// ToArray copies exactly the written bytes, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CG_CARD_EVALUATE_ADD instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the varint byte count before the body so DeserializeLengthDelimited can find the
        /// end; e.g. cardId 5 alone becomes 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_EVALUATE_ADD instance) {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_cardId {
            get { return m_isHave_cardId; }
        }
        public int cardId {
            get { return m_cardId; }
            set {
                m_cardId = value;
                m_isHave_cardId = true;
            }
        }

        public bool has_evaluate {
            get { return m_isHave_evaluate; }
        }
        /// <summary>
        /// Setting evaluate to null still marks has_evaluate true, but Serialize then omits field
        /// 2.
        /// </summary>
        public _DBEvaluate evaluate {
            get { return m_evaluate; }
            set {
                m_evaluate = value;
                m_isHave_evaluate = true;
            }
        }
    }
}
