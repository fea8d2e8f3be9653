/*
 * Holds two optional values, an unsigned 64-bit guid and an int sharetype, and converts them to
 * and from protocol buffer wire format using the SilentOrbit ProtocolParser helpers. Each property
 * setter also raises a matching presence flag, and Serialize writes only the fields whose flag is
 * raised, so an unset field and a field set to zero differ on the wire. The static Deserialize
 * overloads create or fill an instance from a whole stream, a byte array, a varint-prefixed block
 * or a length the caller gives, and all use the same key dispatch. SerializeLengthDelimited and
 * DeserializeLengthDelimited are a matching pair that frames one message with a varint length
 * prefix.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
  public class CG_BLESS_BAG_SHARE_COMPLETE {

    public ulong guid {
      get {
          return m_guid;
      }
      set {
          m_guid = value;
          // Setting the property, even to 0, marks guid as present so Serialize emits it;
          // deserialization also goes through this setter, so parsed fields come back flagged.
          m_isHave_guid = true;

      }
    }
    public int sharetype {
      get {
          return m_sharetype;
      }
      set {
          m_sharetype = value;
          m_isHave_sharetype = true;

      }
    }
    ulong m_guid;
    int m_sharetype;
        public bool has_guid
        {
            get { return m_isHave_guid; }
        }

        public bool has_sharetype
        {
            get { return m_isHave_sharetype; }
        }

    /// <summary>
    /// Presence flags start false and only the setters raise them; nothing here clears them, so a
    /// field that has been set once stays marked.
    /// </summary>
    bool m_isHave_guid = false;
    bool m_isHave_sharetype = false;
    public static CG_BLESS_BAG_SHARE_COMPLETE Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CG_BLESS_BAG_SHARE_COMPLETE();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_BLESS_BAG_SHARE_COMPLETE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CG_BLESS_BAG_SHARE_COMPLETE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_BLESS_BAG_SHARE_COMPLETE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CG_BLESS_BAG_SHARE_COMPLETE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_BLESS_BAG_SHARE_COMPLETE Deserialize(byte[] buffer)
    {
      var instance = new CG_BLESS_BAG_SHARE_COMPLETE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_BLESS_BAG_SHARE_COMPLETE Deserialize(byte[] buffer, CG_BLESS_BAG_SHARE_COMPLETE instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads key bytes until the stream reports its end (-1), so the message must fill the rest of
    /// the stream. Fields that the stream does not contain keep the values the instance already
    /// had, which makes this a merge into the instance.
    /// </summary>
    public static CG_BLESS_BAG_SHARE_COMPLETE Deserialize(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_COMPLETE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key byte 8 is field 1 with varint wire type ((1 << 3) | 0), and 16 is field 2 with
          // varint wire type ((2 << 3) | 0).
          case 8:
            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The varint is read as 64 bits and cast to int, which keeps the low 32 bits, so -1
            // written as the ulong 0xFFFFFFFFFFFFFFFF reads back as -1.
            instance.sharetype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
            // Any other byte is treated as the start of a key that may span several bytes; field
            // number 0 is rejected as corrupt, and any other unrecognized field is skipped by its
            // wire type so parsing continues.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    public static CG_BLESS_BAG_SHARE_COMPLETE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_COMPLETE instance)
    {
            // The varint prefix gives the body size in bytes, and adding Position after the prefix
            // turns it into an absolute end offset: a prefix of 4 read at offset 0 leaves Position
            // 1 and limit 5. The stream must support Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
      {
                // Parsing stops exactly at limit; a field that ended past it (at 7 when limit is
                // 5) throws instead of quietly consuming bytes of the next message.
                if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
                    
        // Inside a framed block, running out of bytes before limit is an error, not a normal end.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch(keyByte)
        {
          case 8:
            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.sharetype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    public static CG_BLESS_BAG_SHARE_COMPLETE DeserializeLength(global::System.IO.Stream stream, int length, CG_BLESS_BAG_SHARE_COMPLETE instance)
    {
            // Works like the length-delimited form, but the caller supplies the byte count; a
            // length of 0 returns at once with no flags raised.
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
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch(keyByte)
        {
          case 8:
            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.sharetype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    
    /// <summary>
    /// Each present field is written as its key byte followed by a varint, so guid 300 gives 08 AC
    /// 02; an instance with nothing set produces no bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_COMPLETE instance)
    {
      if(instance.has_guid)
      {
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
      }
      if(instance.has_sharetype)
      {
        stream.WriteByte(16);
        // A negative sharetype is widened to a 64-bit value with its high bits set, so it takes
        // ten varint bytes.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sharetype);
      }
    }

      public static byte[] SerializeToBytes(CG_BLESS_BAG_SHARE_COMPLETE instance) {
          using (var stream=new global::System.IO.MemoryStream()) {
              Serialize(stream, instance);
              // ToArray copies only the bytes that were written, so the result is exactly the
              // message length.
              return stream.ToArray();
          }
      }

      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_COMPLETE instance)
    {
      var data = SerializeToBytes(instance);
      // The prefix comes before the body, and DeserializeLengthDelimited reads this framing back;
      // an empty instance yields the single byte 0.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
