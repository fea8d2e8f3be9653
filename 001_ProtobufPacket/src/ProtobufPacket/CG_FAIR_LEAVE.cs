/*
 * Represents a message with no fields. Every reader walks the protobuf keys in the stream and
 * discards each value through SkipKey, and Serialize writes an empty body. The overloads that
 * return a new instance create one and pass it to the matching overload that takes an instance.
 * The byte-array overloads first wrap the array in a MemoryStream. The readers differ only in
 * where they stop: at the end of the stream, after a varint length prefix, or after a byte count
 * the caller gives. SerializeToBytes builds on Serialize, and SerializeLengthDelimited builds on
 * SerializeToBytes, so a length-delimited encoding is a single zero length byte.
 */
namespace ProtobufPacket
{
    using System;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    [global::System.Serializable]
    public class CG_FAIR_LEAVE
    {
        public CG_FAIR_LEAVE()
        {
        }

        public static CG_FAIR_LEAVE Deserialize(Stream stream)
        {
            CG_FAIR_LEAVE cG_FAIR_LEAVE = new CG_FAIR_LEAVE();
            // Reads until the stream ends, so the stream must hold this message and nothing after
            // it. Use the length-based readers when more data follows.
            Deserialize(stream, cG_FAIR_LEAVE);
            return cG_FAIR_LEAVE;
        }

        public static CG_FAIR_LEAVE DeserializeLengthDelimited(Stream stream)
        {
            CG_FAIR_LEAVE instance = new CG_FAIR_LEAVE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_FAIR_LEAVE DeserializeLength(Stream stream, int length)
        {
            CG_FAIR_LEAVE instance = new CG_FAIR_LEAVE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_FAIR_LEAVE Deserialize(byte[] buffer)
        {
            CG_FAIR_LEAVE cG_FAIR_LEAVE = new CG_FAIR_LEAVE();
            // The using block disposes the MemoryStream once parsing finishes; the instance is
            // returned after that.
            using (MemoryStream memoryStream = new MemoryStream(buffer))
            {
                Deserialize(memoryStream, cG_FAIR_LEAVE);
            }
            return cG_FAIR_LEAVE;
        }

        public static CG_FAIR_LEAVE Deserialize(byte[] buffer, CG_FAIR_LEAVE instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }
        public static CG_FAIR_LEAVE Deserialize(Stream stream, CG_FAIR_LEAVE instance)
        {
            while (true)
            {
                // Here a ReadByte of -1 is the normal end of the message. The bounded readers
                // treat the same result as an EndOfStreamException.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // The first byte is passed in because it was already consumed for the
                // end-of-stream test. ReadKey reads any further varint bytes of the key.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Protobuf field numbers start at 1, so field 0 means the bytes are not a valid
                // key.
                if (field == 0u)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                // No field is known, so every value is skipped by its wire type, which leaves the
                // stream positioned on the next key.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CG_FAIR_LEAVE DeserializeLengthDelimited(Stream stream, CG_FAIR_LEAVE instance)
        {
            // The prefix is a varint, and adding the position just after it gives the absolute end
            // offset. For example, a prefix byte 0x03 read at position 10 leaves Position at 11,
            // so the limit is 14.
            long num = (long)((ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            num += stream.Position;
            while (true)
            {
                if (stream.Position < num)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new global::System.IO.EndOfStreamException();
                    }
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                    uint field = key.Field;
                    if (field != 0u)
                    {
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                else
                {
                    // Ending past the limit means the last skipped value crossed the message
                    // boundary.
                    if (stream.Position != num)
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    break;
                }
            }
            return instance;
        }
        public static CG_FAIR_LEAVE DeserializeLength(Stream stream, int length, CG_FAIR_LEAVE instance)
        {
            // The limit is the current position plus the caller's count. A length of 0 returns at
            // once without reading anything.
            long num = (long)((ulong)stream.Position + (ulong)((long)length));
            while (true)
            {
                if (stream.Position < num)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new global::System.IO.EndOfStreamException();
                    }
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                    uint field = key.Field;
                    if (field != 0u)
                    {
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                else
                {
                    if (stream.Position != num)
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    break;
                }
            }
            return instance;
        }

        public static void Serialize(Stream stream, CG_FAIR_LEAVE instance)
        {
        }
        public static byte[] SerializeToBytes(CG_FAIR_LEAVE instance)
        {
            byte[] result;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                Serialize(memoryStream, instance);
                // ToArray copies only the bytes written, so the result here is an empty array.
                result = memoryStream.ToArray();
            }
            return result;
        }

        public static void SerializeLengthDelimited(Stream stream, CG_FAIR_LEAVE instance)
        {
            byte[] array = SerializeToBytes(instance);
            // The length is written as a varint before the body, which is the order
            // DeserializeLengthDelimited reads them in.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }
    }
}
