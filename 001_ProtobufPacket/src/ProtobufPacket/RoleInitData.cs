/*
 * Reads and writes the data used to set up one role in the protocol buffers wire format. It wraps
 * a nested RoleInfo together with scalar placement and control values, a nested status and a
 * nested identifier. Each property setter raises a presence flag, and Serialize writes scalars
 * only when that flag is set and nested messages only when they are not null. The three
 * Deserialize variants share one key-dispatch loop, which stops at end of stream, after a varint
 * length prefix, or after a length the caller gives. Nested messages are read only through their
 * length-delimited readers, which keeps each one inside its own byte range.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ProtobufPacket
{

    /// <summary>
    /// All ten presence flags start false and are set by the first assignment through the matching
    /// property; none is cleared again, so a field cannot be made absent once set.
    /// </summary>
    [global::System.Serializable]
    public class RoleInitData 
    {
        private bool m_isHave_roleInfo = false;
        private RoleInfo m_roleInfo;
        private bool m_isHave_side = false;
        private int m_side = default(int);
        private bool m_isHave_battlePos = false;
        private int m_battlePos = default(int);
        private bool m_isHave_battlePosArea = false;
        private int m_battlePosArea = default(int);
        private bool m_isHave_status = false;
        private RoleStatus m_status;
        private bool m_isHave_spawnRule = false;
        private int m_spawnRule = default(int);
        private bool m_isHave_userObjId = false;
        private int m_userObjId = default(int);
        private bool m_isHave_ai = false;
        private int m_ai = default(int);
        private bool m_isHave_queryId = false;
        private int m_queryId = default(int);
        private bool m_isHave_guid = false;
        private _Guid m_guid;
        public RoleInitData(){}
        /// <summary>
        /// Reads until end of stream, so the stream must contain exactly this message; use the
        /// length-delimited reader when it sits inside a larger stream.
        /// </summary>
        public static RoleInitData Deserialize(global::System.IO.Stream stream)
        {
            var instance = new RoleInitData();
            RoleInitData.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count, then the body within that count, leaving the stream just
        /// after it.
        /// </summary>
        public static RoleInitData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new RoleInitData();
            RoleInitData.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// The caller supplies the body size, and no prefix is read.
        /// </summary>
        public static RoleInitData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new RoleInitData();
            RoleInitData.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is one message body, read through a MemoryStream that is disposed
        /// afterwards.
        /// </summary>
        public static RoleInitData Deserialize(byte[] buffer)
        {
            var instance = new RoleInitData();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                RoleInitData.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reuses the given instance, so fields missing from the buffer keep their earlier values,
        /// except userObjId, which is reset to -1 first; roleInfo, status and guid are merged into
        /// rather than replaced.
        /// </summary>
        public static RoleInitData Deserialize(byte[] buffer, RoleInitData instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                RoleInitData.Deserialize(ms, instance);
            return instance;
        }

        public static RoleInitData Deserialize(global::System.IO.Stream stream, RoleInitData instance)
        {
            
            // Only userObjId gets a fallback value. Because it goes through the property,
            // has_userObjId is true after every read, and Serialize then writes field 7; when the
            // stream lacked it, that value is 18446744073709551615, a ten-byte varint.
            instance.userObjId = -1;
            while(true)
            {
                // A -1 here is treated as the normal end of the message only because this reader
                // has no length bound.
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                
                switch(keyByte)
                {
                    // Key bytes are the field number times eight plus the wire type: 10 is field 1
                    // with type 2 (a length-delimited nested message), and 16 below is field 2
                    // with type 0 (a varint).
                    case 10:
                    {
                        // A second field 1 merges into the RoleInfo already read. RoleInfo's
                        // reader resets its cardId, monsterId and heroId to -1 on each call, so a
                        // later occurrence without those fields overwrites their earlier values.
                        if(instance.roleInfo == null)
                            instance.roleInfo = RoleInfo.DeserializeLengthDelimited(stream);
                        else
                            RoleInfo.DeserializeLengthDelimited(stream, instance.roleInfo);
                        continue;
                    }
                    case 16:
                    {
                        // The varint is narrowed to int without checks, so values above
                        // int.MaxValue wrap; a negative value written by Serialize comes back
                        // intact, because its sign-extended 64-bit form truncates to the same int.
                        instance.side = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.battlePos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.battlePosArea = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 42:
                    {
                        // Key 42 is field 5 with wire type 2, merged into any existing status.
                        if(instance.status == null)
                            instance.status = RoleStatus.DeserializeLengthDelimited(stream);
                        else
                            RoleStatus.DeserializeLengthDelimited(stream, instance.status);
                        continue;
                    }
                    case 48:
                    {
                        instance.spawnRule = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 64:
                    {
                        instance.ai = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 72:
                    {
                        instance.queryId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // Key 82 is field 10 with wire type 2; 10 times 8 plus 2 still fits in one
                    // byte, so it needs no multi-byte key handling.
                    case 82:
                    {
                        if(instance.guid == null)
                            instance.guid = _Guid.DeserializeLengthDelimited(stream);
                        else
                            _Guid.DeserializeLengthDelimited(stream, instance.guid);
                        continue;
                    }

                    default:
                    {
                        // Any other key, including fields numbered 16 and above whose keys take
                        // more than one byte, is finished by ReadKey from the byte already
                        // consumed.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // A zero field number cannot occur in valid data; throwing stops the
                        // reader before it misreads the remaining bytes.
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            // Skipped fields are not kept anywhere, so writing this instance again
                            // drops them.
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        /// <summary>
        /// Bounded by the prefix, so the loop stops at the end of this message and the rest of the
        /// stream stays unread; the stream must support Position.
        /// </summary>
        public static RoleInitData DeserializeLengthDelimited(global::System.IO.Stream stream, RoleInitData instance)
        {
            
            instance.userObjId = -1;
            // With the stream at position 0, a one-byte prefix of 20 moves it to 1 and gives a
            // limit of 21, so bytes 1 to 20 are the body.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Data that ends before the limit means the prefix promised more bytes than exist,
                // which is reported as end of stream.
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch(keyByte)
                {
                    case 10:
                    {
                        if(instance.roleInfo == null)
                            instance.roleInfo = RoleInfo.DeserializeLengthDelimited(stream);
                        else
                            RoleInfo.DeserializeLengthDelimited(stream, instance.roleInfo);
                        continue;
                    }
                    case 16:
                    {
                        instance.side = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.battlePos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.battlePosArea = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 42:
                    {
                        if(instance.status == null)
                            instance.status = RoleStatus.DeserializeLengthDelimited(stream);
                        else
                            RoleStatus.DeserializeLengthDelimited(stream, instance.status);
                        continue;
                    }
                    case 48:
                    {
                        instance.spawnRule = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 64:
                    {
                        instance.ai = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 72:
                    {
                        instance.queryId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 82:
                    {
                        if(instance.guid == null)
                            instance.guid = _Guid.DeserializeLengthDelimited(stream);
                        else
                            _Guid.DeserializeLengthDelimited(stream, instance.guid);
                        continue;
                    }

                    default:
                    {
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            // A field whose encoded size crosses the limit leaves the position beyond it; the loop
            // condition alone would accept that, so this check turns it into an exception.
            if(stream.Position != limit)
               throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// The same loop with a length known from outside. A length of 0 returns at once with only
        /// the userObjId default, and a negative length puts the limit behind the position, so the
        /// final check throws.
        /// </summary>
        public static RoleInitData DeserializeLength(global::System.IO.Stream stream, int length, RoleInitData instance)    
        {
            
            instance.userObjId = -1;
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch(keyByte)
                {
                    case 10:
                    {
                        if(instance.roleInfo == null)
                            instance.roleInfo = RoleInfo.DeserializeLengthDelimited(stream);
                        else
                            RoleInfo.DeserializeLengthDelimited(stream, instance.roleInfo);
                        continue;
                    }
                    case 16:
                    {
                        instance.side = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.battlePos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.battlePosArea = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 42:
                    {
                        if(instance.status == null)
                            instance.status = RoleStatus.DeserializeLengthDelimited(stream);
                        else
                            RoleStatus.DeserializeLengthDelimited(stream, instance.status);
                        continue;
                    }
                    case 48:
                    {
                        instance.spawnRule = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 64:
                    {
                        instance.ai = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 72:
                    {
                        instance.queryId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 82:
                    {
                        if(instance.guid == null)
                            instance.guid = _Guid.DeserializeLengthDelimited(stream);
                        else
                            _Guid.DeserializeLengthDelimited(stream, instance.guid);
                        continue;
                    }

                    default:
                    {
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            if(stream.Position != limit)
               throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Fields are written in ascending field order. roleInfo, status and guid are tested for
        /// null rather than by their has_ flags, so assigning null marks them present but writes
        /// nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, RoleInitData instance)
        {
            if(instance.roleInfo != null)
            {
                stream.WriteByte(10);
                // The nested RoleInfo is first written to a scratch stream, because its varint
                // length must come before its body.
                using(var ms = new global::System.IO.MemoryStream())
                {
                    RoleInfo.Serialize(ms, instance.roleInfo);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // Only the first length bytes of the backing array are valid; GetBuffer can
                    // return extra capacity.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.has_side)
            {
                stream.WriteByte(16);
                // The ulong cast sign-extends, so a negative side costs ten bytes on the wire.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.side));
            }
            if(instance.has_battlePos)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.battlePos));
            }
            if(instance.has_battlePosArea)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.battlePosArea));
            }
            if(instance.status != null)
            {
                stream.WriteByte(42);
                using(var ms = new global::System.IO.MemoryStream())
                {
                    RoleStatus.Serialize(ms, instance.status);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.has_spawnRule)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.spawnRule));
            }
            // Every deserializer assigns userObjId, so writing an instance that came from a read
            // emits field 7 even when the source omitted it.
            if(instance.has_userObjId)
            {
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.userObjId));
            }
            if(instance.has_ai)
            {
                stream.WriteByte(64);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.ai));
            }
            if(instance.has_queryId)
            {
                stream.WriteByte(72);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.queryId));
            }
            // guid goes last as field 10, with the same scratch-stream length prefix as roleInfo
            // and status.
            if(instance.guid != null)
            {
                stream.WriteByte(82);
                using(var ms = new global::System.IO.MemoryStream())
                {
                    _Guid.Serialize(ms, instance.guid);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
        }
        /// <summary>
        /// ToArray returns a copy trimmed to the written length.
        /// </summary>
        public static byte[] SerializeToBytes(RoleInitData instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                RoleInitData.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the size prefix that DeserializeLengthDelimited expects, so this message can sit
        /// inside another stream.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, RoleInitData instance)
        {
            byte[] buffer = RoleInitData.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// True once roleInfo has been assigned, including by a read that met field 1; Serialize
        /// ignores this flag and checks the object itself.
        /// </summary>
        public bool has_roleInfo
        {
            get {
                return m_isHave_roleInfo;
            }
        }

        public RoleInfo roleInfo
        {
            set {
                m_roleInfo = value;
                m_isHave_roleInfo = true;
            }
            get {
                return m_roleInfo;
            }
        }
        public bool has_side
        {
            get {
                return m_isHave_side;
            }
        }

        public int side
        {
            set {
                m_side = value;
                m_isHave_side = true;
            }
            get {
                return m_side;
            }
        }
        public bool has_battlePos
        {
            get {
                return m_isHave_battlePos;
            }
        }

        public int battlePos
        {
            set {
                m_battlePos = value;
                m_isHave_battlePos = true;
            }
            get {
                return m_battlePos;
            }
        }
        public bool has_battlePosArea
        {
            get {
                return m_isHave_battlePosArea;
            }
        }

        public int battlePosArea
        {
            set {
                m_battlePosArea = value;
                m_isHave_battlePosArea = true;
            }
            get {
                return m_battlePosArea;
            }
        }
        public bool has_status
        {
            get {
                return m_isHave_status;
            }
        }

        public RoleStatus status
        {
            set {
                m_status = value;
                m_isHave_status = true;
            }
            get {
                return m_status;
            }
        }
        public bool has_spawnRule
        {
            get {
                return m_isHave_spawnRule;
            }
        }

        public int spawnRule
        {
            set {
                m_spawnRule = value;
                m_isHave_spawnRule = true;
            }
            get {
                return m_spawnRule;
            }
        }
        public bool has_userObjId
        {
            get {
                return m_isHave_userObjId;
            }
        }

        /// <summary>
        /// Every deserializer assigns -1 here before reading, so has_userObjId is true on any
        /// instance that came from a read.
        /// </summary>
        public int userObjId
        {
            set {
                m_userObjId = value;
                m_isHave_userObjId = true;
            }
            get {
                return m_userObjId;
            }
        }
        public bool has_ai
        {
            get {
                return m_isHave_ai;
            }
        }

        public int ai
        {
            set {
                m_ai = value;
                m_isHave_ai = true;
            }
            get {
                return m_ai;
            }
        }
        public bool has_queryId
        {
            get {
                return m_isHave_queryId;
            }
        }

        public int queryId
        {
            set {
                m_queryId = value;
                m_isHave_queryId = true;
            }
            get {
                return m_queryId;
            }
        }
        public bool has_guid
        {
            get {
                return m_isHave_guid;
            }
        }

        /// <summary>
        /// As with roleInfo and status, the flag tracks assignment while Serialize checks for null.
        /// </summary>
        public _Guid guid
        {
            set {
                m_guid = value;
                m_isHave_guid = true;
            }
            get {
                return m_guid;
            }
        }
    }

}
#pragma warning restore CS1591, CS0612, CS3021
