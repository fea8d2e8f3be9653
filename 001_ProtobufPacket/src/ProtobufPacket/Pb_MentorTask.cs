/*
 * Defines three protocol-buffer messages, each with its own encoder and decoder built on
 * SilentOrbit.ProtocolBuffers.ProtocolParser. _DBMentorTaskCeil holds three ints, a bool and a
 * repeated nested _Quest; GC_SYNC_MENTOR_TASK wraps one nested _DBMentorTask; CG_MENTOR_TASK_AWARD
 * carries a single int. Each class pairs presence flags, set by its property setters, with three
 * decoding loops that differ only in how the message end is found. Serialize writes only fields
 * that are flagged or not null, except in CG_MENTOR_TASK_AWARD, which writes its one field
 * unconditionally. Nested messages are read through the child's DeserializeLengthDelimited and
 * written as key, varint length, then a body built in a scratch buffer.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Five optional fields, numbered 1 to 5: TotalCountDone, Quests, AwardFlag, TaskType and
    /// DaysId. The quest list starts empty, not null, so decoding can append to it without further
    /// setup.
    /// </summary>
    [global::System.Serializable]
    public class _DBMentorTaskCeil
    {
        private bool m_isHave_TotalCountDone;
        private int m_TotalCountDone;
        public bool has_TotalCountDone
        {
            get { return m_isHave_TotalCountDone; }
        }
        public int TotalCountDone
        {
            get { return m_TotalCountDone; }
            set
            {
                m_TotalCountDone = value;
                m_isHave_TotalCountDone = true;
            }
        }
        /// <summary>
        /// The flag becomes true only when the Quests setter runs. Quests added directly or through
        /// deserialization leave it false, and Serialize does not consult it.
        /// </summary>
        private bool m_isHave_Quests;
        private global::System.Collections.Generic.List<ProtobufPacket._Quest> m_Quests = new global::System.Collections.Generic.List<ProtobufPacket._Quest>();
        public bool has_Quests
        {
            get { return m_isHave_Quests; }
        }
        public global::System.Collections.Generic.List<ProtobufPacket._Quest> Quests
        {
            get { return m_Quests; }
            set
            {
                m_Quests = value;
                m_isHave_Quests = true;
            }
        }
        private bool m_isHave_AwardFlag;
        private bool m_AwardFlag = default(bool);
        public bool has_AwardFlag
        {
            get { return m_isHave_AwardFlag; }
        }
        public bool AwardFlag
        {
            get { return m_AwardFlag; }
            set
            {
                m_AwardFlag = value;
                m_isHave_AwardFlag = true;
            }
        }
        private bool m_isHave_TaskType;
        private int m_TaskType;
        public bool has_TaskType
        {
            get { return m_isHave_TaskType; }
        }
        public int TaskType
        {
            get { return m_TaskType; }
            set
            {
                m_TaskType = value;
                m_isHave_TaskType = true;
            }
        }
        private bool m_isHave_DaysId;
        private int m_DaysId;
        public bool has_DaysId
        {
            get { return m_isHave_DaysId; }
        }
        public int DaysId
        {
            get { return m_DaysId; }
            set
            {
                m_DaysId = value;
                m_isHave_DaysId = true;
            }
        }
        public _DBMentorTaskCeil()
        {
        }
        /// <summary>
        /// Each single-argument overload starts from a new instance, so decoded quests are the only
        /// entries in the returned list.
        /// </summary>
        public static ProtobufPacket._DBMentorTaskCeil Deserialize(global::System.IO.Stream stream)
        {
            ProtobufPacket._DBMentorTaskCeil instance = new ProtobufPacket._DBMentorTaskCeil();
            Deserialize(stream, instance);
            return instance;
        }
        public static ProtobufPacket._DBMentorTaskCeil DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ProtobufPacket._DBMentorTaskCeil instance = new ProtobufPacket._DBMentorTaskCeil();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static ProtobufPacket._DBMentorTaskCeil DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ProtobufPacket._DBMentorTaskCeil instance = new ProtobufPacket._DBMentorTaskCeil();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static ProtobufPacket._DBMentorTaskCeil Deserialize(byte[] buffer)
        {
            ProtobufPacket._DBMentorTaskCeil instance = new ProtobufPacket._DBMentorTaskCeil();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into an instance the caller supplies. Present scalars overwrite existing values,
        /// and decoded quests are appended after any quests the list already holds.
        /// </summary>
        public static ProtobufPacket._DBMentorTaskCeil Deserialize(byte[] buffer, ProtobufPacket._DBMentorTaskCeil instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until the stream ends, so the rest of the stream is treated as one message. Keys
        /// 8, 32 and 40 are varint fields 1, 4 and 5; 24 is field 3 as a bool; and 18 is field 2
        /// with wire type 2, a length-prefixed nested quest.
        /// </summary>
        public static ProtobufPacket._DBMentorTaskCeil Deserialize(global::System.IO.Stream stream, ProtobufPacket._DBMentorTaskCeil instance)
        {
            // This guards against a caller having set Quests to null, which would make the Add
            // calls below fail.
            if (instance.Quests == null)
                instance.Quests = new global::System.Collections.Generic.List<ProtobufPacket._Quest>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // The 64-bit varint is narrowed to int, keeping the low 32 bits; the same
                        // holds for TaskType and DaysId below.
                        instance.TotalCountDone = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Each key 18 adds exactly one quest. The child reads its own length
                        // prefix and stops at that boundary, leaving the stream positioned at this
                        // message's next key.
                        instance.Quests.Add(ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.AwardFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.TaskType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.DaysId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any key not listed above is decoded and its value skipped, so fields added by a
                // newer encoder do not break decoding. Field number 0 cannot occur in valid data
                // and aborts.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// Reads a varint byte count and converts it into an absolute end position, which requires
        /// a stream that supports Position. A nested quest whose declared length runs past this
        /// limit leaves Position beyond it, and the next check throws InvalidOperationException.
        /// </summary>
        public static ProtobufPacket._DBMentorTaskCeil DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket._DBMentorTaskCeil instance)
        {
            if (instance.Quests == null)
                instance.Quests = new global::System.Collections.Generic.List<ProtobufPacket._Quest>();
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly is the only normal exit from this loop. Both
                // overshooting it and hitting the end of the stream are treated as corrupt input.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TotalCountDone = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Quests.Add(ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.AwardFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.TaskType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.DaysId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// Uses a length supplied by the caller in place of a prefix read from the stream; the rest
        /// matches DeserializeLengthDelimited.
        /// </summary>
        public static ProtobufPacket._DBMentorTaskCeil DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket._DBMentorTaskCeil instance)
        {
            if (instance.Quests == null)
                instance.Quests = new global::System.Collections.Generic.List<ProtobufPacket._Quest>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TotalCountDone = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Quests.Add(ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.AwardFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.TaskType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.DaysId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// Emits present fields in number order. For example, TotalCountDone 3 plus one quest whose
        /// body is 4 bytes gives 08 03 12 04, then the four quest bytes, then any of fields 3 to 5
        /// that are set.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket._DBMentorTaskCeil instance)
        {
            if (instance.has_TotalCountDone == true)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalCountDone);
            }
            // The list is written whenever it is not null, even if has_Quests is false. An empty
            // list writes nothing.
            if (instance.Quests != null)
            {
                foreach (ProtobufPacket._Quest i in instance.Quests)
                {
                    stream.WriteByte(18);
                    // Each quest is first serialized into a scratch stream, because its byte
                    // length has to be written before its body.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        ProtobufPacket._Quest.Serialize(ms, i);
                        uint msLen = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data written, so only msLen bytes are copied out.
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
            if (instance.has_AwardFlag == true)
            {
                stream.WriteByte(24);
                // Written only when the flag is set, so AwardFlag false is still encoded (as 18
                // 00) once it has been assigned.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.AwardFlag);
            }
            if (instance.has_TaskType == true)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TaskType);
            }
            if (instance.has_DaysId == true)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DaysId);
            }
        }
        /// <summary>
        /// Returns the body without any length prefix; SerializeLengthDelimited below adds that
        /// prefix.
        /// </summary>
        public static byte[] SerializeToBytes(ProtobufPacket._DBMentorTaskCeil instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the body length as a varint first, which is the form that
        /// _DBMentorTaskCeil.DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket._DBMentorTaskCeil instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    /// <summary>
    /// Carries one nested _DBMentorTask in field 1, under key 10 (field 1, wire type 2).
    /// </summary>
    [global::System.Serializable]
    public class GC_SYNC_MENTOR_TASK
    {
        private bool m_isHave_info;
        /// <summary>
        /// The field starts as null. The setter marks presence even when null is assigned, but
        /// Serialize tests only the reference, not has_info.
        /// </summary>
        private ProtobufPacket._DBMentorTask m_info = null;
        public bool has_info
        {
            get { return m_isHave_info; }
        }
        public ProtobufPacket._DBMentorTask info
        {
            get { return m_info; }
            set
            {
                m_info = value;
                m_isHave_info = true;
            }
        }
        public GC_SYNC_MENTOR_TASK()
        {
        }
        public static ProtobufPacket.GC_SYNC_MENTOR_TASK Deserialize(global::System.IO.Stream stream)
        {
            ProtobufPacket.GC_SYNC_MENTOR_TASK instance = new ProtobufPacket.GC_SYNC_MENTOR_TASK();
            Deserialize(stream, instance);
            return instance;
        }
        public static ProtobufPacket.GC_SYNC_MENTOR_TASK DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ProtobufPacket.GC_SYNC_MENTOR_TASK instance = new ProtobufPacket.GC_SYNC_MENTOR_TASK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static ProtobufPacket.GC_SYNC_MENTOR_TASK DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ProtobufPacket.GC_SYNC_MENTOR_TASK instance = new ProtobufPacket.GC_SYNC_MENTOR_TASK();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static ProtobufPacket.GC_SYNC_MENTOR_TASK Deserialize(byte[] buffer)
        {
            ProtobufPacket.GC_SYNC_MENTOR_TASK instance = new ProtobufPacket.GC_SYNC_MENTOR_TASK();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static ProtobufPacket.GC_SYNC_MENTOR_TASK Deserialize(byte[] buffer, ProtobufPacket.GC_SYNC_MENTOR_TASK instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads to the end of the stream. If key 10 appears more than once, each later occurrence
        /// decodes into the existing info object, so the occurrences merge rather than the last one
        /// replacing the others.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_MENTOR_TASK Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_MENTOR_TASK instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 10:
                        // The first occurrence allocates info through the child's factory
                        // overload. Later occurrences reuse that object, so any quests they carry
                        // are appended to those already decoded.
                        if (instance.info == null)
                            instance.info = ProtobufPacket._DBMentorTask.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._DBMentorTask.DeserializeLengthDelimited(stream, instance.info);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// Bounded by a varint length prefix read from the stream. The nested info, which has its
        /// own prefix, must end at or before this limit, or the next check throws.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_MENTOR_TASK DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_MENTOR_TASK instance)
        {
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.info == null)
                            instance.info = ProtobufPacket._DBMentorTask.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._DBMentorTask.DeserializeLengthDelimited(stream, instance.info);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// Bounded by a length the caller supplies, with no prefix read. A length of 0 leaves info
        /// untouched.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_MENTOR_TASK DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_SYNC_MENTOR_TASK instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.info == null)
                            instance.info = ProtobufPacket._DBMentorTask.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._DBMentorTask.DeserializeLengthDelimited(stream, instance.info);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// Writes nothing when info is null, so such an instance encodes to zero bytes. Otherwise
        /// it writes 0A, then the varint length, then the nested body.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_MENTOR_TASK instance)
        {
            if (instance.info != null)
            {
                stream.WriteByte(10);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket._DBMentorTask.Serialize(ms, instance.info);
                    uint msLen = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                    stream.Write(ms.GetBuffer(), 0, (int)msLen);
                }
            }
        }
        /// <summary>
        /// Produces the body without a length prefix, which the stream-reading Deserialize can
        /// decode from a MemoryStream.
        /// </summary>
        public static byte[] SerializeToBytes(ProtobufPacket.GC_SYNC_MENTOR_TASK instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Prefixes the body with its varint length. An empty wrapper therefore becomes the single
        /// byte 00.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_MENTOR_TASK instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    /// <summary>
    /// A single int field, TaskType, sent as field 1 varint under key 8.
    /// </summary>
    [global::System.Serializable]
    public class CG_MENTOR_TASK_AWARD
    {
        private bool m_isHave_TaskType;
        private int m_TaskType;
        public bool has_TaskType
        {
            get { return m_isHave_TaskType; }
        }
        public int TaskType
        {
            get { return m_TaskType; }
            set
            {
                m_TaskType = value;
                m_isHave_TaskType = true;
            }
        }
        public CG_MENTOR_TASK_AWARD()
        {
        }
        public static ProtobufPacket.CG_MENTOR_TASK_AWARD Deserialize(global::System.IO.Stream stream)
        {
            ProtobufPacket.CG_MENTOR_TASK_AWARD instance = new ProtobufPacket.CG_MENTOR_TASK_AWARD();
            Deserialize(stream, instance);
            return instance;
        }
        public static ProtobufPacket.CG_MENTOR_TASK_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ProtobufPacket.CG_MENTOR_TASK_AWARD instance = new ProtobufPacket.CG_MENTOR_TASK_AWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static ProtobufPacket.CG_MENTOR_TASK_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ProtobufPacket.CG_MENTOR_TASK_AWARD instance = new ProtobufPacket.CG_MENTOR_TASK_AWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static ProtobufPacket.CG_MENTOR_TASK_AWARD Deserialize(byte[] buffer)
        {
            ProtobufPacket.CG_MENTOR_TASK_AWARD instance = new ProtobufPacket.CG_MENTOR_TASK_AWARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static ProtobufPacket.CG_MENTOR_TASK_AWARD Deserialize(byte[] buffer, ProtobufPacket.CG_MENTOR_TASK_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads to the end of the stream. A repeated key 8 simply overwrites TaskType, so the last
        /// occurrence wins.
        /// </summary>
        public static ProtobufPacket.CG_MENTOR_TASK_AWARD Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_MENTOR_TASK_AWARD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // The value is read as a 64-bit varint and truncated to int. Negative
                        // values that were encoded sign-extended in ten bytes come back unchanged.
                        instance.TaskType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        public static ProtobufPacket.CG_MENTOR_TASK_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_MENTOR_TASK_AWARD instance)
        {
            // The limit is the body length plus the current position, so decoding stops exactly at
            // the end of this message, even when more data follows in the stream.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TaskType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        public static ProtobufPacket.CG_MENTOR_TASK_AWARD DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_MENTOR_TASK_AWARD instance)
        {
            // The caller's length marks the end position. Reading past that end throws
            // InvalidOperationException, and running out of stream before it throws
            // EndOfStreamException.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TaskType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// Writes TaskType without checking has_TaskType, so an instance whose TaskType was never
        /// assigned still encodes as 08 00. Decoding those two bytes sets has_TaskType to true with
        /// the value 0.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_MENTOR_TASK_AWARD instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TaskType);
        }
        /// <summary>
        /// Always yields at least two bytes, because Serialize writes the key and value
        /// unconditionally.
        /// </summary>
        public static byte[] SerializeToBytes(ProtobufPacket.CG_MENTOR_TASK_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// For example, a TaskType of 300 encodes as 08 AC 02, so the output is 03 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_MENTOR_TASK_AWARD instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
