/*
 * Defines one account-role record and the protobuf message that carries a list of them, reading
 * and writing the wire format through SilentOrbit's ProtocolParser. _AccountRole holds nine
 * optional fields, each paired with a has_ flag that its setter raises. The deserializers assign
 * through those setters, so every field read from the wire is flagged. GC_ACCOUNTROLE_INFO_REQ
 * embeds each role as a length-prefixed submessage under field 1 and reads it back with
 * _AccountRole.DeserializeLengthDelimited, which expects exactly the prefix its Serialize writes.
 * Overloads that take an existing instance merge into it rather than reset it, except that the
 * outer deserializers first set isEnd to false.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// This is one role entry. Each property setter stores the value and marks it present, so the
    /// has_ getters let callers and Serialize tell an assigned zero or false apart from a field
    /// that was never set.
    /// </summary>
    [global::System.Serializable]
    public class _AccountRole 
    {
        public _AccountRole() {}
        private bool m_isHave_OpenId = false;
        private string m_OpenId;
        public bool has_OpenId{get{return m_isHave_OpenId;}}
        
        public string OpenId{
            get{
                return m_OpenId;
            }
            
            // Assigning null still sets has_OpenId. Serialize tests the string itself for null, so
            // a null value is not written.
            set{
                m_OpenId = value;
                m_isHave_OpenId = true;
            }
        }
        private bool m_isHave_Guid = false;
        private ulong m_Guid;
        public bool has_Guid{get{return m_isHave_Guid;}}
        
        public ulong Guid{
            get{
                return m_Guid;
            }
            
            set{
                m_Guid = value;
                m_isHave_Guid = true;
            }
        }
        private bool m_isHave_Level = false;
        private int m_Level;
        public bool has_Level{get{return m_isHave_Level;}}
        
        public int Level{
            get{
                return m_Level;
            }
            
            set{
                m_Level = value;
                m_isHave_Level = true;
            }
        }
        private bool m_isHave_RoleName = false;
        private string m_RoleName;
        public bool has_RoleName{get{return m_isHave_RoleName;}}
        
        public string RoleName{
            get{
                return m_RoleName;
            }
            
            set{
                m_RoleName = value;
                m_isHave_RoleName = true;
            }
        }
        private bool m_isHave_QQSVipEndTime = false;
        private int m_QQSVipEndTime;
        public bool has_QQSVipEndTime{get{return m_isHave_QQSVipEndTime;}}
        
        public int QQSVipEndTime{
            get{
                return m_QQSVipEndTime;
            }
            
            set{
                m_QQSVipEndTime = value;
                m_isHave_QQSVipEndTime = true;
            }
        }
        private bool m_isHave_Icon = false;
        private ulong m_Icon;
        public bool has_Icon{get{return m_isHave_Icon;}}
        
        public ulong Icon{
            get{
                return m_Icon;
            }
            
            set{
                m_Icon = value;
                m_isHave_Icon = true;
            }
        }
        private bool m_isHave_LevelUpTime = false;
        private long m_LevelUpTime;
        public bool has_LevelUpTime{get{return m_isHave_LevelUpTime;}}
        
        public long LevelUpTime{
            get{
                return m_LevelUpTime;
            }
            
            set{
                m_LevelUpTime = value;
                m_isHave_LevelUpTime = true;
            }
        }
        private bool m_isHave_UpdateTime = false;
        private long m_UpdateTime;
        public bool has_UpdateTime{get{return m_isHave_UpdateTime;}}
        
        public long UpdateTime{
            get{
                return m_UpdateTime;
            }
            
            set{
                m_UpdateTime = value;
                m_isHave_UpdateTime = true;
            }
        }
        private bool m_isHave_TodayMSDKLoginPlat = false;
        private bool m_TodayMSDKLoginPlat;
        public bool has_TodayMSDKLoginPlat{get{return m_isHave_TodayMSDKLoginPlat;}}
        
        public bool TodayMSDKLoginPlat{
            get{
                return m_TodayMSDKLoginPlat;
            }
            
            set{
                m_TodayMSDKLoginPlat = value;
                m_isHave_TodayMSDKLoginPlat = true;
            }
        }
        /// <summary>
        /// This overload is unbounded: it reads until the stream ends, so it only fits a stream or
        /// buffer that holds exactly one role.
        /// </summary>
        public static _AccountRole Deserialize(System.IO.Stream stream)
        {
            _AccountRole instance = new _AccountRole();
            Deserialize(stream, instance);
            return instance;
        }    
        public static _AccountRole DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _AccountRole instance = new _AccountRole();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _AccountRole DeserializeLength(System.IO.Stream stream, int length)
        {
            _AccountRole instance = new _AccountRole();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _AccountRole Deserialize(byte[] buffer)
        {
            _AccountRole instance = new _AccountRole();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// This overload merges into the given instance. Fields absent from the buffer keep their
        /// old values and old has_ flags.
        /// </summary>
        public static _AccountRole Deserialize(byte[] buffer, _AccountRole instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _AccountRole Deserialize(
            System.IO.Stream stream, _AccountRole instance)
        {
            while (true)
            {
                int n = stream.ReadByte();
                if (n == -1)
                    break;
                // Each case value is a whole single-byte tag, the field number times 8 plus the
                // wire type. So 10 is field 1 length-delimited, 16 is field 2 varint, and 72 is
                // field 9 varint.
                switch (n)
                {
                    case 10:
                        // Field 1 is read as a varint byte count followed by that many UTF-8
                        // bytes.
                        instance.OpenId = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Varints are read as 64 bits and truncated to int. A negative Level that
                        // was written sign-extended comes back intact; for example,
                        // 0xFFFFFFFFFFFFFFFF becomes -1.
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        // The cast from ulong to long keeps all 64 bits, so negative times
                        // round-trip with the ulong cast in Serialize.
                        instance.LevelUpTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.UpdateTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        // Field 9 is a varint read as a bool.
                        instance.TodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // Tags outside the nine known single-byte ones are decoded and skipped
                        // here, including fields above 15 whose tag needs more than one byte, so
                        // unknown fields do not stop parsing.
                        Key key = ProtocolParser.ReadKey((byte)n, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
        }
        public static _AccountRole DeserializeLengthDelimited(System.IO.Stream stream, _AccountRole instance)
        {
            // The prefix is the byte count written by SerializeLengthDelimited or by the outer
            // message's Serialize. The loop compares against Position, so the stream must report
            // it.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                
                int n = stream.ReadByte();
                // Here, end of data inside the declared length is an error, unlike in the
                // unbounded Deserialize.
                if (n == -1)
                    throw new System.IO.EndOfStreamException();
                switch (n)
                {
                    case 10:
                        instance.OpenId = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.LevelUpTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.UpdateTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.TodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)n, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            // If the last field ran past the declared end, Position ends up beyond it and the read
            // is rejected.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static _AccountRole DeserializeLength(System.IO.Stream stream, int length, _AccountRole instance)
        {
            // The caller supplies the length here, and no prefix is read from the stream.
            long endPosition = stream.Position + length;
            while (stream.Position < endPosition)
            {
                
                int n = stream.ReadByte();
                if (n == -1)
                    throw new System.IO.EndOfStreamException();
                switch (n)
                {
                    case 10:
                        instance.OpenId = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.LevelUpTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.UpdateTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.TodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)n, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            if (stream.Position != endPosition)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        
        public static void Serialize(System.IO.Stream stream, _AccountRole instance)
        {
            // Strings are written when they are non-null, not by their has_ flag. Field 1 goes out
            // as tag 10, then a varint byte count, then the UTF-8 bytes.
            if(instance.OpenId != null)
            {
                stream.WriteByte(10);
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpenId));
            }
               
            // Numeric and bool fields are written only when their has_ flag is set. An assigned 0
            // is still sent, while a field that was never set is left out.
            if(instance.has_Guid)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.Guid);
            }
                      
            if(instance.has_Level)
            {
                stream.WriteByte(24);
                // Casting an int to ulong sign-extends it, so a Level of -1 becomes ten varint
                // bytes, which the (int) cast in the deserializers turns back into -1.
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.Level));
            }
                      
            // RoleName, field 4, follows the same null test and layout as OpenId.
            if(instance.RoleName != null)
            {
                stream.WriteByte(34);
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.RoleName));
            }
               
            if(instance.has_QQSVipEndTime)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.QQSVipEndTime));
            }
                      
            if(instance.has_Icon)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, instance.Icon);
            }
                      
            // long values are cast bit-for-bit to ulong, so any negative time still writes ten
            // varint bytes.
            if(instance.has_LevelUpTime)
            {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.LevelUpTime));
            }
                      
            if(instance.has_UpdateTime)
            {
                stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.UpdateTime));
            }
                      
            // Field 9 is written only when has_TodayMSDKLoginPlat is set, so a false assigned
            // through the setter is sent and an untouched field is not.
            if(instance.has_TodayMSDKLoginPlat)
            {
                stream.WriteByte(72);
                ProtocolParser.WriteBool(stream, instance.TodayMSDKLoginPlat);
            }
        }
        
        public static byte[] SerializeToBytes(_AccountRole instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                // Fields go out in field-number order. The deserializers' switch would accept any
                // order.
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(System.IO.Stream stream, _AccountRole instance)
        {
            // Serializing into a buffer first is what makes the length prefix known before the
            // payload is written.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// This is the outer message: a repeated list of role records plus an isEnd flag.
    /// </summary>
    [global::System.Serializable]
    public class GC_ACCOUNTROLE_INFO_REQ 
    {
        public GC_ACCOUNTROLE_INFO_REQ() {}
        /// <summary>
        /// The list starts non-null and empty while its has_ flag stays false. Only the setter
        /// raises the flag; calling Add on the list from the getter does not.
        /// </summary>
        private bool m_isHave_AccountRoleList = false;
        private List<_AccountRole> m_AccountRoleList = new List<_AccountRole>();
        public bool has_AccountRoleList{get{return m_isHave_AccountRoleList;}}
        
        public List<_AccountRole> AccountRoleList
        {
            get
            {
                return m_AccountRoleList;
            }
            
            set
            {
                m_AccountRoleList = value;
                m_isHave_AccountRoleList = true;
            }
        }
        private bool m_isHave_isEnd = false;
        private bool m_isEnd;
        public bool has_isEnd{get{return m_isHave_isEnd;}}
        
        public bool isEnd{
            get{
                return m_isEnd;
            }
            
            set{
                m_isEnd = value;
                m_isHave_isEnd = true;
            }
        }
        /// <summary>
        /// This overload is unbounded and consumes the stream to its end, so use the
        /// length-delimited form when more data follows.
        /// </summary>
        public static GC_ACCOUNTROLE_INFO_REQ Deserialize(System.IO.Stream stream)
        {
            GC_ACCOUNTROLE_INFO_REQ instance = new GC_ACCOUNTROLE_INFO_REQ();
            Deserialize(stream, instance);
            return instance;
        }    
        public static GC_ACCOUNTROLE_INFO_REQ DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_ACCOUNTROLE_INFO_REQ instance = new GC_ACCOUNTROLE_INFO_REQ();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_ACCOUNTROLE_INFO_REQ DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_ACCOUNTROLE_INFO_REQ instance = new GC_ACCOUNTROLE_INFO_REQ();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_ACCOUNTROLE_INFO_REQ Deserialize(byte[] buffer)
        {
            GC_ACCOUNTROLE_INFO_REQ instance = new GC_ACCOUNTROLE_INFO_REQ();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// This overload merges into the given instance, so roles in the buffer are appended after
        /// any roles the list already holds.
        /// </summary>
        public static GC_ACCOUNTROLE_INFO_REQ Deserialize(byte[] buffer, GC_ACCOUNTROLE_INFO_REQ instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_ACCOUNTROLE_INFO_REQ Deserialize(
            System.IO.Stream stream, GC_ACCOUNTROLE_INFO_REQ instance)
        {
            // This guards against a null having been assigned through the setter. The replacement
            // list also raises has_AccountRoleList.
            if(instance.AccountRoleList == null)
                instance.AccountRoleList = new List<_AccountRole>();
            // Resetting through the setter marks has_isEnd true, so after any deserialize the flag
            // is set and Serialize will write isEnd even if field 2 was absent from the input.
            instance.isEnd = false;
            while (true)
            {
                int n = stream.ReadByte();
                if (n == -1)
                    break;
                switch (n)
                {
                    case 10:
                        // Each tag 10 carries one role as a length-prefixed submessage. Repeated
                        // tags append in stream order, and a list passed in is extended, not
                        // cleared.
                        instance.AccountRoleList.Add(_AccountRole.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        // Field 2 is a varint bool; if it appears more than once, the last value
                        // wins.
                        instance.isEnd = ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)n, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        public static GC_ACCOUNTROLE_INFO_REQ DeserializeLengthDelimited(System.IO.Stream stream, GC_ACCOUNTROLE_INFO_REQ instance)
        {
            if(instance.AccountRoleList == null)
                instance.AccountRoleList = new List<_AccountRole>();
            instance.isEnd = false;
            // The outer prefix bounds the whole message, and each embedded role reads its own
            // prefix inside it. A role whose length runs past the outer end leaves Position beyond
            // it and fails the check below.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                
                int n = stream.ReadByte();
                if (n == -1)
                    throw new System.IO.EndOfStreamException();
                switch (n)
                {
                    case 10:
                        instance.AccountRoleList.Add(_AccountRole.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.isEnd = ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)n, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static GC_ACCOUNTROLE_INFO_REQ DeserializeLength(System.IO.Stream stream, int length, GC_ACCOUNTROLE_INFO_REQ instance)
        {
            if(instance.AccountRoleList == null)
                instance.AccountRoleList = new List<_AccountRole>();
            // As in the other overloads, isEnd goes back to false with its flag set before any
            // field is read.
            instance.isEnd = false;
            long endPosition = stream.Position + length;
            while (stream.Position < endPosition)
            {
                
                int n = stream.ReadByte();
                if (n == -1)
                    throw new System.IO.EndOfStreamException();
                switch (n)
                {
                    case 10:
                        instance.AccountRoleList.Add(_AccountRole.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.isEnd = ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)n, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            if (stream.Position != endPosition)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        
        public static void Serialize(System.IO.Stream stream, GC_ACCOUNTROLE_INFO_REQ instance)
        {
            // Every element is written whatever has_AccountRoleList says, and an empty list writes
            // nothing for field 1.
            if(instance.AccountRoleList != null)
            {
                foreach(_AccountRole element in instance.AccountRoleList)
                {
                    stream.WriteByte(10);
                    // Each role is serialized into its own MemoryStream first, so its byte length
                    // can be written as the varint prefix ahead of the bytes.
                    using (var ms = new MemoryStream())
                    {
                        _AccountRole.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data, so only the first length bytes are copied out of it.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
                 
            // This writes tag 16 followed by a one-byte varint, 1 for true and 0 for false.
            if(instance.has_isEnd)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.isEnd);
            }
            
        }
        
        public static byte[] SerializeToBytes(GC_ACCOUNTROLE_INFO_REQ instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ACCOUNTROLE_INFO_REQ instance)
        {
            // The whole body, roles and prefixes included, is buffered so its total size can go
            // first. For example, one 12-byte role gives tag 10, prefix 12, the 12 bytes, then 16
            // and 1 for isEnd true: a 16-byte body, preceded by the single prefix byte 16.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
