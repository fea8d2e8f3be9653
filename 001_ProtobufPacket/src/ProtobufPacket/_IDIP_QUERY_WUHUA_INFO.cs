/*
 * Carries a guid string and four integer fields (cfgid, wuhuatype, level, rare) and reads and
 * writes them in protocol buffers wire format using SilentOrbit's ProtocolParser. Property setters
 * record presence in per-field flags. Serialize checks those flags for the integers and uses a
 * null check for guid. The convenience overloads allocate an instance and pass it to one of three
 * readers, which stop at end of stream, at a length read from a varint prefix, or after a
 * caller-supplied byte count. The wire layout matches _IDIP_QUERY_SOULSTAR_INFO, except that field
 * 3 is wuhuatype.
 */
namespace ProtobufPacket
{

  [global::System.Serializable]
  public class _IDIP_QUERY_WUHUA_INFO {
    /// <summary>
    /// Presence flags start false; the matching setter sets one, and no member clears it.
    /// </summary>
    private      bool _m_isHave_guid = false;
    private      string _guid;
    private      bool _m_isHave_cfgid = false;
    private      int _cfgid;
    private      bool _m_isHave_wuhuatype = false;
    private      int _wuhuatype;
    private      bool _m_isHave_level = false;
    private      int _level;
    private      bool _m_isHave_rare = false;
    private      int _rare;
  #region reader & writer
    public _IDIP_QUERY_WUHUA_INFO() {}
    
    /// <summary>
    /// Read an object from the stream
    /// </summary>
    public static _IDIP_QUERY_WUHUA_INFO Deserialize(global::System.IO.Stream stream) {
        _IDIP_QUERY_WUHUA_INFO instance = new _IDIP_QUERY_WUHUA_INFO();
        // Fields missing from the stream keep their default values, with has_ false.
        Deserialize(stream, instance);
        return instance;
    }

