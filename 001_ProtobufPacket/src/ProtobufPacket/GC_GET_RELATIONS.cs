/*
 * Encodes a reply with three repeated fields: booleans in State (field 5, key 40), 64-bit ids in
 * offlineGuids (field 7, key 56), and nested _DBRelation messages in infos (field 9, key 74,
 * length-delimited). Each deserialize loop first makes sure all three lists exist, then appends
 * one element per matching key, so each list keeps the order in which its elements arrive. The
 * loops differ only in how they find the end of the message. Serialize writes every element under
 * its own key, State first, then offlineGuids, then infos.
 */
namespace ProtobufPacket {
    using SilentOrbit.ProtocolBuffers;
    using scg = global::System.Collections.Generic;

    [global::System.Serializable]
    public class GC_GET_RELATIONS {
        /// <summary>
        /// The has flags turn true only through the setters; filling the default lists with Add
        /// leaves them false, and Serialize does not read them.
        /// </summary>
        private bool m_isHave_State;
        private bool m_isHave_offlineGuids;
        private bool m_isHave_infos;
        /// <summary>
        /// All three lists start empty, so a new instance serializes to zero bytes.
        /// </summary>
        private System.Collections.Generic.List<bool> m_State = new System.Collections.Generic.List<bool>();
        private System.Collections.Generic.List<ulong> m_offlineGuids = new System.Collections.Generic.List<ulong>();
        private System.Collections.Generic.List<_DBRelation> m_infos = new System.Collections.Generic.List<_DBRelation>();

        public GC_GET_RELATIONS() { }

