/*
 * Holds one unsigned 64-bit guid and turns it into protocol buffer bytes and back, as field 1 with
 * key byte 8 and a varint value. Three reading modes share one loop: stop at end of stream, stop
 * at a uint32 length read from the stream, or stop at a length passed in. Every field 1 goes
 * through the guid setter, which also marks has_guid. Serialize writes the guid unconditionally,
 * and the length-delimited writer and reader agree on a uint32 byte count ahead of the body.
 */
namespace ProtobufPacket {
    
    
    /// <summary>GC删除黑名单</summary>
    [global::System.Serializable()]
    public class GC_DELBLACKLIST {
        
        #region static Methods
        /// <summary>
        /// Consumes the whole rest of the stream, so nothing else may follow this message on it.
        /// </summary>
        public static GC_DELBLACKLIST Deserialize(global::System.IO.Stream stream) {
            GC_DELBLACKLIST instance = new GC_DELBLACKLIST();
            global::ProtobufPacket.GC_DELBLACKLIST.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Counterpart of SerializeLengthDelimited: reads the uint32 count, then exactly that many
        /// bytes.
        /// </summary>
        public static GC_DELBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_DELBLACKLIST instance = new GC_DELBLACKLIST();
            ProtobufPacket.GC_DELBLACKLIST.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For callers that already know the body length from elsewhere and have no prefix on the
        /// stream.
        /// </summary>
        public static GC_DELBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_DELBLACKLIST instance = new GC_DELBLACKLIST();
            ProtobufPacket.GC_DELBLACKLIST.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// An empty array is valid input and gives guid 0 with has_guid false.
        /// </summary>
        public static GC_DELBLACKLIST Deserialize(byte[] buffer) {
            ProtobufPacket.GC_DELBLACKLIST instance = new ProtobufPacket.GC_DELBLACKLIST();
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.GC_DELBLACKLIST.Deserialize(stream, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Reads the whole array into the instance given and returns that same instance.
        /// </summary>
        public static GC_DELBLACKLIST Deserialize(byte[] buffer, GC_DELBLACKLIST instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
                return ProtobufPacket.GC_DELBLACKLIST.Deserialize(stream, instance);
            }
        }
        
        /// <summary>
        /// Fills the given instance; a later field 1 overwrites an earlier one.
        /// </summary>
        public static GC_DELBLACKLIST Deserialize(global::System.IO.Stream stream, GC_DELBLACKLIST instance) {
            for (; ; ) {
                int keyByte = stream.ReadByte();
                // End of stream is the normal stop here, not an error.
                if ((keyByte == -1)) {
                    break;
                }

                switch (keyByte) {
                    // Key 8 = field 1, wire type 0 (varint); matched as a raw byte before full key
                    // decoding.
                    case 8:
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                // Bytes other than 8 start a key of one or more bytes, completed by ReadKey.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint fieldId = key.Field;
                // A field number of 0 cannot come from a valid encoder, so reading stops with an
                // exception.
                if ((fieldId == 0)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }

                // Unknown fields are skipped according to their wire type, so extra fields from a
                // newer sender are tolerated.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_DELBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DELBLACKLIST instance) {
            // Limit = prefix + position after the prefix; e.g. a prefix of 11 read from position 4
            // leaves position 5 and limit 16.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while ((stream.Position < limit)) {
                int keyByte = stream.ReadByte();
                // The stream ended before the declared length was used up.
                if ((keyByte == -1)) {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte) {
                    case 8:
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint fieldId = key.Field;
                if ((fieldId == 0)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }

                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A varint or skipped field can end beyond the limit; the mismatch is thrown instead
            // of being silently accepted.
            if ((stream.Position != limit)) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
        public static GC_DELBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_DELBLACKLIST instance) {
            // Relies on Position being available; length is counted from the current position.
            long limit = (stream.Position + length);
            while ((stream.Position < limit)) {
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte) {
                    case 8:
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint fieldId = key.Field;
                if ((fieldId == 0)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }

                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if ((stream.Position != limit)) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
        /// <summary>
        /// No has_guid check: the key and value are always written, with 0 when guid was never set.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_DELBLACKLIST instance) {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
        }
        
        /// <summary>
        /// Returns the encoding alone, with no length prefix in front.
        /// </summary>
        public static byte[] SerializeToBytes(GC_DELBLACKLIST instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
                ProtobufPacket.GC_DELBLACKLIST.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        /// <summary>
        /// The uint32 prefix needs the finished body's size, so the body is serialized first.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DELBLACKLIST instance) {
            byte[] buffer = ProtobufPacket.GC_DELBLACKLIST.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        #region Property
        /// <summary>
        /// Set by the guid setter and never cleared.
        /// </summary>
        private bool m_isHave_guid;
        
        private ulong m_guid;
        
        public bool has_guid {
            get {
                return m_isHave_guid;
            }
        }
        
        /// <summary>
        ///* 玩家id </summary>
        public ulong guid {
            get {
                return m_guid;
            }
            
            set {
                m_guid = value;
                m_isHave_guid = true;
            }
        }
        #endregion
    }
}
