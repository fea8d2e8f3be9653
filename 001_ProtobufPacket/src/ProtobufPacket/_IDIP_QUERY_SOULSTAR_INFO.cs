/*
 * Holds a guid string and four integer fields (cfgid, property, level, rare) and converts them to
 * and from the protocol buffers wire format using SilentOrbit's ProtocolParser helpers. Each field
 * has a private presence flag that its property setter raises, and Serialize writes an integer
 * field only when its flag is set, so values never assigned stay off the wire. The parameterless
 * Deserialize overloads create an instance and hand it to one of three readers. The readers differ
 * only in where they stop: at end of stream, at a length read from a varint prefix, or after a
 * caller-given byte count. SerializeLengthDelimited writes the framing that
 * DeserializeLengthDelimited expects.
 */
namespace ProtobufPacket
{

  [global::System.Serializable]
  public class _IDIP_QUERY_SOULSTAR_INFO {
    /// <summary>
    /// Presence flag for guid: only the guid setter turns it on and nothing turns it off, so
    /// has_guid stays true once assigned, even if guid is later set to null.
    /// </summary>
    private      bool _m_isHave_guid = false;
    private      string _guid;
    private      bool _m_isHave_cfgid = false;
    /// <summary>
    /// Integer values default to 0 while their flag is false; the has_ properties, not the value,
    /// tell an unset field from an explicit 0.
    /// </summary>
    private      int _cfgid;
    private      bool _m_isHave_property = false;
    private      int _property;
    private      bool _m_isHave_level = false;
    private      int _level;
    private      bool _m_isHave_rare = false;
    private      int _rare;
  #region reader & writer
    public _IDIP_QUERY_SOULSTAR_INFO() {}
    
    /// <summary>
    /// Read an object from the stream
    /// </summary>
    public static _IDIP_QUERY_SOULSTAR_INFO Deserialize(global::System.IO.Stream stream) {
        _IDIP_QUERY_SOULSTAR_INFO instance = new _IDIP_QUERY_SOULSTAR_INFO();
        // The fresh instance starts with every flag false, so after reading, only fields present
        // in the stream report has_ true.
        Deserialize(stream, instance);
        return instance;
    }

    public static _IDIP_QUERY_SOULSTAR_INFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
        _IDIP_QUERY_SOULSTAR_INFO instance = new _IDIP_QUERY_SOULSTAR_INFO();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static _IDIP_QUERY_SOULSTAR_INFO DeserializeLength(global::System.IO.Stream stream, int length) {
        _IDIP_QUERY_SOULSTAR_INFO instance = new _IDIP_QUERY_SOULSTAR_INFO();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static _IDIP_QUERY_SOULSTAR_INFO Deserialize(byte[] buffer) {
        _IDIP_QUERY_SOULSTAR_INFO instance = new _IDIP_QUERY_SOULSTAR_INFO();
        // The unbounded reader stops at end of stream, so wrapping the array in a MemoryStream
        // makes it read exactly to the array's end.
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Merges into a caller-supplied instance: fields present in the buffer overwrite its values,
    /// and absent fields keep their previous values and flags.
    /// </summary>
    public static _IDIP_QUERY_SOULSTAR_INFO Deserialize(byte[] buffer, _IDIP_QUERY_SOULSTAR_INFO instance) {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reads key-value pairs until the stream ends, so the message must fill the rest of the
    /// stream; a message followed by other data needs one of the length-bounded readers instead.
    /// </summary>
    public static _IDIP_QUERY_SOULSTAR_INFO Deserialize(global::System.IO.Stream stream, _IDIP_QUERY_SOULSTAR_INFO instance) {
        while (true)
        {
            int keyByte = stream.ReadByte();
            // A -1 means end of stream and is the only normal exit from this loop.
            if (keyByte == -1)
                break;
            
            // Each case is a whole one-byte key, (field number << 3) | wire type: 10 is field 1
            // with wire type 2 (a length-delimited string), and 16, 24, 32 and 40 are fields 2 to
            // 5 with wire type 0 (varint).
            switch (keyByte)
            {
                case 10:
                    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 16:
                    // Varints are read as 64-bit and cast down, keeping the low 32 bits; a
                    // negative value that Serialize wrote sign-extended, e.g. -1 as
                    // 0xFFFFFFFFFFFFFFFF, comes back as -1.
                    instance.cfgid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.property = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.rare = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            // Any other byte, such as the first byte of a multi-byte key or a listed field sent
            // with a different wire type, is decoded as a full key and its value is skipped, so
            // unknown fields are passed over.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 cannot occur in valid data, so a zero means the reader is out of step
            // with the bytes and parsing aborts.
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }
    
    public static _IDIP_QUERY_SOULSTAR_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, _IDIP_QUERY_SOULSTAR_INFO instance) {
        // The prefix gives the body's byte count, and adding the position after the prefix makes
        // it an absolute end; e.g. a prefix of 4 that leaves Position at 10 gives limit 14. The
        // stream must report Position.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true) {
            // Landing exactly on the limit ends the message; being past it means the last field
            // ran over the declared length, which throws.
            if(stream.Position >= limit)
            {
                if(stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            // Unlike the unbounded reader, end of stream before the limit is an error, because the
            // prefix promised more bytes.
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
                    instance.property = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static _IDIP_QUERY_SOULSTAR_INFO DeserializeLength(global::System.IO.Stream stream, int length, _IDIP_QUERY_SOULSTAR_INFO instance) {
        // Same bounds check as the prefixed reader, but the caller supplies the byte count, so
        // nothing is consumed before the first key; a length of 0 returns the instance unchanged.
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
                    instance.property = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, _IDIP_QUERY_SOULSTAR_INFO instance) {
        // guid is emitted whenever it is non-null rather than by has_guid, so a null guid is
        // omitted even when its flag is set.
        if (instance.guid != null) {
            stream.WriteByte(0x0a);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guid));
        }
        // Keys go out in field order as single bytes equal to the reader cases; each int is
        // widened to ulong with sign extension, so a negative value takes ten varint bytes.
        if (instance.has_cfgid) {
            stream.WriteByte(0x10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cfgid);
        }
        if (instance.has_property) {
            stream.WriteByte(0x18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.property);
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
    
    public static byte[] SerializeToBytes(_IDIP_QUERY_SOULSTAR_INFO instance) {
        // Gathers Serialize output into an exact-size array; with no integer set and a null guid
        // the result is empty.
        using (var ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _IDIP_QUERY_SOULSTAR_INFO instance)
    {
        // The body is built first because its length must be known before the prefix can be
        // written; e.g. a 12-byte body goes out as 0x0C followed by the 12 bytes.
        byte[] buffer = _IDIP_QUERY_SOULSTAR_INFO.SerializeToBytes(instance);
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
        public int cfgid
        {
            get { return _cfgid; }
            // Every setter records presence, so assigning 0 still causes the field to be written,
            // unlike a field that was never assigned.
            set
            {
                _cfgid = value;
                _m_isHave_cfgid = true;
            }
        }
        
        public bool has_property
        {
            get { return _m_isHave_property; }
        }
        public int property
        {
            get { return _property; }
            set
            {
                _property = value;
                _m_isHave_property = true;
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
