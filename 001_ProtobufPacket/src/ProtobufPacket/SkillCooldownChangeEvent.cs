/*
 * Carries one varint integer in field 1 and a repeated field 2 of length-delimited
 * SkillCooldownInfo messages. Deserializing sets roleId through its setter and appends each
 * field-2 entry parsed by SkillCooldownInfo.DeserializeLengthDelimited. Serialize writes roleId
 * first when it is flagged, then each list element framed as tag, length and body. The three
 * parsing loops differ only in where they stop: at end of stream, after a varint length prefix, or
 * after a length the caller gives.
 */
namespace ProtobufPacket
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    [Serializable]
    public class SkillCooldownChangeEvent
    {
        private bool m_isHave_roleId;
        private int m_roleId;
        private bool m_isHave_skillCooldownInfos;
        private List<SkillCooldownInfo> m_skillCooldownInfos;

        /// <summary>
        /// The list is created through the field, so has_skillCooldownInfos starts false even
        /// though the list is ready to use.
        /// </summary>
        public SkillCooldownChangeEvent()
        {
            this.m_skillCooldownInfos = new List<SkillCooldownInfo>();
        }

        public static SkillCooldownChangeEvent Deserialize(Stream stream)
        {
            SkillCooldownChangeEvent instance = new SkillCooldownChangeEvent();
            Deserialize(stream, instance);
            return instance;
        }

        public static SkillCooldownChangeEvent DeserializeLengthDelimited(Stream stream)
        {
            SkillCooldownChangeEvent instance = new SkillCooldownChangeEvent();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SkillCooldownChangeEvent DeserializeLength(Stream stream, int length)
        {
            SkillCooldownChangeEvent instance = new SkillCooldownChangeEvent();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static SkillCooldownChangeEvent Deserialize(byte[] buffer)
        {
            SkillCooldownChangeEvent instance = new SkillCooldownChangeEvent();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        /// <summary>
        /// Merges into the given instance: roleId is overwritten only if the buffer contains field
        /// 1, and cooldown entries are appended to the existing list.
        /// </summary>
        public static SkillCooldownChangeEvent Deserialize(byte[] buffer, SkillCooldownChangeEvent instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        public static SkillCooldownChangeEvent Deserialize(Stream stream, SkillCooldownChangeEvent instance)
        {
            // Restores the list if a caller set it to null. Going through the setter also marks it
            // as present.
            if (instance.skillCooldownInfos == null)
            {
                instance.skillCooldownInfos = new List<SkillCooldownInfo>();
            }

            // The loop runs until end of stream, so the entire remaining stream is treated as this
            // message.
            while (true)
            {
                int n = stream.ReadByte();
                if (n == -1)
                {
                    break;
                }

                switch (n)
                {
                    case 8:
                        // Reads a 64-bit varint and truncates it to int. A negative id such as -2,
                        // which Serialize writes as ten sign-extended bytes, comes back unchanged.
                        instance.roleId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    // 0x12 is field 2 with wire type 2. Each occurrence adds one SkillCooldownInfo
                    // in arrival order. Fields may come in any order, so a roleId that appears
                    // after the entries still applies.
                    case 0x12:
                        instance.skillCooldownInfos.Add(SkillCooldownInfo.DeserializeLengthDelimited(stream));
                        break;

                    default:
                    {
                        // Multi-byte or unknown keys, and known numbers with an unexpected wire
                        // type, are decoded and skipped. Field 0 means the stream is out of step.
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
        /// Reads the varint byte count first, then parses until the position reaches the computed
        /// end, leaving the following bytes for the caller. The stream must support Position.
        /// </summary>
        public static SkillCooldownChangeEvent DeserializeLengthDelimited(Stream stream, SkillCooldownChangeEvent instance)
        {
            if (instance.skillCooldownInfos == null)
            {
                instance.skillCooldownInfos = new List<SkillCooldownInfo>();
            }

            long limit = (long) ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Overshoot means a field straddled the declared end, for example a nested entry
                // whose own length runs past this event's limit.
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
                    // Data that ends before the limit means a truncated message.
                    throw new EndOfStreamException();
                }

                switch (n)
                {
                    case 8:
                        instance.roleId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x12:
                        instance.skillCooldownInfos.Add(SkillCooldownInfo.DeserializeLengthDelimited(stream));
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
        /// Like DeserializeLengthDelimited, but the byte count comes from the caller rather than a
        /// prefix. A length of 0 leaves the instance unchanged, and a negative length throws
        /// InvalidOperationException.
        /// </summary>
        public static SkillCooldownChangeEvent DeserializeLength(Stream stream, int length, SkillCooldownChangeEvent instance)
        {
            if (instance.skillCooldownInfos == null)
            {
                instance.skillCooldownInfos = new List<SkillCooldownInfo>();
            }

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
                        instance.roleId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x12:
                        instance.skillCooldownInfos.Add(SkillCooldownInfo.DeserializeLengthDelimited(stream));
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
        /// Suppose roleId is 7 and the list holds one entry with cooldownId 3 and cooldownLeft 10.
        /// The output is 08 07 12 04 08 03 10 0A: field 1, then tag 0x12, length 4 and the nested
        /// body.
        /// </summary>
        public static void Serialize(Stream stream, SkillCooldownChangeEvent instance)
        {
            if (instance.has_roleId)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.roleId);
            }

            // Entries are written only when the list is non-null, and each element must be
            // non-null. An empty list contributes no bytes.
            if (instance.skillCooldownInfos != null)
            {
                using (List<SkillCooldownInfo>.Enumerator enumerator = instance.skillCooldownInfos.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        SkillCooldownInfo current = enumerator.Current;
                        // 18 is the same tag that the readers match as 0x12.
                        stream.WriteByte(18);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            SkillCooldownInfo.Serialize(ms, current);
                            uint length = (uint) ms.Length;
                            ProtocolParser.WriteUInt32(stream, length);
                            // The copy is bounded by the length, because GetBuffer may return an
                            // array larger than the data written.
                            stream.Write(ms.GetBuffer(), 0, (int) length);
                        }
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(SkillCooldownChangeEvent instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                SkillCooldownChangeEvent.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count and body that DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, SkillCooldownChangeEvent instance)
        {
            byte[] buffer = SkillCooldownChangeEvent.SerializeToBytes(instance);
            uint length = (uint) buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_roleId
        {
            get
            {
                return this.m_isHave_roleId;
            }
        }

        public int roleId
        {
            get
            {
                return this.m_roleId;
            }
            set
            {
                this.m_roleId = value;
                this.m_isHave_roleId = true;
            }
        }

        public bool has_skillCooldownInfos
        {
            get
            {
                return this.m_isHave_skillCooldownInfos;
            }
        }

        /// <summary>
        /// The getter returns the live list. Edits made through it are serialized, but they do not
        /// raise the presence flag.
        /// </summary>
        public List<SkillCooldownInfo> skillCooldownInfos
        {
            get
            {
                return this.m_skillCooldownInfos;
            }
            set
            {
                this.m_skillCooldownInfos = value;
                this.m_isHave_skillCooldownInfos = true;
            }
        }
    }
}
