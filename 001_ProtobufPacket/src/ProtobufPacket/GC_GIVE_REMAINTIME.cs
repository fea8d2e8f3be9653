/*
 * Carries one unsigned 64-bit value as protobuf field 1 in varint form. The three readers share
 * the same dispatch: a single key byte of 8 stores RemainTime, and any other key is parsed and its
 * value skipped. They stop at the end of the stream, at the end given by a varint length prefix,
 * or after a length the caller gives. Serialize always writes the field, and the byte-array and
 * length-delimited writers wrap it.
 */
namespace ProtobufPacket {
    using System;
    
    
    [System.Serializable()]
    public class GC_GIVE_REMAINTIME {
        /// <summary>
        /// Raised only by the RemainTime setter, so it is true once field 1 has been read or the
        /// property assigned.
        /// </summary>
        private bool m_isHave_RemainTime;
        private ulong m_RemainTime;
        
        public GC_GIVE_REMAINTIME() {
        }
        
        public static GC_GIVE_REMAINTIME Deserialize(System.IO.Stream stream) {
            GC_GIVE_REMAINTIME instance = new GC_GIVE_REMAINTIME();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_GIVE_REMAINTIME DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_GIVE_REMAINTIME instance = new GC_GIVE_REMAINTIME();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_GIVE_REMAINTIME DeserializeLength(System.IO.Stream stream, int length) {
            GC_GIVE_REMAINTIME instance = new GC_GIVE_REMAINTIME();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_GIVE_REMAINTIME Deserialize(byte[] buffer) {
            GC_GIVE_REMAINTIME instance = new GC_GIVE_REMAINTIME();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_GIVE_REMAINTIME Deserialize(byte[] buffer, GC_GIVE_REMAINTIME instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Reads to the end of the stream, so nothing may follow the message. If field 1 appears
        /// more than once, the last value wins.
        /// </summary>
        public static GC_GIVE_REMAINTIME Deserialize(System.IO.Stream stream, GC_GIVE_REMAINTIME instance) {
            for (; ; ) {
                int num1 = stream.ReadByte();
                if (num1 == -1) {
                    break;
                }
                switch (num1) {
                    case 8:
                        {
                            instance.RemainTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
                // Handles any key byte other than 8, including keys that take more than one byte.
                // Their values are skipped.
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte) num1), stream);
                if ((key1.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            return instance;
        }
        
        public static GC_GIVE_REMAINTIME DeserializeLengthDelimited(System.IO.Stream stream, GC_GIVE_REMAINTIME instance) {
            // The end offset is the body length plus the position after the prefix. For example,
            // 03 08 96 01 at offset 0 gives an end of 4 and RemainTime 150.
            long num1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num1 += stream.Position;
            for (; ; ) {
                // A value that crosses the end throws, and an exact stop ends the loop.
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
                            instance.RemainTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        
        public static GC_GIVE_REMAINTIME DeserializeLength(System.IO.Stream stream, int length, GC_GIVE_REMAINTIME instance) {
            // The caller gives the body length and no prefix is read. The stream must report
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
                            instance.RemainTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        
        public static void Serialize(System.IO.Stream stream, GC_GIVE_REMAINTIME instance) {
            // Written even when has_RemainTime is false. For example, RemainTime 150 gives 08 96
            // 01: the varint holds the low seven bits 0x16 with the continuation bit set (0x96),
            // then 1.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.RemainTime);
        }
        
        public static byte[] SerializeToBytes(GC_GIVE_REMAINTIME instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GIVE_REMAINTIME instance) {
            byte[] buffer = SerializeToBytes(instance);
            // For the 150 example the body is three bytes, so the prefix is 03.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) (buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_RemainTime {
            get {
                return this.m_isHave_RemainTime;
            }
        }
        
        public ulong RemainTime {
            get {
                return this.m_RemainTime;
            }
            set {
                // Setting 0 still marks the field present.
                this.m_RemainTime = value;
                this.m_isHave_RemainTime = true;
            }
        }
    }
}
