/*
 * Reads and writes a record of one unsigned 64-bit field and five signed 32-bit fields in protocol
 * buffers wire format, with the varint work done by the ProtocolParser helpers. Each value is
 * paired with a presence flag that its property setter raises, and no member here lowers it again.
 * Serialize writes only flagged fields, in field order, and the Deserialize family assigns through
 * the same setters, so every field it parses is marked present. The three parse loops differ only
 * in where they stop: at end of stream, at a length prefix read first, or at a byte count the
 * caller gives. Unknown fields are skipped, and field number 0 throws.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket {
    [System.Serializable]
    public class _DBLuckAugur {
        //Optional uint64 Guid = 1;
        private bool m_isHave_Guid = false;
        private ulong m_Guid = default(ulong);
        //Optional int32 PoemId = 2;
        private bool m_isHave_PoemId = false;
        private int m_PoemId = default(int);
        //Optional int32 GoodId = 3;
        private bool m_isHave_GoodId = false;
        private int m_GoodId = default(int);
        //Optional int32 BadId = 4;
        private bool m_isHave_BadId = false;
        private int m_BadId = default(int);
        //Optional int32 AddCount = 5;
        private bool m_isHave_AddCount = false;
        private int m_AddCount = default(int);
        //Optional int32 FailCount = 6;
        private bool m_isHave_FailCount = false;
        private int m_FailCount = default(int);

        public _DBLuckAugur() {
        }

        /// <summary>
        /// Treats everything up to the end of the stream as one message, so the stream must hold
        /// nothing after it.
        /// </summary>
        public static _DBLuckAugur Deserialize(Stream stream) {
            _DBLuckAugur instance = new _DBLuckAugur();
            _DBLuckAugur.Deserialize(stream, instance);
            return instance;
        }

        public static _DBLuckAugur DeserializeLengthDelimited(Stream stream) {
            _DBLuckAugur instance = new _DBLuckAugur();
            _DBLuckAugur.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBLuckAugur DeserializeLength(Stream stream, int length) {
            _DBLuckAugur instance = new _DBLuckAugur();
            _DBLuckAugur.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBLuckAugur Deserialize(byte[] buffer) {
            _DBLuckAugur instance = new _DBLuckAugur();
            using (var ms = new MemoryStream(buffer))
                _DBLuckAugur.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance, so fields absent from the buffer keep their earlier values
        /// and presence flags.
        /// </summary>
        public static _DBLuckAugur Deserialize(byte[] buffer, _DBLuckAugur instance) {
            using (var ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        public static _DBLuckAugur Deserialize(Stream stream, _DBLuckAugur instance) {
            while (true) {
                // A single byte is enough for the known tags, because each is (field << 3) | 0 for
                // a varint and stays below 128: field 1 gives 8 and field 6 gives 48.
                int i = stream.ReadByte();
                if (i == -1)
                    break;

                switch (i) {
                case 8:
                    instance.Guid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    // The varint is read as 64 bits and cast down, keeping the low 32 bits, so a
                    // negative value written as ten bytes by Serialize comes back intact:
                    // 0xFFFFFFFFFFFFFFFF becomes -1.
                    instance.PoemId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.GoodId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.BadId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.AddCount = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.FailCount = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    // Any other first byte is handed to ReadKey as the start of a key, which
                    // decodes the field number and wire type and may read further key bytes from
                    // the stream.
                    Key key = ProtocolParser.ReadKey((byte)i, stream);
                    uint field = key.Field;
                    // Field number 0 is not valid in the wire format, so it is taken as a sign
                    // that the reader has lost its place.
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    // SkipKey discards the value according to its wire type, so unknown fields are
                    // skipped rather than failing the parse.
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }

            return instance;
        }

        public static _DBLuckAugur DeserializeLengthDelimited(Stream stream, _DBLuckAugur instance) {
            // The end offset is the varint length plus the position after the prefix, which
            // requires a stream that reports Position. With prefix 4 at offset 0, the prefix takes
            // one byte and the limit becomes 5.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true) {
                // Landing exactly on the limit ends the message; overshooting means a field ran
                // across the boundary and is an error.
                if (stream.Position >= num) {
                    if (stream.Position == num)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }

                int i = stream.ReadByte();
                // Unlike the unbounded loop, reaching end of stream before the limit is an error,
                // since the prefix promised more bytes.
                if (i == -1)
                    throw new EndOfStreamException();

                switch (i) {
                case 8:
                    instance.Guid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.PoemId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.GoodId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.BadId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.AddCount = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.FailCount = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    Key key = ProtocolParser.ReadKey((byte)i, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }

            return instance;
        }

        public static _DBLuckAugur DeserializeLength(Stream stream, int length, _DBLuckAugur instance) {
            // Same bounded loop as the length-delimited form, but the byte count comes from the
            // caller, so no prefix is read from the stream.
            long num = stream.Position + (long)length;
            while (true) {
                if (stream.Position >= num) {
                    if (stream.Position == num)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }

                int i = stream.ReadByte();
                if (i == -1)
                    throw new EndOfStreamException();

                switch (i) {
                case 8:
                    instance.Guid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.PoemId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.GoodId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.BadId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.AddCount = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.FailCount = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    Key key = ProtocolParser.ReadKey((byte)i, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Writes each flagged field as its one-byte tag followed by a varint. A flagged zero is
        /// still written: PoemId set to 5 alone gives the bytes 16 and 5, and PoemId set to 0 gives
        /// 16 and 0.
        /// </summary>
        public static void Serialize(Stream stream, _DBLuckAugur instance) {
            if (instance.has_Guid) {
                stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, instance.Guid);
            }
            if (instance.has_PoemId) {
                stream.WriteByte((byte)16);
                // Converting a negative int to ulong sign-extends in the default unchecked
                // context, so -1 is written as a ten-byte varint, which the parser casts back to
                // -1.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PoemId);
            }
            if (instance.has_GoodId) {
                stream.WriteByte((byte)24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.GoodId);
            }
            if (instance.has_BadId) {
                stream.WriteByte((byte)32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.BadId);
            }
            if (instance.has_AddCount) {
                stream.WriteByte((byte)40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.AddCount);
            }
            // The last field uses an early return instead of an if block; the bytes written are
            // the same.
            if (!instance.has_FailCount)
                return;
            stream.WriteByte((byte)48);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.FailCount);
        }

        /// <summary>
        /// Serializes into a memory buffer and returns a copy of its contents; an instance with no
        /// flags set yields an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(_DBLuckAugur instance) {
            using (var ms = new MemoryStream()) {
                _DBLuckAugur.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built in full first so its byte count is known; that count goes out as a
        /// varint prefix before the body, the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBLuckAugur instance) {
            var data = _DBLuckAugur.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }


        /// <summary>
        /// Becomes true only through the Guid setter, including the setter calls made while
        /// parsing.
        /// </summary>
        public bool has_Guid {
            get {
                return this.m_isHave_Guid;
            }
        }

        /// <summary>
        /// Assigning any value, even zero, raises the presence flag, so the field will be written
        /// by Serialize.
        /// </summary>
        public ulong Guid {
            get {
                return this.m_Guid;
            }
            set {
                this.m_Guid = value;
                this.m_isHave_Guid = true;
            }
        }

        public bool has_PoemId {
            get {
                return this.m_isHave_PoemId;
            }
        }

        /// <summary>
        /// Like the other int fields, the setter marks the field present, and Serialize casts the
        /// value to ulong before writing it.
        /// </summary>
        public int PoemId {
            get {
                return this.m_PoemId;
            }
            set {
                this.m_PoemId = value;
                this.m_isHave_PoemId = true;
            }
        }

        public bool has_GoodId {
            get {
                return this.m_isHave_GoodId;
            }
        }

        public int GoodId {
            get {
                return this.m_GoodId;
            }
            set {
                this.m_GoodId = value;
                this.m_isHave_GoodId = true;
            }
        }

        public bool has_BadId {
            get {
                return this.m_isHave_BadId;
            }
        }

        public int BadId {
            get {
                return this.m_BadId;
            }
            set {
                this.m_BadId = value;
                this.m_isHave_BadId = true;
            }
        }

        public bool has_AddCount {
            get {
                return this.m_isHave_AddCount;
            }
        }

        public int AddCount {
            get {
                return this.m_AddCount;
            }
            set {
                this.m_AddCount = value;
                this.m_isHave_AddCount = true;
            }
        }

        public bool has_FailCount {
            get {
                return this.m_isHave_FailCount;
            }
        }

        /// <summary>
        /// Last field in wire order; Serialize writes it after the other five when its flag is set.
        /// </summary>
        public int FailCount {
            get {
                return this.m_FailCount;
            }
            set {
                this.m_FailCount = value;
                this.m_isHave_FailCount = true;
            }
        }
    }
}
