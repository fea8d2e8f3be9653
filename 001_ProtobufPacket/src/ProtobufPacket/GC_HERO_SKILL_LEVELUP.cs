/*
 * Reads and writes a message holding a hero id and a repeated list of integer skill levels, in the
 * Protocol Buffers wire format through the SilentOrbit ProtocolParser helpers. The byte-array and
 * stream Deserialize overloads lead into three decode loops, which stop at end of stream, after a
 * varint length prefix's worth of bytes, or after a length the caller gives. Each skill level
 * travels as its own key-plus-varint pair and is appended to SkillLevel in arrival order. HeroId,
 * by contrast, is overwritten by each occurrence. The property setters raise presence flags that
 * the has_ properties report.
 */
using System;
using System.Collections.Generic;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_HERO_SKILL_LEVELUP
    {
        private bool m_isHave_HeroId;
        private int m_HeroId;
        /// <summary>
        /// The field initializer supplies an empty list without raising this flag. The flag turns
        /// true only when SkillLevel is assigned, and the decode loops assign it only when the list
        /// is null.
        /// </summary>
        private bool m_isHave_SkillLevel;
        private List<int> m_SkillLevel = new List<int>();

        public GC_HERO_SKILL_LEVELUP() { }
        public static global::ProtobufPacket.GC_HERO_SKILL_LEVELUP Deserialize(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance = new global::ProtobufPacket.GC_HERO_SKILL_LEVELUP();
            global::ProtobufPacket.GC_HERO_SKILL_LEVELUP.Deserialize(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_HERO_SKILL_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance = new global::ProtobufPacket.GC_HERO_SKILL_LEVELUP();
            global::ProtobufPacket.GC_HERO_SKILL_LEVELUP.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_HERO_SKILL_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance = new global::ProtobufPacket.GC_HERO_SKILL_LEVELUP();
            global::ProtobufPacket.GC_HERO_SKILL_LEVELUP.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_HERO_SKILL_LEVELUP Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance = new global::ProtobufPacket.GC_HERO_SKILL_LEVELUP();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket.GC_HERO_SKILL_LEVELUP.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decoding into an existing instance appends incoming skill levels to the list SkillLevel
        /// already holds, while HeroId is replaced.
        /// </summary>
        public static global::ProtobufPacket.GC_HERO_SKILL_LEVELUP Deserialize(byte[] buffer, global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return global::ProtobufPacket.GC_HERO_SKILL_LEVELUP.Deserialize(ms, instance);
        }


        public static global::ProtobufPacket.GC_HERO_SKILL_LEVELUP Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance)
        {
            // A caller may have set SkillLevel to null. Recreating the list here keeps the Add
            // calls below from throwing, and the assignment, made through the setter, also sets
            // has_SkillLevel to true.
            if (instance.SkillLevel == null)
                instance.SkillLevel = new List<int>();
            while (true)
            {
                // Key byte 8 is field 1 with varint wire type, and 16 is field 2 with varint wire
                // type ((2 << 3) | 0); every other byte is decoded as a full key and skipped.
                int key = stream.ReadByte();
                if (key == -1)
                    break;
                switch (key)
                {
                    default:
                        {
                            // ReadKey completes a key that may span further bytes, and SkipKey
                            // then consumes the payload of that unrecognised field.
                            global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                            if (k.Field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                            continue;
                        }
                    case 8:
                        instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Each occurrence adds one element. For example, the bytes 16, 3, 16, 7
                        // append 3 and then 7. A packed encoding of field 2 would arrive under key
                        // byte 18, which has no case here, so the default path skips it.
                        instance.SkillLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            return instance;
        }

        public static global::ProtobufPacket.GC_HERO_SKILL_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance)
        {
            if (instance.SkillLevel == null)
                instance.SkillLevel = new List<int>();
            // The varint prefix plus the position just after it gives the absolute end of this
            // message's body.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                // Running out of bytes before the limit means the input is truncated.
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                            if (k.Field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                            continue;
                        }
                    case 8:
                        instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.SkillLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            // Catches a value that ran past the limit, which leaves Position beyond it.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static global::ProtobufPacket.GC_HERO_SKILL_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance)
        {
            if (instance.SkillLevel == null)
                instance.SkillLevel = new List<int>();
            // The caller supplies the byte count, and no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                            if (k.Field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                            continue;
                        }
                    case 8:
                        instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.SkillLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance)
        {
            // HeroId is written unconditionally, so an unset id is sent as 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
            // A null list and an empty list both write nothing for field 2, so either one decodes
            // back as an empty list.
            if (instance.SkillLevel != null)
            {
                foreach (int element in instance.SkillLevel)
                {
                    // Each element gets its own key byte, so a list of n values costs n keys.
                    // Negative values are cast to ulong and take ten bytes each.
                    stream.WriteByte(16);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
        }

        public static byte[] SerializeToBytes(global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket.GC_HERO_SKILL_LEVELUP.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_HERO_SKILL_LEVELUP instance)
        {
            // The body is built in memory so its length can be written as a varint prefix before
            // it.
            byte[] buffer = global::ProtobufPacket.GC_HERO_SKILL_LEVELUP.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_HeroId
        {
            get { return m_isHave_HeroId; }
        }
        public int HeroId
        {
            get { return m_HeroId; }
            set
            {
                m_HeroId = value;
                m_isHave_HeroId = true;
            }
        }
        public bool has_SkillLevel
        {
            get { return m_isHave_SkillLevel; }
        }
        /// <summary>
        /// The setter stores the caller's list reference rather than a copy, so later changes to
        /// that list show up here and in the next Serialize.
        /// </summary>
        public List<int> SkillLevel
        {
            get { return m_SkillLevel; }
            set
            {
                m_SkillLevel = value;
                m_isHave_SkillLevel = true;
            }
        }
    }
}
