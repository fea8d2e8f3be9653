/*
 * Holds one character-data snapshot record with 25 optional fields and converts it to and from the
 * protocol buffers wire format using the SilentOrbit ProtocolParser helpers. Each field pairs a
 * value with a presence flag that only its property setter raises. Serialize reads those flags, or
 * non-null for strings, to decide what to write. Every Deserialize variant assigns through the
 * same setters, so parsed fields come back flagged. The static Deserialize overloads all funnel
 * into three stream loops that differ only in where they stop: at end of stream, after a varint
 * length prefix's worth of bytes, or after a caller-supplied length.
 */
using System;
using System.Text;

namespace ProtobufPacket
{
    /// <summary>
    /// Fields 1 to 15 have one-byte keys and fields 16 to 25 have two-byte keys, which is why the
    /// readers and Serialize treat the two ranges differently. The Serializable attribute lets .NET
    /// serialization copy the private fields, presence flags included, separately from the protobuf
    /// methods below.
    /// </summary>
    [global::System.Serializable]
    public class _DBTLogChardataSnapshot
    {
        /// <summary>
        /// Each value field is preceded by its presence flag. The flag starts false, is set to true
        /// by the matching property setter and is never cleared anywhere in this class, so a value
        /// that is once assigned, even 0, counts as present from then on.
        /// </summary>
        private bool m_isHave_os;
        private int m_os;
        private bool m_isHave_serverid;
        private int m_serverid;
        private bool m_isHave_platform;
        /// <summary>
        /// For string fields the flag is informational only: Serialize writes the string when it is
        /// non-null and ignores m_isHave_platform. Assigning null therefore marks the field present
        /// but writes nothing.
        /// </summary>
        private string m_platform;
        private bool m_isHave_mediaid;
        private string m_mediaid;
        private bool m_isHave_userid;
        private string m_userid;
        private bool m_isHave_roleid;
        /// <summary>
        /// ulong fields like this one are written and read as raw varints with no cast, so the full
        /// 64-bit range round-trips unchanged.
        /// </summary>
        private ulong m_roleid;
        private bool m_isHave_rolename;
        private string m_rolename;
        private bool m_isHave_key;
        private string m_key;
        private bool m_isHave_language;
        private string m_language;
        private bool m_isHave_udid;
        private string m_udid;
        private bool m_isHave_createtime;
        /// <summary>
        /// long fields travel through a cast to ulong and back. Negative values survive, but they
        /// always take the maximum ten-byte varint.
        /// </summary>
        private long m_createtime;
        private bool m_isHave_lev;
        private int m_lev;
        private bool m_isHave_exp;
        private long m_exp;
        private bool m_isHave_occupation;
        private int m_occupation;
        private bool m_isHave_fight;
        private int m_fight;
        private bool m_isHave_totalcash;
        private long m_totalcash;
        private bool m_isHave_viplev;
        private int m_viplev;
        private bool m_isHave_silvercoinleft;
        private long m_silvercoinleft;
        private bool m_isHave_goldcoinleft;
        private long m_goldcoinleft;
        private bool m_isHave_yuanbaoleft;
        private long m_yuanbaoleft;
        private bool m_isHave_bindyuanbaoleft;
        private long m_bindyuanbaoleft;
        private bool m_isHave_guildid;
        private ulong m_guildid;
        private bool m_isHave_familyid;
        private ulong m_familyid;
        private bool m_isHave_mateid;
        private ulong m_mateid;
        private bool m_isHave_petid;
        private ulong m_petid;

