/*
 * Reads and writes two nested protobuf messages through SilentOrbit ProtocolParser. The first is a
 * container with repeated reward and mission submessages and four optional int fields. The second
 * is the reward submessage, with an optional id and two repeated int lists. For each reward entry
 * the container's readers call _MonthPoemReward.DeserializeLengthDelimited, which reads the
 * entry's varint length prefix and stops at its end, so the outer loop resumes on the next key.
 * Mission entries go through _MonthPoemMission's length-delimited reader in the same way.
 * Serialize mirrors this: it writes each child into a scratch MemoryStream to learn its length
 * first. Readers append to the lists instead of replacing them, and they skip unknown keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using SLua;
namespace ProtobufPacket
{
    [System.Serializable]
    public class _DBMonthPoemData
    {
        /// <summary>
        /// The two list flags are set only by the list setters. Deserializing fills the
        /// initializer-created lists without touching the flags, and Serialize ignores the flags
        /// and writes whatever the lists hold.
        /// </summary>
        private bool m_isHave_rewards;
        private bool m_isHave_missions;
        private bool m_isHave_haveScore;
        private int m_haveScore;
        private bool m_isHave_resetTime;
        private int m_resetTime;
        private bool m_isHave_payEndTime;
        private int m_payEndTime;
        private bool m_isHave_version;
        private int m_version;
        /// <summary>
        /// The lists start non-null, so the null checks in the readers only matter after a caller
        /// assigns null.
        /// </summary>
        private List<_MonthPoemReward> m_rewards = new List<_MonthPoemReward>();
        private List<_MonthPoemMission> m_missions = new List<_MonthPoemMission>();
        public _DBMonthPoemData()
        {
        }
        public static _DBMonthPoemData Deserialize(Stream stream)
        {
            _DBMonthPoemData instance = new _DBMonthPoemData();
            Deserialize(stream, instance);
            return instance;
        }
        public static _DBMonthPoemData DeserializeLengthDelimited(Stream stream)
        {
            _DBMonthPoemData instance = new _DBMonthPoemData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _DBMonthPoemData DeserializeLength(Stream stream, int length)
        {
            _DBMonthPoemData instance = new _DBMonthPoemData();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DBMonthPoemData Deserialize(byte[] buffer)
        {
            _DBMonthPoemData instance = new _DBMonthPoemData();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DBMonthPoemData Deserialize(byte[] buffer, _DBMonthPoemData instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reading into a reused instance adds to the existing rewards and missions instead of
        /// clearing them, so reading the same bytes twice doubles both lists. Scalar fields are
        /// overwritten, and the last occurrence wins.
        /// </summary>
        public static _DBMonthPoemData Deserialize(Stream stream, _DBMonthPoemData instance)
        {
            if (instance.rewards == null)
                instance.rewards = new List<_MonthPoemReward>();
            if (instance.missions == null)
                instance.missions = new List<_MonthPoemMission>();

            // version is reset so that an absent field 6 reads as 0. Because the setter flags it
            // present, has_version is true after any deserialize, and Serialize then writes key 48
            // even when the input had no field 6.
            instance.version = 0;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each known key is one byte, (field << 3) | wire type. 10 and 18 are fields 1 and
                // 2 with the length-delimited type. 24, 32, 40 and 48 are fields 3 to 6 as
                // varints. For example, 18 = (2 << 3) | 2.
                switch (keyByte)
                {
                    case 10:
                        {
                            // Each occurrence of field 1 is one reward, and entries accumulate in
                            // wire order.
                            instance.rewards.Add(_MonthPoemReward.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 18:
                        {
                            // The mission reader has to consume exactly its own bytes so that the
                            // next ReadByte lands on a key.
                            instance.missions.Add(_MonthPoemMission.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 24:
                        {
                            // The int cast keeps the low 32 bits, so a varint of 4294967295 comes
                            // back as -1.
                            instance.haveScore = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.resetTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.payEndTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.version = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }

                // Reached only by keys that no case matched, since every case ends with continue.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _DBMonthPoemData DeserializeLengthDelimited(Stream stream, _DBMonthPoemData instance)
        {
            if (instance.rewards == null)
                instance.rewards = new List<_MonthPoemReward>();
            if (instance.missions == null)
                instance.missions = new List<_MonthPoemMission>();

            instance.version = 0;
            // limit is absolute: a prefix of 10 read when Position then stands at 3 means the
            // message ends at 13. The stream must support reading Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                    // An exact stop at limit ends the message. Overshooting means a field crossed
                    // the boundary.
                    if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a length-bounded message, the stream ending early is an error, not a
                // normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        {
                            instance.rewards.Add(_MonthPoemReward.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 18:
                        {
                            instance.missions.Add(_MonthPoemMission.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 24:
                        {
                            instance.haveScore = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.resetTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.payEndTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.version = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Bounded like the length-delimited reader, but the caller gives the byte count. It also
        /// resets version and appends to the lists.
        /// </summary>
        public static _DBMonthPoemData DeserializeLength(Stream stream, int length, _DBMonthPoemData instance)
        {
            if (instance.rewards == null)
                instance.rewards = new List<_MonthPoemReward>();
            if (instance.missions == null)
                instance.missions = new List<_MonthPoemMission>();

            instance.version = 0;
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
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        {
                            instance.rewards.Add(_MonthPoemReward.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 18:
                        {
                            instance.missions.Add(_MonthPoemMission.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 24:
                        {
                            instance.haveScore = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.resetTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.payEndTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.version = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Writes fields in field-number order: each reward, then each mission, as key, varint
        /// length and body, then each scalar only if its flag is set.
        /// </summary>
        public static void Serialize(Stream stream, _DBMonthPoemData instance)
        {
            if (instance.rewards != null)
            {
                foreach (_MonthPoemReward element in instance.rewards)
                {
                    stream.WriteByte(10);
                    // A fresh scratch stream is used for each element, because the length prefix
                    // has to be written before the body.
                    using (var ms = new MemoryStream())
                    {
                        _MonthPoemReward.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the internal array, which can be longer than the data,
                        // so only length bytes are copied out of it.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
            if (instance.missions != null)
            {
                foreach (_MonthPoemMission element in instance.missions)
                {
                    stream.WriteByte(18);
                    using (var ms = new MemoryStream())
                    {
                        _MonthPoemMission.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
            if (instance.has_haveScore)
            {
                stream.WriteByte(24);
                // A negative int becomes its 64-bit two's-complement varint, ten bytes long, and
                // the reader's int cast restores it.
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.haveScore));
            }
            if (instance.has_resetTime)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.resetTime));
            }
            if (instance.has_payEndTime)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.payEndTime));
            }
            // After any deserialize this is taken, because the readers set version.
            if (instance.has_version)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.version));
            }
        }
        /// <summary>
        /// Returns a copy of exactly the bytes written. GetBuffer could include unused capacity.
        /// </summary>
        public static byte[] SerializeToBytes(_DBMonthPoemData instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Body first, then its length in front of it: a fresh instance with only haveScore = 3
        /// gives body 24 3 and output 2 24 3.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBMonthPoemData instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        public bool has_rewards
        {
            get
            {
                return m_isHave_rewards;
            }
        }
        /// <summary>
        /// Assigning null is accepted. Serialize skips a null list, and the readers replace it with
        /// an empty one.
        /// </summary>
        public List<_MonthPoemReward> rewards
        {
            get
            {
                return m_rewards;
            }
            set
            {
                this.m_rewards = value;
                m_isHave_rewards = true;
            }
        }
        public bool has_missions
        {
            get
            {
                return m_isHave_missions;
            }
        }
        public List<_MonthPoemMission> missions
        {
            get
            {
                return m_missions;
            }
            set
            {
                this.m_missions = value;
                m_isHave_missions = true;
            }
        }
        public bool has_haveScore
        {
            get
            {
                return m_isHave_haveScore;
            }
        }
        public int haveScore
        {
            get
            {
                return m_haveScore;
            }
            set
            {
                this.m_haveScore = value;
                m_isHave_haveScore = true;
            }
        }
        public bool has_resetTime
        {
            get
            {
                return m_isHave_resetTime;
            }
        }
        public int resetTime
        {
            get
            {
                return m_resetTime;
            }
            set
            {
                this.m_resetTime = value;
                m_isHave_resetTime = true;
            }
        }
        public bool has_payEndTime
        {
            get
            {
                return m_isHave_payEndTime;
            }
        }
        public int payEndTime
        {
            get
            {
                return m_payEndTime;
            }
            set
            {
                this.m_payEndTime = value;
                m_isHave_payEndTime = true;
            }
        }
        public bool has_version
        {
            get
            {
                return m_isHave_version;
            }
        }
        public int version
        {
            get
            {
                return m_version;
            }
            set
            {
                this.m_version = value;
                m_isHave_version = true;
            }
        }
    }
    /// <summary>
    /// A reward entry: field 1 is an optional id, and fields 2 and 3 are repeated ints. Each
    /// element is sent under its own key, so a list of three values costs three keys.
    /// </summary>
    [System.Serializable]
    public class _MonthPoemReward
    {
        private bool m_isHave_rewardId;
        private int m_rewardId;
        private bool m_isHave_GotFrees;
        private bool m_isHave_GotPays;
        private List<int> m_GotFrees = new List<int>();
        private List<int> m_GotPays = new List<int>();
        public _MonthPoemReward()
        {
        }
        public static _MonthPoemReward Deserialize(Stream stream)
        {
            _MonthPoemReward instance = new _MonthPoemReward();
            Deserialize(stream, instance);
            return instance;
        }
        public static _MonthPoemReward DeserializeLengthDelimited(Stream stream)
        {
            _MonthPoemReward instance = new _MonthPoemReward();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _MonthPoemReward DeserializeLength(Stream stream, int length)
        {
            _MonthPoemReward instance = new _MonthPoemReward();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _MonthPoemReward Deserialize(byte[] buffer)
        {
            _MonthPoemReward instance = new _MonthPoemReward();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _MonthPoemReward Deserialize(byte[] buffer, _MonthPoemReward instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads to the end of the stream, so inside the container the length-delimited form is
        /// used instead. Like the container, it appends to both lists.
        /// </summary>
        public static _MonthPoemReward Deserialize(Stream stream, _MonthPoemReward instance)
        {
            if (instance.GotFrees == null)
                instance.GotFrees = new List<int>();
            if (instance.GotPays == null)
                instance.GotPays = new List<int>();

            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 as a varint. 16 and 24 are fields 2 and 3 as varints, one
                    // key per list element.
                    case 8:
                        {
                            instance.rewardId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            // Each key adds one element, so duplicates are kept and wire order is
                            // preserved.
                            instance.GotFrees.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 24:
                        {
                            instance.GotPays.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _MonthPoemReward DeserializeLengthDelimited(Stream stream, _MonthPoemReward instance)
        {
            if (instance.GotFrees == null)
                instance.GotFrees = new List<int>();
            if (instance.GotPays == null)
                instance.GotPays = new List<int>();

            // The prefix counts only this entry's bytes, so limit marks where the container's next
            // key begins.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                    if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        {
                            instance.rewardId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.GotFrees.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 24:
                        {
                            instance.GotPays.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _MonthPoemReward DeserializeLength(Stream stream, int length, _MonthPoemReward instance)
        {
            if (instance.GotFrees == null)
                instance.GotFrees = new List<int>();
            if (instance.GotPays == null)
                instance.GotPays = new List<int>();

            // Same bounded loop, but the byte count comes from the caller instead of the stream.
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
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        {
                            instance.rewardId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.GotFrees.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 24:
                        {
                            instance.GotPays.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Writes rewardId if it is flagged, then every GotFrees element, then every GotPays
        /// element, each as key plus varint. For example, rewardId 7 with GotFrees [1, 2] gives 8 7
        /// 16 1 16 2.
        /// </summary>
        public static void Serialize(Stream stream, _MonthPoemReward instance)
        {
            if (instance.has_rewardId)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.rewardId));
            }
            if (instance.GotFrees != null)
            {
                foreach (int element in instance.GotFrees)
                {
                    stream.WriteByte(16);
                    // A negative element takes ten bytes on the wire, and reading casts it back to
                    // the same int.
                    ProtocolParser.WriteUInt64(stream, ((ulong)element));
                }
            }
            if (instance.GotPays != null)
            {
                foreach (int element in instance.GotPays)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, ((ulong)element));
                }
            }
        }
        public static byte[] SerializeToBytes(_MonthPoemReward instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// This is the framing _MonthPoemReward.DeserializeLengthDelimited expects: a varint byte
        /// count, then the body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _MonthPoemReward instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        public bool has_rewardId
        {
            get
            {
                return m_isHave_rewardId;
            }
        }
        public int rewardId
        {
            get
            {
                return m_rewardId;
            }
            set
            {
                this.m_rewardId = value;
                m_isHave_rewardId = true;
            }
        }
        /// <summary>
        /// Reflects only the setter, so it stays false after deserializing into the default list.
        /// </summary>
        public bool has_GotFrees
        {
            get
            {
                return m_isHave_GotFrees;
            }
        }
        public List<int> GotFrees
        {
            get
            {
                return m_GotFrees;
            }
            set
            {
                this.m_GotFrees = value;
                m_isHave_GotFrees = true;
            }
        }
        public bool has_GotPays
        {
            get
            {
                return m_isHave_GotPays;
            }
        }
        public List<int> GotPays
        {
            get
            {
                return m_GotPays;
            }
            // Replacing the list drops any elements read earlier, and null makes Serialize write
            // no GotPays entries.
            set
            {
                this.m_GotPays = value;
                m_isHave_GotPays = true;
            }
        }
    }
}
