/*
 * Reads and writes a flat protocol-buffers message of two varint integers, fields 1 and 2, with no
 * nested messages. It is the entry type parsed inside SkillCooldownChangeEvent. Each setter
 * records presence, and Serialize writes only flagged fields, in field order. Parsing stops at end
 * of stream, after the byte count given by a varint prefix, or after a length the caller supplies.
 * The remaining overloads create or wrap an instance and delegate.
 */
namespace ProtobufPacket
{
    using System;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    [Serializable]
    public class SkillCooldownInfo
    {
        private bool m_isHave_cooldownId;
        private int m_cooldownId;
        private bool m_isHave_cooldownLeft;
        /// <summary>
        /// The initializer sets only the value and leaves the flag false. An unassigned
        /// cooldownLeft therefore reads as 0 but is not serialized.
        /// </summary>
        private int m_cooldownLeft = 0; // (default: 0)

        public SkillCooldownInfo()
        {
        }

        /// <summary>
        /// Reads until end of stream, so it suits a buffer holding only this message. Embedded
        /// entries need the length-delimited form.
        /// </summary>
        public static SkillCooldownInfo Deserialize(Stream stream)
        {
            SkillCooldownInfo instance = new SkillCooldownInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static SkillCooldownInfo DeserializeLengthDelimited(Stream stream)
        {
            SkillCooldownInfo instance = new SkillCooldownInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SkillCooldownInfo DeserializeLength(Stream stream, int length)
        {
            SkillCooldownInfo instance = new SkillCooldownInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static SkillCooldownInfo Deserialize(byte[] buffer)
        {
            SkillCooldownInfo instance = new SkillCooldownInfo();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        /// <summary>
        /// Merges into the given instance: fields missing from the buffer keep their current
        /// values.
        /// </summary>
        public static SkillCooldownInfo Deserialize(byte[] buffer, SkillCooldownInfo instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        public static SkillCooldownInfo Deserialize(Stream stream, SkillCooldownInfo instance)
        {
            while (true)
            {
                int n = stream.ReadByte();
                if (n == -1)
                {
                    break;
                }

                switch (n)
                {
                    // Tag 8 is field 1, varint, truncated to int. For example, bytes 08 96 01 give
                    // cooldownId 150.
                    case 8:
                        instance.cooldownId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    // 0x10 is field 2, varint. If either field appears more than once, the last
                    // value read wins.
                    case 0x10:
                        instance.cooldownLeft = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    default:
                    {
                        // Decodes keys that are unknown, multi-byte, or of an unexpected wire
                        // type, and SkipKey discards their values so parsing continues.
                        Key key = ProtocolParser.ReadKey((byte) n, stream);
                        uint field = key.Field;
                        // Field number 0 cannot occur in valid data, so it indicates corruption
                        // rather than an unknown field.
                        if (field == 0)
                        {
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }

                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// Reads the varint byte count, then parses up to that limit. For example, prefix 02
        /// followed by 08 05 sets cooldownId 5 and consumes exactly three bytes. The stream must
        /// support Position.
        /// </summary>
        public static SkillCooldownInfo DeserializeLengthDelimited(Stream stream, SkillCooldownInfo instance)
        {
            long limit = (long) ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Passing the limit means a value crossed the declared end of the entry.
                    if (stream.Position != limit)
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }

                    break;
                }

                int n = stream.ReadByte();
                if (n == -1)
                {
                    // End of data before the limit means the entry was cut short.
                    throw new EndOfStreamException();
                }

                switch (n)
                {
                    case 8:
                        instance.cooldownId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x10:
                        instance.cooldownLeft = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte) n, stream);
                        uint field = key.Field;
                        if (field == 0)
                        {
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }

                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count. A length of 0 returns the instance unchanged, and a
        /// negative length throws InvalidOperationException on the first check.
        /// </summary>
        public static SkillCooldownInfo DeserializeLength(Stream stream, int length, SkillCooldownInfo instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position != limit)
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }

                    break;
                }

                int n = stream.ReadByte();
                if (n == -1)
                {
                    throw new EndOfStreamException();
                }

                switch (n)
                {
                    case 8:
                        instance.cooldownId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x10:
                        instance.cooldownLeft = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte) n, stream);
                        uint field = key.Field;
                        if (field == 0)
                        {
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }

                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// An instance with neither field set serializes to zero bytes, which reads back as an
        /// instance with both flags false and both values 0.
        /// </summary>
        public static void Serialize(Stream stream, SkillCooldownInfo instance)
        {
            if (instance.has_cooldownId)
            {
                stream.WriteByte(8);
                // A negative value is sign-extended by the ulong cast and takes ten varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.cooldownId);
            }

            if (instance.has_cooldownLeft)
            {
                stream.WriteByte(0x10);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.cooldownLeft);
            }
        }

        public static byte[] SerializeToBytes(SkillCooldownInfo instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                SkillCooldownInfo.Serialize(stream, instance);
                // ToArray returns exactly the written bytes, with no spare capacity.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// For example, an instance with only cooldownId 5 is written as 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, SkillCooldownInfo instance)
        {
            byte[] buffer = SkillCooldownInfo.SerializeToBytes(instance);
            uint length = (uint) buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Raised by the cooldownId setter, including when a deserializer assigns it. Serialize
        /// writes field 1 only when this is true.
        /// </summary>
        public bool has_cooldownId
        {
            get
            {
                return this.m_isHave_cooldownId;
            }
        }

        public int cooldownId
        {
            get
            {
                return this.m_cooldownId;
            }
            set
            {
                this.m_cooldownId = value;
                this.m_isHave_cooldownId = true;
            }
        }

        /// <summary>
        /// Stays false until cooldownLeft is assigned, even though the value already reads as 0.
        /// </summary>
        public bool has_cooldownLeft
        {
            get
            {
                return this.m_isHave_cooldownLeft;
            }
        }

        public int cooldownLeft
        {
            get
            {
                return this.m_cooldownLeft;
            }
            set
            {
                this.m_cooldownLeft = value;
                this.m_isHave_cooldownLeft = true;
            }
        }
    }
}
