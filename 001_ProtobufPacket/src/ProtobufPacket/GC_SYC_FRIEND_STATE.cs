/*
 * Encodes and decodes a protobuf message with two repeated fields and one single field: a list of
 * unsigned 64-bit guid values as field 1, a list of bools State as field 2, and a bool
 * isBattleState as field 3. Each deserialize entry point first makes sure both lists exist and
 * resets isBattleState. It then reads key bytes either to the end of the stream or up to a byte
 * limit, appending each repeated value to its list. Serialize writes one key and value per list
 * element in list order, then isBattleState when its flag is set. Nothing here checks that the two
 * lists have the same length.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_SYC_FRIEND_STATE {

    public static GC_SYC_FRIEND_STATE Deserialize(global::System.IO.Stream stream)  {
        GC_SYC_FRIEND_STATE instance = new GC_SYC_FRIEND_STATE();
        GC_SYC_FRIEND_STATE.Deserialize(stream, instance);
        return instance;
    }
    
    public static GC_SYC_FRIEND_STATE DeserializeLengthDelimited(global::System.IO.Stream stream)  {
        GC_SYC_FRIEND_STATE instance = new GC_SYC_FRIEND_STATE();
        GC_SYC_FRIEND_STATE.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static GC_SYC_FRIEND_STATE DeserializeLength(global::System.IO.Stream stream, int length)  {
        GC_SYC_FRIEND_STATE instance = new GC_SYC_FRIEND_STATE();
        GC_SYC_FRIEND_STATE.DeserializeLength(stream, length, instance);
        return instance;
    }


    public static GC_SYC_FRIEND_STATE Deserialize(byte[] buffer)  {
        GC_SYC_FRIEND_STATE instance = new GC_SYC_FRIEND_STATE();
        using (var ms = new global::System.IO.MemoryStream(buffer))
            GC_SYC_FRIEND_STATE.Deserialize(ms, instance);
        return instance;
    }

    public static GC_SYC_FRIEND_STATE Deserialize(byte[] buffer, GC_SYC_FRIEND_STATE instance)
    {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            GC_SYC_FRIEND_STATE.Deserialize(ms, instance);
        return instance;
    }

    public static GC_SYC_FRIEND_STATE Deserialize(global::System.IO.Stream stream, GC_SYC_FRIEND_STATE instance)  {
        // Lists are created only when null and never cleared, so reading into a reused instance
        // appends to the elements it already holds.
        if(instance.guid == null)
            instance.guid = new global::System.Collections.Generic.List<ulong>();
        if(instance.State == null)
            instance.State = new global::System.Collections.Generic.List<bool>();
        // Resetting before the read makes the result false unless field 3 appears in the data.
        instance.isBattleState = default(bool);
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;

            switch (keyByte)
            {
                // 8 is 1<<3|0, field 1 as a varint; each occurrence adds one element, so three
                // guid entries in the data give a three-item list. 16 and 24 are fields 2 and 3,
                // also varints.
                case  8:
                    instance.guid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 16:
                    instance.State.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                    continue;
                case 24:
                    instance.isBattleState = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
            }
            
            // Keys not matched above are decoded in full and their values skipped by wire type;
            // field number 0 marks a corrupt or misaligned stream.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        return instance;
    }

    public static GC_SYC_FRIEND_STATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYC_FRIEND_STATE instance)  {
        if(instance.guid == null)
            instance.guid = new global::System.Collections.Generic.List<ulong>();
        if(instance.State == null)
            instance.State = new global::System.Collections.Generic.List<bool>();
        instance.isBattleState = default(bool);
        // After preparing the instance, this reads the varint length prefix and passes the rest to
        // DeserializeLength, which repeats the same preparation before reading.
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        return DeserializeLength(stream, (int)length, instance);
    }
            
    public static GC_SYC_FRIEND_STATE DeserializeLength(global::System.IO.Stream stream, int length, GC_SYC_FRIEND_STATE instance)  {
        if(instance.guid == null)
            instance.guid = new global::System.Collections.Generic.List<ulong>();
        if(instance.State == null)
            instance.State = new global::System.Collections.Generic.List<bool>();
        instance.isBattleState = default(bool);
        // Example: Position 20 and length 6 give a limit of 26; reading stops cleanly at 26 and
        // throws if a field read ends past it.
        long limit = stream.Position + length;
        while (true)
        {
            if (stream.Position >= limit)
            {
            	if (stream.Position == limit)
	                break;
	           	else
	           		throw new global::System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            // Reaching the end of the data before the limit means the message was cut short.
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();

            switch (keyByte)
            {
                case  8:
                    instance.guid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 16:
                    instance.State.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                    continue;
                case 24:
                    instance.isBattleState = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
            }
            
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        return instance;
    }

    
    public static void Serialize(global::System.IO.Stream stream, GC_SYC_FRIEND_STATE instance)
    {
        // Repeated values are written unpacked, one key byte per element, so two guids become 08,
        // value, 08, value.
        if (instance.guid != null)
        {
            foreach (ulong element in instance.guid)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
        }
        if (instance.State != null)
        {
            foreach (bool element in instance.State)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
            }
        }
        // The lists are written whenever they are non-null, but isBattleState only when its flag
        // is set, so an assigned false is still sent.
        if(instance.has_isBattleState)
        {
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isBattleState);
        }
    }
    
    
    public static byte[] SerializeToBytes(GC_SYC_FRIEND_STATE instance)  {
        using (var ms = new global::System.IO.MemoryStream())
        {
            GC_SYC_FRIEND_STATE.Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYC_FRIEND_STATE instance)
    {
        byte[] data = GC_SYC_FRIEND_STATE.SerializeToBytes(instance);

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
    }

    public GC_SYC_FRIEND_STATE() {
    }

    private bool m_isHave_guid = false;
    /// <summary>
    /// The lists start empty rather than null, so a new instance serializes no guid or State
    /// entries; has_guid stays false until the list property itself is assigned.
    /// </summary>
    private global::System.Collections.Generic.List<ulong> m_guid = new global::System.Collections.Generic.List<ulong>();
    public bool has_guid
    {
		get { return m_isHave_guid; }
    }
    public global::System.Collections.Generic.List<ulong> guid
    {
        get { return m_guid; }
        set { m_guid = value;m_isHave_guid = true; }
    }

    private bool m_isHave_State = false;
    private global::System.Collections.Generic.List<bool> m_State = new global::System.Collections.Generic.List<bool>();
    public bool has_State
    {
		get { return m_isHave_State; }
    }
    public global::System.Collections.Generic.List<bool> State
    {
        get { return m_State; }
        set { m_State = value;m_isHave_State = true; }
    }

    private bool m_isHave_isBattleState = false;
    private bool m_isBattleState = default(bool);
    public bool has_isBattleState
    {
		get { return m_isHave_isBattleState; }
    }
    public bool isBattleState
    {
        get { return m_isBattleState; }
        set { m_isBattleState = value;m_isHave_isBattleState = true; }
    }
  }
}
