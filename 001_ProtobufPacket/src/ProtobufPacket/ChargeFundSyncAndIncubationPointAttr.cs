namespace ProtobufPacket {
    /// <summary>
    /// Message with a fund grade and an ordered list of per-level flags. Each field pairs a value
    /// member with an m_isHave flag that only the property setter raises. The static methods
    /// convert between instances and protobuf wire bytes. On the wire, each field starts with a key
    /// byte equal to (field number &lt;&lt; 3) | wire type.
    /// </summary>
    [System.Serializable]
    public class GC_CHARGE_FUND_SYNC {
        /// <summary>
        /// Raised only by the Grade setter. The constructor leaves it false, so a fresh instance
        /// reports no grade.
        /// </summary>
        private bool m_isHave_Grade;
        private CHARGE_FUND_GRADE m_Grade;
        private bool m_isHave_Level;
        /// <summary>
        /// The initializer fills the backing field directly and bypasses the setter, so a new
        /// instance has a non-null, empty Level while has_Level is still false.
        /// </summary>
        private System.Collections.Generic.List<bool> m_Level = new System.Collections.Generic.List<bool>();
        public GC_CHARGE_FUND_SYNC() {
        }
        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly this one message with
        /// nothing after it.
        /// </summary>
        public static GC_CHARGE_FUND_SYNC Deserialize(System.IO.Stream stream) {
            GC_CHARGE_FUND_SYNC a = new GC_CHARGE_FUND_SYNC();
            Deserialize(stream, a);
            return a;
        }
        /// <summary>
        /// Expects a varint byte-count prefix before the body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static GC_CHARGE_FUND_SYNC DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_CHARGE_FUND_SYNC a = new GC_CHARGE_FUND_SYNC();
            DeserializeLengthDelimited(stream, a);
            return a;
        }
        /// <summary>
        /// The caller supplies the body length, for cases where the size was already read
        /// elsewhere.
        /// </summary>
        public static GC_CHARGE_FUND_SYNC DeserializeLength(System.IO.Stream stream, int length) {
            GC_CHARGE_FUND_SYNC a = new GC_CHARGE_FUND_SYNC();
            DeserializeLength(stream, length, a);
            return a;
        }
        /// <summary>
        /// The whole buffer is treated as one message; its end marks the end of the message.
        /// </summary>
        public static GC_CHARGE_FUND_SYNC Deserialize(byte[] buffer) {
            GC_CHARGE_FUND_SYNC a = new GC_CHARGE_FUND_SYNC();
            using (System.IO.MemoryStream t_stream = new System.IO.MemoryStream(buffer)) {
                Deserialize(((System.IO.Stream)(t_stream)), a);
            }
            return a;
        }
        /// <summary>
        /// Fills an existing instance. Flags already in Level are kept, and decoded ones are
        /// appended after them.
        /// </summary>
        public static GC_CHARGE_FUND_SYNC Deserialize(byte[] buffer, GC_CHARGE_FUND_SYNC instance) {
            using (System.IO.MemoryStream t_stream = new System.IO.MemoryStream(buffer)) {
                Deserialize(((System.IO.Stream)(t_stream)), instance);
            }
            return instance;
        }
        public static GC_CHARGE_FUND_SYNC Deserialize(System.IO.Stream stream, GC_CHARGE_FUND_SYNC instance) {
            // Resetting Grade through the setter makes has_Grade true after any decode, even if
            // the bytes held no field 1. Level is replaced only when it is null, so an existing
            // list is never cleared here.
            instance.Grade = CHARGE_FUND_GRADE.FUND_NONE;
            if ((instance.Level == null)) {
                instance.Level = new System.Collections.Generic.List<bool>();
            }
            // ReadByte returns -1 only at end of stream, which is the only normal way out of this
            // loop. The byte read is the first byte of a key; the single-byte keys of known fields
            // are matched directly.
            for (int key = stream.ReadByte(); (key != -1); key = stream.ReadByte()) {
                switch (key) {
                    // 8 = (1 << 3) | 0: field 1 with wire type 0 (varint).
                    case 8:
                        // The varint is cast straight to the enum, so a number with no named
                        // member is stored as-is.
                        instance.Grade = ((CHARGE_FUND_GRADE)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    // 16 = (2 << 3) | 0: field 2, varint. Each occurrence appends one flag, so the
                    // list keeps the order of the bytes.
                    case 16:
                        instance.Level.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                }
                // Any other key is rebuilt from the byte already consumed plus any further key
                // bytes. Unknown or multi-byte field numbers are therefore skipped instead of
                // being misread.
                SilentOrbit.ProtocolBuffers.Key key_field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(key)), stream);
                // Protobuf has no field number 0, so a zero here means the reader has lost its
                // place in the stream.
                if ((key_field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                // Skips the value by its wire type, so the next pass starts exactly at the next
                // key.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key_field);
            }
            return instance;
        }
        public static GC_CHARGE_FUND_SYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_CHARGE_FUND_SYNC instance) {
            instance.Grade = CHARGE_FUND_GRADE.FUND_NONE;
            if ((instance.Level == null)) {
                instance.Level = new System.Collections.Generic.List<bool>();
            }
            // The prefix is a varint counting the bytes after itself. Example: prefix byte 0x05
            // read at position 0 leaves Position at 1, so limit = 1 + 5 = 6. The stream must
            // report Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit = (limit + stream.Position);
            int key;
            // Stops at the limit and leaves any bytes that follow for the caller.
            while ((stream.Position < limit)) {
                key = stream.ReadByte();
                // End of stream inside the declared length means the data is truncated.
                if ((key == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (key) {
                    case 8:
                        instance.Grade = ((CHARGE_FUND_GRADE)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.Level.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key_field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(key)), stream);
                if ((key_field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key_field);
            }
            // A field whose value ran past the limit leaves Position beyond it. That case is
            // reported here instead of silently eating bytes of whatever comes next.
            if ((stream.Position != limit)) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static GC_CHARGE_FUND_SYNC DeserializeLength(System.IO.Stream stream, int length, GC_CHARGE_FUND_SYNC instance) {
            instance.Grade = CHARGE_FUND_GRADE.FUND_NONE;
            if ((instance.Level == null)) {
                instance.Level = new System.Collections.Generic.List<bool>();
            }
            // Same loop as DeserializeLengthDelimited, but the limit comes from the caller's
            // length instead of a prefix read from the stream.
            long limit = (stream.Position + length);
            int key;
            while ((stream.Position < limit)) {
                key = stream.ReadByte();
                if ((key == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (key) {
                    case 8:
                        instance.Grade = ((CHARGE_FUND_GRADE)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.Level.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key_field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(key)), stream);
                if ((key_field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key_field);
            }
            if ((stream.Position != limit)) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        /// <summary>
        /// Grade is written whatever has_Grade says, using the value currently in m_Grade. Level is
        /// written unpacked: one key byte 16 per element followed by its bool, so three flags
        /// produce three key/value pairs.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_CHARGE_FUND_SYNC instance) {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Grade)));
            // A null Level writes nothing for field 2; decoding those bytes then yields an empty
            // list.
            if ((instance.Level != null)) {
                foreach (bool element in instance.Level) {
                    stream.WriteByte(16);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
                }
            }
        }
        /// <summary>
        /// ToArray returns only the bytes actually written, not the stream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(GC_CHARGE_FUND_SYNC instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// The message is serialized to a buffer first because its byte count must be known before
        /// the prefix can be written. Pair this with DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_CHARGE_FUND_SYNC instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// True once Grade has been assigned through its setter, which every Deserialize overload
        /// does when it resets the grade.
        /// </summary>
        public bool has_Grade {
            get {
                return this.m_isHave_Grade;
            }
        }
        public CHARGE_FUND_GRADE Grade {
            get {
                return this.m_Grade;
            }
            set {
                this.m_Grade = value;
                this.m_isHave_Grade = true;
            }
        }
        /// <summary>
        /// Tracks only assignments through the setter; Add or Clear on the list leaves it
        /// unchanged.
        /// </summary>
        public bool has_Level {
            get {
                return this.m_isHave_Level;
            }
        }
        public System.Collections.Generic.List<bool> Level {
            get {
                return this.m_Level;
            }
            // Null is accepted. Serialize then writes no field 2, and the next Deserialize
            // replaces it with a new empty list.
            set {
                this.m_Level = value;
                this.m_isHave_Level = true;
            }
        }
    }
    /// <summary>
    /// Stored charge record with seven fields: a charge count, a first-charge phase, reward flags,
    /// a fund grade, level flags, a mail count and a mail time. Grade and level use the same
    /// encoding as GC_CHARGE_FUND_SYNC but sit on fields 4 and 5. The has_ flags decide which
    /// integer fields are written.
    /// </summary>
    [System.Serializable]
    public class _DBChargeData {
        private bool m_isHave_TotalChargeCount;
        private int m_TotalChargeCount;
        private bool m_isHave_FirstChargePhase;
        private FIRST_CHARGE_PHASE m_FirstChargePhase;
        private bool m_isHave_RewardStatus;
        /// <summary>
        /// Same initializer behaviour as m_Level: non-null from the start, while has_RewardStatus
        /// stays false.
        /// </summary>
        private System.Collections.Generic.List<bool> m_RewardStatus = new System.Collections.Generic.List<bool>();
        private bool m_isHave_Grade;
        private CHARGE_FUND_GRADE m_Grade;
        private bool m_isHave_Level;
        private System.Collections.Generic.List<bool> m_Level = new System.Collections.Generic.List<bool>();
        private bool m_isHave_FirstChargeMailCount;
        private int m_FirstChargeMailCount;
        private bool m_isHave_FirstChargeMailTime;
        private long m_FirstChargeMailTime;
        public _DBChargeData() {
        }
        /// <summary>
        /// Reads to end of stream; the stream must contain only this record.
        /// </summary>
        public static _DBChargeData Deserialize(System.IO.Stream stream) {
            _DBChargeData a = new _DBChargeData();
            Deserialize(stream, a);
            return a;
        }
        /// <summary>
        /// Body preceded by a varint byte count.
        /// </summary>
        public static _DBChargeData DeserializeLengthDelimited(System.IO.Stream stream) {
            _DBChargeData a = new _DBChargeData();
            DeserializeLengthDelimited(stream, a);
            return a;
        }
        public static _DBChargeData DeserializeLength(System.IO.Stream stream, int length) {
            _DBChargeData a = new _DBChargeData();
            DeserializeLength(stream, length, a);
            return a;
        }
        public static _DBChargeData Deserialize(byte[] buffer) {
            _DBChargeData a = new _DBChargeData();
            using (System.IO.MemoryStream t_stream = new System.IO.MemoryStream(buffer)) {
                Deserialize(((System.IO.Stream)(t_stream)), a);
            }
            return a;
        }
        /// <summary>
        /// When the instance is reused, fields absent from the bytes keep their old values. Both
        /// lists keep their old entries, with new ones appended.
        /// </summary>
        public static _DBChargeData Deserialize(byte[] buffer, _DBChargeData instance) {
            using (System.IO.MemoryStream t_stream = new System.IO.MemoryStream(buffer)) {
                Deserialize(((System.IO.Stream)(t_stream)), instance);
            }
            return instance;
        }
        public static _DBChargeData Deserialize(System.IO.Stream stream, _DBChargeData instance) {
            // Phase and grade are reset through their setters, so their has_ flags are true after
            // any decode. TotalChargeCount and the two mail fields are not reset and keep earlier
            // values when missing.
            instance.FirstChargePhase = FIRST_CHARGE_PHASE.NONE_PHASE;
            if ((instance.RewardStatus == null)) {
                instance.RewardStatus = new System.Collections.Generic.List<bool>();
            }
            instance.Grade = CHARGE_FUND_GRADE.FUND_NONE;
            if ((instance.Level == null)) {
                instance.Level = new System.Collections.Generic.List<bool>();
            }
            // Known single-byte keys are handled inline; anything else falls through to the
            // generic skip below.
            for (int key = stream.ReadByte(); (key != -1); key = stream.ReadByte()) {
                switch (key) {
                    case 8:
                        // 8 = field 1, varint. In C#'s default unchecked context, the ulong-to-int
                        // cast keeps the low 32 bits. A -1 written as 0xFFFFFFFFFFFFFFFF therefore
                        // comes back as -1.
                        instance.TotalChargeCount = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        // 16 = field 2, varint. It is cast to the enum without a range check.
                        instance.FirstChargePhase = ((FIRST_CHARGE_PHASE)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    // 24 = (3 << 3) | 0: one reward flag per occurrence, in wire order.
                    case 24:
                        instance.RewardStatus.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    // 32 = (4 << 3) | 0: the fund grade.
                    case 32:
                        instance.Grade = ((CHARGE_FUND_GRADE)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    // 40 = (5 << 3) | 0: one level flag per occurrence.
                    case 40:
                        instance.Level.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    // 48 = (6 << 3) | 0. Truncated to int exactly as on the TotalChargeCount path.
                    case 48:
                        instance.FirstChargeMailCount = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    // 56 = (7 << 3) | 0. Casting back to long restores negative values that were
                    // written through the ulong cast.
                    case 56:
                        instance.FirstChargeMailTime = ((long)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                }
                // Unknown fields, including those whose numbers need a multi-byte key, are rebuilt
                // here and then skipped.
                SilentOrbit.ProtocolBuffers.Key key_field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(key)), stream);
                if ((key_field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key_field);
            }
            return instance;
        }
        public static _DBChargeData DeserializeLengthDelimited(System.IO.Stream stream, _DBChargeData instance) {
            instance.FirstChargePhase = FIRST_CHARGE_PHASE.NONE_PHASE;
            if ((instance.RewardStatus == null)) {
                instance.RewardStatus = new System.Collections.Generic.List<bool>();
            }
            instance.Grade = CHARGE_FUND_GRADE.FUND_NONE;
            if ((instance.Level == null)) {
                instance.Level = new System.Collections.Generic.List<bool>();
            }
            // The limit is the prefix value plus the position just after the prefix, so nested or
            // following data is not consumed.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit = (limit + stream.Position);
            int key;
            while ((stream.Position < limit)) {
                key = stream.ReadByte();
                // A declared length that runs past the real end of the data ends in this
                // exception.
                if ((key == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (key) {
                    case 8:
                        instance.TotalChargeCount = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.FirstChargePhase = ((FIRST_CHARGE_PHASE)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.RewardStatus.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    case 32:
                        instance.Grade = ((CHARGE_FUND_GRADE)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 40:
                        instance.Level.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    case 48:
                        instance.FirstChargeMailCount = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 56:
                        instance.FirstChargeMailTime = ((long)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key_field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(key)), stream);
                if ((key_field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key_field);
            }
            // A value that crossed the declared boundary is reported here instead of being
            // accepted.
            if ((stream.Position != limit)) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static _DBChargeData DeserializeLength(System.IO.Stream stream, int length, _DBChargeData instance) {
            instance.FirstChargePhase = FIRST_CHARGE_PHASE.NONE_PHASE;
            if ((instance.RewardStatus == null)) {
                instance.RewardStatus = new System.Collections.Generic.List<bool>();
            }
            instance.Grade = CHARGE_FUND_GRADE.FUND_NONE;
            if ((instance.Level == null)) {
                instance.Level = new System.Collections.Generic.List<bool>();
            }
            // Uses the caller's length instead of reading a prefix. The rest of the loop matches
            // DeserializeLengthDelimited.
            long limit = (stream.Position + length);
            int key;
            while ((stream.Position < limit)) {
                key = stream.ReadByte();
                if ((key == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (key) {
                    case 8:
                        instance.TotalChargeCount = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.FirstChargePhase = ((FIRST_CHARGE_PHASE)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.RewardStatus.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    case 32:
                        instance.Grade = ((CHARGE_FUND_GRADE)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 40:
                        instance.Level.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    case 48:
                        instance.FirstChargeMailCount = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 56:
                        instance.FirstChargeMailTime = ((long)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key_field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(key)), stream);
                if ((key_field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key_field);
            }
            if ((stream.Position != limit)) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        /// <summary>
        /// Fields are written in ascending number order. The decoders above do not depend on that
        /// order.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _DBChargeData instance) {
            // Only values assigned through the setter are written. An untouched count is left out,
            // and the decoder then leaves the target's existing value in place.
            if (instance.has_TotalChargeCount) {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so -1 becomes
                // 0xFFFFFFFFFFFFFFFF and takes ten varint bytes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.TotalChargeCount)));
            }
            // Phase is written every time, regardless of has_FirstChargePhase.
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.FirstChargePhase)));
            // A null RewardStatus writes nothing for field 3, while an empty list also writes
            // nothing. The two cases produce identical bytes.
            if ((instance.RewardStatus != null)) {
                foreach (bool element in instance.RewardStatus) {
                    stream.WriteByte(24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
                }
            }
            // Grade is written every time, regardless of has_Grade.
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Grade)));
            if ((instance.Level != null)) {
                foreach (bool element in instance.Level) {
                    stream.WriteByte(40);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
                }
            }
            // Written only when set, so a count of zero assigned through the setter still appears
            // on the wire.
            if (instance.has_FirstChargeMailCount) {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.FirstChargeMailCount)));
            }
            if (instance.has_FirstChargeMailTime) {
                stream.WriteByte(56);
                // A negative time is sign-extended like the count above, and the decoder's long
                // cast reverses it.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.FirstChargeMailTime)));
            }
        }
        /// <summary>
        /// The result holds exactly the serialized bytes.
        /// </summary>
        public static byte[] SerializeToBytes(_DBChargeData instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// Builds the full body first so its length can precede it.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBChargeData instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// True only after an assignment through the TotalChargeCount setter; decoding sets it only
        /// when field 1 is present.
        /// </summary>
        public bool has_TotalChargeCount {
            get {
                return this.m_isHave_TotalChargeCount;
            }
        }
        public int TotalChargeCount {
            get {
                return this.m_TotalChargeCount;
            }
            set {
                this.m_TotalChargeCount = value;
                this.m_isHave_TotalChargeCount = true;
            }
        }
        /// <summary>
        /// After any Deserialize call this is true, because decoding resets the phase through its
        /// setter.
        /// </summary>
        public bool has_FirstChargePhase {
            get {
                return this.m_isHave_FirstChargePhase;
            }
        }
        public FIRST_CHARGE_PHASE FirstChargePhase {
            get {
                return this.m_FirstChargePhase;
            }
            set {
                this.m_FirstChargePhase = value;
                this.m_isHave_FirstChargePhase = true;
            }
        }
        /// <summary>
        /// False on a fresh instance even though RewardStatus is already a list. Decoding sets it
        /// only when the list was null.
        /// </summary>
        public bool has_RewardStatus {
            get {
                return this.m_isHave_RewardStatus;
            }
        }
        public System.Collections.Generic.List<bool> RewardStatus {
            get {
                return this.m_RewardStatus;
            }
            // Null is accepted. Serialize skips field 3, and the next Deserialize swaps in a new
            // empty list.
            set {
                this.m_RewardStatus = value;
                this.m_isHave_RewardStatus = true;
            }
        }
        public bool has_Grade {
            get {
                return this.m_isHave_Grade;
            }
        }
        public CHARGE_FUND_GRADE Grade {
            get {
                return this.m_Grade;
            }
            set {
                this.m_Grade = value;
                this.m_isHave_Grade = true;
            }
        }
        public bool has_Level {
            get {
                return this.m_isHave_Level;
            }
        }
        public System.Collections.Generic.List<bool> Level {
            get {
                return this.m_Level;
            }
            set {
                this.m_Level = value;
                this.m_isHave_Level = true;
            }
        }
        /// <summary>
        /// Set only by the FirstChargeMailCount setter, which is what lets Serialize emit field 6.
        /// </summary>
        public bool has_FirstChargeMailCount {
            get {
                return this.m_isHave_FirstChargeMailCount;
            }
        }
        public int FirstChargeMailCount {
            get {
                return this.m_FirstChargeMailCount;
            }
            set {
                this.m_FirstChargeMailCount = value;
                this.m_isHave_FirstChargeMailCount = true;
            }
        }
        /// <summary>
        /// Set only by the FirstChargeMailTime setter, which is what lets Serialize emit field 7.
        /// </summary>
        public bool has_FirstChargeMailTime {
            get {
                return this.m_isHave_FirstChargeMailTime;
            }
        }
        public long FirstChargeMailTime {
            get {
                return this.m_FirstChargeMailTime;
            }
            set {
                this.m_FirstChargeMailTime = value;
                this.m_isHave_FirstChargeMailTime = true;
            }
        }
    }
    /// <summary>
    /// Message carrying one nested _IncubationPointAttr as field 1, encoded as a length-delimited
    /// submessage. Serialize requires the nested object to be present.
    /// </summary>
    [System.Serializable]
    public class CG_INCUBATION_CHANGE_POINTATTR {
        private bool m_isHave_PointAttr;
        private _IncubationPointAttr m_PointAttr;
        public CG_INCUBATION_CHANGE_POINTATTR() {
        }
        /// <summary>
        /// Reads to end of stream; the stream must hold only this message.
        /// </summary>
        public static CG_INCUBATION_CHANGE_POINTATTR Deserialize(System.IO.Stream stream) {
            CG_INCUBATION_CHANGE_POINTATTR a = new CG_INCUBATION_CHANGE_POINTATTR();
            Deserialize(stream, a);
            return a;
        }
        public static CG_INCUBATION_CHANGE_POINTATTR DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_INCUBATION_CHANGE_POINTATTR a = new CG_INCUBATION_CHANGE_POINTATTR();
            DeserializeLengthDelimited(stream, a);
            return a;
        }
        public static CG_INCUBATION_CHANGE_POINTATTR DeserializeLength(System.IO.Stream stream, int length) {
            CG_INCUBATION_CHANGE_POINTATTR a = new CG_INCUBATION_CHANGE_POINTATTR();
            DeserializeLength(stream, length, a);
            return a;
        }
        public static CG_INCUBATION_CHANGE_POINTATTR Deserialize(byte[] buffer) {
            CG_INCUBATION_CHANGE_POINTATTR a = new CG_INCUBATION_CHANGE_POINTATTR();
            using (System.IO.MemoryStream t_stream = new System.IO.MemoryStream(buffer)) {
                Deserialize(((System.IO.Stream)(t_stream)), a);
            }
            return a;
        }
        /// <summary>
        /// Reusing an instance passes any existing PointAttr down to be filled again instead of
        /// being replaced.
        /// </summary>
        public static CG_INCUBATION_CHANGE_POINTATTR Deserialize(byte[] buffer, CG_INCUBATION_CHANGE_POINTATTR instance) {
            using (System.IO.MemoryStream t_stream = new System.IO.MemoryStream(buffer)) {
                Deserialize(((System.IO.Stream)(t_stream)), instance);
            }
            return instance;
        }
        public static CG_INCUBATION_CHANGE_POINTATTR Deserialize(System.IO.Stream stream, CG_INCUBATION_CHANGE_POINTATTR instance) {
            // Same key loop as the other messages, with a single known key.
            for (int key = stream.ReadByte(); (key != -1); key = stream.ReadByte()) {
                // 10 = (1 << 3) | 2: field 1 with wire type 2 (length-delimited). The nested
                // reader consumes that field's own length prefix.
                if ((key == 10)) {
                    if ((instance.PointAttr == null)) {
                        // Assigning through the setter also raises has_PointAttr.
                        instance.PointAttr = _IncubationPointAttr.DeserializeLengthDelimited(stream);
                    } else {
                        // The existing nested object is reused, so a repeated field 1 lands in the
                        // same object instead of creating a new one.
                        _IncubationPointAttr.DeserializeLengthDelimited(stream, instance.PointAttr);
                    }
                    continue;
                }
                // Unrecognised keys are rebuilt and skipped so that unknown fields don't break
                // decoding.
                SilentOrbit.ProtocolBuffers.Key key_field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(key)), stream);
                if ((key_field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key_field);
            }
            return instance;
        }
        public static CG_INCUBATION_CHANGE_POINTATTR DeserializeLengthDelimited(System.IO.Stream stream, CG_INCUBATION_CHANGE_POINTATTR instance) {
            // The outer prefix bounds this message. The nested field inside has its own prefix,
            // checked by _IncubationPointAttr.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit = (limit + stream.Position);
            int key;
            while ((stream.Position < limit)) {
                key = stream.ReadByte();
                if ((key == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                if ((key == 10)) {
                    if ((instance.PointAttr == null)) {
                        instance.PointAttr = _IncubationPointAttr.DeserializeLengthDelimited(stream);
                    } else {
                        _IncubationPointAttr.DeserializeLengthDelimited(stream, instance.PointAttr);
                    }
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key_field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(key)), stream);
                if ((key_field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key_field);
            }
            // Catches a nested value that ended beyond this message's declared length.
            if ((stream.Position != limit)) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static CG_INCUBATION_CHANGE_POINTATTR DeserializeLength(System.IO.Stream stream, int length, CG_INCUBATION_CHANGE_POINTATTR instance) {
            // The limit comes from the caller-supplied length instead of a prefix.
            long limit = (stream.Position + length);
            int key;
            while ((stream.Position < limit)) {
                key = stream.ReadByte();
                if ((key == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                if ((key == 10)) {
                    if ((instance.PointAttr == null)) {
                        instance.PointAttr = _IncubationPointAttr.DeserializeLengthDelimited(stream);
                    } else {
                        _IncubationPointAttr.DeserializeLengthDelimited(stream, instance.PointAttr);
                    }
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key_field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(key)), stream);
                if ((key_field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key_field);
            }
            if ((stream.Position != limit)) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        /// <summary>
        /// PointAttr is required. A null value throws before any byte is written, so the stream is
        /// left unchanged.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_INCUBATION_CHANGE_POINTATTR instance) {
            if ((instance.PointAttr == null)) {
                throw new System.ArgumentNullException("PointAttr", "Required by proto specification.");
            }
            stream.WriteByte(10);
            // The nested message is serialized into a scratch stream first because its size must
            // be written before it.
            using (System.IO.MemoryStream data_stream = new System.IO.MemoryStream()) {
                _IncubationPointAttr.Serialize(data_stream, instance.PointAttr);
                // Example: if the nested message takes 5 bytes, the output is 10, 05, then those 5
                // bytes.
                uint data_size = ((uint)(data_stream.Length));
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, data_size);
                // GetBuffer returns the internal array, which can be larger than the data, so only
                // the first data_size bytes are copied.
                stream.Write(data_stream.GetBuffer(), 0, ((int)(data_size)));
            }
        }
        /// <summary>
        /// Throws like Serialize when PointAttr is null.
        /// </summary>
        public static byte[] SerializeToBytes(CG_INCUBATION_CHANGE_POINTATTR instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// Adds an outer length prefix around a body that already contains the nested field's own
        /// prefix.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_INCUBATION_CHANGE_POINTATTR instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// True after assignment through the PointAttr setter, including the assignment made during
        /// decoding.
        /// </summary>
        public bool has_PointAttr {
            get {
                return this.m_isHave_PointAttr;
            }
        }
        public _IncubationPointAttr PointAttr {
            get {
                return this.m_PointAttr;
            }
            set {
                this.m_PointAttr = value;
                this.m_isHave_PointAttr = true;
            }
        }
    }
}
