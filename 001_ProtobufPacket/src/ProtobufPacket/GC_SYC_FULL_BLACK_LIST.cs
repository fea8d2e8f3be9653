/*
 * Carries a list of _DBRelation entries and converts it to and from protocol buffer bytes. Each
 * entry is one field 8 block: key byte 66, a uint32 length, then the entry's own encoding. Every
 * read mode makes sure infos is a list and then appends one entry per block, so reading into an
 * instance that already holds entries adds to them. Serialize writes one block per entry in list
 * order, and SerializeLengthDelimited puts the whole body's byte count in front.
 */
namespace ProtobufPacket {
    
    
    /// <summary>GS同步黑名单</summary>
    [global::System.Serializable()]
    public class GC_SYC_FULL_BLACK_LIST {
        
        #region static Methods
        /// <summary>
        /// A stream with no field 8 blocks gives an empty list.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST Deserialize(global::System.IO.Stream stream) {
            GC_SYC_FULL_BLACK_LIST instance = new GC_SYC_FULL_BLACK_LIST();
            global::ProtobufPacket.GC_SYC_FULL_BLACK_LIST.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a uint32 byte count, then that many bytes of blocks.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_SYC_FULL_BLACK_LIST instance = new GC_SYC_FULL_BLACK_LIST();
            ProtobufPacket.GC_SYC_FULL_BLACK_LIST.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller gives the byte count that the length-delimited mode would read from the
        /// stream.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_SYC_FULL_BLACK_LIST instance = new GC_SYC_FULL_BLACK_LIST();
            ProtobufPacket.GC_SYC_FULL_BLACK_LIST.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// An empty array yields an instance with an empty list.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST Deserialize(byte[] buffer) {
            ProtobufPacket.GC_SYC_FULL_BLACK_LIST instance = new ProtobufPacket.GC_SYC_FULL_BLACK_LIST();
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.GC_SYC_FULL_BLACK_LIST.Deserialize(stream, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Entries from the array are appended to whatever the given instance already holds.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST Deserialize(byte[] buffer, GC_SYC_FULL_BLACK_LIST instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
                return ProtobufPacket.GC_SYC_FULL_BLACK_LIST.Deserialize(stream, instance);
            }
        }
        
        /// <summary>
        /// Appends to the given instance's list; it does not clear existing entries.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST Deserialize(global::System.IO.Stream stream, GC_SYC_FULL_BLACK_LIST instance) {
            // The list is created here only when a caller has set infos to null, since a new
            // instance already has an empty one.
            if ((instance.infos == null)) {
                instance.infos = new global::System.Collections.Generic.List<global::ProtobufPacket._DBRelation>();
            }
            for (; ; ) {
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    break;
                }

                switch (keyByte) {
                    // 66 is (field 8 << 3) | wire type 2, a length-delimited block holding one
                    // _DBRelation.
                    case 66:
                        // Each block becomes a new _DBRelation added at the end, so stream order
                        // is kept and repeated entries stay separate.
                        instance.infos.Add(global::ProtobufPacket._DBRelation.DeserializeLengthDelimited(stream));
                        continue;
                }

                // Any other byte starts a key that ReadKey completes; its field number is checked
                // before skipping.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint fieldId = key.Field;
                if ((fieldId == 0)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }

                // Unknown fields are skipped by wire type rather than rejected.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_SYC_FULL_BLACK_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYC_FULL_BLACK_LIST instance) {
            if ((instance.infos == null)) {
                instance.infos = new global::System.Collections.Generic.List<global::ProtobufPacket._DBRelation>();
            }
            // The limit is the prefix value added to the position just after the prefix.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while ((stream.Position < limit)) {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit is an error in this mode.
                if ((keyByte == -1)) {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte) {
                    case 66:
                        instance.infos.Add(global::ProtobufPacket._DBRelation.DeserializeLengthDelimited(stream));
                        continue;
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint fieldId = key.Field;
                if ((fieldId == 0)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }

                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A block whose length carries it past the limit leaves the position beyond it, which
            // throws here.
            if ((stream.Position != limit)) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
        public static GC_SYC_FULL_BLACK_LIST DeserializeLength(global::System.IO.Stream stream, int length, GC_SYC_FULL_BLACK_LIST instance) {
            if ((instance.infos == null)) {
                instance.infos = new global::System.Collections.Generic.List<global::ProtobufPacket._DBRelation>();
            }
            // length counts from the current position; the stream must report Position.
            long limit = (stream.Position + length);
            while ((stream.Position < limit)) {
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte) {
                    case 66:
                        instance.infos.Add(global::ProtobufPacket._DBRelation.DeserializeLengthDelimited(stream));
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
        /// A null list is skipped, so it writes the same nothing as an empty one.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_SYC_FULL_BLACK_LIST instance) {
            if ((instance.infos != null)) {
                foreach (global::ProtobufPacket._DBRelation instanceinfos in instance.infos) {
                    stream.WriteByte(66);
                    // Each entry is encoded into its own MemoryStream so its length can be written
                    // before its bytes; only Length bytes of GetBuffer are copied, since the
                    // buffer can be larger.
                    using (global::System.IO.MemoryStream instanceinfos_stream = new global::System.IO.MemoryStream()) {
                        global::ProtobufPacket._DBRelation.Serialize(instanceinfos_stream, instanceinfos);
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(instanceinfos_stream.Length)));
                        stream.Write(instanceinfos_stream.GetBuffer(), 0, ((int)(instanceinfos_stream.Length)));
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the body without a length prefix; with no entries it is an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYC_FULL_BLACK_LIST instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
                ProtobufPacket.GC_SYC_FULL_BLACK_LIST.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        /// <summary>
        /// The body is built in full first, because its byte count is written ahead of it as a
        /// uint32.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYC_FULL_BLACK_LIST instance) {
            byte[] buffer = ProtobufPacket.GC_SYC_FULL_BLACK_LIST.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        #region Property
        /// <summary>
        /// Set only by the infos setter. The read modes call that setter only when infos was null,
        /// so for a new instance it stays false even after entries are read.
        /// </summary>
        private bool m_isHave_infos;
        
        /// <summary>
        /// Starts as an empty list, so infos is not null on a new instance unless a caller sets it
        /// to null.
        /// </summary>
        private global::System.Collections.Generic.List<global::ProtobufPacket._DBRelation> m_infos = new global::System.Collections.Generic.List<global::ProtobufPacket._DBRelation>();
        
        public bool has_infos {
            get {
                return m_isHave_infos;
            }
        }
        
        /// <summary>
        /// The getter returns the live list, so entries added through it are written by the next
        /// Serialize.
        /// </summary>
        public global::System.Collections.Generic.List<global::ProtobufPacket._DBRelation> infos {
            get {
                return m_infos;
            }
            
            set {
                m_infos = value;
                m_isHave_infos = true;
            }
        }
        #endregion
    }
}
