/*
 * Carries an int score and a list of bools, encoded as protobuf field 1 (a varint) and field 2
 * (one bool varint per element). The three readers share one dispatch: a single key byte of 8 sets
 * Score, 16 appends to RankPrizeGet, and any other key is skipped after being parsed. They stop at
 * the end of the stream, at a varint length prefix, or after a given length. Serialize always
 * writes Score, then each bool with its own key. The setters raise the matching has_ flags.
 */
namespace ProtobufPacket {
    using System;
    using System.Collections.Generic;
    
    
    [System.Serializable()]
    public class GC_MELEE_STATE {
        /// <summary>
        /// Set only through the Score setter. Reading field 1 uses that setter, so the flag is true
        /// afterwards.
        /// </summary>
        private bool m_isHave_Score;
        private int m_Score;
        private bool m_isHave_RankPrizeGet;
        /// <summary>
        /// Begins empty, so a new instance sends no field 2 entries. Assigning null through the
        /// setter is allowed and is handled by both the readers and Serialize.
        /// </summary>
        private List<bool> m_RankPrizeGet = new List<bool>();
        
        public GC_MELEE_STATE() {
        }
        
        public static GC_MELEE_STATE Deserialize(System.IO.Stream stream) {
            GC_MELEE_STATE instance = new GC_MELEE_STATE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_MELEE_STATE DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_MELEE_STATE instance = new GC_MELEE_STATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_MELEE_STATE DeserializeLength(System.IO.Stream stream, int length) {
            GC_MELEE_STATE instance = new GC_MELEE_STATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_MELEE_STATE Deserialize(byte[] buffer) {
            GC_MELEE_STATE instance = new GC_MELEE_STATE();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_MELEE_STATE Deserialize(byte[] buffer, GC_MELEE_STATE instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Appends to whatever list the instance already holds, so reusing an instance mixes old
        /// and new entries. A repeated field 1 overwrites Score.
        /// </summary>
        public static GC_MELEE_STATE Deserialize(System.IO.Stream stream, GC_MELEE_STATE instance) {
            // Replacing a null list goes through the setter and raises has_RankPrizeGet. An
            // existing list leaves the flag untouched.
            if ((instance.RankPrizeGet == null)) {
                instance.RankPrizeGet = new List<bool>();
            }
            for (; ; ) {
                int num1 = stream.ReadByte();
                if (num1 == -1) {
                    break;
                }
                switch (num1) {
                    // Key byte 8 is field 1 with varint wire type. The 64-bit read is cast to int,
                    // so a negative Score written as a 64-bit value round-trips. For example, -2
                    // is sent as 18446744073709551614 and read back as -2.
                    case 8:
                        {
                            instance.Score = ((int) (SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                    // Key byte 16 is field 2 with varint wire type. Each occurrence appends one
                    // bool, keeping wire order.
                    case 16:
                        {
                            instance.RankPrizeGet.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                            continue;
                        }
                }
                // Takes all other first bytes, including a packed field 2 (key byte 18) and
                // multi-byte keys, and skips their values.
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte) num1), stream);
                if ((key1.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            return instance;
        }
        
        public static GC_MELEE_STATE DeserializeLengthDelimited(System.IO.Stream stream, GC_MELEE_STATE instance) {
            if ((instance.RankPrizeGet == null)) {
                instance.RankPrizeGet = new List<bool>();
            }
            // The end offset is the prefix value plus the position after it. For example, 06 08 03
            // 10 01 10 00 from offset 0 ends at 7, giving Score 3 and [true, false].
            long num1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num1 += stream.Position;
            for (; ; ) {
                // A skipped value crossing the end throws. Stopping exactly on it finishes the
                // read.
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
                            instance.Score = ((int) (SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                    case 16:
                        {
                            instance.RankPrizeGet.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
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
        
        public static GC_MELEE_STATE DeserializeLength(System.IO.Stream stream, int length, GC_MELEE_STATE instance) {
            if ((instance.RankPrizeGet == null)) {
                instance.RankPrizeGet = new List<bool>();
            }
            // The length is supplied by the caller with no prefix. The stream has to report
            // Position.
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
                            instance.Score = ((int) (SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                    case 16:
                        {
                            instance.RankPrizeGet.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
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
        
        public static void Serialize(System.IO.Stream stream, GC_MELEE_STATE instance) {
            // Score is always written, even when has_Score is false, so a new instance becomes 08
            // 00.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong) (instance.Score)));
            if ((instance.RankPrizeGet != null)) {
                // Writes one key per element instead of a packed block. For example, Score 3 with
                // [true, false] gives 08 03 10 01 10 00.
                for (int i1 = 0; (i1 < instance.RankPrizeGet.Count); i1 = (i1 + 1)) {
                    stream.WriteByte(16);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.RankPrizeGet[i1]);
                }
            }
        }
        
        public static byte[] SerializeToBytes(GC_MELEE_STATE instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_MELEE_STATE instance) {
            byte[] buffer = SerializeToBytes(instance);
            // For that example the body is six bytes, so the prefix is 06.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) (buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_Score {
            get {
                return this.m_isHave_Score;
            }
        }
        
        public int Score {
            get {
                return this.m_Score;
            }
            set {
                // Any assignment marks Score present, including 0.
                this.m_Score = value;
                this.m_isHave_Score = true;
            }
        }
        
        public bool has_RankPrizeGet {
            get {
                return this.m_isHave_RankPrizeGet;
            }
        }
        
        public List<bool> RankPrizeGet {
            get {
                return this.m_RankPrizeGet;
            }
            set {
                // Only this setter changes has_RankPrizeGet. Calling Add on the list through the
                // getter does not change it.
                this.m_RankPrizeGet = value;
                this.m_isHave_RankPrizeGet = true;
            }
        }
    }
}
