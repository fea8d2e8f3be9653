/*
 * Converts four message classes to and from the protocol buffer wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, keys and skipping. Each class has the same set of static
 * methods. The byte-array and stream entry points all lead to one of three readers: one reads to
 * the end of the stream, one reads a varint length prefix and then a bounded body, and one reads a
 * length the caller gives. Serialize writes fields in ascending field order, and SerializeToBytes
 * and SerializeLengthDelimited are built on it. _MonthWineData nests MonthWineStepGotReward
 * entries under field 2 and MonthWineStepMission under field 3, reading each as a length-prefixed
 * sub-message and writing each through a temporary MemoryStream so its length can be written
 * before its bytes. Readers merge into the instance they are given and drop unknown fields, and
 * the two CG_ classes have no fields, so they write nothing and discard what they read.
 */
namespace ProtobufPacket {
    /// <summary>
    /// Message with a scalar stepId (field 1) and two repeated int lists, missionIds (field 2) and
    /// executedNums (field 3), all varint-encoded with wire type 0. Each field has a has_ flag that
    /// only its setter raises; Serialize checks the flag for stepId but checks the lists for null
    /// instead.
    /// </summary>
    [System.Serializable]
    public class MonthWineStepMission {
        public MonthWineStepMission() {
        }
        /// <summary>
        /// Becomes true only through the stepId setter, including the calls the readers make;
        /// nothing here sets it back to false, so once a value is assigned it stays set.
        /// </summary>
        private bool m_isHave_stepId;
        public bool has_stepId {
            get {
                return this.m_isHave_stepId;
            }
        }
        private int m_stepId;
        public int stepId {
            get {
                return this.m_stepId;
            }
            // Any assignment marks the field present, even 0, and Serialize then writes it: stepId
            // = 0 produces the two bytes 08 00.
            set {
                this.m_stepId = value;
                this.m_isHave_stepId = true;
            }
        }
        /// <summary>
        /// Raised only when the whole list is replaced through the setter. Adding items to the
        /// initial list, as the readers do, leaves it false, so after reading missionIds from a
        /// stream this flag is false unless the list had been null and a reader replaced it.
        /// </summary>
        private bool m_isHave_missionIds;
        public bool has_missionIds {
            get {
                return this.m_isHave_missionIds;
            }
        }
        /// <summary>
        /// Starts as an empty list so readers and callers can Add without a null check; the setter
        /// can still store null, which the readers replace and Serialize treats as empty.
        /// </summary>
        private System.Collections.Generic.List<int> m_missionIds = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> missionIds {
            get {
                return this.m_missionIds;
            }
            set {
                this.m_missionIds = value;
                this.m_isHave_missionIds = true;
            }
        }
        private bool m_isHave_executedNums;
        public bool has_executedNums {
            get {
                return this.m_isHave_executedNums;
            }
        }
        /// <summary>
        /// Follows the same rules as missionIds: non-null by default, flag raised only by the
        /// setter, elements appended by the readers.
        /// </summary>
        private System.Collections.Generic.List<int> m_executedNums = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> executedNums {
            get {
                return this.m_executedNums;
            }
            set {
                this.m_executedNums = value;
                this.m_isHave_executedNums = true;
            }
        }
        /// <summary>
        /// Reads one message that fills the rest of the stream; use the LengthDelimited or Length
        /// forms when more data follows the message.
        /// </summary>
        public static MonthWineStepMission Deserialize(System.IO.Stream stream) {
            MonthWineStepMission instance = new MonthWineStepMission();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count in front of the message, in the form written by an enclosing
        /// message's Serialize and by SerializeLengthDelimited.
        /// </summary>
        public static MonthWineStepMission DeserializeLengthDelimited(System.IO.Stream stream) {
            MonthWineStepMission instance = new MonthWineStepMission();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// For a caller that already knows the body size from its own framing; no prefix is read
        /// from the stream.
        /// </summary>
        public static MonthWineStepMission DeserializeLength(System.IO.Stream stream, int length) {
            MonthWineStepMission instance = new MonthWineStepMission();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Treats the whole array as one message body, with no length prefix.
        /// </summary>
        public static MonthWineStepMission Deserialize(byte[] buffer) {
            MonthWineStepMission instance = new MonthWineStepMission();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        /// <summary>
        /// Merges the array into an existing instance: stepId is overwritten if present, and list
        /// entries are appended to whatever the instance already holds.
        /// </summary>
        public static MonthWineStepMission Deserialize(byte[] buffer, MonthWineStepMission instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        /// <summary>
        /// Unbounded reader: it loops until ReadByte returns -1, so the message must be the last
        /// thing in the stream. A second occurrence of key 8 overwrites stepId, so the last value
        /// wins.
        /// </summary>
        public static MonthWineStepMission Deserialize(System.IO.Stream stream, MonthWineStepMission instance) {
            // The setter may have left a list null, so it is recreated before any Add; going
            // through the setter also raises has_missionIds.
            if (null==instance.missionIds) {
                instance.missionIds = new System.Collections.Generic.List<int>();
            }
            if (null==instance.executedNums) {
                instance.executedNums = new System.Collections.Generic.List<int>();
            }
            while (true) {
                // Each field starts with a key made of (field number << 3) | wire type. For field
                // numbers 1 to 15 the key fits in one byte, so the known keys are matched as
                // single byte values.
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    break;
                }
                switch (keyByte) {
                    // 8 is field 1 with wire type 0 (varint). The value is read as 64 bits and
                    // cast to int, which keeps the low 32 bits. A negative stepId is written as a
                    // ten-byte varint of its sign-extended value, for example -1 as
                    // 0xFFFFFFFFFFFFFFFF, and this cast turns it back into -1.
                    case 8:
                        instance.stepId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 16 is field 2 as a varint, with one key per element. Only this unpacked form
                    // is matched, which is the form Serialize writes.
                    case 16:
                        instance.missionIds.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 24 is field 3 as a varint; each value is appended to executedNums.
                    case 24:
                        instance.executedNums.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // For any other key, ReadKey decodes the rest of a multi-byte key if there is
                    // one, then SkipKey moves past the value according to its wire type. Skipped
                    // fields are not kept, so serializing the instance again leaves them out.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in the wire format, so reading it means the
                        // reader is out of step with the data.
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Bounded reader for a nested or framed message. limit is the stream position just after
        /// the prefix plus the prefix value: a prefix of 5 read from position 0 leaves the stream
        /// at position 1, giving limit 6. The stream's Position must be readable.
        /// </summary>
        public static MonthWineStepMission DeserializeLengthDelimited(System.IO.Stream stream, MonthWineStepMission instance) {
            if (null==instance.missionIds) {
                instance.missionIds = new System.Collections.Generic.List<int>();
            }
            if (null==instance.executedNums) {
                instance.executedNums = new System.Collections.Generic.List<int>();
            }
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                // Landing exactly on limit ends the message. Going past it means the last field's
                // value ran beyond the declared length, and the exception tells the caller that
                // the prefix and the body disagree.
                if (stream.Position >= limit) {
                    if (stream.Position==limit) {
                        break;
                    }
                    else {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, reaching the end of the stream before limit is an
                // error, because the prefix promised more bytes than the stream holds.
                if (keyByte==-1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.stepId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.missionIds.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.executedNums.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Uses the same bounded loop as DeserializeLengthDelimited, but the byte count comes from
        /// length and the limit is counted from the current position. A length of 0 returns the
        /// instance with nothing read, apart from replacing null lists.
        /// </summary>
        public static MonthWineStepMission DeserializeLength(System.IO.Stream stream, int length, MonthWineStepMission instance) {
            if (null==instance.missionIds) {
                instance.missionIds = new System.Collections.Generic.List<int>();
            }
            if (null==instance.executedNums) {
                instance.executedNums = new System.Collections.Generic.List<int>();
            }
            long limit = stream.Position+length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position==limit) {
                        break;
                    }
                    else {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.stepId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.missionIds.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.executedNums.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes fields in ascending number. stepId is written only when its has_ flag is set;
        /// each list is written whenever it is non-null, as one key and one varint per element, so
        /// an empty list writes nothing.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, MonthWineStepMission instance) {
            if (instance.has_stepId) {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.stepId);
            }
            if (null!=instance.missionIds) {
                foreach (int item in instance.missionIds) {
                    stream.WriteByte(16);
                    // The int is sign-extended to ulong, so a negative item takes ten bytes, while
                    // a non-negative value below 128 takes one.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (null!=instance.executedNums) {
                foreach (int item in instance.executedNums) {
                    stream.WriteByte(24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
        }
        /// <summary>
        /// Builds the whole message in memory; ToArray copies only the bytes that were written.
        /// </summary>
        public static byte[] SerializeToBytes(MonthWineStepMission instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// The message is first serialized into a byte array because its length has to be written
        /// before it. A message with nothing set writes just the single byte 0.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, MonthWineStepMission instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    /// <summary>
    /// Message with a bool isBoughtCellar (field 1), a repeated nested MonthWineStepGotReward
    /// (field 2) and an optional nested MonthWineStepMission (field 3). Nested messages use wire
    /// type 2: a varint byte count followed by the sub-message bytes.
    /// </summary>
    [System.Serializable]
    public class _MonthWineData {
        public _MonthWineData() {
        }
        private bool m_isHave_isBoughtCellar;
        public bool has_isBoughtCellar {
            get {
                return this.m_isHave_isBoughtCellar;
            }
        }
        private bool m_isBoughtCellar;
        public bool isBoughtCellar {
            get {
                return this.m_isBoughtCellar;
            }
            set {
                this.m_isBoughtCellar = value;
                this.m_isHave_isBoughtCellar = true;
            }
        }
        private bool m_isHave_stepGotRewards;
        public bool has_stepGotRewards {
            get {
                return this.m_isHave_stepGotRewards;
            }
        }
        /// <summary>
        /// Starts empty. Readers append to it without raising has_stepGotRewards, the same way the
        /// list fields of MonthWineStepMission behave.
        /// </summary>
        private System.Collections.Generic.List<MonthWineStepGotReward> m_stepGotRewards = new System.Collections.Generic.List<MonthWineStepGotReward>();
        public System.Collections.Generic.List<MonthWineStepGotReward> stepGotRewards {
            get {
                return this.m_stepGotRewards;
            }
            set {
                this.m_stepGotRewards = value;
                this.m_isHave_stepGotRewards = true;
            }
        }
        private bool m_isHave_currStepMission;
        public bool has_currStepMission {
            get {
                return this.m_isHave_currStepMission;
            }
        }
        /// <summary>
        /// Null until assigned or read. Serialize checks this for null rather than checking
        /// has_currStepMission, so any non-null value is written.
        /// </summary>
        private MonthWineStepMission m_currStepMission = default(MonthWineStepMission);
        public MonthWineStepMission currStepMission {
            get {
                return this.m_currStepMission;
            }
            set {
                this.m_currStepMission = value;
                this.m_isHave_currStepMission = true;
            }
        }
        /// <summary>
        /// Top-level read that consumes the stream to its end.
        /// </summary>
        public static _MonthWineData Deserialize(System.IO.Stream stream) {
            _MonthWineData instance = new _MonthWineData();
            Deserialize(stream, instance);
            return instance;
        }
        public static _MonthWineData DeserializeLengthDelimited(System.IO.Stream stream) {
            _MonthWineData instance = new _MonthWineData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _MonthWineData DeserializeLength(System.IO.Stream stream, int length) {
            _MonthWineData instance = new _MonthWineData();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _MonthWineData Deserialize(byte[] buffer) {
            _MonthWineData instance = new _MonthWineData();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        public static _MonthWineData Deserialize(byte[] buffer, _MonthWineData instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        /// <summary>
        /// Unbounded reader: it consumes the stream to its end, so it only suits a message that is
        /// the last thing in the stream. Each nested field is limited by its own length prefix,
        /// which the nested type reads.
        /// </summary>
        public static _MonthWineData Deserialize(System.IO.Stream stream, _MonthWineData instance) {
            // stepGotRewards can be set to null through its setter; recreating it here also raises
            // has_stepGotRewards.
            if (null==instance.stepGotRewards) {
                instance.stepGotRewards = new System.Collections.Generic.List<MonthWineStepGotReward>();
            }
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    break;
                }
                switch (keyByte) {
                    // 8 is field 1 as a varint, read as a bool; a repeated key overwrites the
                    // earlier value.
                    case 8:
                        instance.isBoughtCellar = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // 18 is field 2 with wire type 2. Each occurrence is one complete
                    // MonthWineStepGotReward, read through its own prefix and appended as a new
                    // entry.
                    case 18:
                        instance.stepGotRewards.Add(MonthWineStepGotReward.DeserializeLengthDelimited(stream));
                        continue;
                    // 26 is field 3 with wire type 2. When currStepMission already exists, the new
                    // bytes are merged into it, so stepId is replaced and both lists grow; a
                    // caller can pre-fill it and have a read add to it. A new object is created
                    // only when it is null, and that assignment sets has_currStepMission.
                    case 26:
                        if (instance.currStepMission==null) {
                            instance.currStepMission = MonthWineStepMission.DeserializeLengthDelimited(stream);
                        }
                        else {
                            MonthWineStepMission.DeserializeLengthDelimited(stream, instance.currStepMission);
                        }
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Bounded version of the reader above, stopping at the position just after the prefix plus
        /// the prefix value. Nested reads advance the same stream, so the limit check also catches
        /// a nested message whose own prefix carried it past this message's end.
        /// </summary>
        public static _MonthWineData DeserializeLengthDelimited(System.IO.Stream stream, _MonthWineData instance) {
            if (null==instance.stepGotRewards) {
                instance.stepGotRewards = new System.Collections.Generic.List<MonthWineStepGotReward>();
            }
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position==limit) {
                        break;
                    }
                    else {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.isBoughtCellar = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 18:
                        instance.stepGotRewards.Add(MonthWineStepGotReward.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        if (instance.currStepMission==null) {
                            instance.currStepMission = MonthWineStepMission.DeserializeLengthDelimited(stream);
                        }
                        else {
                            MonthWineStepMission.DeserializeLengthDelimited(stream, instance.currStepMission);
                        }
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Same as DeserializeLengthDelimited, except the body size is passed in as length instead
        /// of being read from the stream.
        /// </summary>
        public static _MonthWineData DeserializeLength(System.IO.Stream stream, int length, _MonthWineData instance) {
            if (null==instance.stepGotRewards) {
                instance.stepGotRewards = new System.Collections.Generic.List<MonthWineStepGotReward>();
            }
            long limit = stream.Position+length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position==limit) {
                        break;
                    }
                    else {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.isBoughtCellar = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 18:
                        instance.stepGotRewards.Add(MonthWineStepGotReward.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        if (instance.currStepMission==null) {
                            instance.currStepMission = MonthWineStepMission.DeserializeLengthDelimited(stream);
                        }
                        else {
                            MonthWineStepMission.DeserializeLengthDelimited(stream, instance.currStepMission);
                        }
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes isBoughtCellar only when its flag is set, then each reward, then the current
        /// mission, the last two as length-prefixed sub-messages, in field order 1, 2, 3.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _MonthWineData instance) {
            if (instance.has_isBoughtCellar) {
                stream.WriteByte(8);
                // WriteBool writes a one-byte varint, so a flagged false still appears as 08 00.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isBoughtCellar);
            }
            if (null!=instance.stepGotRewards) {
                foreach (MonthWineStepGotReward item in instance.stepGotRewards) {
                    stream.WriteByte(18);
                    // Each sub-message is first written to a scratch stream so its byte count is
                    // known before the prefix is written. GetBuffer returns the backing array,
                    // which can be longer than the data, so only length bytes are copied out.
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                        MonthWineStepGotReward.Serialize(ms, item);
                        uint length = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
            // A mission with no fields set still produces key 26 followed by length 0, and the
            // reader then creates an empty MonthWineStepMission and marks has_currStepMission.
            if (instance.currStepMission!=null) {
                stream.WriteByte(26);
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                    MonthWineStepMission.Serialize(ms, instance.currStepMission);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
        }
        /// <summary>
        /// Same in-memory build as MonthWineStepMission.SerializeToBytes, with nested messages
        /// already framed inside.
        /// </summary>
        public static byte[] SerializeToBytes(_MonthWineData instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// Serializes the whole message once to find its length, then writes the varint length and
        /// the bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _MonthWineData instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    /// <summary>
    /// Message with no fields. Every reader only checks each key and skips its value, so any
    /// content is discarded. Serialize writes nothing, so the plain form is zero bytes and the
    /// length-delimited form is the single byte 0.
    /// </summary>
    [System.Serializable]
    public class CG_SCREENSHOOT_TAKE {
        public CG_SCREENSHOOT_TAKE() {
        }
        public static CG_SCREENSHOOT_TAKE Deserialize(System.IO.Stream stream) {
            CG_SCREENSHOOT_TAKE instance = new CG_SCREENSHOOT_TAKE();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_SCREENSHOOT_TAKE DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_SCREENSHOOT_TAKE instance = new CG_SCREENSHOOT_TAKE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_SCREENSHOOT_TAKE DeserializeLength(System.IO.Stream stream, int length) {
            CG_SCREENSHOOT_TAKE instance = new CG_SCREENSHOOT_TAKE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_SCREENSHOOT_TAKE Deserialize(byte[] buffer) {
            CG_SCREENSHOOT_TAKE instance = new CG_SCREENSHOOT_TAKE();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        public static CG_SCREENSHOOT_TAKE Deserialize(byte[] buffer, CG_SCREENSHOOT_TAKE instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        /// <summary>
        /// With no known fields, every key goes to the default branch; a key with field number 0
        /// still throws.
        /// </summary>
        public static CG_SCREENSHOOT_TAKE Deserialize(System.IO.Stream stream, CG_SCREENSHOOT_TAKE instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    break;
                }
                switch (keyByte) {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_SCREENSHOOT_TAKE DeserializeLengthDelimited(System.IO.Stream stream, CG_SCREENSHOOT_TAKE instance) {
            // A prefix of 0 makes limit equal to the current position, so the loop ends without
            // reading another byte.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position==limit) {
                        break;
                    }
                    else {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Skips the next length bytes field by field, and throws if a skipped value crosses that
        /// boundary or the stream ends before it.
        /// </summary>
        public static CG_SCREENSHOOT_TAKE DeserializeLength(System.IO.Stream stream, int length, CG_SCREENSHOOT_TAKE instance) {
            long limit = stream.Position+length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position==limit) {
                        break;
                    }
                    else {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Has nothing to write, so SerializeToBytes returns an empty array.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_SCREENSHOOT_TAKE instance) {
        }
        public static byte[] SerializeToBytes(CG_SCREENSHOOT_TAKE instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// Writes only the varint 0 as the length, which is one byte.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SCREENSHOOT_TAKE instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    /// <summary>
    /// Message with no fields that behaves like CG_SCREENSHOOT_TAKE: readers only check and skip
    /// keys, and serializers write no body.
    /// </summary>
    [System.Serializable]
    public class CG_RELAXANIM_WITHNPC {
        public CG_RELAXANIM_WITHNPC() {
        }
        public static CG_RELAXANIM_WITHNPC Deserialize(System.IO.Stream stream) {
            CG_RELAXANIM_WITHNPC instance = new CG_RELAXANIM_WITHNPC();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_RELAXANIM_WITHNPC DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_RELAXANIM_WITHNPC instance = new CG_RELAXANIM_WITHNPC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_RELAXANIM_WITHNPC DeserializeLength(System.IO.Stream stream, int length) {
            CG_RELAXANIM_WITHNPC instance = new CG_RELAXANIM_WITHNPC();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_RELAXANIM_WITHNPC Deserialize(byte[] buffer) {
            CG_RELAXANIM_WITHNPC instance = new CG_RELAXANIM_WITHNPC();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        public static CG_RELAXANIM_WITHNPC Deserialize(byte[] buffer, CG_RELAXANIM_WITHNPC instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        /// <summary>
        /// Reads until the end of the stream, skipping every field it finds.
        /// </summary>
        public static CG_RELAXANIM_WITHNPC Deserialize(System.IO.Stream stream, CG_RELAXANIM_WITHNPC instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    break;
                }
                switch (keyByte) {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_RELAXANIM_WITHNPC DeserializeLengthDelimited(System.IO.Stream stream, CG_RELAXANIM_WITHNPC instance) {
            // Reads the prefix and skips fields up to the limit; it throws if a skipped value
            // crosses the limit or the stream ends early.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position==limit) {
                        break;
                    }
                    else {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Skips length bytes from the current position, field by field.
        /// </summary>
        public static CG_RELAXANIM_WITHNPC DeserializeLength(System.IO.Stream stream, int length, CG_RELAXANIM_WITHNPC instance) {
            long limit = stream.Position+length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position==limit) {
                        break;
                    }
                    else {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte==-1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field==0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Has nothing to write; the byte-array form is empty.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_RELAXANIM_WITHNPC instance) {
        }
        public static byte[] SerializeToBytes(CG_RELAXANIM_WITHNPC instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// Writes the single prefix byte 0 and no body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_RELAXANIM_WITHNPC instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
