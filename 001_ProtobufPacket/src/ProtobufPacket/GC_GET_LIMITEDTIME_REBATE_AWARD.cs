/*
 * Encodes a reply holding one optional int, level, as protobuf field 1 with key byte 8 and varint
 * encoding. The level setter records presence, and Serialize writes the field only when that flag
 * is set. Each reader assigns the value through the setter, so a decoded message reports has_level
 * only if field 1 appeared. The readers share one loop that matches key 8 directly and skips any
 * other field by wire type. They differ only in their stop condition: end of stream, a varint
 * length prefix, or a length the caller supplies. SerializeToBytes and SerializeLengthDelimited
 * wrap Serialize.
 */
namespace ProtobufPacket
{
    using System;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    [global::System.Serializable]
    public class GC_GET_LIMITEDTIME_REBATE_AWARD
    {
        /// <summary>
        /// Set by the level setter and never cleared. Serialize checks it to decide whether field 1
        /// is written.
        /// </summary>
        private bool m_isHave_level;
        public GC_GET_LIMITEDTIME_REBATE_AWARD()
        {
        }

        public static GC_GET_LIMITEDTIME_REBATE_AWARD Deserialize(Stream stream)
        {
            GC_GET_LIMITEDTIME_REBATE_AWARD gC_GET_LIMITEDTIME_REBATE_AWARD = new GC_GET_LIMITEDTIME_REBATE_AWARD();
            // Reads until the stream ends, so the message must be the last data in the stream.
            Deserialize(stream, gC_GET_LIMITEDTIME_REBATE_AWARD);
            return gC_GET_LIMITEDTIME_REBATE_AWARD;
        }

        public static GC_GET_LIMITEDTIME_REBATE_AWARD DeserializeLengthDelimited(Stream stream)
        {
            GC_GET_LIMITEDTIME_REBATE_AWARD instance = new GC_GET_LIMITEDTIME_REBATE_AWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_GET_LIMITEDTIME_REBATE_AWARD DeserializeLength(Stream stream, int length)
        {
            GC_GET_LIMITEDTIME_REBATE_AWARD instance = new GC_GET_LIMITEDTIME_REBATE_AWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_GET_LIMITEDTIME_REBATE_AWARD Deserialize(byte[] buffer)
        {
            GC_GET_LIMITEDTIME_REBATE_AWARD gC_GET_LIMITEDTIME_REBATE_AWARD = new GC_GET_LIMITEDTIME_REBATE_AWARD();
            using (MemoryStream memoryStream = new MemoryStream(buffer))
            {
                Deserialize(memoryStream, gC_GET_LIMITEDTIME_REBATE_AWARD);
            }
            return gC_GET_LIMITEDTIME_REBATE_AWARD;
        }

        public static GC_GET_LIMITEDTIME_REBATE_AWARD Deserialize(byte[] buffer, GC_GET_LIMITEDTIME_REBATE_AWARD instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }
        public static GC_GET_LIMITEDTIME_REBATE_AWARD Deserialize(Stream stream, GC_GET_LIMITEDTIME_REBATE_AWARD instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // Byte 8 is field 1 as a varint, since (1 << 3) | 0 = 8. The value follows
                // directly, so no ReadKey call is needed for it.
                if (num != 8)
                {
                    // Other keys are decoded in full so that their values can be skipped by wire
                    // type.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0u)
                    {
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                // The 64-bit varint is truncated to int, which reverses the sign extension applied
                // on write. For example, -1 arrives as nine 0xFF bytes followed by 0x01 and is
                // read back as -1. A repeated field 1 overwrites the earlier value.
                instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }
        public static GC_GET_LIMITEDTIME_REBATE_AWARD DeserializeLengthDelimited(Stream stream, GC_GET_LIMITEDTIME_REBATE_AWARD instance)
        {
            // The limit is the varint prefix added to the position just after it.
            long num = (long)((ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            num += stream.Position;
            while (true)
            {
                if (stream.Position < num)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        // The stream ran out before the declared length was reached.
                        throw new global::System.IO.EndOfStreamException();
                    }
                    if (num2 != 8)
                    {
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
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                // Reached once Position is at or past the limit; only an exact match counts as a
                // well-formed end.
                if (stream.Position != num)
                {
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                break;
            }
            return instance;
        }
        public static GC_GET_LIMITEDTIME_REBATE_AWARD DeserializeLength(Stream stream, int length, GC_GET_LIMITEDTIME_REBATE_AWARD instance)
        {
            // For example, Position 0 and length 2 allow exactly the two bytes 08 05.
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
                    if (num2 != 8)
                    {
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
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                if (stream.Position != num)
                {
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                break;
            }
            return instance;
        }
        public static void Serialize(Stream stream, GC_GET_LIMITEDTIME_REBATE_AWARD instance)
        {
            // If level was never assigned, the message encodes to zero bytes. Decoding those bytes
            // gives level 0 with has_level false.
            if (instance.has_level)
            {
                stream.WriteByte(8);
                // Casting an int to ulong sign-extends it. Level 5 is written as 08 05, while any
                // negative level takes ten varint bytes.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
            }
        }
        public static byte[] SerializeToBytes(GC_GET_LIMITEDTIME_REBATE_AWARD instance)
        {
            byte[] result;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                Serialize(memoryStream, instance);
                // ToArray copies only the written bytes, so an unset level yields an empty array.
                result = memoryStream.ToArray();
            }
            return result;
        }

        public static void SerializeLengthDelimited(Stream stream, GC_GET_LIMITEDTIME_REBATE_AWARD instance)
        {
            byte[] array = SerializeToBytes(instance);
            // Writes the varint byte count before the body; an empty body produces the single byte
            // 00.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }

        public bool has_level
        {
            get
            {
                return this.m_isHave_level;
            }
        }
        private int m_level;
        /// <summary>
        /// The setter marks presence, so assigning 0 still causes field 1 to be written.
        /// </summary>
        public int level
        {
            get
            {
                return this.m_level;
            }
            set
            {
                this.m_level = value;
                this.m_isHave_level = true;
            }
        }
    }
}
