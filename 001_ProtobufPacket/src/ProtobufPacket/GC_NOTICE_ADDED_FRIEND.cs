/*
 * Encodes and decodes a five-field protobuf message with the SilentOrbit ProtocolParser: an
 * unsigned 64-bit guid, a string Name, an unsigned 64-bit Icon, an int HeadFrame and a long
 * AddTime, carried as fields 1 to 5. The static Deserialize overloads all lead into one of two
 * loops. One reads until the stream ends and the other stops at a byte limit, and each fills an
 * instance through the property setters. Serialize writes each numeric field whose has_ flag is
 * set, plus Name when it is non-null, and SerializeToBytes and SerializeLengthDelimited wrap it in
 * a MemoryStream. Every setter raises a presence flag, so a has_ property reports whether a value
 * was assigned, not whether it differs from the default.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_NOTICE_ADDED_FRIEND {

    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold exactly one message; any
    /// bytes after it are parsed as more fields of this one.
    /// </summary>
    public static GC_NOTICE_ADDED_FRIEND Deserialize(global::System.IO.Stream stream)  {
        GC_NOTICE_ADDED_FRIEND instance = new GC_NOTICE_ADDED_FRIEND();
        GC_NOTICE_ADDED_FRIEND.Deserialize(stream, instance);
        return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body, in the form SerializeLengthDelimited
    /// writes.
    /// </summary>
    public static GC_NOTICE_ADDED_FRIEND DeserializeLengthDelimited(global::System.IO.Stream stream)  {
        GC_NOTICE_ADDED_FRIEND instance = new GC_NOTICE_ADDED_FRIEND();
        GC_NOTICE_ADDED_FRIEND.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static GC_NOTICE_ADDED_FRIEND DeserializeLength(global::System.IO.Stream stream, int length)  {
        GC_NOTICE_ADDED_FRIEND instance = new GC_NOTICE_ADDED_FRIEND();
        GC_NOTICE_ADDED_FRIEND.DeserializeLength(stream, length, instance);
        return instance;
    }


    /// <summary>
    /// The whole array is treated as one message, and the MemoryStream around it is disposed once
    /// parsing returns.
    /// </summary>
    public static GC_NOTICE_ADDED_FRIEND Deserialize(byte[] buffer)  {
        GC_NOTICE_ADDED_FRIEND instance = new GC_NOTICE_ADDED_FRIEND();
        using (var ms = new global::System.IO.MemoryStream(buffer))
            GC_NOTICE_ADDED_FRIEND.Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Fills an existing instance: fields present in the bytes overwrite its values, and fields
    /// absent from the bytes keep whatever it already held.
    /// </summary>
    public static GC_NOTICE_ADDED_FRIEND Deserialize(byte[] buffer, GC_NOTICE_ADDED_FRIEND instance)
    {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            GC_NOTICE_ADDED_FRIEND.Deserialize(ms, instance);
        return instance;
    }

    public static GC_NOTICE_ADDED_FRIEND Deserialize(global::System.IO.Stream stream, GC_NOTICE_ADDED_FRIEND instance)  {
        while (true)
        {
            // A protobuf key byte is (field number << 3) | wire type; -1 here is the normal end of
            // the message for this unbounded read.
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;

            switch (keyByte)
            {
                // 8 is 1<<3|0, field 1 as a varint; 24, 32 and 40 are fields 3 to 5 the same way,
                // while 18 is 2<<3|2, the length-prefixed UTF-8 string of field 2.
                case  8:
                    instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 24:
                    instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    // HeadFrame travels as a 64-bit varint and the cast keeps the low 32 bits, so
                    // -1, which is sent as the all-ones 64-bit pattern, reads back as -1.
                    instance.HeadFrame = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.AddTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            // Any other byte starts a key not handled above, possibly spanning several bytes;
            // ReadKey finishes decoding it so SkipKey can step over its value by wire type, and
            // unknown fields are dropped instead of failing the read.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not valid in protobuf, so seeing it means the reader is misaligned
            // or the data is corrupt.
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        return instance;
    }

    public static GC_NOTICE_ADDED_FRIEND DeserializeLengthDelimited(global::System.IO.Stream stream, GC_NOTICE_ADDED_FRIEND instance)  {
        // The prefix is read as a 32-bit varint and cast to int before being passed on as the byte
        // budget.
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        return DeserializeLength(stream, (int)length, instance);
    }
            
    public static GC_NOTICE_ADDED_FRIEND DeserializeLength(global::System.IO.Stream stream, int length, GC_NOTICE_ADDED_FRIEND instance)  {
        // Needs a stream with a usable Position. Example: Position 10 and length 5 give a limit of
        // 15; the loop ends cleanly when Position is 15, and throws if a field read has carried
        // Position to 16 or beyond.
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
            // Inside a bounded read, running out of data before the limit means the message was
            // cut short.
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();

            switch (keyByte)
            {
                case  8:
                    instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 24:
                    instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.HeadFrame = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.AddTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        return instance;
    }

    
    public static void Serialize(global::System.IO.Stream stream, GC_NOTICE_ADDED_FRIEND instance)
    {
        // Presence flags, not values, decide which numeric fields are written, so a field
        // explicitly set to 0 is still sent.
        if(instance.has_guid)
        {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
        }
        // Name is gated on null rather than on has_Name; it is written as UTF-8 bytes preceded by
        // a varint length.
        if (instance.Name != null)
        {
            stream.WriteByte(18);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
        }
        if(instance.has_Icon)
        {
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Icon);
        }
        if(instance.has_HeadFrame)
        {
            stream.WriteByte(32);
            // The int is widened to ulong, so a negative HeadFrame takes ten varint bytes while
            // values under 128 take one.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
        }
        if(instance.has_AddTime)
        {
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AddTime);
        }
    }
    
    
    /// <summary>
    /// ToArray copies only the bytes written, not the spare capacity of the stream's buffer.
    /// </summary>
    public static byte[] SerializeToBytes(GC_NOTICE_ADDED_FRIEND instance)  {
        using (var ms = new global::System.IO.MemoryStream())
        {
            GC_NOTICE_ADDED_FRIEND.Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_NOTICE_ADDED_FRIEND instance)
    {
        // The body is encoded first because its byte count must come before it as a varint; a
        // 3-byte body is sent as 0x03 followed by those 3 bytes.
        byte[] data = GC_NOTICE_ADDED_FRIEND.SerializeToBytes(instance);

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
    }

    public GC_NOTICE_ADDED_FRIEND() {
    }

    /// <summary>
    /// Each property pairs a value with a presence flag that only its setter changes, and nothing
    /// here sets a flag back to false.
    /// </summary>
    private bool m_isHave_guid = false;
    private ulong m_guid = default(ulong);
    public bool has_guid
    {
		get { return m_isHave_guid; }
    }
    public ulong guid
    {
        get { return m_guid; }
        set { m_guid = value;m_isHave_guid = true; }
    }

    private bool m_isHave_Name = false;
    private string m_Name = default(string);
    public bool has_Name
    {
		get { return m_isHave_Name; }
    }
    public string Name
    {
        get { return m_Name; }
        set { m_Name = value;m_isHave_Name = true; }
    }

    private bool m_isHave_Icon = false;
    private ulong m_Icon = default(ulong);
    public bool has_Icon
    {
		get { return m_isHave_Icon; }
    }
    public ulong Icon
    {
        get { return m_Icon; }
        set { m_Icon = value;m_isHave_Icon = true; }
    }

    private bool m_isHave_HeadFrame = false;
    private int m_HeadFrame = default(int);
    public bool has_HeadFrame
    {
		get { return m_isHave_HeadFrame; }
    }
    public int HeadFrame
    {
        get { return m_HeadFrame; }
        set { m_HeadFrame = value;m_isHave_HeadFrame = true; }
    }

    private bool m_isHave_AddTime = false;
    private long m_AddTime = default(long);
    public bool has_AddTime
    {
		get { return m_isHave_AddTime; }
    }
    public long AddTime
    {
        get { return m_AddTime; }
        set { m_AddTime = value;m_isHave_AddTime = true; }
    }
  }
}
