/*
 * Carries an int count and a list of ulong values, encoded as protobuf field 1 (a varint) and
 * field 2 (one varint per element). The three reading loops share one dispatch: a single key byte
 * of 8 sets Count, 16 appends to YunSendToday, and any other key is parsed in full and its value
 * skipped. They differ only in where they stop, as in the other messages. Serialize always writes
 * Count and then each list element, and SerializeToBytes and SerializeLengthDelimited build on it.
 * Each setter also raises a has_ flag.
 */
namespace ProtobufPacket {
    using System;
    using System.Collections.Generic;
    
    
    [System.Serializable()]
    public class GC_AUGUR_YUN_PRESENT_COUNT_UPDATE {
        /// <summary>
        /// Only the Count setter sets this flag. It stays false on a new instance until field 1 is
        /// read or Count is assigned.
        /// </summary>
        private bool m_isHave_Count;
        private int m_Count;
        private bool m_isHave_YunSendToday;
        /// <summary>
        /// Starts as an empty list, so a new instance serializes with no field 2 entries. The
        /// setter can replace it with null.
        /// </summary>
        private List<ulong> m_YunSendToday = new List<ulong>();
        
        public GC_AUGUR_YUN_PRESENT_COUNT_UPDATE() {
        }
        
        public static GC_AUGUR_YUN_PRESENT_COUNT_UPDATE Deserialize(System.IO.Stream stream) {
            GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance = new GC_AUGUR_YUN_PRESENT_COUNT_UPDATE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_AUGUR_YUN_PRESENT_COUNT_UPDATE DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance = new GC_AUGUR_YUN_PRESENT_COUNT_UPDATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_AUGUR_YUN_PRESENT_COUNT_UPDATE DeserializeLength(System.IO.Stream stream, int length) {
            GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance = new GC_AUGUR_YUN_PRESENT_COUNT_UPDATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_AUGUR_YUN_PRESENT_COUNT_UPDATE Deserialize(byte[] buffer) {
            GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance = new GC_AUGUR_YUN_PRESENT_COUNT_UPDATE();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_AUGUR_YUN_PRESENT_COUNT_UPDATE Deserialize(byte[] buffer, GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance. On an instance that was already used, old list elements stay
        /// and new ones are appended, while a later field 1 value replaces Count. Reads to the end
        /// of the stream.
        /// </summary>
        public static GC_AUGUR_YUN_PRESENT_COUNT_UPDATE Deserialize(System.IO.Stream stream, GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance) {
            // A null list is replaced before any append can fail. Because this goes through the
            // setter, it also raises has_YunSendToday.
            if ((instance.YunSendToday == null)) {
                instance.YunSendToday = new List<ulong>();
            }
            for (; ; ) {
                int num1 = stream.ReadByte();
                if (num1 == -1) {
                    break;
                }
                switch (num1) {
                    // Key byte 8 is field 1 with varint wire type (1 << 3 | 0). The varint is read
                    // as 64 bits and cast to int. A negative Count, written by Serialize as a
                    // 64-bit value such as 18446744073709551615 for -1, therefore comes back as
                    // -1.
                    case 8:
                        {
                            instance.Count = ((int) (SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                    // Key byte 16 is field 2 with varint wire type. Each occurrence adds one
                    // element, so the list keeps wire order and keeps duplicates.
                    case 16:
                        {
                            instance.YunSendToday.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                }
                // Reached for every other first byte. This includes multi-byte keys and a packed
                // field 2 (key byte 18), all of which are skipped as unknown fields.
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte) num1), stream);
                if ((key1.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            return instance;
        }
        
        public static GC_AUGUR_YUN_PRESENT_COUNT_UPDATE DeserializeLengthDelimited(System.IO.Stream stream, GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance) {
            if ((instance.YunSendToday == null)) {
                instance.YunSendToday = new List<ulong>();
            }
            // Adds the position after the prefix to the body length to get the end offset. For
            // example, bytes 04 08 05 10 07 read from offset 0 give an end of 5, with Count 5 and
            // one element 7.
            long num1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num1 += stream.Position;
            for (; ; ) {
                // Reaching the end exactly finishes the read. Overshooting it inside a skipped
                // value throws.
                if ((stream.Position >= num1)) {
                    if ((stream.Position == num1)) {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2) {
                    case 8:
                        {
                            instance.Count = ((int) (SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                    case 16:
                        {
                            instance.YunSendToday.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                }
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte) num2), stream);
                if ((key1.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            return instance;
        }
        
        public static GC_AUGUR_YUN_PRESENT_COUNT_UPDATE DeserializeLength(System.IO.Stream stream, int length, GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance) {
            if ((instance.YunSendToday == null)) {
                instance.YunSendToday = new List<ulong>();
            }
            // The caller gives the body length and no prefix is read. With length 0 the list is
            // only null-checked and Count stays as it was.
            long num1 = (stream.Position + length);
            for (; ; ) {
                if ((stream.Position >= num1)) {
                    if ((stream.Position == num1)) {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2) {
                    case 8:
                        {
                            instance.Count = ((int) (SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                    case 16:
                        {
                            instance.YunSendToday.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                }
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte) num2), stream);
                if ((key1.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            return instance;
        }
        
        public static void Serialize(System.IO.Stream stream, GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance) {
            // Field 1 is written even when has_Count is false, so a new instance serializes as 08
            // 00.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong) (instance.Count)));
            if ((instance.YunSendToday != null)) {
                // Each element gets its own key 16 instead of one packed block. For example, Count
                // 5 with YunSendToday [7, 300] gives 08 05 10 07 10 AC 02.
                for (int i1 = 0; (i1 < instance.YunSendToday.Count); i1 = (i1 + 1)) {
                    stream.WriteByte(16);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.YunSendToday[i1]);
                }
            }
        }
        
        public static byte[] SerializeToBytes(GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_AUGUR_YUN_PRESENT_COUNT_UPDATE instance) {
            byte[] buffer = SerializeToBytes(instance);
            // The prefix counts the body bytes. For the example above it is 07, written before the
            // seven body bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) (buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_Count {
            get {
                return this.m_isHave_Count;
            }
        }
        
        public int Count {
            get {
                return this.m_Count;
            }
            set {
                this.m_Count = value;
                // Any assignment marks the field present, even 0, which is also the value
                // Serialize writes when nothing was set.
                this.m_isHave_Count = true;
            }
        }
        
        public bool has_YunSendToday {
            get {
                return this.m_isHave_YunSendToday;
            }
        }
        
        public List<ulong> YunSendToday {
            get {
                return this.m_YunSendToday;
            }
            set {
                // has_YunSendToday tracks only this setter. Adding elements through the getter
                // leaves the flag unchanged.
                this.m_YunSendToday = value;
                this.m_isHave_YunSendToday = true;
            }
        }
    }
}
