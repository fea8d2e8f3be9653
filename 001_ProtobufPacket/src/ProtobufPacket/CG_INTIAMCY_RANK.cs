/*
 * Defines another field-free message. Decoding only checks that the keys are well formed and skips
 * every value, so the instance is left unchanged. Each returning overload creates an instance and
 * forwards it, and the array overloads wrap the array in a MemoryStream first. Three readers set
 * the stopping point: end of stream, a varint length read from the stream, or a length the caller
 * supplies. Writing produces no body bytes, so SerializeToBytes returns an empty array and
 * SerializeLengthDelimited writes only a zero length.
 */
namespace ProtobufPacket
{
    using System;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    [global::System.Serializable]
    public class CG_INTIAMCY_RANK
    {
        public CG_INTIAMCY_RANK()
        {
        }

        public static CG_INTIAMCY_RANK Deserialize(Stream stream)
        {
            CG_INTIAMCY_RANK cG_INTIAMCY_RANK = new CG_INTIAMCY_RANK();
            // This form consumes the stream to its end, so nothing may follow the message in the
            // same stream.
            Deserialize(stream, cG_INTIAMCY_RANK);
            return cG_INTIAMCY_RANK;
        }

        public static CG_INTIAMCY_RANK DeserializeLengthDelimited(Stream stream)
        {
            CG_INTIAMCY_RANK instance = new CG_INTIAMCY_RANK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_INTIAMCY_RANK DeserializeLength(Stream stream, int length)
        {
            CG_INTIAMCY_RANK instance = new CG_INTIAMCY_RANK();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_INTIAMCY_RANK Deserialize(byte[] buffer)
        {
            CG_INTIAMCY_RANK cG_INTIAMCY_RANK = new CG_INTIAMCY_RANK();
            // The instance is created before the stream so that it can be returned after the using
            // block has closed the stream.
            using (MemoryStream memoryStream = new MemoryStream(buffer))
            {
                Deserialize(memoryStream, cG_INTIAMCY_RANK);
            }
            return cG_INTIAMCY_RANK;
        }

        public static CG_INTIAMCY_RANK Deserialize(byte[] buffer, CG_INTIAMCY_RANK instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                // The caller's instance is filled and returned; since the class has no fields, it
                // comes back as it went in.
                Deserialize(stream, instance);
            }
            return instance;
        }
        public static CG_INTIAMCY_RANK Deserialize(Stream stream, CG_INTIAMCY_RANK instance)
        {
            while (true)
            {
                // End of stream is the only normal exit from this loop.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // The byte already read is the start of the key, and ReadKey continues from it for
                // multi-byte keys.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Zero is never a legal field number, so decoding stops with an exception rather
                // than skipping.
                if (field == 0u)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                // Any other field, known or unknown, is skipped according to its wire type.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CG_INTIAMCY_RANK DeserializeLengthDelimited(Stream stream, CG_INTIAMCY_RANK instance)
        {
            // The length prefix counts body bytes only, so the end offset is measured from the
            // position after the prefix.
            long num = (long)((ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            num += stream.Position;
            while (true)
            {
                // Keys are read only while inside the limit; a stream that ends before the limit
                // raises EndOfStreamException.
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
                    // Only an exact landing on the limit is accepted. Overshooting means a skipped
                    // value ran across the boundary.
                    if (stream.Position != num)
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    break;
                }
            }
            return instance;
        }
        public static CG_INTIAMCY_RANK DeserializeLength(Stream stream, int length, CG_INTIAMCY_RANK instance)
        {
            // For example, Position 20 and length 4 make the limit 24.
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

        /// <summary>
        /// No fields exist, so the body is empty.
        /// </summary>
        public static void Serialize(Stream stream, CG_INTIAMCY_RANK instance)
        {
        }
        public static byte[] SerializeToBytes(CG_INTIAMCY_RANK instance)
        {
            byte[] result;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                Serialize(memoryStream, instance);
                result = memoryStream.ToArray();
            }
            return result;
        }

        public static void SerializeLengthDelimited(Stream stream, CG_INTIAMCY_RANK instance)
        {
            // SerializeToBytes produces the body first so that its length is known before anything
            // is written to the target stream.
            byte[] array = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }
    }
}