        /// <summary>
        /// Leaves every flag false, every number zero and every string null, so nothing is present
        /// until a setter or a Deserialize call assigns it.
        /// </summary>
        public _DBTLogChardataSnapshot() { }

        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold exactly one
        /// message with nothing after it. For a message followed by other data, use
        /// DeserializeLengthDelimited or DeserializeLength.
        /// </summary>
        public static _DBTLogChardataSnapshot Deserialize(global::System.IO.Stream stream)
        {
            _DBTLogChardataSnapshot instance = new _DBTLogChardataSnapshot();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the fields, as SerializeLengthDelimited writes it. It
        /// stops after that many bytes and leaves the stream positioned at the next record.
        /// </summary>
        public static _DBTLogChardataSnapshot DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBTLogChardataSnapshot instance = new _DBTLogChardataSnapshot();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Works like the length-delimited form, except that the byte count comes from the caller
        /// instead of from the stream.
        /// </summary>
        public static _DBTLogChardataSnapshot DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBTLogChardataSnapshot instance = new _DBTLogChardataSnapshot();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Parses the whole array as one message. An empty array yields an instance with no field
        /// present.
        /// </summary>
        public static _DBTLogChardataSnapshot Deserialize(byte[] buffer)
        {
            _DBTLogChardataSnapshot instance = new _DBTLogChardataSnapshot();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. Fields found in the buffer overwrite the current
        /// values and set their flags, while fields absent from the buffer keep what the instance
        /// already held. The same instance is returned.
        /// </summary>
        public static _DBTLogChardataSnapshot Deserialize(byte[] buffer, _DBTLogChardataSnapshot instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core reader shared by the Stream and byte[] overloads. Each pass reads one key byte; -1
        /// means the stream ended at a field boundary, which is the normal exit. A field that
        /// occurs twice keeps the later value, because each case simply assigns again.
        /// </summary>
        public static _DBTLogChardataSnapshot Deserialize(global::System.IO.Stream stream, _DBTLogChardataSnapshot instance)
        {
            while (true)
            {
                // Most keys in this message fit in one byte, so the first byte is tried against
                // the known single-byte keys before any varint key decoding.
                int tag = stream.ReadByte();
                if (tag == -1)
                    break;
                switch (tag)
                {
                    // A one-byte key is field number times 8 plus the wire type: 8 is field 1 as a
                    // varint (type 0), 26 is field 3 as length-delimited (type 2), up to 120 for
                    // field 15. Int fields are read as 64-bit varints and truncated to 32 bits,
                    // which restores negative values: -1 written by Serialize decodes to
                    // 0xFFFFFFFFFFFFFFFF and casts back to -1.
                    case 8:
                        instance.os = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        // The value has already been consumed, so continue goes straight to the
                        // next key and skips the general key decoding below.
                        continue;
                    case 16:
                        instance.serverid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.platform = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 34:
                        instance.mediaid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.userid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        // roleid is a ulong, so the varint is assigned without a cast, unlike the
                        // int and long fields around it.
                        instance.roleid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 58:
                        instance.rolename = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 74:
                        instance.language = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        instance.udid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 88:
                        // The ulong-to-long cast reverses the cast in Serialize bit for bit, so a
                        // negative createtime round-trips.
                        instance.createtime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.lev = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.exp = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.occupation = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.fight = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Reached for every key byte that matched no fast-path case. That covers keys with
                // the continuation bit set (fields 16 and up) and fields 1 to 15 arriving with an
                // unexpected wire type. ReadKey receives the byte already consumed, together with
                // the stream, to finish decoding the key.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                switch (key.Field)
                {
                    // Field number 0 is not a valid protobuf field. A zero here means the reader
                    // has lost its place in the data, so parsing stops with an exception.
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // Field 16 arrives as the two-byte key 128, 1 (16 times 8 is 128), matching
                    // what Serialize writes for totalcash. Unlike on the fast path, the field
                    // number alone does not fix the wire type here, so it is checked before the
                    // varint is read.
                    case 16:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.totalcash = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 17:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.viplev = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.silvercoinleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 19:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.goldcoinleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 20:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.yuanbaoleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 21:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.bindyuanbaoleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 22:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.guildid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 23:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.familyid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.mateid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 25:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.petid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Unknown field numbers, and fields 1 to 15 with a wire type the fast path did
                    // not accept, are skipped according to the wire type in the key. The loop then
                    // resumes at the next key, and their data is not kept on the instance.
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }

        /// <summary>
        /// The stream must start at the length prefix and must support Position, because the 32-bit
        /// varint length becomes an absolute stop position. Example: with Position at 10 after the
        /// prefix, a prefix of 5 gives limit 15.
        /// </summary>
        public static _DBTLogChardataSnapshot DeserializeLengthDelimited(global::System.IO.Stream stream, _DBTLogChardataSnapshot instance)
        {
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // The limit is checked only between fields, so a value that runs over it is
                // detected after it has been read and assigned. Landing exactly on the limit is
                // the only clean exit, and a zero length exits before reading anything.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Unlike in the unbounded reader, running out of data before the limit is an error
                // here, since the prefix promised more bytes.
                int tag = stream.ReadByte();
                if (tag == -1)
                    throw new global::System.IO.EndOfStreamException();
                // This is the same field dispatch as in Deserialize(Stream, instance). A change to
                // one field's decoding must be repeated in all three readers.
                switch (tag)
                {
                    case 8:
                        instance.os = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.serverid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.platform = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 34:
                        instance.mediaid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.userid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.roleid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 58:
                        instance.rolename = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 74:
                        instance.language = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        instance.udid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 88:
                        instance.createtime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.lev = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.exp = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.occupation = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.fight = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Keys of two or more bytes are decoded here in the same way as in the unbounded
                // reader.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.totalcash = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 17:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.viplev = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.silvercoinleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 19:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.goldcoinleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 20:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.yuanbaoleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 21:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.bindyuanbaoleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 22:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.guildid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 23:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.familyid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.mateid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 25:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.petid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }

        /// <summary>
        /// Counts the caller's byte count from the current Position. A length of 0 returns at once
        /// with the instance unchanged. A negative length puts the limit behind the current
        /// position, so the first check throws.
        /// </summary>
        public static _DBTLogChardataSnapshot DeserializeLength(global::System.IO.Stream stream, int length, _DBTLogChardataSnapshot instance)
        {
            long limit = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int tag = stream.ReadByte();
                if (tag == -1)
                    throw new global::System.IO.EndOfStreamException();
                // Field dispatch identical to the other two readers, with keys derived as field
                // number times 8 plus wire type.
                switch (tag)
                {
                    case 8:
                        instance.os = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.serverid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.platform = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 34:
                        instance.mediaid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.userid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.roleid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 58:
                        instance.rolename = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 74:
                        instance.language = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        instance.udid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 88:
                        instance.createtime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.lev = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.exp = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.occupation = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.fight = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                // Fields 16 to 25 again require the varint wire type before their value is read.
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.totalcash = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 17:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.viplev = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.silvercoinleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 19:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.goldcoinleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 20:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.yuanbaoleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 21:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.bindyuanbaoleft = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 22:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.guildid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 23:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.familyid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.mateid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 25:
                        if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                        instance.petid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes present fields in ascending field-number order, each as its fixed key followed by
        /// its value. Numeric fields depend on their has_ flag, while strings depend only on being
        /// non-null, so an empty string is written as a zero-length value and null is left out. An
        /// instance with nothing set writes zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBTLogChardataSnapshot instance)
        {
            if (instance.has_os)
            {
                // 8 is field 1 with the varint wire type. The int-to-ulong cast sign-extends, so a
                // negative os always costs ten bytes.
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.os);
            }
            if (instance.has_serverid)
            {
                stream.WriteByte((byte)16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.serverid);
            }
            if (instance.platform != null)
            {
                // 26 is field 3 with the length-delimited wire type. The string is converted to
                // UTF-8 first, so its byte count can exceed its character count.
                stream.WriteByte((byte)26);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.platform));
            }
            if (instance.mediaid != null)
            {
                stream.WriteByte((byte)34);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.mediaid));
            }
            if (instance.userid != null)
            {
                stream.WriteByte((byte)42);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.userid));
            }
            if (instance.has_roleid)
            {
                stream.WriteByte((byte)48);
                // roleid is already a ulong and is written without a cast.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.roleid);
            }
            if (instance.rolename != null)
            {
                stream.WriteByte((byte)58);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.rolename));
            }
            if (instance.key != null)
            {
                stream.WriteByte((byte)66);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.key));
            }
            if (instance.language != null)
            {
                stream.WriteByte((byte)74);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.language));
            }
            if (instance.udid != null)
            {
                stream.WriteByte((byte)82);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.udid));
            }
            if (instance.has_createtime)
            {
                stream.WriteByte((byte)88);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.createtime);
            }
            if (instance.has_lev)
            {
                stream.WriteByte((byte)96);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lev);
            }
            if (instance.has_exp)
            {
                stream.WriteByte((byte)104);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.exp);
            }
            if (instance.has_occupation)
            {
                stream.WriteByte((byte)112);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.occupation);
            }
            if (instance.has_fight)
            {
                stream.WriteByte((byte)120);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.fight);
            }
            if (instance.has_totalcash)
            {
                // Field 16 needs the two-byte key 128, 1. Its varint form of 128 puts the low
                // seven bits (0) with the continuation bit in the first byte and the remaining 1
                // in the second. Each later field adds 8 to the first byte, up to 200, 1 for field
                // 25.
                stream.Write(new byte[2] { (byte)128, (byte)1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.totalcash);
            }
            if (instance.has_viplev)
            {
                stream.Write(new byte[2] { (byte)136, (byte)1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.viplev);
            }
            if (instance.has_silvercoinleft)
            {
                stream.Write(new byte[2] { (byte)144, (byte)1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.silvercoinleft);
            }
            if (instance.has_goldcoinleft)
            {
                stream.Write(new byte[2] { (byte)152, (byte)1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.goldcoinleft);
            }
            if (instance.has_yuanbaoleft)
            {
                stream.Write(new byte[2] { (byte)160, (byte)1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.yuanbaoleft);
            }
            if (instance.has_bindyuanbaoleft)
            {
                stream.Write(new byte[2] { (byte)168, (byte)1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.bindyuanbaoleft);
            }
            if (instance.has_guildid)
            {
                stream.Write(new byte[2] { (byte)176, (byte)1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildid);
            }
            if (instance.has_familyid)
            {
                stream.Write(new byte[2] { (byte)184, (byte)1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.familyid);
            }
            if (instance.has_mateid)
            {
                stream.Write(new byte[2] { (byte)192, (byte)1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.mateid);
            }
            // The last field uses an early return instead of an if block. A field added after
            // petid must go before this return, or the return must become a block, otherwise the
            // new field would be written only when petid is set.
            if (!instance.has_petid)
                return;
            stream.Write(new byte[2] { (byte)200, (byte)1 }, 0, 2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.petid);
        }

        /// <summary>
        /// Buffers the whole message in memory. The result has no length prefix and is the form
        /// Deserialize(byte[]) expects.
        /// </summary>
        public static byte[] SerializeToBytes(_DBTLogChardataSnapshot instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a buffer first because the byte count must be known before it is written
        /// as the varint prefix; DeserializeLengthDelimited reads this output back. Example: a
        /// 300-byte message gets the prefix 172, 2, followed by the 300 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBTLogChardataSnapshot instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports whether os has been assigned through its setter or by a Deserialize call.
        /// Serialize writes field 1 only when this is true, so a deliberately set 0 is still sent.
        /// </summary>
        public bool has_os
        {
            get
            {
                return this.m_isHave_os;
            }
        }

        /// <summary>
        /// The setter always raises the presence flag, even for 0, and nothing in this class lowers
        /// it again.
        /// </summary>
        public int os
        {
            get
            {
                return this.m_os;
            }
            set
            {
                this.m_os = value;
                this.m_isHave_os = true;
            }
        }

        public bool has_serverid
        {
            get
            {
                return this.m_isHave_serverid;
            }
        }

        public int serverid
        {
            get
            {
                return this.m_serverid;
            }
            set
            {
                this.m_serverid = value;
                this.m_isHave_serverid = true;
            }
        }

        /// <summary>
        /// Serialize does not consult this flag; it checks platform for null instead. The flag is
        /// true after any assignment, including null.
        /// </summary>
        public bool has_platform
        {
            get
            {
                return this.m_isHave_platform;
            }
        }

        /// <summary>
        /// Setting null marks the field present yet keeps it out of the serialized output.
        /// </summary>
        public string platform
        {
            get
            {
                return this.m_platform;
            }
            set
            {
                this.m_platform = value;
                this.m_isHave_platform = true;
            }
        }

        public bool has_mediaid
        {
            get
            {
                return this.m_isHave_mediaid;
            }
        }

        public string mediaid
        {
            get
            {
                return this.m_mediaid;
            }
            set
            {
                this.m_mediaid = value;
                this.m_isHave_mediaid = true;
            }
        }

        public bool has_userid
        {
            get
            {
                return this.m_isHave_userid;
            }
        }

        public string userid
        {
            get
            {
                return this.m_userid;
            }
            set
            {
                this.m_userid = value;
                this.m_isHave_userid = true;
            }
        }

        public bool has_roleid
        {
            get
            {
                return this.m_isHave_roleid;
            }
        }

        /// <summary>
        /// Stored and transmitted as an unsigned varint, so any value up to ulong.MaxValue
        /// round-trips.
        /// </summary>
        public ulong roleid
        {
            get
            {
                return this.m_roleid;
            }
            set
            {
                this.m_roleid = value;
                this.m_isHave_roleid = true;
            }
        }

        public bool has_rolename
        {
            get
            {
                return this.m_isHave_rolename;
            }
        }

        public string rolename
        {
            get
            {
                return this.m_rolename;
            }
            set
            {
                this.m_rolename = value;
                this.m_isHave_rolename = true;
            }
        }

        public bool has_key
        {
            get
            {
                return this.m_isHave_key;
            }
        }

        /// <summary>
        /// Field 8, written under key byte 66. Inside the readers, the local variable key holds the
        /// decoded wire key, while this property is reached only as instance.key.
        /// </summary>
        public string key
        {
            get
            {
                return this.m_key;
            }
            set
            {
                this.m_key = value;
                this.m_isHave_key = true;
            }
        }

        public bool has_language
        {
            get
            {
                return this.m_isHave_language;
            }
        }

        public string language
        {
            get
            {
                return this.m_language;
            }
            set
            {
                this.m_language = value;
                this.m_isHave_language = true;
            }
        }

        public bool has_udid
        {
            get
            {
                return this.m_isHave_udid;
            }
        }

        public string udid
        {
            get
            {
                return this.m_udid;
            }
            set
            {
                this.m_udid = value;
                this.m_isHave_udid = true;
            }
        }

        public bool has_createtime
        {
            get
            {
                return this.m_isHave_createtime;
            }
        }

        /// <summary>
        /// Stored exactly as given, with no unit conversion. Negative values round-trip through the
        /// two casts.
        /// </summary>
        public long createtime
        {
            get
            {
                return this.m_createtime;
            }
            set
            {
                this.m_createtime = value;
                this.m_isHave_createtime = true;
            }
        }

        public bool has_lev
        {
            get
            {
                return this.m_isHave_lev;
            }
        }

        /// <summary>
        /// Field 12, key byte 96. It is read back by truncating the 64-bit varint to 32 bits, and
        /// any value written by Serialize from an int round-trips.
        /// </summary>
        public int lev
        {
            get
            {
                return this.m_lev;
            }
            set
            {
                this.m_lev = value;
                this.m_isHave_lev = true;
            }
        }

        public bool has_exp
        {
            get
            {
                return this.m_isHave_exp;
            }
        }

        public long exp
        {
            get
            {
                return this.m_exp;
            }
            set
            {
                this.m_exp = value;
                this.m_isHave_exp = true;
            }
        }

        public bool has_occupation
        {
            get
            {
                return this.m_isHave_occupation;
            }
        }

        public int occupation
        {
            get
            {
                return this.m_occupation;
            }
            set
            {
                this.m_occupation = value;
                this.m_isHave_occupation = true;
            }
        }

        public bool has_fight
        {
            get
            {
                return this.m_isHave_fight;
            }
        }

        public int fight
        {
            get
            {
                return this.m_fight;
            }
            set
            {
                this.m_fight = value;
                this.m_isHave_fight = true;
            }
        }

        public bool has_totalcash
        {
            get
            {
                return this.m_isHave_totalcash;
            }
        }

        /// <summary>
        /// The first field that needs a two-byte key (128, 1). The readers never match it on the
        /// one-byte fast path, so it always goes through ReadKey.
        /// </summary>
        public long totalcash
        {
            get
            {
                return this.m_totalcash;
            }
            set
            {
                this.m_totalcash = value;
                this.m_isHave_totalcash = true;
            }
        }

        public bool has_viplev
        {
            get
            {
                return this.m_isHave_viplev;
            }
        }

        /// <summary>
        /// Field 17, key bytes 136, 1. Like lev, it is read as a 64-bit varint and truncated to an
        /// int.
        /// </summary>
        public int viplev
        {
            get
            {
                return this.m_viplev;
            }
            set
            {
                this.m_viplev = value;
                this.m_isHave_viplev = true;
            }
        }

        public bool has_silvercoinleft
        {
            get
            {
                return this.m_isHave_silvercoinleft;
            }
        }

        public long silvercoinleft
        {
            get
            {
                return this.m_silvercoinleft;
            }
            set
            {
                this.m_silvercoinleft = value;
                this.m_isHave_silvercoinleft = true;
            }
        }

        public bool has_goldcoinleft
        {
            get
            {
                return this.m_isHave_goldcoinleft;
            }
        }

        public long goldcoinleft
        {
            get
            {
                return this.m_goldcoinleft;
            }
            set
            {
                this.m_goldcoinleft = value;
                this.m_isHave_goldcoinleft = true;
            }
        }

        public bool has_yuanbaoleft
        {
            get
            {
                return this.m_isHave_yuanbaoleft;
            }
        }

        /// <summary>
        /// Field 20, key bytes 160, 1, handled like the other long fields through a ulong cast in
        /// each direction.
        /// </summary>
        public long yuanbaoleft
        {
            get
            {
                return this.m_yuanbaoleft;
            }
            set
            {
                this.m_yuanbaoleft = value;
                this.m_isHave_yuanbaoleft = true;
            }
        }

        public bool has_bindyuanbaoleft
        {
            get
            {
                return this.m_isHave_bindyuanbaoleft;
            }
        }

        public long bindyuanbaoleft
        {
            get
            {
                return this.m_bindyuanbaoleft;
            }
            set
            {
                this.m_bindyuanbaoleft = value;
                this.m_isHave_bindyuanbaoleft = true;
            }
        }

        public bool has_guildid
        {
            get
            {
                return this.m_isHave_guildid;
            }
        }

        /// <summary>
        /// Field 22, key bytes 176, 1. Like the other ulong ids it is written and read without any
        /// cast.
        /// </summary>
        public ulong guildid
        {
            get
            {
                return this.m_guildid;
            }
            set
            {
                this.m_guildid = value;
                this.m_isHave_guildid = true;
            }
        }

        public bool has_familyid
        {
            get
            {
                return this.m_isHave_familyid;
            }
        }

        public ulong familyid
        {
            get
            {
                return this.m_familyid;
            }
            set
            {
                this.m_familyid = value;
                this.m_isHave_familyid = true;
            }
        }

        public bool has_mateid
        {
            get
            {
                return this.m_isHave_mateid;
            }
        }

        public ulong mateid
        {
            get
            {
                return this.m_mateid;
            }
            set
            {
                this.m_mateid = value;
                this.m_isHave_mateid = true;
            }
        }

        public bool has_petid
        {
            get
            {
                return this.m_isHave_petid;
            }
        }

        /// <summary>
        /// Field 25 is the highest number here, and Serialize writes it last with key bytes 200, 1.
        /// New fields up to number 2047 still fit a two-byte key.
        /// </summary>
        public ulong petid
        {
            get
            {
                return this.m_petid;
            }
            set
            {
                this.m_petid = value;
                this.m_isHave_petid = true;
            }
        }
    }
}
