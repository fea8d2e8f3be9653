/*
 * Four protobuf message classes convert objects to and from the protobuf wire format using
 * SilentOrbit's ProtocolParser: a friend record, a request with a list of strings, a message with
 * a list of friend records, and a request that names one friend. Each field is paired with a has_
 * flag that its setter raises, and the serializers check that flag or a null test to decide what
 * to write. Reading comes in three forms: until the stream ends, up to a varint length prefix, or
 * up to a length the caller gives. Each form runs a loop that dispatches on the first key byte and
 * skips unknown fields. The list-of-friends class nests friend records as length-prefixed
 * submessages, so its reader calls the friend reader's length-delimited form, which needs a stream
 * with a readable Position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// Friend record with four optional fields: field 1 is a string and fields 2 to 4 are varints.
    /// Each value has a bool beside it that only its setter raises, so has_ reports whether the
    /// field was ever assigned, including from the wire, and nothing lowers it again.
    /// </summary>
    [global::System.Serializable]
    public class _AccountFriend
    {
        /// <summary>
        /// The OpenId setter raises this even when null is assigned. Serialize does not check this
        /// flag for OpenId and tests the string for null instead.
        /// </summary>
        private bool m_isHave_OpenId;
        private string m_OpenId;

        private bool m_isHave_Guid;
        private global::System.UInt64 m_Guid;

        private bool m_isHave_GetFriendPointStatus;
        /// <summary>
        /// Held as an int but carried on the wire as a 64-bit varint; the casts in the readers and
        /// in Serialize convert between the two.
        /// </summary>
        private int m_GetFriendPointStatus;

        private bool m_isHave_GiveFriendPointStatus;
        private int m_GiveFriendPointStatus;

        public _AccountFriend() { }

        /// <summary>
        /// Reads fields until the stream ends, so the message must be the last thing in the stream.
        /// For a message followed by other data, use the length-delimited or length-bounded form.
        /// </summary>
        public static _AccountFriend Deserialize(Stream stream)
        {
            _AccountFriend instance = new _AccountFriend();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the fields, the layout that SerializeLengthDelimited
        /// produces.
        /// </summary>
        public static _AccountFriend DeserializeLengthDelimited(Stream stream)
        {
            _AccountFriend instance = new _AccountFriend();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count instead of a varint prefix, for cases where an outer
        /// frame already gives the length.
        /// </summary>
        public static _AccountFriend DeserializeLength(Stream stream, int length)
        {
            _AccountFriend instance = new _AccountFriend();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole array is one message and reading stops
        /// at its end.
        /// </summary>
        public static _AccountFriend Deserialize(byte[] buffer)
        {
            _AccountFriend instance = new _AccountFriend();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance without clearing it. Fields absent from the buffer keep their
        /// earlier values, and has_ flags raised before stay raised.
        /// </summary>
        public static _AccountFriend Deserialize(byte[] buffer, _AccountFriend instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// End of stream is checked only between fields; a ReadByte result of -1 at that point is
        /// the normal way out of the loop.
        /// </summary>
        public static _AccountFriend Deserialize(Stream stream,_AccountFriend instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Each known case is a whole protobuf key byte, (field << 3) | wire type. 10 is
                // field 1 length-delimited, and 16, 24 and 32 are fields 2, 3 and 4 as varints.
                // Matching a single byte works because field numbers below 16 fit in a one-byte
                // key.
                switch(keyByte)
                {
                    case 10:
                        // Setting through the property raises has_OpenId. A repeated field 1
                        // overwrites the earlier value, so the last occurrence wins.
                        instance.OpenId = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // The truncating cast restores a negative int written by Serialize: -1
                        // goes out as the varint of 0xFFFFFFFFFFFFFFFF, and its low 32 bits give
                        // back -1. A value beyond int range keeps only its low 32 bits.
                        instance.GetFriendPointStatus = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.GiveFriendPointStatus = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other byte may begin a key with a larger field number or a different
                    // wire type. ReadKey continues from this first byte, and SkipKey consumes the
                    // value according to its wire type so that later fields still line up.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 cannot occur in valid protobuf, so it means the reader is
                        // misaligned or the data is corrupt, and the loop stops instead of
                        // skipping.
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count, then parses exactly that many bytes. This is how a record is
        /// read when it is nested in another message, and it leaves the stream just after the
        /// record.
        /// </summary>
        public static _AccountFriend DeserializeLengthDelimited(Stream stream, _AccountFriend instance)
        {
            long len = ProtocolParser.ReadUInt32(stream);
            // Requires a stream whose Position can be read. Example: Position 7 after reading a
            // prefix of 12 gives a limit of 19.
            long limit = stream.Position + len;
            while(true)
            {
                // Checked before every key. Landing exactly on the limit ends the message.
                // Overshooting means a value ran across the boundary, and the exception comes only
                // after that value has already been stored on the instance.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // Unlike in the unbounded reader, end of stream here means the data is shorter
                // than its declared length, so it is an error rather than a normal stop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch(keyByte)
                {
                    case 10:
                        instance.OpenId = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.GetFriendPointStatus = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.GiveFriendPointStatus = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same bounded loop as the length-delimited form, with the limit taken from the argument.
        /// A length of 0 returns the instance untouched without reading a byte.
        /// </summary>
        public static _AccountFriend DeserializeLength(Stream stream, int length, _AccountFriend instance)
        {
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch(keyByte)
                {
                    case 10:
                        instance.OpenId = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.GetFriendPointStatus = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.GiveFriendPointStatus = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes fields in number order, each as a key byte followed by its value. OpenId is
        /// written whenever it is non-null. The numeric fields are written only when their has_
        /// flag is set, so an explicitly assigned 0 is written while a never-set field is left out.
        /// Example: Guid = 300 becomes 16, 0xAC, 0x02.
        /// </summary>
        public static void Serialize(Stream stream, _AccountFriend instance)
        {
            if(instance.OpenId != null)
            {
                // The string is encoded to UTF-8 before writing, so a non-ASCII character takes
                // two to four bytes on the wire.
                stream.WriteByte(10);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.OpenId));
            }
            if (instance.has_Guid)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.Guid);
            }
            if (instance.has_GetFriendPointStatus)
            {
                stream.WriteByte(24);
                // Casting a negative int to ulong sign-extends it, so any negative status takes
                // the full ten-byte varint.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.GetFriendPointStatus);
            }
            if (instance.has_GiveFriendPointStatus)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.GiveFriendPointStatus);
            }
        }

        /// <summary>
        /// ToArray copies only the written bytes. This unprefixed form is what Deserialize(byte[])
        /// reads back.
        /// </summary>
        public static byte[] SerializeToBytes(_AccountFriend instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a buffer first, because the varint length must come before the content and
        /// is unknown until the content is built. The output matches what
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _AccountFriend instance)
        {
            byte[] buffer = _AccountFriend.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True after any assignment to OpenId, including one made by a reader. It does not tell
        /// whether Serialize will write the field, since Serialize tests for null.
        /// </summary>
        public bool has_OpenId
        {
            get{ return this.m_isHave_OpenId;}
        }
        public string OpenId
        {
            get{ return this.m_OpenId; }
            set { this.m_OpenId = value;
                  this.m_isHave_OpenId = true;}
        }

        public bool has_Guid
        {
            get{ return this.m_isHave_Guid;}
        }
        public global::System.UInt64 Guid
        {
            get{ return this.m_Guid; }
            set { this.m_Guid = value;
                  this.m_isHave_Guid = true;}
        }

        public bool has_GetFriendPointStatus
        {
            get{ return this.m_isHave_GetFriendPointStatus;}
        }
        public int GetFriendPointStatus
        {
            get{ return this.m_GetFriendPointStatus; }
            set { this.m_GetFriendPointStatus = value;
                  this.m_isHave_GetFriendPointStatus = true;}
        }

        public bool has_GiveFriendPointStatus
        {
            get{ return this.m_isHave_GiveFriendPointStatus;}
        }
        public int GiveFriendPointStatus
        {
            get{ return this.m_GiveFriendPointStatus; }
            set { this.m_GiveFriendPointStatus = value;
                  this.m_isHave_GiveFriendPointStatus = true;}
        }

    }
}
namespace ProtobufPacket
{
    /// <summary>
    /// Message with one repeated string field, field 1. Each element goes on the wire as its own
    /// key and value.
    /// </summary>
    [global::System.Serializable]
    public class CG_ACCOUNTFRIEND_INFO_REQ
    {
        private bool m_isHave_OpenIdList;
        /// <summary>
        /// Starts as an empty list rather than null, with has_OpenIdList false. The flag changes
        /// only when the property setter runs, not when elements are added to the list.
        /// </summary>
        private global::System.Collections.Generic.List<global::System.String> m_OpenIdList = new global::System.Collections.Generic.List<global::System.String>();

        public CG_ACCOUNTFRIEND_INFO_REQ() { }

        public static CG_ACCOUNTFRIEND_INFO_REQ Deserialize(Stream stream)
        {
            CG_ACCOUNTFRIEND_INFO_REQ instance = new CG_ACCOUNTFRIEND_INFO_REQ();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ACCOUNTFRIEND_INFO_REQ DeserializeLengthDelimited(Stream stream)
        {
            CG_ACCOUNTFRIEND_INFO_REQ instance = new CG_ACCOUNTFRIEND_INFO_REQ();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ACCOUNTFRIEND_INFO_REQ DeserializeLength(Stream stream, int length)
        {
            CG_ACCOUNTFRIEND_INFO_REQ instance = new CG_ACCOUNTFRIEND_INFO_REQ();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ACCOUNTFRIEND_INFO_REQ Deserialize(byte[] buffer)
        {
            CG_ACCOUNTFRIEND_INFO_REQ instance = new CG_ACCOUNTFRIEND_INFO_REQ();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ACCOUNTFRIEND_INFO_REQ Deserialize(byte[] buffer, CG_ACCOUNTFRIEND_INFO_REQ instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ACCOUNTFRIEND_INFO_REQ Deserialize(Stream stream,CG_ACCOUNTFRIEND_INFO_REQ instance)
        {
            // Replaces the list only if it was set to null. A non-null list, including one holding
            // earlier items, is appended to, so reusing an instance accumulates entries.
            if(instance.OpenIdList == null)
                instance.OpenIdList = new global::System.Collections.Generic.List<global::System.String>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch(keyByte)
                {
                    case 10:
                        // Each occurrence of key 10 adds one element in wire order. Duplicate
                        // strings are kept.
                        instance.OpenIdList.Add(ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_ACCOUNTFRIEND_INFO_REQ DeserializeLengthDelimited(Stream stream, CG_ACCOUNTFRIEND_INFO_REQ instance)
        {
            if(instance.OpenIdList == null)
                instance.OpenIdList = new global::System.Collections.Generic.List<global::System.String>();
            // The length prefix bounds the list for nested use, with the same limit handling as
            // the friend record.
            long len = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + len;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch(keyByte)
                {
                    case 10:
                        instance.OpenIdList.Add(ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_ACCOUNTFRIEND_INFO_REQ DeserializeLength(Stream stream, int length, CG_ACCOUNTFRIEND_INFO_REQ instance)
        {
            if(instance.OpenIdList == null)
                instance.OpenIdList = new global::System.Collections.Generic.List<global::System.String>();
            // The limit comes from the caller's length. Elements read before an overshoot stay in
            // the list when the exception is thrown.
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch(keyByte)
                {
                    case 10:
                        instance.OpenIdList.Add(ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes one key 10 plus the UTF-8 bytes for each element. An empty or null list writes
        /// nothing, so on the wire it looks the same as an absent field, and both read back into a
        /// fresh instance as an empty list. A null element makes Encoding.UTF8.GetBytes throw.
        /// </summary>
        public static void Serialize(Stream stream, CG_ACCOUNTFRIEND_INFO_REQ instance)
        {
            if(instance.OpenIdList != null)
            {
                foreach(var element in instance.OpenIdList)
                {
                    stream.WriteByte(10);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
        }

        public static byte[] SerializeToBytes(CG_ACCOUNTFRIEND_INFO_REQ instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_ACCOUNTFRIEND_INFO_REQ instance)
        {
            byte[] buffer = CG_ACCOUNTFRIEND_INFO_REQ.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports only whether the setter ran. An empty list assigned through the setter still
        /// counts as set.
        /// </summary>
        public bool has_OpenIdList
        {
            get{ return this.m_isHave_OpenIdList;}
        }
        public global::System.Collections.Generic.List<global::System.String> OpenIdList
        {
            get{ return this.m_OpenIdList; }
            set { this.m_OpenIdList = value;
                  this.m_isHave_OpenIdList = true;}
        }

    }
}
namespace ProtobufPacket
{
    /// <summary>
    /// Message whose field 1 repeats. Each occurrence is an embedded _AccountFriend submessage
    /// framed by its own varint length.
    /// </summary>
    [global::System.Serializable]
    public class GC_ACCOUNTFRIEND_INFO_REQ
    {
        private bool m_isHave_AccountFriendList;
        private global::System.Collections.Generic.List<_AccountFriend> m_AccountFriendList = new global::System.Collections.Generic.List<_AccountFriend>();

        public GC_ACCOUNTFRIEND_INFO_REQ() { }

        public static GC_ACCOUNTFRIEND_INFO_REQ Deserialize(Stream stream)
        {
            GC_ACCOUNTFRIEND_INFO_REQ instance = new GC_ACCOUNTFRIEND_INFO_REQ();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_ACCOUNTFRIEND_INFO_REQ DeserializeLengthDelimited(Stream stream)
        {
            GC_ACCOUNTFRIEND_INFO_REQ instance = new GC_ACCOUNTFRIEND_INFO_REQ();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_ACCOUNTFRIEND_INFO_REQ DeserializeLength(Stream stream, int length)
        {
            GC_ACCOUNTFRIEND_INFO_REQ instance = new GC_ACCOUNTFRIEND_INFO_REQ();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_ACCOUNTFRIEND_INFO_REQ Deserialize(byte[] buffer)
        {
            GC_ACCOUNTFRIEND_INFO_REQ instance = new GC_ACCOUNTFRIEND_INFO_REQ();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_ACCOUNTFRIEND_INFO_REQ Deserialize(byte[] buffer, GC_ACCOUNTFRIEND_INFO_REQ instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_ACCOUNTFRIEND_INFO_REQ Deserialize(Stream stream,GC_ACCOUNTFRIEND_INFO_REQ instance)
        {
            // Gives the reader a list to append to if a caller set it to null. Otherwise existing
            // entries stay and new ones are added after them.
            if(instance.AccountFriendList == null)
                instance.AccountFriendList = new global::System.Collections.Generic.List<_AccountFriend>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch(keyByte)
                {
                    case 10:
                        // The nested reader consumes the length prefix and stops exactly at the
                        // end of the submessage, so this loop resumes at the next outer key.
                        // Because the nested reader uses Position, even this unbounded outer read
                        // needs a stream with a readable Position.
                        instance.AccountFriendList.Add(_AccountFriend.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_ACCOUNTFRIEND_INFO_REQ DeserializeLengthDelimited(Stream stream, GC_ACCOUNTFRIEND_INFO_REQ instance)
        {
            if(instance.AccountFriendList == null)
                instance.AccountFriendList = new global::System.Collections.Generic.List<_AccountFriend>();
            long len = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + len;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch(keyByte)
                {
                    case 10:
                        // If a nested friend's declared length runs past this message's limit, the
                        // nested read completes and the outer limit check throws on the next pass.
                        instance.AccountFriendList.Add(_AccountFriend.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_ACCOUNTFRIEND_INFO_REQ DeserializeLength(Stream stream, int length, GC_ACCOUNTFRIEND_INFO_REQ instance)
        {
            if(instance.AccountFriendList == null)
                instance.AccountFriendList = new global::System.Collections.Generic.List<_AccountFriend>();
            // The caller's length bounds the whole friend list. Each nested record is also bounded
            // by its own prefix inside that range.
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch(keyByte)
                {
                    case 10:
                        instance.AccountFriendList.Add(_AccountFriend.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Each element is serialized into a temporary MemoryStream so its length is known before
        /// anything is written. The key, varint length and bytes then match what
        /// _AccountFriend.DeserializeLengthDelimited reads.
        /// </summary>
        public static void Serialize(Stream stream, GC_ACCOUNTFRIEND_INFO_REQ instance)
        {
            if(instance.AccountFriendList != null)
            {
                foreach(var element in instance.AccountFriendList)
                {
                    stream.WriteByte(10);
                    using (var ms = new MemoryStream())
                    {
                        // A null list entry throws here, because Serialize reads the entry's
                        // properties.
                        _AccountFriend.Serialize(ms, element);
                        var length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data, so only the first length bytes are copied. This avoids the
                        // extra copy that ToArray would make.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(GC_ACCOUNTFRIEND_INFO_REQ instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_ACCOUNTFRIEND_INFO_REQ instance)
        {
            // The outer prefix covers all the nested friend frames, including their own keys and
            // length prefixes.
            byte[] buffer = GC_ACCOUNTFRIEND_INFO_REQ.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_AccountFriendList
        {
            get{ return this.m_isHave_AccountFriendList;}
        }
        public global::System.Collections.Generic.List<_AccountFriend> AccountFriendList
        {
            get{ return this.m_AccountFriendList; }
            set { this.m_AccountFriendList = value;
                  this.m_isHave_AccountFriendList = true;}
        }

    }
}
namespace ProtobufPacket
{
    /// <summary>
    /// Request that names one friend through two optional fields: field 1 as a string and field 2
    /// as an unsigned 64-bit varint. Their key bytes match the first two fields of _AccountFriend.
    /// </summary>
    [global::System.Serializable]
    public class CG_GET_PLATFORM_FRIEND_POINT
    {
        private bool m_isHave_getFriendOpenId;
        private string m_getFriendOpenId;

        private bool m_isHave_getFriendGuid;
        private global::System.UInt64 m_getFriendGuid;

        public CG_GET_PLATFORM_FRIEND_POINT() { }

        public static CG_GET_PLATFORM_FRIEND_POINT Deserialize(Stream stream)
        {
            CG_GET_PLATFORM_FRIEND_POINT instance = new CG_GET_PLATFORM_FRIEND_POINT();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_GET_PLATFORM_FRIEND_POINT DeserializeLengthDelimited(Stream stream)
        {
            CG_GET_PLATFORM_FRIEND_POINT instance = new CG_GET_PLATFORM_FRIEND_POINT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GET_PLATFORM_FRIEND_POINT DeserializeLength(Stream stream, int length)
        {
            CG_GET_PLATFORM_FRIEND_POINT instance = new CG_GET_PLATFORM_FRIEND_POINT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GET_PLATFORM_FRIEND_POINT Deserialize(byte[] buffer)
        {
            CG_GET_PLATFORM_FRIEND_POINT instance = new CG_GET_PLATFORM_FRIEND_POINT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_GET_PLATFORM_FRIEND_POINT Deserialize(byte[] buffer, CG_GET_PLATFORM_FRIEND_POINT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_GET_PLATFORM_FRIEND_POINT Deserialize(Stream stream,CG_GET_PLATFORM_FRIEND_POINT instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch(keyByte)
                {
                    case 10:
                        // Repeated keys overwrite, so the last value wins. Both fields raise their
                        // has_ flags through the setters.
                        instance.getFriendOpenId = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.getFriendGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_GET_PLATFORM_FRIEND_POINT DeserializeLengthDelimited(Stream stream, CG_GET_PLATFORM_FRIEND_POINT instance)
        {
            // Bounded by the varint prefix as in the other classes. A prefix of 0 gives an
            // instance with neither field set.
            long len = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + len;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch(keyByte)
                {
                    case 10:
                        instance.getFriendOpenId = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.getFriendGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_GET_PLATFORM_FRIEND_POINT DeserializeLength(Stream stream, int length, CG_GET_PLATFORM_FRIEND_POINT instance)
        {
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch(keyByte)
                {
                    case 10:
                        instance.getFriendOpenId = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.getFriendGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same split as the friend record: the string is written whenever it is non-null, and the
        /// Guid only when has_getFriendGuid is true. A request with neither set serializes to zero
        /// bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_GET_PLATFORM_FRIEND_POINT instance)
        {
            if(instance.getFriendOpenId != null)
            {
                stream.WriteByte(10);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.getFriendOpenId));
            }
            if (instance.has_getFriendGuid)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.getFriendGuid);
            }
        }

        public static byte[] SerializeToBytes(CG_GET_PLATFORM_FRIEND_POINT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Zero-byte content still gets a prefix, a single 0 byte, which DeserializeLengthDelimited
        /// reads back as an empty message.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_GET_PLATFORM_FRIEND_POINT instance)
        {
            byte[] buffer = CG_GET_PLATFORM_FRIEND_POINT.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_getFriendOpenId
        {
            get{ return this.m_isHave_getFriendOpenId;}
        }
        public string getFriendOpenId
        {
            get{ return this.m_getFriendOpenId; }
            set { this.m_getFriendOpenId = value;
                  this.m_isHave_getFriendOpenId = true;}
        }

        public bool has_getFriendGuid
        {
            get{ return this.m_isHave_getFriendGuid;}
        }
        /// <summary>
        /// Assigning any value, 0 included, raises has_getFriendGuid and so makes Serialize write
        /// field 2.
        /// </summary>
        public global::System.UInt64 getFriendGuid
        {
            get{ return this.m_getFriendGuid; }
            set { this.m_getFriendGuid = value;
                  this.m_isHave_getFriendGuid = true;}
        }

    }
}
