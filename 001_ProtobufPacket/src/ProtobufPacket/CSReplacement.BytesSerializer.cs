/*
 * Encodes and decodes four message types in the protocol buffer wire format, using SilentOrbit's
 * ProtocolParser for varints, keys and skipping unknown fields. Every static Deserialize overload
 * ends in one of three loops. The first reads until the stream ends, the second first reads a
 * varint length prefix, and the third uses a length the caller passes in. Serialize writes only
 * the scalar fields whose has_ flag is set, and SerializeToBytes and SerializeLengthDelimited are
 * built on top of it. Nested messages go GC_REPLACEMENT_SYNC to _DBReplacementBag to
 * _DBReplacement, and each nested one is written and read as a length-prefixed block.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using Pk = ProtobufPacket;
namespace ProtobufPacket {
    [Serializable]
    public class _DBReplacementBag {
        /// <summary>
        /// Becomes true only through the functionID setter and is never reset; Serialize writes
        /// field 1 only when it is true.
        /// </summary>
        private System.Boolean m_isHave_functionID;
        private System.Int32 m_functionID;
        /// <summary>
        /// Becomes true only through the replacements setter. Deserialize calls that setter only
        /// when the list is null, and Serialize ignores this flag.
        /// </summary>
        private System.Boolean m_isHave_replacements;
        /// <summary>
        /// Starts as an empty, non-null list, so deserializing into a fresh instance appends
        /// straight into it and leaves has_replacements false.
        /// </summary>
        private List<_DBReplacement> m_replacements = new List<_DBReplacement>();

        public _DBReplacementBag() {
        }

        /// <summary>
        /// Reads fields until ReadByte returns -1, so the stream must contain this message and
        /// nothing after it.
        /// </summary>
        public static _DBReplacementBag Deserialize(System.IO.Stream stream) {
            _DBReplacementBag instance = new _DBReplacementBag();
            Deserialize(stream, instance);
            return instance;
        }


        /// <summary>
        /// Expects a varint byte-count prefix before the fields, in the layout
        /// SerializeLengthDelimited produces and Serialize uses for nested bags.
        /// </summary>
        public static _DBReplacementBag DeserializeLengthDelimited(System.IO.Stream stream) {
            _DBReplacementBag instance = new _DBReplacementBag();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Use this when the byte count comes from an outer framing instead of a prefix in the
        /// stream.
        /// </summary>
        public static _DBReplacementBag DeserializeLength(System.IO.Stream stream, System.Int32 length) {
            _DBReplacementBag instance = new _DBReplacementBag();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole array in a MemoryStream, so every byte of the array is treated as part
        /// of this one message.
        /// </summary>
        public static _DBReplacementBag Deserialize(System.Byte[] buffer) {
            _DBReplacementBag instance = new _DBReplacementBag();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: a functionID in the buffer overwrites the old one, and
        /// replacements are appended after any entries already in the list.
        /// </summary>
        public static _DBReplacementBag Deserialize(System.Byte[] buffer, _DBReplacementBag instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Shared unbounded loop. The stream is read up to its end, and each scalar key seen again
        /// overwrites the previous value, so the last occurrence wins.
        /// </summary>
        public static _DBReplacementBag Deserialize(System.IO.Stream stream, _DBReplacementBag instance) {
            // Recreates the list if a caller assigned null, so the Add calls below cannot fail.
            // Recreating it goes through the setter and sets has_replacements.
            if (instance.replacements == null)
                instance.replacements = new List<_DBReplacement>();

            while (true)
            {
                // Only the first byte of the key is read here. A key whose field number is below
                // 16 fits in one byte, so the cases below compare against whole keys.
                int keyByte = stream.ReadByte();
                // End of stream is the normal way this loop finishes; there is no length to check
                // against.
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 8 is (field 1 << 3) | wire type 0 (varint). The varint is read as 64
                    // bits and truncated, so the 10-byte encoding of -1 comes back as -1.
                    case 8:
                        instance.functionID = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is (field 2 << 3) | wire type 2 (length-delimited). The nested call
                    // reads the entry's length prefix itself and leaves the stream just after that
                    // entry.
                    case 18:
                        instance.replacements.Add(_DBReplacement.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Any other first byte is handed to ReadKey, which may read more key bytes
                        // from the stream. SkipKey then discards the value according to its wire
                        // type, so fields this class does not know are passed over instead of
                        // failing.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 never appears in a valid key, so finding it means the
                        // reader has lost its place in the stream.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static _DBReplacementBag DeserializeLengthDelimited(System.IO.Stream stream, _DBReplacementBag instance) {
            if (instance.replacements == null)
                instance.replacements = new List<_DBReplacement>();

            // The limit is absolute. With a prefix of 5 read by position 10, the limit becomes 15.
            // This needs a stream that reports Position, such as a MemoryStream.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, running out of bytes here is an error, because the
                // prefix promised more data.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.functionID = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.replacements.Add(_DBReplacement.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // The loop ends as soon as Position reaches or passes the limit. A nested entry or
            // skipped value that crossed the boundary leaves Position above the limit and is
            // rejected here.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");

            return instance;
        }

        public static _DBReplacementBag DeserializeLength(System.IO.Stream stream, System.Int32 length, _DBReplacementBag instance) {
            if (instance.replacements == null)
                instance.replacements = new List<_DBReplacement>();

            // Same bounded loop as the prefixed variant, but the limit comes from the caller's
            // length with no prefix consumed. For example, a length of 0 returns at once with
            // nothing read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.functionID = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.replacements.Add(_DBReplacement.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");

            return instance;
        }

        /// <summary>
        /// Writes field 1 only when has_functionID is set. Each list entry becomes its own field 2
        /// record, so an empty list writes nothing and reads back as an empty list.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _DBReplacementBag instance) {
            if (instance.has_functionID)
            {
                stream.WriteByte(8);
                // A negative int sign-extends when cast to UInt64, which gives a 10-byte varint;
                // the reader's Int32 cast restores the original value.
                ProtocolParser.WriteUInt64(stream, (System.UInt64)instance.functionID);
            }
            if (instance.replacements != null)
            {
                foreach (_DBReplacement i in instance.replacements)
                {
                    stream.WriteByte(18);
                    // The child is serialized into a scratch stream first because its byte length
                    // has to be written before its bytes.
                    using (var ms = new System.IO.MemoryStream())
                    {
                        _DBReplacement.Serialize(ms, i);
                        uint s = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, s);
                        // GetBuffer returns the MemoryStream's backing array, which can be longer
                        // than the data, so only the first s bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)s);
                    }
                }
            }
        }

        /// <summary>
        /// ToArray copies just the written bytes, trimmed to Length, unlike GetBuffer above.
        /// </summary>
        public static byte[] SerializeToBytes(_DBReplacementBag instance) {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the byte-count prefix that DeserializeLengthDelimited reads back before it reads
        /// the fields.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBReplacementBag instance) {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Tells whether functionID was ever assigned, either directly or by a deserialize that
        /// found field 1. It decides whether Serialize emits the field.
        /// </summary>
        public bool has_functionID {
            get { return m_isHave_functionID; }
        }
        public System.Int32 functionID {
            get { return m_functionID; }
            set { m_functionID = value; m_isHave_functionID = true; }
        }

        public bool has_replacements {
            get { return m_isHave_replacements; }
        }
        /// <summary>
        /// Assigning null makes Serialize skip field 2 entirely, and the next Deserialize into this
        /// instance replaces it with a new empty list.
        /// </summary>
        public List<_DBReplacement> replacements {
            get { return m_replacements; }
            set { m_replacements = value; m_isHave_replacements = true; }
        }
    }

    [Serializable]
    public class _DBReplacementLastLogout {
        private System.Boolean m_isHave_LastLogoutTime;
        private System.Int64 m_LastLogoutTime;
        private System.Boolean m_isHave_level;
        private System.Int32 m_level;

        public _DBReplacementLastLogout() {
        }

        public static _DBReplacementLastLogout Deserialize(System.IO.Stream stream) {
            _DBReplacementLastLogout instance = new _DBReplacementLastLogout();
            Deserialize(stream, instance);
            return instance;
        }


        public static _DBReplacementLastLogout DeserializeLengthDelimited(System.IO.Stream stream) {
            _DBReplacementLastLogout instance = new _DBReplacementLastLogout();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBReplacementLastLogout DeserializeLength(System.IO.Stream stream, System.Int32 length) {
            _DBReplacementLastLogout instance = new _DBReplacementLastLogout();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBReplacementLastLogout Deserialize(System.Byte[] buffer) {
            _DBReplacementLastLogout instance = new _DBReplacementLastLogout();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBReplacementLastLogout Deserialize(System.Byte[] buffer, _DBReplacementLastLogout instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBReplacementLastLogout Deserialize(System.IO.Stream stream, _DBReplacementLastLogout instance) {
            // The defaults are set through the property setters, so both has_ flags become true
            // even when the input is empty. Deserializing zero bytes gives LastLogoutTime 0 and
            // level 1, and serializing that yields 8,0,16,1.
            instance.LastLogoutTime = 0L;
            instance.level = 1;
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte) {
                    case 8:
                        // Key 8 is field 1 varint. The full 64-bit value is kept, so a negative
                        // time round-trips through the UInt64 cast unchanged.
                        instance.LastLogoutTime = (System.Int64)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is (field 2 << 3) | wire type 0, the varint form of field 2. This
                    // differs from key 18 in _DBReplacementBag, where field 2 is length-delimited.
                    case 16:
                        instance.level = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static _DBReplacementLastLogout DeserializeLengthDelimited(System.IO.Stream stream, _DBReplacementLastLogout instance) {
            // Defaults are applied before the prefix is read, so an instance passed in for merging
            // loses its earlier values even if the block is empty.
            instance.LastLogoutTime = 0L;
            instance.level = 1;
            // Limit = prefix + position after the prefix. A prefix of 2 read by position 0 gives a
            // limit of 2, enough for a single one-byte key and one-byte value.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte) {
                    case 8:
                        instance.LastLogoutTime = (System.Int64)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.level = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");

            return instance;
        }

        public static _DBReplacementLastLogout DeserializeLength(System.IO.Stream stream, System.Int32 length, _DBReplacementLastLogout instance) {
            // Same defaults as the other two loops, so all three entry points give the same result
            // for absent fields.
            instance.LastLogoutTime = 0L;
            instance.level = 1;
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte) {
                    case 8:
                        instance.LastLogoutTime = (System.Int64)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.level = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");

            return instance;
        }

        /// <summary>
        /// After any deserialize both flags are set, so this writes both fields even when the input
        /// omitted them.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _DBReplacementLastLogout instance) {
            if (instance.has_LastLogoutTime) {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (System.UInt64)instance.LastLogoutTime);
            }
            if (instance.has_level) {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (System.UInt64)instance.level);
            }
        }

        public static byte[] SerializeToBytes(_DBReplacementLastLogout instance) {
            using (var ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBReplacementLastLogout instance) {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_LastLogoutTime {
            get { return m_isHave_LastLogoutTime; }
        }
        public System.Int64 LastLogoutTime {
            get { return m_LastLogoutTime; }
            set { m_LastLogoutTime = value; m_isHave_LastLogoutTime = true; }
        }

        public bool has_level {
            get { return m_isHave_level; }
        }
        public System.Int32 level {
            get { return m_level; }
            set { m_level = value; m_isHave_level = true; }
        }
    }

    [Serializable]
    public class CG_REPLACEMENT_AWARD {
        private System.Boolean m_isHave_tableID;
        private System.Int32 m_tableID;
        private System.Boolean m_isHave_awardType;
        private System.Int32 m_awardType;

        public CG_REPLACEMENT_AWARD() {
        }

        public static CG_REPLACEMENT_AWARD Deserialize(System.IO.Stream stream) {
            CG_REPLACEMENT_AWARD instance = new CG_REPLACEMENT_AWARD();
            Deserialize(stream, instance);
            return instance;
        }


        public static CG_REPLACEMENT_AWARD DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_REPLACEMENT_AWARD instance = new CG_REPLACEMENT_AWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REPLACEMENT_AWARD DeserializeLength(System.IO.Stream stream, System.Int32 length) {
            CG_REPLACEMENT_AWARD instance = new CG_REPLACEMENT_AWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REPLACEMENT_AWARD Deserialize(System.Byte[] buffer) {
            CG_REPLACEMENT_AWARD instance = new CG_REPLACEMENT_AWARD();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REPLACEMENT_AWARD Deserialize(System.Byte[] buffer, CG_REPLACEMENT_AWARD instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Nothing is reset before reading. Fields absent from the input keep their previous values
        /// and has_ flags, which stay 0 and false on a new instance.
        /// </summary>
        public static CG_REPLACEMENT_AWARD Deserialize(System.IO.Stream stream, CG_REPLACEMENT_AWARD instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte) {
                    case 8:
                        // The int is read from a 64-bit varint and truncated, so a value above
                        // Int32's range is cut to its low 32 bits.
                        instance.tableID = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.awardType = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_REPLACEMENT_AWARD DeserializeLengthDelimited(System.IO.Stream stream, CG_REPLACEMENT_AWARD instance) {
            // Limit = prefix + position. For example, a prefix of 4 read at position 20 stops
            // reading at 24.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte) {
                    case 8:
                        instance.tableID = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.awardType = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Rejects a value that ran past the prefixed length. This can happen when the last
            // varint inside the block is longer than the bytes left.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");

            return instance;
        }

        public static CG_REPLACEMENT_AWARD DeserializeLength(System.IO.Stream stream, System.Int32 length, CG_REPLACEMENT_AWARD instance) {
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte) {
                    case 8:
                        instance.tableID = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.awardType = (System.Int32)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");

            return instance;
        }

        /// <summary>
        /// Writes each field only if its setter was called. An instance that was never assigned
        /// serializes to zero bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_REPLACEMENT_AWARD instance) {
            if (instance.has_tableID) {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (System.UInt64)instance.tableID);
            }
            if (instance.has_awardType) {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (System.UInt64)instance.awardType);
            }
        }

        public static byte[] SerializeToBytes(CG_REPLACEMENT_AWARD instance) {
            using (var ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REPLACEMENT_AWARD instance) {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_tableID {
            get { return m_isHave_tableID; }
        }
        public System.Int32 tableID {
            get { return m_tableID; }
            set { m_tableID = value; m_isHave_tableID = true; }
        }

        public bool has_awardType {
            get { return m_isHave_awardType; }
        }
        public System.Int32 awardType {
            get { return m_awardType; }
            set { m_awardType = value; m_isHave_awardType = true; }
        }
    }

    [Serializable]
    public class GC_REPLACEMENT_SYNC {
        private System.Boolean m_isHave_replacements;
        /// <summary>
        /// Initialized non-null, like the list in _DBReplacementBag, so deserialization appends
        /// without touching has_replacements.
        /// </summary>
        private List<_DBReplacementBag> m_replacements = new List<_DBReplacementBag>();

        public GC_REPLACEMENT_SYNC() {
        }

        public static GC_REPLACEMENT_SYNC Deserialize(System.IO.Stream stream) {
            GC_REPLACEMENT_SYNC instance = new GC_REPLACEMENT_SYNC();
            Deserialize(stream, instance);
            return instance;
        }


        public static GC_REPLACEMENT_SYNC DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_REPLACEMENT_SYNC instance = new GC_REPLACEMENT_SYNC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_REPLACEMENT_SYNC DeserializeLength(System.IO.Stream stream, System.Int32 length) {
            GC_REPLACEMENT_SYNC instance = new GC_REPLACEMENT_SYNC();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_REPLACEMENT_SYNC Deserialize(System.Byte[] buffer) {
            GC_REPLACEMENT_SYNC instance = new GC_REPLACEMENT_SYNC();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_REPLACEMENT_SYNC Deserialize(System.Byte[] buffer, GC_REPLACEMENT_SYNC instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_REPLACEMENT_SYNC Deserialize(System.IO.Stream stream, GC_REPLACEMENT_SYNC instance) {
            // The null guard goes through the setter, which is the only deserialize path that sets
            // has_replacements.
            if (instance.replacements == null)
                instance.replacements = new List<_DBReplacementBag>();

            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte) {
                    // Key 10 is (field 1 << 3) | wire type 2. Each occurrence adds one bag to the
                    // list, in stream order.
                    case 10:
                        // The bag's prefixed reader checks its own limit, so a malformed bag
                        // throws here before the outer loop goes on.
                        instance.replacements.Add(_DBReplacementBag.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GC_REPLACEMENT_SYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_REPLACEMENT_SYNC instance) {
            if (instance.replacements == null)
                instance.replacements = new List<_DBReplacementBag>();

            // The outer limit covers all bags, and each bag's inner limit must fall within it, or
            // the final check below fails.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte) {
                    case 10:
                        instance.replacements.Add(_DBReplacementBag.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");

            return instance;
        }

        public static GC_REPLACEMENT_SYNC DeserializeLength(System.IO.Stream stream, System.Int32 length, GC_REPLACEMENT_SYNC instance) {
            if (instance.replacements == null)
                instance.replacements = new List<_DBReplacementBag>();

            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte) {
                    case 10:
                        instance.replacements.Add(_DBReplacementBag.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");

            return instance;
        }

        /// <summary>
        /// Every bag is written as key 10, its varint length, and its bytes, in list order, so a
        /// later deserialize rebuilds the list in the same order.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_REPLACEMENT_SYNC instance) {
            if (instance.replacements != null) {
                foreach (_DBReplacementBag i in instance.replacements) {
                    stream.WriteByte(10);
                    // The bag, and the _DBReplacement entries inside it, are fully serialized into
                    // the scratch stream before the bag's length is known.
                    using (var ms = new System.IO.MemoryStream()) {
                        _DBReplacementBag.Serialize(ms, i);
                        uint s = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, s);
                        stream.Write(ms.GetBuffer(), 0, (int)s);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(GC_REPLACEMENT_SYNC instance) {
            using (var ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Puts a byte-count prefix in front of the whole sync message, to be read back by
        /// DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_REPLACEMENT_SYNC instance) {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_replacements {
            get { return m_isHave_replacements; }
        }
        /// <summary>
        /// Holds the decoded bags. Replacing the list through the setter sets has_replacements, but
        /// Serialize only checks whether the list is non-null.
        /// </summary>
        public List<_DBReplacementBag> replacements {
            get { return m_replacements; }
            set { m_replacements = value; m_isHave_replacements = true; }
        }
    }

}
