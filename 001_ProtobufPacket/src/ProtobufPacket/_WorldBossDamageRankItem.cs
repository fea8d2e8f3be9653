/*
 * Reads and writes one entry of a damage ranking: a 64-bit player identifier, a player name and an
 * integer damage value, as protocol buffer fields 1, 2 and 3. Parsing matches the one-byte keys 8,
 * 18 and 24 and assigns through property setters that record presence. Serialize uses those flags
 * for the two numbers but checks the name for null. The entry point structure matches the sibling
 * messages: open-ended, length-delimited and fixed-length readers, plus plain, byte-array and
 * length-prefixed writers.
 */
namespace ProtobufPacket {








[global::System.Serializable]
public class _WorldBossDamageRankItem {
  
    /// <summary>
    /// Each has_ flag is set only by its property's setter and is never cleared, so it tells
    /// whether the value was assigned, not whether it differs from the default.
    /// </summary>
    private bool m_isHave_PlayerGuid;
    private ulong m_PlayerGuid;
    private bool m_isHave_PlayerName;
    /// <summary>
    /// Stays null until assigned; a null name is omitted by Serialize.
    /// </summary>
    private string m_PlayerName;
    private bool m_isHave_Damage;
    private int m_Damage;
    public _WorldBossDamageRankItem() {}

    public static _WorldBossDamageRankItem Deserialize(global::System.IO.Stream stream) {
        _WorldBossDamageRankItem instance = new _WorldBossDamageRankItem();
        _WorldBossDamageRankItem.Deserialize(stream, instance);
        return instance;
    }
	
    public static _WorldBossDamageRankItem DeserializeLengthDelimited(global::System.IO.Stream stream) {
        _WorldBossDamageRankItem instance = new _WorldBossDamageRankItem();
        _WorldBossDamageRankItem.DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static _WorldBossDamageRankItem DeserializeLength(global::System.IO.Stream stream, int length) {
        _WorldBossDamageRankItem instance = new _WorldBossDamageRankItem();
        _WorldBossDamageRankItem.DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// An empty array gives an instance with all three presence flags false.
    /// </summary>
    public static _WorldBossDamageRankItem Deserialize(byte[] buffer) {
        _WorldBossDamageRankItem instance = new _WorldBossDamageRankItem();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            _WorldBossDamageRankItem.Deserialize(ms, instance);
        return instance;
    }

    public static _WorldBossDamageRankItem Deserialize(byte[] buffer, _WorldBossDamageRankItem instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            _WorldBossDamageRankItem.Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Consumes the stream to its end, with a later occurrence of a field overwriting an earlier
    /// one.
    /// </summary>
    public static _WorldBossDamageRankItem Deserialize(global::System.IO.Stream stream, _WorldBossDamageRankItem instance) {
        while (true)
        { 
            int num = stream.ReadByte();
            switch(num)
            {
                case -1:
                    return instance;
                // 8 is field 1, wire type 0; the full 64-bit varint is kept with no cast.
                case 8:
                {
                    instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // 18 is field 2, wire type 2 (2 << 3 | 2): a length-prefixed string.
                case 18:
                {
                    instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                }
                // 24 is field 3, wire type 0; the cast to int keeps only the low 32 bits of the
                // varint.
                case 24:
                {
                    instance.Damage = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                default:
                    // Bytes that match no known key start a multi-byte or unknown key; field 0 is
                    // treated as corruption and any other field is skipped by wire type.
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    
                    switch (key.Field) {
                        case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
    }
    
    
    public static _WorldBossDamageRankItem DeserializeLengthDelimited(global::System.IO.Stream stream, _WorldBossDamageRankItem instance) {
        // For 04 08 01 18 07 read from position 0, the limit is 1 + 4 = 5; the loop sets
        // PlayerGuid 1 and Damage 7 and ends at 5 with PlayerName still null.
        long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit) 
        { 
            int num = stream.ReadByte();
            // Input that ends before the declared length is reported rather than treated as a
            // finished message.
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num)
            {
                case 8:
                {
                    instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 18:
                {
                    instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                }
                case 24:
                {
                    instance.Damage = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    
                    switch (key.Field) {
                        case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        
        // A value that crossed the limit, such as a name whose length runs past the outer prefix,
        // leaves the position beyond the limit and lands here.
        if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
        

        return instance;
    }

    public static _WorldBossDamageRankItem DeserializeLength(global::System.IO.Stream stream, int length, _WorldBossDamageRankItem instance) {
        // Uses a caller-supplied byte count instead of reading a prefix.
        long limit = stream.Position + length;
        while (stream.Position < limit) 
        { 
            int num = stream.ReadByte();
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num)
            {
                case 8:
                {
                    instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 18:
                {
                    instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                }
                case 24:
                {
                    instance.Damage = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    
                    switch (key.Field) {
                        case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        
        if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
        

        return instance;
    }
	
    /// <summary>
    /// PlayerGuid and Damage depend on their has_ flags and PlayerName on being non-null; fields go
    /// out in ascending order 1, 2, 3.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _WorldBossDamageRankItem instance) {
        if (instance.has_PlayerGuid) {
            stream.WriteByte(0x08);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
        }
        if (instance.PlayerName != null) {
            stream.WriteByte(0x12);
            // The name is encoded as UTF-8 and written with its byte length before it, so a
            // two-letter ASCII name becomes 12 02 followed by the two bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PlayerName));
        }
        if (instance.has_Damage) {
            stream.WriteByte(0x18);
            // A negative damage is sign-extended to 64 bits and so takes ten varint bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Damage);
        }
    }
    
    public static byte[] SerializeToBytes(_WorldBossDamageRankItem instance) {
        using (var ms = new global::System.IO.MemoryStream())
        {
            _WorldBossDamageRankItem.Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// Serializes to an array first so the byte length can be written as the prefix.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _WorldBossDamageRankItem instance) {
        byte[] protobuf = _WorldBossDamageRankItem.SerializeToBytes(instance);
        //Write the length/size of the Protocol Buffers binary data
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
        stream.Write(protobuf, 0, protobuf.Length);
    }

    public bool has_PlayerGuid {
      get {
        return m_isHave_PlayerGuid;
      }
    }
    public ulong PlayerGuid {
        
        get {
            return m_PlayerGuid;
        }
        set {
            this.m_PlayerGuid = value;
            m_isHave_PlayerGuid = true;
        }
    }
    public bool has_PlayerName {
      get {
        return m_isHave_PlayerName;
      }
    }
    /// <summary>
    /// Assigning null marks has_PlayerName true, yet Serialize skips the field because it checks
    /// the value.
    /// </summary>
    public string PlayerName {
        
        get {
            return m_PlayerName;
        }
        set {
            this.m_PlayerName = value;
            m_isHave_PlayerName = true;
        }
    }
    public bool has_Damage {
      get {
        return m_isHave_Damage;
      }
    }
    /// <summary>
    /// Setting Damage, even to 0, turns on has_Damage and so makes Serialize write key 18 hex with
    /// the value.
    /// </summary>
    public int Damage {
        
        get {
            return m_Damage;
        }
        set {
            this.m_Damage = value;
            m_isHave_Damage = true;
        }
    }
}
}