    public static _IDIP_QUERY_WUHUA_INFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
        _IDIP_QUERY_WUHUA_INFO instance = new _IDIP_QUERY_WUHUA_INFO();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static _IDIP_QUERY_WUHUA_INFO DeserializeLength(global::System.IO.Stream stream, int length) {
        _IDIP_QUERY_WUHUA_INFO instance = new _IDIP_QUERY_WUHUA_INFO();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static _IDIP_QUERY_WUHUA_INFO Deserialize(byte[] buffer) {
        _IDIP_QUERY_WUHUA_INFO instance = new _IDIP_QUERY_WUHUA_INFO();
        // The MemoryStream ends where the buffer ends, and that is where the unbounded reader
        // stops.
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Fields read from the buffer overwrite the passed instance; all others keep whatever it
    /// already held.
    /// </summary>
    public static _IDIP_QUERY_WUHUA_INFO Deserialize(byte[] buffer, _IDIP_QUERY_WUHUA_INFO instance) {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Consumes everything up to end of stream, so it fits only when the message is the whole
    /// remaining input.
    /// </summary>
    public static _IDIP_QUERY_WUHUA_INFO Deserialize(global::System.IO.Stream stream, _IDIP_QUERY_WUHUA_INFO instance) {
        while (true)
        {
            int keyByte = stream.ReadByte();
            // -1 marks end of stream and is this loop's only normal way out.
            if (keyByte == -1)
                break;
            
            // Case labels are complete one-byte keys computed as field << 3 | wire type: 10 is
            // field 1 as a length-delimited string, and 16, 24, 32 and 40 are fields 2 through 5
            // as varints.
            switch (keyByte)
            {
                case 10:
                    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 16:
                    instance.cfgid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    // The 64-bit varint is narrowed to int by keeping its low 32 bits, which
                    // undoes the sign extension Serialize applies; e.g. -5 survives a round trip.
                    instance.wuhuatype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.rare = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            // Bytes that match no case, such as the start of a two-byte key for field 16 or higher
            // or a listed field with another wire type, are decoded as a full key, and the value
            // is skipped.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // A field number of 0 cannot occur in valid data, so the reader throws instead of
            // continuing out of sync.
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }
    
    public static _IDIP_QUERY_WUHUA_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, _IDIP_QUERY_WUHUA_INFO instance) {
        // The length prefix is read first and turned into an absolute offset, so the stream must
        // report Position; e.g. a prefix of 20 that leaves Position at 3 gives limit 23.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true) {
            // Hitting the limit exactly is the normal exit; overshooting means a field crossed the
            // declared end, and an exception is raised.
            if(stream.Position >= limit)
            {
                if(stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            // End of stream inside the declared length is an error here, because the prefix
            // promised more bytes.
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            
            switch (keyByte)
            {
                case 10:
                    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 16:
                    instance.cfgid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.wuhuatype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.rare = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static _IDIP_QUERY_WUHUA_INFO DeserializeLength(global::System.IO.Stream stream, int length, _IDIP_QUERY_WUHUA_INFO instance) {
        // The caller passes the body length directly, so no prefix is read; a length of 0 leaves
        // the instance untouched.
        long limit = stream.Position + length;
        while (true) {
            if(stream.Position >= limit)
            {
                if(stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            
            switch (keyByte)
            {
                case 10:
                    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 16:
                    instance.cfgid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.wuhuatype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.rare = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, _IDIP_QUERY_WUHUA_INFO instance) {
        // guid is written whenever it is non-null, regardless of has_guid; the integer fields
        // below use their flags instead.
        if (instance.guid != null) {
            stream.WriteByte(0x0a);
            // The string goes out as UTF-8 bytes under key 0x0a, matching case 10 in the readers.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guid));
        }
        // Integer keys 0x10, 0x18, 0x20 and 0x28 equal reader cases 16, 24, 32 and 40; the int is
        // cast to ulong with sign extension, so negative values take ten varint bytes.
        if (instance.has_cfgid) {
            stream.WriteByte(0x10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cfgid);
        }
        if (instance.has_wuhuatype) {
            stream.WriteByte(0x18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.wuhuatype);
        }
        if (instance.has_level) {
            stream.WriteByte(0x20);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
        }
        if (instance.has_rare) {
            stream.WriteByte(0x28);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.rare);
        }
    }
    
    public static byte[] SerializeToBytes(_IDIP_QUERY_WUHUA_INFO instance) {
        // Collects Serialize output into a byte array; an instance with no integer set and a null
        // guid gives an empty array.
        using (var ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _IDIP_QUERY_WUHUA_INFO instance)
    {
        // The body is materialized before writing because the prefix carries its byte count; e.g.
        // a 7-byte body is sent as 0x07 followed by the body.
        byte[] buffer = _IDIP_QUERY_WUHUA_INFO.SerializeToBytes(instance);
        uint length = (uint)buffer.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stream.Write(buffer, 0, buffer.Length);
    }
  #endregion
    
        public bool has_guid
        {
            get { return _m_isHave_guid; }
        }
        public string guid
        {
            get { return _guid; }
            set
            {
                _guid = value;
                _m_isHave_guid = true;
            }
        }
        
        public bool has_cfgid
        {
            get { return _m_isHave_cfgid; }
        }
        /// <summary>
        /// Assigning any value, including 0, marks the field present, so Serialize emits it.
        /// </summary>
        public int cfgid
        {
            get { return _cfgid; }
            set
            {
                _cfgid = value;
                _m_isHave_cfgid = true;
            }
        }
        
        public bool has_wuhuatype
        {
            get { return _m_isHave_wuhuatype; }
        }
        /// <summary>
        /// Sent as field 3 on the wire (key 24, varint).
        /// </summary>
        public int wuhuatype
        {
            get { return _wuhuatype; }
            set
            {
                _wuhuatype = value;
                _m_isHave_wuhuatype = true;
            }
        }
        
        public bool has_level
        {
            get { return _m_isHave_level; }
        }
        public int level
        {
            get { return _level; }
            set
            {
                _level = value;
                _m_isHave_level = true;
            }
        }
        
        public bool has_rare
        {
            get { return _m_isHave_rare; }
        }
        public int rare
        {
            get { return _rare; }
            set
            {
                _rare = value;
                _m_isHave_rare = true;
            }
        }
  }
}