        public static GC_GET_RELATIONS Deserialize(global::System.IO.Stream stream) {
            GC_GET_RELATIONS instance = new GC_GET_RELATIONS();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_GET_RELATIONS DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_GET_RELATIONS instance = new GC_GET_RELATIONS();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_GET_RELATIONS DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_GET_RELATIONS instance = new GC_GET_RELATIONS();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_GET_RELATIONS Deserialize(byte[] buffer) {
            GC_GET_RELATIONS instance = new GC_GET_RELATIONS();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Elements read from buffer are appended to whatever lists the given instance already
        /// holds.
        /// </summary>
        public static GC_GET_RELATIONS Deserialize(byte[] buffer, GC_GET_RELATIONS instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_GET_RELATIONS Deserialize(global::System.IO.Stream stream, GC_GET_RELATIONS instance) {
            // Restores any list a caller set to null, which also sets its has flag, so the Add
            // calls below never see null.
            if (instance.State == null)
                instance.State = new scg::List<bool>();
            if (instance.offlineGuids == null)
                instance.offlineGuids = new scg::List<ulong>();
            if (instance.infos == null)
                instance.infos = new scg::List<_DBRelation>();
            // Reads until ReadByte returns -1; the whole remaining stream is treated as one
            // message.
            while (true) {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num) {
                // Key 40 is field 5 with varint wire type (5 << 3 | 0); each occurrence adds one
                // bool.
                case 40:
                    instance.State.Add(ProtocolParser.ReadBool(stream));
                    continue;
                // Key 56 is field 7, varint (7 << 3 | 0); each occurrence adds one full 64-bit id.
                case 56:
                    instance.offlineGuids.Add(ProtocolParser.ReadUInt64(stream));
                    continue;
                // Key 74 is field 9, length-delimited (9 << 3 | 2); each entry carries its own
                // length prefix, read by _DBRelation.DeserializeLengthDelimited, and becomes a new
                // list element.
                case 74:
                    instance.infos.Add(_DBRelation.DeserializeLengthDelimited(stream));
                    continue;
                default:
                    // Keys for other fields, or for these fields with another wire type, are
                    // decoded and skipped without changing the lists.
                    SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
		  return instance;
        }
        public static GC_GET_RELATIONS DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GET_RELATIONS instance) {
            if (instance.State == null)
                instance.State = new scg::List<bool>();
            if (instance.offlineGuids == null)
                instance.offlineGuids = new scg::List<ulong>();
            if (instance.infos == null)
                instance.infos = new scg::List<_DBRelation>();
            // The varint prefix gives the body size; e.g. a prefix of 7 that ends at position 1
            // sets limit to 8.
            long limit = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true) {
                // Nested _DBRelation reads also advance Position, so an entry whose length runs
                // past limit is caught here as an overshoot and throws.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
					throw new global::System.IO.EndOfStreamException();
                switch (num) {
                case 40:
                    instance.State.Add(ProtocolParser.ReadBool(stream));
                    continue;
                case 56:
                    instance.offlineGuids.Add(ProtocolParser.ReadUInt64(stream));
                    continue;
                case 74:
                    instance.infos.Add(_DBRelation.DeserializeLengthDelimited(stream));
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        public static GC_GET_RELATIONS DeserializeLength(global::System.IO.Stream stream, int length, GC_GET_RELATIONS instance) {
            if (instance.State == null)
                instance.State = new scg::List<bool>();
            if (instance.offlineGuids == null)
                instance.offlineGuids = new scg::List<ulong>();
            if (instance.infos == null)
                instance.infos = new scg::List<_DBRelation>();
            // limit comes from the caller's length; a length of 0 leaves the lists as they were,
            // apart from replacing nulls.
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
					throw new global::System.IO.EndOfStreamException();
                switch (num) {
                case 40:
                    instance.State.Add(ProtocolParser.ReadBool(stream));
                    continue;
                case 56:
                    instance.offlineGuids.Add(ProtocolParser.ReadUInt64(stream));
                    continue;
                case 74:
                    instance.infos.Add(_DBRelation.DeserializeLengthDelimited(stream));
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Each element gets its own key byte; e.g. State [true, false] and offlineGuids [300] give
        /// 28 01 28 00 38 AC 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_GET_RELATIONS instance) {
            if (instance.State != null) {
                foreach (bool flag in instance.State) {
                    stream.WriteByte(40);
                    ProtocolParser.WriteBool(stream, flag);
                }
            }
            if (instance.offlineGuids != null) {
                foreach (ulong num in instance.offlineGuids) {
                    stream.WriteByte(56);
                    ProtocolParser.WriteUInt64(stream, num);
                }
            }
            if (instance.infos != null) {
                foreach (_DBRelation _DBRelation in instance.infos) {
                    stream.WriteByte(74);
                    // A fresh scratch stream for each entry measures its size, so the length can
                    // be written before the body; only num bytes of GetBuffer are copied because
                    // the array may be larger than the data.
                    using (global::System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                        _DBRelation.Serialize(ms, _DBRelation);
                        uint num = (uint) ms.Length;
                        ProtocolParser.WriteUInt32(stream, num);
                        stream.Write(ms.GetBuffer(), 0, (int) num);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the body alone, without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GET_RELATIONS instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the varint body length first; the seven-byte example above goes out as 07
        /// followed by those bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GET_RELATIONS instance) {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_State {
            get { return m_isHave_State; }
        }
        public System.Collections.Generic.List<bool> State {
            get { return m_State; }
            // Assigning null marks State present, yet Serialize then writes no State entries.
            set {
                m_State = value;
                m_isHave_State = true;
            }
        }

        public bool has_offlineGuids {
            get { return m_isHave_offlineGuids; }
        }
        /// <summary>
        /// <param>guid</param>
        /// </summary>
        public System.Collections.Generic.List<ulong> offlineGuids {
            get { return m_offlineGuids; }
            set {
                m_offlineGuids = value;
                m_isHave_offlineGuids = true;
            }
        }

        public bool has_infos {
            get { return m_isHave_infos; }
        }
        /// <summary>
        /// <param>联系人信息</param>
        /// </summary>
        public System.Collections.Generic.List<_DBRelation> infos {
            get { return m_infos; }
            // Assigning a list swaps the whole reference; later Adds during Deserialize go into
            // the new list, and the old one is left as it was.
            set {
                m_infos = value;
                m_isHave_infos = true;
            }
        }
    }
}
