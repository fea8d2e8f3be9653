/*
 * Encodes and decodes a message that declares no fields, through the SilentOrbit ProtocolParser
 * helpers. There are three decode loops: to the end of the stream, after a varint length prefix,
 * and over a length the caller gives. Each one checks framing and skips every field it meets, so
 * decoding only confirms that keys are well formed and that the data ends in the right place.
 * Serialize writes no bytes, so a length-delimited write is a single zero length byte.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Holds no state, so the Deserialize overloads that take an instance return it unchanged.
    /// </summary>
    [global::System.Serializable]
    public class CG_REQ_STORY_LEVEL_CHANGE_ENV
    {
        public CG_REQ_STORY_LEVEL_CHANGE_ENV()
        {
        }
        /// <summary>
        /// Reads to the end of the stream, consuming and discarding whatever fields it holds.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_CHANGE_ENV Deserialize(global::System.IO.Stream stream)
        {
            CG_REQ_STORY_LEVEL_CHANGE_ENV a = new CG_REQ_STORY_LEVEL_CHANGE_ENV();
            Deserialize(stream, a);
            return a;
        }
        public static CG_REQ_STORY_LEVEL_CHANGE_ENV DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_REQ_STORY_LEVEL_CHANGE_ENV a = new CG_REQ_STORY_LEVEL_CHANGE_ENV();
            DeserializeLengthDelimited(stream, a);
            return a;
        }
        public static CG_REQ_STORY_LEVEL_CHANGE_ENV DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_REQ_STORY_LEVEL_CHANGE_ENV a = new CG_REQ_STORY_LEVEL_CHANGE_ENV();
            DeserializeLength(stream, length, a);
            return a;
        }
        /// <summary>
        /// The buffer is wrapped in a MemoryStream, which is disposed once the loop reaches its
        /// end.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_CHANGE_ENV Deserialize(byte[] buffer)
        {
            CG_REQ_STORY_LEVEL_CHANGE_ENV a = new CG_REQ_STORY_LEVEL_CHANGE_ENV();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, a);
            return a;
        }
        public static CG_REQ_STORY_LEVEL_CHANGE_ENV Deserialize(byte[] buffer, CG_REQ_STORY_LEVEL_CHANGE_ENV instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_REQ_STORY_LEVEL_CHANGE_ENV Deserialize(global::System.IO.Stream stream, CG_REQ_STORY_LEVEL_CHANGE_ENV instance)
        {
            // Each key byte is handed to ReadKey and its value is skipped. The 'break' in the -1
            // case leaves the switch, and the one after it ends the loop.
            while (true)
            {
                int a = stream.ReadByte();
                // The cast happens before the switch, but the byte is only used in the default
                // branch, where a is never -1.
                byte b = (byte)a;
                switch (a)
                {
                    case -1:
                        break;
                    default:
                        {
                            // Every field is unknown to this message. Data written by a message
                            // that has fields therefore decodes here without error, as long as its
                            // keys are valid.
                            global::SilentOrbit.ProtocolBuffers.Key a0 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            uint a1 = a0.Field;
                            switch (a1)
                            {
                                // Field 0 is not valid protobuf, so this throws to report a
                                // corrupt or misaligned stream.
                                case 0u:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, a0);
                            continue;
                        }
                }
                break;
            }
            return instance;
        }
        /// <summary>
        /// Example: a prefix of 0 gives an end equal to the current Position, so the loop returns
        /// at once after reading only the prefix byte. Reading Position requires a stream that
        /// supports it.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_CHANGE_ENV DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_STORY_LEVEL_CHANGE_ENV instance)
        {
            long a = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            a += stream.Position;
            while (true)
            {
                // Reaching the end offset exactly is success. Landing beyond it means a skipped
                // value crossed the declared length.
                if (stream.Position >= a)
                {
                    if (stream.Position == a)
                    {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                byte c = (byte)b;
                switch (b)
                {
                    // Running out of data before the declared end is an error in the bounded
                    // loops, unlike in the read-to-end loop.
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key a0 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)c, stream);
                            uint a1 = a0.Field;
                            switch (a1)
                            {
                                case 0u:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, a0);
                            continue;
                        }
                }
            }
            return instance;
        }
        /// <summary>
        /// A length of 0 returns without reading. A negative length places the end before Position,
        /// so the first check throws.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_CHANGE_ENV DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_STORY_LEVEL_CHANGE_ENV instance)
        {
            // The end offset is absolute, so the stream may already be partway through when this
            // is called.
            long a = stream.Position + length;
            while (true)
            {
                if (stream.Position >= a)
                {
                    if (stream.Position == a)
                    {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                byte c = (byte)b;
                switch (b)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key a0 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)c, stream);
                            uint a1 = a0.Field;
                            switch (a1)
                            {
                                case 0u:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, a0);
                            continue;
                        }
                }
            }
            return instance;
        }
        /// <summary>
        /// There are no fields, so nothing is written, which is why SerializeToBytes returns an
        /// empty array.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_REQ_STORY_LEVEL_CHANGE_ENV instance)
        {
        }
        /// <summary>
        /// ToArray copies the bytes out before the MemoryStream is disposed; for this message the
        /// copy is always empty.
        /// </summary>
        public static byte[] SerializeToBytes(CG_REQ_STORY_LEVEL_CHANGE_ENV instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The length is always 0, written as one varint byte 00 with nothing after it.
        /// DeserializeLengthDelimited reads that back as an empty message.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_STORY_LEVEL_CHANGE_ENV instance)
        {
            byte[] a = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)a.Length);
            stream.Write(a, 0, a.Length);
        }
    }
}
