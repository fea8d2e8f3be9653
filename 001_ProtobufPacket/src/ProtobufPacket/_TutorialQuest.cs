/*
 * Holds tutorial quest state and converts it to and from the protocol buffers wire format. The
 * state is three lists of nested _Quest messages, a point count and a list of integers. Each
 * reader first replaces any null list with an empty one. It then runs one tag switch: tags 10, 34
 * and 42 append a quest read by _Quest.DeserializeLengthDelimited, tag 16 sets point, tag 24
 * appends an integer, and other keys are skipped. Serialize writes every non-null list and writes
 * point only when flagged. It frames each nested quest with a varint length measured from a
 * scratch MemoryStream. List presence flags follow setter calls, not list contents, and Serialize
 * ignores them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
namespace ProtobufPacket {

    [global::System.Serializable]
    public class _TutorialQuest {
        /// <summary>
        /// Lists start empty rather than null, so readers can Add to a fresh instance without
        /// calling a setter. Their presence flags stay false until a list is assigned.
        /// </summary>
        private global::System.Collections.Generic.List<global::ProtobufPacket._Quest> m_quest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
        private bool m_isHave_quest;
        /// <summary>
        /// Set only by the point setter; this is the one flag Serialize consults.
        /// </summary>
        private bool m_isHave_point;
        private int m_point;
        /// <summary>
        /// Repeated integer field 3, sent as one tag per element rather than packed.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_PhaseAwardTake = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_PhaseAwardTake;
        private global::System.Collections.Generic.List<global::ProtobufPacket._Quest> m_FirstBranchQuest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
        private bool m_isHave_FirstBranchQuest;
        private global::System.Collections.Generic.List<global::ProtobufPacket._Quest> m_SecondBranchQuest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
        private bool m_isHave_SecondBranchQuest;
        public _TutorialQuest () {
        }
        /// <summary>
        /// Reads fields until the stream ends, so the stream must hold exactly one body.
        /// </summary>
        public static _TutorialQuest Deserialize (global::System.IO.Stream stream) {
            _TutorialQuest obj = new _TutorialQuest();
            Deserialize(stream, obj);
            return obj;
        }
        /// <summary>
        /// Reads one varint-prefixed body, and each nested quest inside it carries its own prefix
        /// as well.
        /// </summary>
        public static _TutorialQuest DeserializeLengthDelimited (global::System.IO.Stream stream) {
            _TutorialQuest obj = new _TutorialQuest();
            DeserializeLengthDelimited(stream, obj);
            return obj;
        }
        public static _TutorialQuest DeserializeLength (global::System.IO.Stream stream, int length) {
            _TutorialQuest obj = new _TutorialQuest();
            DeserializeLength(stream, length, obj);
            return obj;
        }
        /// <summary>
        /// The MemoryStream covers the whole array, which must be a single body without a length
        /// prefix.
        /// </summary>
        public static _TutorialQuest Deserialize (byte[] buffer) {
            _TutorialQuest obj = new _TutorialQuest();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, obj);
            return obj;
        }
        /// <summary>
        /// Reuses the instance without clearing its lists. Items from this buffer are appended
        /// after existing ones, and point keeps its old value if field 2 is absent.
        /// </summary>
        public static _TutorialQuest Deserialize (byte[] buffer, _TutorialQuest instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }
        public static _TutorialQuest Deserialize(global::System.IO.Stream stream, _TutorialQuest instance) {
            // A setter may have stored null, so lists are created before any Add. The assignment
            // goes through the setter and so also raises that list's presence flag; has_quest
            // becomes true here only when a null list was replaced.
            if (instance.quest == null)
                instance.quest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
            if (instance.PhaseAwardTake == null)
                instance.PhaseAwardTake = new global::System.Collections.Generic.List<int>();
            if (instance.FirstBranchQuest == null)
                instance.FirstBranchQuest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
            if (instance.SecondBranchQuest == null)
                instance.SecondBranchQuest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
            while (true)
            {
                // A single byte is taken as the key; fields 1 to 5 with any wire type fit in one
                // byte.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Tag 10 is field 1 with wire type 2 (1 << 3 | 2). The nested reader consumes
                    // that quest's length prefix and body from the same stream.
                    case 10:
                        instance.quest.Add(_Quest.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        // Tag 16 is field 2 as a varint, kept as its low 32 bits.
                        instance.point = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Tag 24 is field 3 as a varint, one element per tag. A packed list would
                        // arrive as tag 26 and fall to the default branch, which skips it.
                        instance.PhaseAwardTake.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 34:
                        // Tag 34 is field 4 (4 << 3 | 2), read as a length-delimited quest.
                        instance.FirstBranchQuest.Add(_Quest.DeserializeLengthDelimited(stream));
                        continue;
                    case 42:
                        // Tag 42 is field 5 (5 << 3 | 2), read the same way.
                        instance.SecondBranchQuest.Add(_Quest.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Other keys are completed and their values skipped by wire type.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        uint field = key.Field;
                        // Field 0 never occurs in valid data, so the reader has lost its place.
                        if (field == 0U)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static _TutorialQuest DeserializeLengthDelimited(global::System.IO.Stream stream, _TutorialQuest instance) {
            if (instance.quest == null)
                instance.quest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
            if (instance.PhaseAwardTake == null)
                instance.PhaseAwardTake = new global::System.Collections.Generic.List<int>();
            if (instance.FirstBranchQuest == null)
                instance.FirstBranchQuest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
            if (instance.SecondBranchQuest == null)
                instance.SecondBranchQuest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
            // The outer end offset comes from the varint prefix. Nested reads advance the same
            // stream, so a nested quest whose length crosses this end leaves the position past it,
            // and the next check throws.
            long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long num2 = num + position;
            while (true)
            {
                // The read must land exactly on the end. For example, a prefix of 12 read at
                // position 3 requires position 15.
                if (stream.Position >= num2)
                {
                    if (stream.Position != num2)
                        throw new global::System.InvalidOperationException("Read past max limit");
                    break;
                }
                int num3 = stream.ReadByte();
                // The stream ending before the declared length means the input is truncated.
                if (num3 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num3)
                {
                    case 10:
                        instance.quest.Add(_Quest.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.point = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PhaseAwardTake.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 34:
                        instance.FirstBranchQuest.Add(_Quest.DeserializeLengthDelimited(stream));
                        continue;
                    case 42:
                        instance.SecondBranchQuest.Add(_Quest.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num3, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static _TutorialQuest DeserializeLength(global::System.IO.Stream stream, int length, _TutorialQuest instance) {
            if (instance.quest == null)
                instance.quest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
            if (instance.PhaseAwardTake == null)
                instance.PhaseAwardTake = new global::System.Collections.Generic.List<int>();
            if (instance.FirstBranchQuest == null)
                instance.FirstBranchQuest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
            if (instance.SecondBranchQuest == null)
                instance.SecondBranchQuest = new global::System.Collections.Generic.List<global::ProtobufPacket._Quest>();
            // The end comes from the caller's length: position 100 and length 30 end at 130. The
            // checks are the same as in the prefixed reader.
            long num = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position != num)
                        throw new global::System.InvalidOperationException("Read past max limit");
                    break;
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 10:
                        instance.quest.Add(_Quest.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.point = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PhaseAwardTake.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 34:
                        instance.FirstBranchQuest.Add(_Quest.DeserializeLengthDelimited(stream));
                        continue;
                    case 42:
                        instance.SecondBranchQuest.Add(_Quest.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, _TutorialQuest instance) {
            // A null list writes nothing, and so does an empty list, so the wire cannot tell empty
            // from absent.
            if (instance.quest != null)
                foreach (_Quest item in instance.quest)
                {
                    stream.WriteByte((byte) 10);
                    // Each quest is serialized into its own scratch stream because its length
                    // prefix must be written before the body.
                    using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
                    {
                        _Quest.Serialize(memoryStream, item);
                        uint length = (uint) memoryStream.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the internal array, which may be larger than the data
                        // written, so only length bytes are copied. This also avoids the copy that
                        // ToArray makes.
                        stream.Write(memoryStream.GetBuffer(), 0, (int) length);
                    }
                }
            // point is written only after its setter has run.
            if (instance.has_point)
            {
                stream.WriteByte((byte) 16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.point);
            }
            // Unpacked repeated encoding puts tag 24 before every element, so [3, 7] becomes 18 03
            // 18 07 in hex.
            if (instance.PhaseAwardTake != null)
                foreach (int num in instance.PhaseAwardTake)
                {
                    stream.WriteByte((byte) 24);
                    // A negative element is sign-extended to a ten-byte varint.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) num);
                }
            if (instance.FirstBranchQuest != null)
                foreach (_Quest item in instance.FirstBranchQuest)
                {
                    // Uses the same framing as the quest list, under tag 34.
                    stream.WriteByte((byte) 34);
                    using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
                    {
                        _Quest.Serialize(memoryStream, item);
                        uint length = (uint) memoryStream.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(memoryStream.GetBuffer(), 0, (int) length);
                    }
                }
            if (instance.SecondBranchQuest != null)
                foreach (_Quest item in instance.SecondBranchQuest)
                {
                    // Uses the same framing under tag 42, so the two branch lists stay separate on
                    // the wire.
                    stream.WriteByte((byte) 42);
                    using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
                    {
                        _Quest.Serialize(memoryStream, item);
                        uint length = (uint) memoryStream.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(memoryStream.GetBuffer(), 0, (int) length);
                    }
                }
        }
        public static byte[] SerializeToBytes(_TutorialQuest instance) {
            // ToArray returns a copy trimmed to the bytes written.
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
            {
                Serialize(memoryStream, instance);
                return memoryStream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _TutorialQuest instance) {
            // The whole body is built first so its size is known for the outer varint prefix.
            byte[] bytes = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// True only after a list is assigned through the setter, whether or not it holds items.
        /// Serialize does not read this flag.
        /// </summary>
        public bool has_quest {
            get {
                return this.m_isHave_quest;
            }
        }
        /// <summary>
        /// The setter accepts null. Readers replace a null list with an empty one before use, and
        /// Serialize skips a null list.
        /// </summary>
        public global::System.Collections.Generic.List<global::ProtobufPacket._Quest> quest {
            get {
                return this.m_quest;
            }
            set {
                this.m_quest = value;
                this.m_isHave_quest = true;
            }
        }
        public bool has_point {
            get {
                return this.m_isHave_point;
            }
        }
        public int point {
            get {
                return this.m_point;
            }
            set {
                this.m_point = value;
                this.m_isHave_point = true;
            }
        }
        public bool has_PhaseAwardTake {
            get {
                return this.m_isHave_PhaseAwardTake;
            }
        }
        /// <summary>
        /// Each element goes on the wire as its own tag 24 varint.
        /// </summary>
        public global::System.Collections.Generic.List<int> PhaseAwardTake {
            get {
                return this.m_PhaseAwardTake;
            }
            set {
                this.m_PhaseAwardTake = value;
                this.m_isHave_PhaseAwardTake = true;
            }
        }
        public bool has_FirstBranchQuest {
            get {
                return this.m_isHave_FirstBranchQuest;
            }
        }
        public global::System.Collections.Generic.List<global::ProtobufPacket._Quest> FirstBranchQuest {
            get {
                return this.m_FirstBranchQuest;
            }
            set {
                this.m_FirstBranchQuest = value;
                this.m_isHave_FirstBranchQuest = true;
            }
        }
        public bool has_SecondBranchQuest {
            get {
                return this.m_isHave_SecondBranchQuest;
            }
        }
        public global::System.Collections.Generic.List<global::ProtobufPacket._Quest> SecondBranchQuest {
            get {
                return this.m_SecondBranchQuest;
            }
            set {
                this.m_SecondBranchQuest = value;
                this.m_isHave_SecondBranchQuest = true;
            }
        }
    
    }
}

#pragma warning restore 1591, 0612, 3021, 8981
