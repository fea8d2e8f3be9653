/*
 * Carries a RESULT code and an optional nested _DBRelation, and converts them to and from protocol
 * buffer bytes. The result is field 1, a varint behind key byte 8. The info is field 8, a
 * length-delimited message behind key byte 66. Every read mode first assigns SUCCESS to result; a
 * result in the stream then replaces it, and each info block is handed to _DBRelation's
 * length-delimited reader. Writing leaves out a result whose numeric value is 0 and leaves out a
 * null info.
 */
namespace ProtobufPacket {
    
    
    /// <summary>GC增加黑名单</summary>
    [global::System.Serializable()]
    public class GC_ADDBLACKLIST {
        
        #region static Methods
        /// <summary>
        /// Reads to the end of the stream; has_result always comes back true because of the SUCCESS
        /// assigned before reading.
        /// </summary>
        public static GC_ADDBLACKLIST Deserialize(global::System.IO.Stream stream) {
            GC_ADDBLACKLIST instance = new GC_ADDBLACKLIST();
            global::ProtobufPacket.GC_ADDBLACKLIST.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects the uint32 byte count that SerializeLengthDelimited writes in front of the body.
        /// </summary>
        public static GC_ADDBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_ADDBLACKLIST instance = new GC_ADDBLACKLIST();
            ProtobufPacket.GC_ADDBLACKLIST.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Same as the length-delimited mode, except the caller passes the byte count instead of
        /// the stream holding it.
        /// </summary>
        public static GC_ADDBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_ADDBLACKLIST instance = new GC_ADDBLACKLIST();
            ProtobufPacket.GC_ADDBLACKLIST.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// An empty array gives result SUCCESS and info null.
        /// </summary>
        public static GC_ADDBLACKLIST Deserialize(byte[] buffer) {
            ProtobufPacket.GC_ADDBLACKLIST instance = new ProtobufPacket.GC_ADDBLACKLIST();
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.GC_ADDBLACKLIST.Deserialize(stream, instance);
            }
            return instance;
        }
        
        public static GC_ADDBLACKLIST Deserialize(byte[] buffer, GC_ADDBLACKLIST instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
                return ProtobufPacket.GC_ADDBLACKLIST.Deserialize(stream, instance);
            }
        }
        
        /// <summary>
        /// Fills the given instance. Result is reset to SUCCESS first, but an existing info is kept
        /// and receives any info block read.
        /// </summary>
        public static GC_ADDBLACKLIST Deserialize(global::System.IO.Stream stream, GC_ADDBLACKLIST instance) {
            // Assigning through the setter marks has_result true even when the stream has no field
            // 1.
            instance.result = ProtobufPacket.RESULT.SUCCESS;
            for (; ; ) {
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    break;
                }

                switch (keyByte) {
                    case 8:
                        // The varint is read as 64 bits and cast to RESULT unchecked, so a number
                        // outside the enum's members still becomes a RESULT value.
                        instance.result = ((ProtobufPacket.RESULT)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    
                    // 66 is (field 8 << 3) | wire type 2: a byte count followed by that many bytes
                    // of one _DBRelation.
                    case 66:
                        // With no info yet a new _DBRelation is built; otherwise the block is read
                        // into the existing object rather than replacing it.
                        if ((instance.info == null)) {
                            instance.info = global::ProtobufPacket._DBRelation.DeserializeLengthDelimited(stream);
                        } else {
                            global::ProtobufPacket._DBRelation.DeserializeLengthDelimited(stream, instance.info);
                        }
                        continue;
                }

                // Other bytes begin a possibly multi-byte key that ReadKey completes from the byte
                // already read.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint fieldId = key.Field;
                // Field 0 never occurs in a valid message, so it signals a stream out of step.
                if ((fieldId == 0)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }

                // Fields this message does not know are skipped by their wire type.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_ADDBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ADDBLACKLIST instance) {
            instance.result = ProtobufPacket.RESULT.SUCCESS;
            // The limit counts from the position just after the uint32 prefix. A prefix of 10
            // ending at position 2 gives a limit of 12.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while ((stream.Position < limit)) {
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte) {
                    case 8:
                        instance.result = ((ProtobufPacket.RESULT)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    
                    case 66:
                        if ((instance.info == null)) {
                            instance.info = global::ProtobufPacket._DBRelation.DeserializeLengthDelimited(stream);
                        } else {
                            global::ProtobufPacket._DBRelation.DeserializeLengthDelimited(stream, instance.info);
                        }
                        continue;
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint fieldId = key.Field;
                if ((fieldId == 0)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }

                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Catches a field that ended past the declared length, for example a nested info whose
            // own length crossed it.
            if ((stream.Position != limit)) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
        public static GC_ADDBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_ADDBLACKLIST instance) {
            instance.result = ProtobufPacket.RESULT.SUCCESS;
            // The length comes from the caller; if fewer bytes remain in the stream, ReadByte
            // returns -1 and EndOfStreamException is thrown.
            long limit = (stream.Position + length);
            while ((stream.Position < limit)) {
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte) {
                    case 8:
                        instance.result = ((ProtobufPacket.RESULT)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    
                    case 66:
                        if ((instance.info == null)) {
                            instance.info = global::ProtobufPacket._DBRelation.DeserializeLengthDelimited(stream);
                        } else {
                            global::ProtobufPacket._DBRelation.DeserializeLengthDelimited(stream, instance.info);
                        }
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
        /// A zero result is left off the wire; readers then see the SUCCESS default instead.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_ADDBLACKLIST instance) {
            if ((((int)(instance.result)) != 0)) {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.result)));
            }
            // The nested message goes to its own MemoryStream first because its byte count has to
            // be written before its bytes.
            if ((instance.info != null)) {
                stream.WriteByte(66);
                using (global::System.IO.MemoryStream info_stream = new global::System.IO.MemoryStream()) {
                    global::ProtobufPacket._DBRelation.Serialize(info_stream, instance.info);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(info_stream.Length)));
                    // GetBuffer can be longer than the data written, so only Length bytes are
                    // copied.
                    stream.Write(info_stream.GetBuffer(), 0, ((int)(info_stream.Length)));
                }
            }
        }
        
        /// <summary>
        /// Returns the body alone, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_ADDBLACKLIST instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
                ProtobufPacket.GC_ADDBLACKLIST.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        /// <summary>
        /// Builds the body first to learn its length, then writes the uint32 count followed by the
        /// body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ADDBLACKLIST instance) {
            byte[] buffer = ProtobufPacket.GC_ADDBLACKLIST.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        #region Property
        /// <summary>
        /// True after any read, since each read mode assigns result before looking at the stream.
        /// </summary>
        private bool m_isHave_result;
        
        private ProtobufPacket.RESULT m_result;
        
        public bool has_result {
            get {
                return m_isHave_result;
            }
        }
        
        /// <summary>
        ///* 结果 </summary>
        public ProtobufPacket.RESULT result {
            get {
                return m_result;
            }
            
            set {
                m_result = value;
                m_isHave_result = true;
            }
        }
        
        /// <summary>
        /// Becomes true only through the info setter, including when info is set to null, and is
        /// never cleared.
        /// </summary>
        private bool m_isHave_info;
        
        private global::ProtobufPacket._DBRelation m_info;
        
        public bool has_info {
            get {
                return m_isHave_info;
            }
        }
        
        /// <summary>
        ///* 玩家信息 </summary>
        public global::ProtobufPacket._DBRelation info {
            // Null until assigned or until a field 8 block is read.
            get {
                return m_info;
            }
            
            set {
                m_info = value;
                m_isHave_info = true;
            }
        }
        #endregion
    }
}
