/*
 * Encodes and decodes a protobuf message with an enum operation in field 1 and a nested card
 * message in field 2. Decoding reads the operation as a varint and hands the card to _CARD's
 * length-delimited decoder. That decoder either builds a new card or merges into one already
 * attached. Encoding treats both fields as required: the operation is written whatever its
 * presence flag says, and a null card throws. Each presence flag is set only by its property
 * setter.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_YARD_UPDATECARD
    {
        // defined field number 1
        private bool m_isHave_Operation = false;
        /// <summary>
        /// Defaults to the enum's zero value, and Serialize writes it even when it was never set.
        /// </summary>
        private YardOp m_Operation;
        // defined field number 2
        private bool m_isHave_YardCard = false;
        private _CARD m_YardCard = null;
        public static GC_YARD_UPDATECARD Deserialize(Stream stream)
        {
            var result = new GC_YARD_UPDATECARD();
            Deserialize(stream, result); 
            return result;
        }
        public static GC_YARD_UPDATECARD DeserializeLengthDelimited(Stream stream)
        {
            var result = new GC_YARD_UPDATECARD();
            DeserializeLengthDelimited(stream, result);
            return result;
        }
        public static GC_YARD_UPDATECARD DeserializeLength(Stream stream, int length)
        {
            var result = new GC_YARD_UPDATECARD();
            DeserializeLength(stream, length, result);
            return result;
        }
        public static GC_YARD_UPDATECARD Deserialize(byte[] buffer)
        {
            var inst = new GC_YARD_UPDATECARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, inst);
            return inst;
        }
        public static GC_YARD_UPDATECARD Deserialize(byte[] buffer, GC_YARD_UPDATECARD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads to the end of the stream. Matched cases continue the loop directly, and a key that
        /// matches neither case falls out of the switch to the generic skip path.
        /// </summary>
        public static GC_YARD_UPDATECARD Deserialize(Stream stream, GC_YARD_UPDATECARD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) break;
                switch (keyByte)
                {
                    case 8:
                        // Key 8 is field 1 as a varint. The raw number is cast to YardOp without
                        // checking it against the enum's defined members.
                        instance.Operation = (YardOp) ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2 with length-delimited wire type (2 << 3 | 2). An existing
                    // card is updated in place, so a second occurrence merges into the first
                    // rather than replacing it.
                    case 18:
                    if (instance.YardCard == null)
                        instance.YardCard = _CARD.DeserializeLengthDelimited(stream);
                    else
                        _CARD.DeserializeLengthDelimited(stream, instance.YardCard);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static GC_YARD_UPDATECARD DeserializeLengthDelimited(Stream stream, GC_YARD_UPDATECARD instance)
        {
            // Turns the varint size prefix into an absolute end position. The nested card is read
            // by its own length-delimited decoder, which stops at its own limit inside this one.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Operation = (YardOp) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                    if (instance.YardCard == null)
                        instance.YardCard = _CARD.DeserializeLengthDelimited(stream);
                    else
                        _CARD.DeserializeLengthDelimited(stream, instance.YardCard);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static GC_YARD_UPDATECARD DeserializeLength(Stream stream, int length, GC_YARD_UPDATECARD instance)
        {
            // Uses a caller-supplied length in place of a prefix read from the stream, so the
            // stream must already sit at the first key. The loop is otherwise the same as the
            // length-delimited one.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Operation = (YardOp) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                    if (instance.YardCard == null)
                        instance.YardCard = _CARD.DeserializeLengthDelimited(stream);
                    else
                        _CARD.DeserializeLengthDelimited(stream, instance.YardCard);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, GC_YARD_UPDATECARD instance)
        {
            // Written unconditionally, so an unset operation goes out as its zero value;
            // has_Operation plays no part here.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.Operation);
            // The check looks at the reference, not at has_YardCard. It runs after the operation
            // bytes are already in the stream, so a caller that catches this exception finds those
            // bytes written.
            if (instance.YardCard == null) {
                throw new System.ArgumentNullException("YardCard", "Required by proto specification.");
            }
            stream.WriteByte(18);
            
            // The card is encoded into a scratch stream first so its size can be written as the
            // prefix. GetBuffer can return an array longer than the data, so the count is bounded
            // by ms.Length. For an operation whose numeric value is 2 and a card that encodes to
            // no bytes, the output is 08 02 12 00.
            using (var ms = new MemoryStream()) {
                _CARD.Serialize(ms, instance.YardCard);
                uint bufferSize = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, bufferSize);
                stream.Write(ms.GetBuffer(), 0, (int)bufferSize);
            }
        }
        public static byte[] SerializeToBytes(GC_YARD_UPDATECARD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, GC_YARD_UPDATECARD instance)
        {
            // Builds the whole message in memory so its length can be written as a varint before
            // the body.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_Operation
        {
            get { return m_isHave_Operation; }
        }
        public YardOp Operation
        {
            get { return m_Operation; }
            set
            {
                m_Operation = value;
                m_isHave_Operation = true;
            }
        }
        public bool has_YardCard
        {
            get { return m_isHave_YardCard; }
        }
        public _CARD YardCard
        {
            get { return m_YardCard; }
            // Assigning null still sets has_YardCard to true, yet Serialize throws on a null card.
            set
            {
                m_YardCard = value;
                m_isHave_YardCard = true;
            }
        }
    }
}
