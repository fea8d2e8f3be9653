/*
 * Converts a message holding a 64-bit Guid and an int Value to and from protocol buffers wire form
 * with the SilentOrbit ProtocolParser. Tag 8 carries Guid and tag 16 carries Value, both as
 * varints; other fields are skipped. Deserialize variants read until end of stream, until a varint
 * length prefix is used up, or until a given length is consumed, filling either a new or a
 * supplied instance. Serialize writes both fields in order, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
namespace ProtobufPacket
{

    [global::System.Serializable]
    public class GC_AUGUR_RECEIVE_YUN_PRESENT
    {
        public GC_AUGUR_RECEIVE_YUN_PRESENT()
        {
        }

        /// <summary>
        /// Presence flags for the two fields are set only by the property setters. Serialize does
        /// not consult them.
        /// </summary>
        private bool m_isHave_Guid;
        private ulong m_Guid;

        private bool m_isHave_Value;
        private int m_Value;

        public static ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT Deserialize(System.IO.Stream stream)
        {
            ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance = new ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT();
            ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT.Deserialize(stream, instance);
            return instance;
        }

        public static ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance = new ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT();
            ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT DeserializeLength(System.IO.Stream stream, int length)
        {
            ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance = new ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT();
            ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Builds a fresh instance, so both has_ flags are false afterwards unless the array
        /// contained the matching tag.
        /// </summary>
        public static ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT Deserialize(byte[] buffer)
        {
            ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance = new ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT();
            using (var ms = new System.IO.MemoryStream(buffer))
                ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields absent from the array leave the supplied instance's earlier values and flags in
        /// place.
        /// </summary>
        public static ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT Deserialize(byte[] buffer, ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Treats everything until ReadByte returns -1 as one message, so a stream holding several
        /// messages back to back needs the length-delimited reader instead.
        /// </summary>
        public static ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT Deserialize(System.IO.Stream stream, ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                    {
                        // Guid is read as the full 64-bit varint with no narrowing.
                        instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        // Value keeps only the low 32 bits, which restores a negative int written
                        // with sign extension.
                        instance.Value = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                    {
                        // Unknown tags are skipped after ReadKey decodes them. A field number of 0
                        // signals a corrupt stream and throws.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance)
        {
            // The varint prefix plus the position just after it gives the absolute end of the
            // body. For example, prefix 3 read ending at position 5 gives limit 8.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Exactly reaching the limit ends parsing. Passing it means a field overran the
                // stated body and throws, while end of stream before the limit throws
                // EndOfStreamException.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                    {
                        instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Value = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance)
        {
            // Same bounded parsing, with the length taken from the caller instead of the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                    {
                        instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Value = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Both fields are written even if never set, so an untouched instance encodes as 08 00 10
        /// 00.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance)
        {
            stream.WriteByte(8);
            // Guid goes out unchanged. A value up to 127 takes one varint byte, and ulong.MaxValue
            // takes ten.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Value);
        }

        public static byte[] SerializeToBytes(ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is serialized to a byte array first so that its length can be written ahead of
        /// it as a varint.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT instance)
        {
            byte[] data = ProtobufPacket.GC_AUGUR_RECEIVE_YUN_PRESENT.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_Guid
        {
            get
            {
                return m_isHave_Guid;
            }
        }

        /// <summary>
        /// Assigning any value, 0 included, marks Guid as present.
        /// </summary>
        public ulong Guid
        {
            get
            {
                return m_Guid;
            }
            set
            {
                m_Guid = value;
                m_isHave_Guid = true;
            }
        }

        public bool has_Value
        {
            get
            {
                return m_isHave_Value;
            }
        }

        public int Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
                m_isHave_Value = true;
            }
        }
    }

}
