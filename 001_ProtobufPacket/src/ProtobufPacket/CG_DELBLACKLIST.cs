/*
 * Holds one unsigned 64-bit guid and converts it to and from protocol buffer bytes. On the wire
 * the guid is field 1, a varint behind the single key byte 8. The static readers come in three
 * modes: read to the end of the stream, read a uint32 length prefix and stop after that many
 * bytes, or stop after a length the caller passes. Each mode fills an instance through the guid
 * setter. Serialize always emits the guid, and SerializeLengthDelimited puts the body's byte count
 * in front so DeserializeLengthDelimited can read it back.
 */
namespace ProtobufPacket {
    
    
    /// <summary>CG删除黑名单</summary>
    [global::System.Serializable()]
    public class CG_DELBLACKLIST {
        
        #region static Methods
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message and nothing after it;
        /// if field 1 never appears, the fresh instance keeps has_guid false and guid 0.
        /// </summary>
        public static CG_DELBLACKLIST Deserialize(global::System.IO.Stream stream) {
            CG_DELBLACKLIST instance = new CG_DELBLACKLIST();
            global::ProtobufPacket.CG_DELBLACKLIST.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a uint32 byte count first, as SerializeLengthDelimited writes it, and consumes
        /// exactly that many bytes after it.
        /// </summary>
        public static CG_DELBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_DELBLACKLIST instance = new CG_DELBLACKLIST();
            ProtobufPacket.CG_DELBLACKLIST.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the byte count that the length-delimited mode would otherwise read
        /// from the stream.
        /// </summary>
        public static CG_DELBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length) {
            CG_DELBLACKLIST instance = new CG_DELBLACKLIST();
            ProtobufPacket.CG_DELBLACKLIST.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the array in a MemoryStream and reads it to its end; an empty array yields an
        /// instance with has_guid false.
        /// </summary>
        public static CG_DELBLACKLIST Deserialize(byte[] buffer) {
            ProtobufPacket.CG_DELBLACKLIST instance = new ProtobufPacket.CG_DELBLACKLIST();
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.CG_DELBLACKLIST.Deserialize(stream, instance);
            }
            return instance;
        }
        
        public static CG_DELBLACKLIST Deserialize(byte[] buffer, CG_DELBLACKLIST instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
                return ProtobufPacket.CG_DELBLACKLIST.Deserialize(stream, instance);
            }
        }
        
        /// <summary>
        /// Fills the given instance rather than a new one; each field 1 found overwrites guid, so
        /// with duplicates the last value wins.
        /// </summary>
        public static CG_DELBLACKLIST Deserialize(global::System.IO.Stream stream, CG_DELBLACKLIST instance) {
            for (; ; ) {
                // -1 means end of stream, which is the normal way out of this loop.
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    break;
                }

                switch (keyByte) {
                    // 8 is the key (field 1 << 3) | wire type 0, a varint; a one-byte key can be
                    // matched before any multi-byte key parsing.
                    case 8:
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                // Any other byte starts a key that may span more bytes; ReadKey finishes decoding
                // it from the byte already taken.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint fieldId = key.Field;
                if ((fieldId == 0)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }

                // Fields this message does not know are passed over by their wire type instead of
                // failing the read.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CG_DELBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DELBLACKLIST instance) {
            // The limit is the prefix plus the position just after the prefix. For a prefix of 5
            // read from position 0, the position is 1 and the limit is 6.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while ((stream.Position < limit)) {
                int keyByte = stream.ReadByte();
                // Running out of bytes inside the declared length is an error here, unlike in the
                // read-to-end mode.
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
            // A value that ran over the limit leaves the position past it; this is reported rather
            // than returning a partly read message.
            if ((stream.Position != limit)) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
        public static CG_DELBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length, CG_DELBLACKLIST instance) {
            // Needs a stream that reports Position; the message spans length bytes from where the
            // stream stands now.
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
        /// Writes key 8 and the varint guid every time, so an unset guid goes out as 0 and reads
        /// back with has_guid true.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_DELBLACKLIST instance) {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
        }
        
        /// <summary>
        /// Collects the plain encoding in memory; the returned array carries no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CG_DELBLACKLIST instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
                ProtobufPacket.CG_DELBLACKLIST.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        /// <summary>
        /// The body is built first so its length is known before the uint32 prefix is written.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DELBLACKLIST instance) {
            byte[] buffer = ProtobufPacket.CG_DELBLACKLIST.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        #region Property
        /// <summary>
        /// Only the guid setter changes this flag; nothing sets it back to false.
        /// </summary>
        private bool m_isHave_guid;
        
        private ulong m_guid;
        
        /// <summary>
        /// True once guid has been assigned, whether by code or by a field 1 read from a stream.
        /// </summary>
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
