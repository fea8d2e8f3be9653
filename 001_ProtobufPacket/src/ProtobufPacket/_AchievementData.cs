/*
 * Encodes and decodes the achievement payload that GC_ACHIEVEMENT_SYNC carries as its field 1. It
 * holds a repeated nested _Achievement in field 1 (key byte 10, each element length-delimited), a
 * repeated int PhaseAwardTake in field 2 (key byte 0x10, one varint per entry) and a varint
 * Exploit in field 3 (key byte 0x18). The deserialize overloads first replace null lists, then run
 * one dispatch loop that appends list items in stream order and lets the last Exploit win. They
 * stop at end of stream, at a length read from the stream, or at a length the caller gives.
 * Serialize writes achievements, then phase entries, then Exploit, buffering each achievement to
 * learn its length first.
 */
namespace ProtobufPacket
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class _AchievementData
    {
        /// <summary>
        /// Initialized without the setter, so has_AchievementList stays false while the list is
        /// only filled through Add.
        /// </summary>
        private List<_Achievement> m_AchievementList = new List<_Achievement>();
        private bool m_isHave_AchievementList;
        /// <summary>
        /// Each entry is sent as its own varint under key 0x10; the list is never written in packed
        /// form.
        /// </summary>
        private List<int> m_PhaseAwardTake = new List<int>();
        private bool m_isHave_PhaseAwardTake;
        /// <summary>
        /// A long sent as an unsigned varint: -1 becomes 0xFFFFFFFFFFFFFFFF on write and -1 again
        /// on read.
        /// </summary>
        private long m_Exploit;
        /// <summary>
        /// Serialize writes Exploit only when this is set; it does not consult the flags of the two
        /// lists.
        /// </summary>
        private bool m_isHave_Exploit;

        public _AchievementData()
        {
        }

        /// <summary>
        /// Reads to the end of the stream, so the stream should hold only this payload.
        /// </summary>
        public static _AchievementData Deserialize(System.IO.Stream stream)
        {
            _AchievementData data = new _AchievementData();
            Deserialize(stream, data);
            return data;
        }

        public static _AchievementData DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _AchievementData data = new _AchievementData();
            DeserializeLengthDelimited(stream, data);
            return data;
        }

        public static _AchievementData DeserializeLength(System.IO.Stream stream, int length)
        {
            _AchievementData data = new _AchievementData();
            DeserializeLength(stream, length, data);
            return data;
        }

        /// <summary>
        /// Treats the entire array as one payload.
        /// </summary>
        public static _AchievementData Deserialize(byte[] buffer)
        {
            _AchievementData data = new _AchievementData();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
            {
                Deserialize(stream, data);
            }
            return data;
        }

        /// <summary>
        /// Entries from the buffer are appended to both existing lists, so a reused instance
        /// collects them.
        /// </summary>
        public static _AchievementData Deserialize(byte[] buffer, _AchievementData instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }

        public static _AchievementData Deserialize(System.IO.Stream stream, _AchievementData instance)
        {
            // The loop's Add calls do not check for null, so null lists are replaced first; this
            // happens only after null was assigned through a setter.
            if (instance.AchievementList == null)
            {
                instance.AchievementList = new List<_Achievement>();
            }
            if (instance.PhaseAwardTake == null)
            {
                instance.PhaseAwardTake = new List<int>();
            }
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // 10 is field 1 with wire type 2, 0x10 is field 2 and 0x18 is field 3, both with
                // wire type 0; e.g. 10 03 10 07 18 64 yields PhaseAwardTake [3, 7] and Exploit
                // 100.
                switch (num)
                {
                    case 10:
                    {
                        // Each achievement arrives with its own length prefix and is appended in
                        // stream order.
                        instance.AchievementList.Add(_Achievement.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 0x10:
                    {
                        // Only the unpacked form is read here; a packed field 2 would start with
                        // key byte 0x12 and go to the skip path below.
                        instance.PhaseAwardTake.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 0x18:
                    {
                        // A later occurrence overwrites an earlier one.
                        instance.Exploit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                // Any other byte is decoded as a full key, possibly spanning more bytes, and its
                // value is skipped.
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

        public static _AchievementData DeserializeLengthDelimited(System.IO.Stream stream, _AchievementData instance)
        {
            if (instance.AchievementList == null)
            {
                instance.AchievementList = new List<_Achievement>();
            }
            if (instance.PhaseAwardTake == null)
            {
                instance.PhaseAwardTake = new List<int>();
            }
            // The end is the prefix plus the Position after reading it; e.g. a one-byte prefix 6
            // read at offset 0 bounds the body to offsets 1 through 6.
            long num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    // Data ending before the end offset means the declared length was larger than
                    // the data.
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
                        instance.PhaseAwardTake.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 0x18:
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
            // A nested achievement or varint that crosses the end leaves Position past it and is
            // rejected here.
            if (stream.Position != num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static _AchievementData DeserializeLength(System.IO.Stream stream, int length, _AchievementData instance)
        {
            if (instance.AchievementList == null)
            {
                instance.AchievementList = new List<_Achievement>();
            }
            if (instance.PhaseAwardTake == null)
            {
                instance.PhaseAwardTake = new List<int>();
            }
            // A length of 0 leaves the contents unchanged; a negative length skips the loop and
            // throws below.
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
                        instance.PhaseAwardTake.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 0x18:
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
        /// Output is all achievements, then all phase entries, then Exploit; a null list is handled
        /// like an empty one and writes nothing.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _AchievementData instance)
        {
            if (instance.AchievementList != null)
            {
                using (List<_Achievement>.Enumerator enumerator = instance.AchievementList.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        _Achievement current = enumerator.Current;
                        stream.WriteByte(10);
                        // Each achievement gets a scratch stream because its length prefix must be
                        // known before its bytes.
                        using (System.IO.MemoryStream stream2 = new System.IO.MemoryStream())
                        {
                            _Achievement.Serialize(stream2, current);
                            uint length = (uint) stream2.Length;
                            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                            // GetBuffer can include spare capacity, so only length bytes are
                            // written.
                            stream.Write(stream2.GetBuffer(), 0, (int) length);
                        }
                    }
                }
            }
            if (instance.PhaseAwardTake != null)
            {
                using (List<int>.Enumerator enumerator2 = instance.PhaseAwardTake.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        int num2 = enumerator2.Current;
                        // Every entry repeats key 0x10; the cast to ulong sign-extends a negative
                        // entry into ten bytes, and the int cast on read restores it.
                        stream.WriteByte(0x10);
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) num2);
                    }
                }
            }
            // Depends on the flag, so an assigned 0 is written and a 0 never set is not.
            if (instance.has_Exploit)
            {
                stream.WriteByte(0x18);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Exploit);
            }
        }

        /// <summary>
        /// Returns the body with no length prefix; GC_ACHIEVEMENT_SYNC instead serializes this type
        /// into its own scratch stream.
        /// </summary>
        public static byte[] SerializeToBytes(_AchievementData instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, _AchievementData instance)
        {
            // Writes the varint body length and then the body, the inverse of
            // DeserializeLengthDelimited.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Only the setter raises this, for example when a deserializer replaces a null list.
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

        /// <summary>
        /// Raised only through the setter; filling the initial list with Add leaves it false, and
        /// Serialize ignores it.
        /// </summary>
        public bool has_PhaseAwardTake
        {
            get
            {
                return this.m_isHave_PhaseAwardTake;
            }
        }

        public List<int> PhaseAwardTake
        {
            get
            {
                return this.m_PhaseAwardTake;
            }
            set
            {
                this.m_PhaseAwardTake = value;
                this.m_isHave_PhaseAwardTake = true;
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
