/*
 * Encodes and decodes a message with a repeated nested _Achievement in field 1 (key byte 10, each
 * element length-delimited) and a varint Exploit in field 2 (key byte 0x10). Every deserialize
 * overload runs the same loop, which dispatches on the first key byte. Each achievement is
 * appended to AchievementList, Exploit is overwritten so the last occurrence wins, and any other
 * key is decoded and skipped. The stream, length-prefix and explicit-length overloads differ only
 * in where reading stops. Serialize writes each list element under its own key and length, then
 * writes Exploit only when has_Exploit is set.
 */
namespace ProtobufPacket
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class GC_ACHIEVEMENT_UPDATE
    {
        /// <summary>
        /// Starts as an empty list, so the deserializers can append to it directly; the initializer
        /// bypasses the setter, so has_AchievementList stays false until a list is assigned.
        /// </summary>
        private List<_Achievement> m_AchievementList = new List<_Achievement>();
        /// <summary>
        /// Only the AchievementList setter raises this; Add calls on the list leave it as it is,
        /// and Serialize does not read it.
        /// </summary>
        private bool m_isHave_AchievementList;
        /// <summary>
        /// Sent as an unsigned varint: a negative value is cast to ulong on write and back to long
        /// on read, e.g. -1 goes out as 0xFFFFFFFFFFFFFFFF and comes back as -1.
        /// </summary>
        private long m_Exploit;
        /// <summary>
        /// Serialize writes Exploit only when this is set, so an assigned 0 is sent but a
        /// never-assigned 0 is not.
        /// </summary>
        private bool m_isHave_Exploit;

        public GC_ACHIEVEMENT_UPDATE()
        {
        }

        /// <summary>
        /// Consumes the stream to its end, so the stream should hold exactly one message.
        /// </summary>
        public static GC_ACHIEVEMENT_UPDATE Deserialize(System.IO.Stream stream)
        {
            GC_ACHIEVEMENT_UPDATE gc_achievement_update = new GC_ACHIEVEMENT_UPDATE();
            Deserialize(stream, gc_achievement_update);
            return gc_achievement_update;
        }

        public static GC_ACHIEVEMENT_UPDATE DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_ACHIEVEMENT_UPDATE gc_achievement_update = new GC_ACHIEVEMENT_UPDATE();
            DeserializeLengthDelimited(stream, gc_achievement_update);
            return gc_achievement_update;
        }

        public static GC_ACHIEVEMENT_UPDATE DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_ACHIEVEMENT_UPDATE gc_achievement_update = new GC_ACHIEVEMENT_UPDATE();
            DeserializeLength(stream, length, gc_achievement_update);
            return gc_achievement_update;
        }

        /// <summary>
        /// Treats the whole array as one message, read until the array ends.
        /// </summary>
        public static GC_ACHIEVEMENT_UPDATE Deserialize(byte[] buffer)
        {
            GC_ACHIEVEMENT_UPDATE gc_achievement_update = new GC_ACHIEVEMENT_UPDATE();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
            {
                Deserialize(stream, gc_achievement_update);
            }
            return gc_achievement_update;
        }

        /// <summary>
        /// Reusing an instance appends the buffer's achievements to those already in
        /// AchievementList rather than replacing them.
        /// </summary>
        public static GC_ACHIEVEMENT_UPDATE Deserialize(byte[] buffer, GC_ACHIEVEMENT_UPDATE instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }

        public static GC_ACHIEVEMENT_UPDATE Deserialize(System.IO.Stream stream, GC_ACHIEVEMENT_UPDATE instance)
        {
            // The loop below calls Add without a null check, so a null list assigned through the
            // setter is replaced first; that also raises has_AchievementList.
            if (instance.AchievementList == null)
            {
                instance.AchievementList = new List<_Achievement>();
            }
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // The raw first byte equals the whole key only for small field numbers; 10 is
                // field 1 with wire type 2, and 0x10 is field 2 with wire type 0.
                switch (num)
                {
                    case 10:
                    {
                        // Each key 10 carries one element with its own length prefix, and elements
                        // are appended in stream order.
                        instance.AchievementList.Add(_Achievement.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 0x10:
                    {
                        // A later occurrence overwrites an earlier one, and the setter raises
                        // has_Exploit.
                        instance.Exploit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                // Any other byte starts an unknown or differently typed key; it is decoded in full
                // and its value skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0L)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_ACHIEVEMENT_UPDATE DeserializeLengthDelimited(System.IO.Stream stream, GC_ACHIEVEMENT_UPDATE instance)
        {
            if (instance.AchievementList == null)
            {
                instance.AchievementList = new List<_Achievement>();
            }
            // The end is the varint length plus the Position after the prefix; e.g. prefix 4 read
            // at offset 0 bounds the body to offsets 1 through 4.
            long num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    // Data ending before the end offset means the prefix promised bytes that never
                    // came.
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 10:
                    {
                        instance.AchievementList.Add(_Achievement.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 0x10:
                    {
                        instance.Exploit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if (field == 0L)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Position beyond the end means an element or varint straddled the declared length.
            if (stream.Position != num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static GC_ACHIEVEMENT_UPDATE DeserializeLength(System.IO.Stream stream, int length, GC_ACHIEVEMENT_UPDATE instance)
        {
            if (instance.AchievementList == null)
            {
                instance.AchievementList = new List<_Achievement>();
            }
            // A length of 0 leaves the instance as it was, apart from the null-list replacement; a
            // negative length fails the check after the loop.
            long num = stream.Position + length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 10:
                    {
                        instance.AchievementList.Add(_Achievement.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 0x10:
                    {
                        instance.Exploit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if (field == 0L)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Elements are written first, in list order, then Exploit; e.g. one achievement holding
        /// only AchievementId 5, plus Exploit 100, gives 0A 02 08 05 10 64.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_ACHIEVEMENT_UPDATE instance)
        {
            // A null list and an empty list both write nothing for field 1.
            if (instance.AchievementList != null)
            {
                using (List<_Achievement>.Enumerator enumerator = instance.AchievementList.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        _Achievement current = enumerator.Current;
                        stream.WriteByte(10);
                        // Each element gets its own scratch stream so its length is known before
                        // its bytes are copied out.
                        using (System.IO.MemoryStream stream2 = new System.IO.MemoryStream())
                        {
                            _Achievement.Serialize(stream2, current);
                            uint length = (uint) stream2.Length;
                            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                            // Only length bytes are copied, because GetBuffer may include unused
                            // capacity.
                            stream.Write(stream2.GetBuffer(), 0, (int) length);
                        }
                    }
                }
            }
            // Checks the flag rather than the value, so Exploit 0 is still written once it has
            // been assigned.
            if (instance.has_Exploit)
            {
                stream.WriteByte(0x10);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Exploit);
            }
        }

        public static byte[] SerializeToBytes(GC_ACHIEVEMENT_UPDATE instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ACHIEVEMENT_UPDATE instance)
        {
            // Builds the body in memory first so its varint length can be written ahead of it.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True only after a list has been assigned through the setter, including by a
        /// deserializer's null-list replacement.
        /// </summary>
        public bool has_AchievementList
        {
            get
            {
                return this.m_isHave_AchievementList;
            }
        }

        public List<_Achievement> AchievementList
        {
            get
            {
                return this.m_AchievementList;
            }
            set
            {
                this.m_AchievementList = value;
                this.m_isHave_AchievementList = true;
            }
        }

        public bool has_Exploit
        {
            get
            {
                return this.m_isHave_Exploit;
            }
        }

        public long Exploit
        {
            get
            {
                return this.m_Exploit;
            }
            set
            {
                this.m_Exploit = value;
                this.m_isHave_Exploit = true;
            }
        }
    }
}
