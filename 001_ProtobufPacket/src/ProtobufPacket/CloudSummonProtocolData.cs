/*
 * Four protocol-buffer message classes encode and decode themselves in the protobuf wire format
 * through the SilentOrbit ProtocolParser helpers: a member record with seven optional fields, a
 * wrapper holding a repeated list of those records, a card record holding one int, and a wrapper
 * holding a repeated list of cards. In every class, the byte-array and stream overloads funnel
 * into one of three decode loops. One reads to end of stream, one reads a varint length prefix and
 * stops at that byte count, and one stops at a byte count the caller gives. Serialize writes only
 * fields that are present, and SerializeToBytes and SerializeLengthDelimited are layered on top of
 * it. The list wrappers call into the record classes, encoding each element as a length-prefixed
 * sub-message under field 1 and decoding it with the record's DeserializeLengthDelimited. Scalar
 * properties record in a has flag whether their setter ran, and Serialize relies on that flag to
 * decide what goes on the wire.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ProtobufPacket
{
    #region Enums

    #endregion

    #region Structs
    #region _CloudSummonMember
    /// <summary>
    /// Carries one member entry of seven optional fields numbered 1 to 7 on the wire; the
    /// Serializable attribute concerns .NET runtime serialization and is not consulted by any of
    /// the protobuf methods below.
    /// </summary>
    [Serializable]
    public class _CloudSummonMember
    {
        #region Field
        /// <summary>
        /// Each value sits next to a has flag that starts false and is set by the matching property
        /// setter; nothing in this class clears a flag once set, so a value explicitly assigned 0
        /// is still written by Serialize.
        /// </summary>
        private bool m_isHave_icon = false;
        private UInt64 m_icon = new UInt64();
        private bool m_isHave_name = false;
        /// <summary>
        /// String fields have no initializer, so they are null until set; Serialize tests them for
        /// null rather than reading has_name or has_openid.
        /// </summary>
        private String m_name;
        private bool m_isHave_level = false;
        private Int32 m_level = new Int32();
        private bool m_isHave_openid = false;
        private String m_openid;
        private bool m_isHave_roomid = false;
        private Int32 m_roomid = new Int32();
        private bool m_isHave_roleFlag = false;
        private Int32 m_roleFlag = new Int32();
        private bool m_isHave_cardid = false;
        private Int32 m_cardid = new Int32();
        #endregion
        public _CloudSummonMember()
        {
        }
        #region Static Methods
        #region static Deserialize
        /// <summary>
        /// Decodes a whole stream into a fresh instance; it reads until the stream reports end of
        /// data, so any bytes after this message would be parsed as more fields of it.
        /// </summary>
        public static _CloudSummonMember Deserialize(System.IO.Stream stream)
        {
            _CloudSummonMember instance = new _CloudSummonMember();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads a varint byte count first and decodes exactly that many bytes, leaving the stream
        /// positioned just after the message so further data can follow; this is the form the list
        /// wrapper uses for each element.
        /// </summary>
        public static _CloudSummonMember DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _CloudSummonMember instance = new _CloudSummonMember();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// For callers that already know the message size from other framing: no prefix is read,
        /// and decoding stops once length bytes past the current Position have been consumed.
        /// </summary>
        public static _CloudSummonMember DeserializeLength(System.IO.Stream stream, int length)
        {
            _CloudSummonMember instance = new _CloudSummonMember();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole array is treated as one message; the
        /// stream is disposed before the instance is returned.
        /// </summary>
        public static _CloudSummonMember Deserialize(byte[] buffer)
        {
            _CloudSummonMember instance = new _CloudSummonMember();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into an existing instance, which merges: fields present in the buffer overwrite,
        /// and fields absent keep whatever the instance already held.
        /// </summary>
        public static _CloudSummonMember Deserialize(byte[] buffer, _CloudSummonMember instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion
        #region static DeserializeLengthDelimited
        /// <summary>
        /// Core decode loop for an unbounded message. Each iteration reads one byte as the field
        /// key; for keys under 128 that byte is the whole key, field number times 8 plus wire type,
        /// so 8 is field 1 varint, 18 is field 2 length-delimited, and so on up to 56 for field 7
        /// varint.
        /// </summary>
        public static _CloudSummonMember Deserialize(System.IO.Stream stream, _CloudSummonMember instance)
        {
            while (true)
            {
                // ReadByte returns -1 only at end of stream, which here is the normal exit; this
                // check covers only the position of a key, not a stream cut off inside a value.
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    break;
                switch (field_key)
                {
                    case 8:
                        {
                            // Field 1 is read as an unsigned varint and stored without a cast, so
                            // icon keeps all 64 bits.
                            instance.icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            // Key 18 is field 2 with wire type 2: ReadString reads a varint byte
                            // length and then that many bytes as UTF-8.
                            instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 24:
                        {
                            // The varint is read as 64 bits and cast to Int32, keeping the low 32
                            // bits. A negative level written by Serialize as ten bytes, for
                            // example -1 as 0xFFFFFFFFFFFFFFFF, comes back as -1 through this
                            // cast.
                            instance.level = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 34:
                        {
                            instance.openid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.roomid = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.roleFlag = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.cardid = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }

                // Reached only when no case matched: an unknown field, or a key whose field number
                // needs more than one byte. ReadKey takes the key byte already consumed and reads
                // any remaining varint bytes to give field number and wire type.
                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                // Protobuf does not allow field number 0, so a zero here means the stream is
                // misaligned or is not this message; decoding stops with an exception instead of
                // skipping.
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                // Unknown fields are skipped according to their wire type and dropped, so a
                // decode-then-encode round trip does not carry them over.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        /// <summary>
        /// Same field handling as the unbounded loop, but bounded: the varint prefix gives the body
        /// size, which is added to the current Position to get an absolute end offset. Example:
        /// prefix 5 read with Position then at 11 gives limit 16, and the loop ends once Position
        /// reaches 16. Reading Position needs a stream that supports it.
        /// </summary>
        public static _CloudSummonMember DeserializeLengthDelimited(System.IO.Stream stream, _CloudSummonMember instance)
        {
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Position is read after the prefix so the limit counts only body bytes; the prefix
            // itself is not part of the length.
            limit += stream.Position;
            while (true)
            {
                // Position exactly at limit is the clean end; past it means a field value ran over
                // the declared size, which is reported rather than accepted. A prefix of 0 ends
                // the loop at once, leaving every field unset.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int field_key = stream.ReadByte();
                // Inside a bounded message, running out of data before the limit is an error,
                // unlike the unbounded loop where -1 is the normal end.
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    case 8:
                        {
                            instance.icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.level = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 34:
                        {
                            instance.openid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.roomid = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.roleFlag = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.cardid = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        /// <summary>
        /// Bounded like DeserializeLengthDelimited, but the byte count comes from the caller
        /// instead of a prefix in the stream; a length of 0 returns the instance unchanged.
        /// </summary>
        public static _CloudSummonMember DeserializeLength(System.IO.Stream stream, int length, _CloudSummonMember instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    case 8:
                        {
                            instance.icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.level = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 34:
                        {
                            instance.openid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.roomid = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.roleFlag = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.cardid = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        #endregion
        #region static Serialize
        /// <summary>
        /// Writes fields in ascending field order, each as its one-byte key followed by the value.
        /// Numeric fields are emitted only when their has flag is set, so an untouched field adds
        /// no bytes, and a new instance with nothing set serializes to zero bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _CloudSummonMember instance)
        {
            if (instance.has_icon)
            {
                stream.WriteByte(8);
                // Varints carry 7 bits per byte, so icon 300 is written as the two bytes 0xAC 0x02
                // after the key.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (UInt64)instance.icon);
            }

            // Strings go out whenever they are non-null, independent of has_name; an empty string
            // still writes the key and a zero length.
            if (instance.name != null)
            {
                stream.WriteByte(18);
                // WriteBytes writes the UTF-8 byte count as a varint and then the bytes, matching
                // what ReadString expects; the count is in bytes, so non-ASCII characters make it
                // larger than the string's Length.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.name));
            }
            if (instance.has_level)
            {
                stream.WriteByte(24);
                // The Int32 to UInt64 cast sign-extends, so a negative level always takes ten
                // varint bytes, while a level of 5 takes one.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (UInt64)instance.level);
            }

            if (instance.openid != null)
            {
                stream.WriteByte(34);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.openid));
            }
            if (instance.has_roomid)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (UInt64)instance.roomid);
            }
            if (instance.has_roleFlag)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (UInt64)instance.roleFlag);
            }
            if (instance.has_cardid)
            {
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (UInt64)instance.cardid);
            }

        }
        /// <summary>
        /// Encodes into a temporary MemoryStream and returns a copy of just the written bytes via
        /// ToArray.
        /// </summary>
        public static byte[] SerializeToBytes(_CloudSummonMember instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        #endregion
        #region static SerializeLengthDelimited
        /// <summary>
        /// Produces the framing DeserializeLengthDelimited reads: a varint byte count, then the
        /// body. The body is encoded in full first because its size must be known before the
        /// prefix. Example: a member with only cardid 3 set gives body 0x38 0x03, so the output is
        /// 0x02 0x38 0x03.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _CloudSummonMember instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #endregion
        #region Properties
        /// <summary>
        /// True once icon has been assigned, even with 0; Serialize reads this to decide whether to
        /// write field 1.
        /// </summary>
        public bool has_icon
        {
            get { return m_isHave_icon; }
        }
        public UInt64 icon
        {
            get { return m_icon; }
            set
            {
                m_icon = value;
                m_isHave_icon = true;
            }
        }
        /// <summary>
        /// has_name and has_openid are set by their setters, including on a null assignment, but
        /// Serialize decides on the string values alone.
        /// </summary>
        public bool has_name
        {
            get { return m_isHave_name; }
        }
        public String name
        {
            get { return m_name; }
            set
            {
                m_name = value;
                m_isHave_name = true;
            }
        }
        public bool has_level
        {
            get { return m_isHave_level; }
        }
        public Int32 level
        {
            get { return m_level; }
            set
            {
                m_level = value;
                m_isHave_level = true;
            }
        }
        public bool has_openid
        {
            get { return m_isHave_openid; }
        }
        public String openid
        {
            get { return m_openid; }
            set
            {
                m_openid = value;
                m_isHave_openid = true;
            }
        }
        public bool has_roomid
        {
            get { return m_isHave_roomid; }
        }
        public Int32 roomid
        {
            get { return m_roomid; }
            set
            {
                m_roomid = value;
                m_isHave_roomid = true;
            }
        }
        public bool has_roleFlag
        {
            get { return m_isHave_roleFlag; }
        }
        public Int32 roleFlag
        {
            get { return m_roleFlag; }
            set
            {
                m_roleFlag = value;
                m_isHave_roleFlag = true;
            }
        }
        public bool has_cardid
        {
            get { return m_isHave_cardid; }
        }
        public Int32 cardid
        {
            get { return m_cardid; }
            set
            {
                m_cardid = value;
                m_isHave_cardid = true;
            }
        }
        #endregion
    }
    #endregion
    #region _CloudSummonMembers
    /// <summary>
    /// Wraps a repeated field 1 of member records; on the wire each element is its own
    /// length-delimited entry, so the list is encoded as many key 10 entries rather than one block.
    /// </summary>
    [Serializable]
    public class _CloudSummonMembers
    {
        public enum CloudSummonMemberType
        {
            Leader = 1,
            Member = 2
        }
        #region Field
        /// <summary>
        /// The list starts empty rather than null, but its has flag stays false until the setter
        /// assigns a list; decoding adds into the existing list, so has_cloudSummonMembers does not
        /// tell whether any members were decoded.
        /// </summary>
        private bool m_isHave_cloudSummonMembers = false;
        private List<_CloudSummonMember> m_cloudSummonMembers = new List<_CloudSummonMember>();
        #endregion
        public _CloudSummonMembers()
        {
        }
        #region Static Methods
        #region static Deserialize
        /// <summary>
        /// Same entry points as the member record, each funnelling into one of the three decode
        /// loops below.
        /// </summary>
        public static _CloudSummonMembers Deserialize(System.IO.Stream stream)
        {
            _CloudSummonMembers instance = new _CloudSummonMembers();
            Deserialize(stream, instance);
            return instance;
        }
        public static _CloudSummonMembers DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _CloudSummonMembers instance = new _CloudSummonMembers();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _CloudSummonMembers DeserializeLength(System.IO.Stream stream, int length)
        {
            _CloudSummonMembers instance = new _CloudSummonMembers();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _CloudSummonMembers Deserialize(byte[] buffer)
        {
            _CloudSummonMembers instance = new _CloudSummonMembers();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// With an existing instance, decoded members are appended after any already in its list,
        /// which is not cleared first; decoding the same two-member buffer twice into one instance
        /// leaves four members.
        /// </summary>
        public static _CloudSummonMembers Deserialize(byte[] buffer, _CloudSummonMembers instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion
        #region static DeserializeLengthDelimited
        /// <summary>
        /// Restores a list if a caller set it to null, then reads to end of stream. Key 10 is field
        /// 1 with wire type 2, and each occurrence yields one member whose own prefix bounds its
        /// bytes, so consecutive members cannot run into one another.
        /// </summary>
        public static _CloudSummonMembers Deserialize(System.IO.Stream stream, _CloudSummonMembers instance)
        {
            if (instance.cloudSummonMembers == null)
                instance.cloudSummonMembers = new List<_CloudSummonMember>();
            while (true)
            {
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    break;
                switch (field_key)
                {
                    case 10:
                        {
                            // DeserializeLengthDelimited reads the element's varint size and stops
                            // there, leaving the stream at the next key of this outer message.
                            instance.cloudSummonMembers.Add(_CloudSummonMember.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        /// <summary>
        /// The outer limit is computed once from this message's prefix; each nested member read
        /// moves Position forward, and the check at the top of the loop catches an element whose
        /// size runs past the outer end.
        /// </summary>
        public static _CloudSummonMembers DeserializeLengthDelimited(System.IO.Stream stream, _CloudSummonMembers instance)
        {
            if (instance.cloudSummonMembers == null)
                instance.cloudSummonMembers = new List<_CloudSummonMember>();
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    case 10:
                        {
                            instance.cloudSummonMembers.Add(_CloudSummonMember.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        /// <summary>
        /// Caller-bounded form; the null check runs before the limit is computed, so even a length
        /// of 0 leaves a non-null list.
        /// </summary>
        public static _CloudSummonMembers DeserializeLength(System.IO.Stream stream, int length, _CloudSummonMembers instance)
        {
            if (instance.cloudSummonMembers == null)
                instance.cloudSummonMembers = new List<_CloudSummonMember>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    case 10:
                        {
                            instance.cloudSummonMembers.Add(_CloudSummonMember.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        #endregion
        #region static Serialize
        /// <summary>
        /// Each element is encoded into its own MemoryStream first, because its length must be
        /// written before its bytes. Example: one member with only cardid 3 becomes 0x0A 0x02 0x38
        /// 0x03. A null list and an empty list both write nothing, and both decode back to an empty
        /// list.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _CloudSummonMembers instance)
        {
            if (instance.cloudSummonMembers != null)
            {
                foreach (_CloudSummonMember element in instance.cloudSummonMembers)
                {
                    stream.WriteByte(10);
                    using (var ms = new System.IO.MemoryStream())
                    {
                        _CloudSummonMember.Serialize(ms, element);
                        uint size = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data written, so only size bytes are copied; this avoids the extra
                        // copy ToArray would make.
                        var buffer = ms.GetBuffer();
                        stream.Write(buffer, 0, (int)size);
                    }
                }
            }

        }
        public static byte[] SerializeToBytes(_CloudSummonMembers instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        #endregion
        #region static SerializeLengthDelimited
        /// <summary>
        /// Output is the outer count, then a body of key 10 entries, so a stream holding this form
        /// is read back by DeserializeLengthDelimited on this class.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _CloudSummonMembers instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #endregion
        #region Properties
        /// <summary>
        /// Reflects only whether the setter ran, not whether the list holds elements; Deserialize
        /// runs the setter only when it replaces a null list.
        /// </summary>
        public bool has_cloudSummonMembers
        {
            get { return m_isHave_cloudSummonMembers; }
        }
        /// <summary>
        /// The getter hands out the live list, so callers can add members through it without the
        /// setter and without changing has_cloudSummonMembers.
        /// </summary>
        public List<_CloudSummonMember> cloudSummonMembers
        {
            get { return m_cloudSummonMembers; }
            set
            {
                m_cloudSummonMembers = value;
                m_isHave_cloudSummonMembers = true;
            }
        }
        #endregion
    }
    #endregion
    #region _CloudSummonCard
    /// <summary>
    /// Holds one card id as field 1, a varint; encoded, a card with cardid 7 is the two bytes 0x08
    /// 0x07, and an unset card is zero bytes.
    /// </summary>
    [Serializable]
    public class _CloudSummonCard
    {
        #region Field
        /// <summary>
        /// cardid reads back as 0 when unset; has_cardid separates that from an explicit 0, which
        /// Serialize still writes as 0x08 0x00.
        /// </summary>
        private bool m_isHave_cardid = false;
        private Int32 m_cardid = new Int32();
        #endregion
        public _CloudSummonCard()
        {
        }
        #region Static Methods
        #region static Deserialize
        public static _CloudSummonCard Deserialize(System.IO.Stream stream)
        {
            _CloudSummonCard instance = new _CloudSummonCard();
            Deserialize(stream, instance);
            return instance;
        }
        public static _CloudSummonCard DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _CloudSummonCard instance = new _CloudSummonCard();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _CloudSummonCard DeserializeLength(System.IO.Stream stream, int length)
        {
            _CloudSummonCard instance = new _CloudSummonCard();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _CloudSummonCard Deserialize(byte[] buffer)
        {
            _CloudSummonCard instance = new _CloudSummonCard();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _CloudSummonCard Deserialize(byte[] buffer, _CloudSummonCard instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion
        #region static DeserializeLengthDelimited
        /// <summary>
        /// Unbounded loop for the single field; any other key, including one whose field number
        /// needs more than one byte, goes to ReadKey and is skipped.
        /// </summary>
        public static _CloudSummonCard Deserialize(System.IO.Stream stream, _CloudSummonCard instance)
        {
            while (true)
            {
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    break;
                switch (field_key)
                {
                    case 8:
                        {
                            // Values wider than 32 bits are cut to their low 32 bits by the cast,
                            // so 4294967297 decodes as 1.
                            instance.cardid = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        /// <summary>
        /// Bounded by the varint prefix; this is the call the card list makes for each element, so
        /// its limit check keeps one card from reading into the next.
        /// </summary>
        public static _CloudSummonCard DeserializeLengthDelimited(System.IO.Stream stream, _CloudSummonCard instance)
        {
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    case 8:
                        {
                            instance.cardid = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        /// <summary>
        /// The limit is absolute, Position plus length; a negative length puts limit below
        /// Position, so the first check throws InvalidOperationException before any byte is read.
        /// </summary>
        public static _CloudSummonCard DeserializeLength(System.IO.Stream stream, int length, _CloudSummonCard instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    case 8:
                        {
                            instance.cardid = (Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        #endregion
        #region static Serialize
        /// <summary>
        /// Writes key 8 and the id only when has_cardid is set; with a single possible field there
        /// is no field order to keep.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _CloudSummonCard instance)
        {
            if (instance.has_cardid)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (UInt64)instance.cardid);
            }

        }
        /// <summary>
        /// Copies the encoded card out of the temporary stream; an unset card yields an empty
        /// array.
        /// </summary>
        public static byte[] SerializeToBytes(_CloudSummonCard instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        #endregion
        #region static SerializeLengthDelimited
        /// <summary>
        /// A card with cardid 7 comes out as 0x02 0x08 0x07: count, key, value.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _CloudSummonCard instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #endregion
        #region Properties
        public bool has_cardid
        {
            get { return m_isHave_cardid; }
        }
        public Int32 cardid
        {
            get { return m_cardid; }
            set
            {
                m_cardid = value;
                m_isHave_cardid = true;
            }
        }
        #endregion
    }
    #endregion
    #region _CloudSummonCards
    /// <summary>
    /// Repeated field 1 of card records, encoded the same way as the member list; cardids holds
    /// _CloudSummonCard objects, each carrying one id.
    /// </summary>
    [Serializable]
    public class _CloudSummonCards
    {
        #region Field
        /// <summary>
        /// As with the member list, the flag turns true only through the setter, while the list
        /// itself starts empty and is filled in place by decoding.
        /// </summary>
        private bool m_isHave_cardids = false;
        private List<_CloudSummonCard> m_cardids = new List<_CloudSummonCard>();
        #endregion
        public _CloudSummonCards()
        {
        }
        #region Static Methods
        #region static Deserialize
        public static _CloudSummonCards Deserialize(System.IO.Stream stream)
        {
            _CloudSummonCards instance = new _CloudSummonCards();
            Deserialize(stream, instance);
            return instance;
        }
        public static _CloudSummonCards DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _CloudSummonCards instance = new _CloudSummonCards();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _CloudSummonCards DeserializeLength(System.IO.Stream stream, int length)
        {
            _CloudSummonCards instance = new _CloudSummonCards();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _CloudSummonCards Deserialize(byte[] buffer)
        {
            _CloudSummonCards instance = new _CloudSummonCards();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _CloudSummonCards Deserialize(byte[] buffer, _CloudSummonCards instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion
        #region static DeserializeLengthDelimited
        /// <summary>
        /// Cards are appended as each key 10 entry is met and other keys are skipped, so the list
        /// order is the order of the key 10 entries on the wire.
        /// </summary>
        public static _CloudSummonCards Deserialize(System.IO.Stream stream, _CloudSummonCards instance)
        {
            if (instance.cardids == null)
                instance.cardids = new List<_CloudSummonCard>();
            while (true)
            {
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    break;
                switch (field_key)
                {
                    case 10:
                        {
                            instance.cardids.Add(_CloudSummonCard.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        /// <summary>
        /// Same bounded loop as the member list, with the outer limit taken from this message's own
        /// varint prefix.
        /// </summary>
        public static _CloudSummonCards DeserializeLengthDelimited(System.IO.Stream stream, _CloudSummonCards instance)
        {
            if (instance.cardids == null)
                instance.cardids = new List<_CloudSummonCard>();
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    case 10:
                        {
                            instance.cardids.Add(_CloudSummonCard.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        /// <summary>
        /// Caller-bounded form; a length of 0 returns at once with the list ensured non-null and
        /// nothing appended.
        /// </summary>
        public static _CloudSummonCards DeserializeLength(System.IO.Stream stream, int length, _CloudSummonCards instance)
        {
            if (instance.cardids == null)
                instance.cardids = new List<_CloudSummonCard>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    case 10:
                        {
                            instance.cardids.Add(_CloudSummonCard.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }

                SilentOrbit.ProtocolBuffers.Key keyVal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_key, stream);
                uint field_id = keyVal.Field;
                if (field_id == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyVal);
            }
            return instance;
        }
        #endregion
        #region static Serialize
        /// <summary>
        /// Example: cards with ids 1 and 2 encode as 0x0A 0x02 0x08 0x01 0x0A 0x02 0x08 0x02, and a
        /// card with no id set becomes 0x0A 0x00, which decodes back as a card with has_cardid
        /// false.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _CloudSummonCards instance)
        {
            if (instance.cardids != null)
            {
                foreach (_CloudSummonCard element in instance.cardids)
                {
                    stream.WriteByte(10);
                    using (var ms = new System.IO.MemoryStream())
                    {
                        _CloudSummonCard.Serialize(ms, element);
                        uint size = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        var buffer = ms.GetBuffer();
                        stream.Write(buffer, 0, (int)size);
                    }
                }
            }

        }
        /// <summary>
        /// Returns only the written bytes; a null or empty list gives an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(_CloudSummonCards instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        #endregion
        #region static SerializeLengthDelimited
        /// <summary>
        /// The body is built in full by SerializeToBytes so its length is known before the varint
        /// prefix is written.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _CloudSummonCards instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #endregion
        #region Properties
        public bool has_cardids
        {
            get { return m_isHave_cardids; }
        }
        /// <summary>
        /// The getter returns the live list, so cards added through it are serialized without
        /// has_cardids changing.
        /// </summary>
        public List<_CloudSummonCard> cardids
        {
            get { return m_cardids; }
            set
            {
                m_cardids = value;
                m_isHave_cardids = true;
            }
        }
        #endregion
    }
    #endregion
    #endregion
}
