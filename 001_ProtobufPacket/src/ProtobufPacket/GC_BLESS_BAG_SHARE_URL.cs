/*
 * Holds an optional unsigned 64-bit guid and an optional string url, and converts them to and from
 * protocol buffer wire format using SilentOrbit ProtocolParser. The guid's presence is tracked by
 * a flag raised in its setter, while Serialize decides whether to write url by testing it for
 * null, so has_url and the written output can differ. The Deserialize overloads create or fill an
 * instance from a stream, a byte array, a varint-framed block or an explicit length; each one
 * dispatches on the same two key bytes and skips unknown fields. SerializeLengthDelimited frames
 * the encoded message with a varint length that DeserializeLengthDelimited consumes.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
  public class GC_BLESS_BAG_SHARE_URL {

    public ulong guid {
      get {
          return m_guid;
      }
      set {
          m_guid = value;
          m_isHave_guid = true;

      }
    }
    public string url {
      get {
          return m_url;
      }
      set {
          m_url = value;
          // has_url becomes true on any assignment, including null; Serialize does not consult it.
          m_isHave_url = true;

      }
    }
    ulong m_guid;
    string m_url;
        public bool has_guid
        {
            get { return m_isHave_guid; }
        }

        public bool has_url
        {
            get { return m_isHave_url; }
        }

    bool m_isHave_guid = false;
    bool m_isHave_url = false;
    public static GC_BLESS_BAG_SHARE_URL Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_BLESS_BAG_SHARE_URL();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_BLESS_BAG_SHARE_URL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new GC_BLESS_BAG_SHARE_URL();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_BLESS_BAG_SHARE_URL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new GC_BLESS_BAG_SHARE_URL();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_BLESS_BAG_SHARE_URL Deserialize(byte[] buffer)
    {
      var instance = new GC_BLESS_BAG_SHARE_URL();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_BLESS_BAG_SHARE_URL Deserialize(byte[] buffer, GC_BLESS_BAG_SHARE_URL instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Consumes the stream to its end; each recognized key overwrites its property, so when a key
    /// repeats, the last occurrence wins.
    /// </summary>
    public static GC_BLESS_BAG_SHARE_URL Deserialize(global::System.IO.Stream stream, GC_BLESS_BAG_SHARE_URL instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 18 is field 2 with length-delimited wire type ((2 << 3) | 2); ReadString reads the
          // length prefix and then decodes that many bytes as text.
          case 18:
            instance.url = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
        }
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    public static GC_BLESS_BAG_SHARE_URL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BLESS_BAG_SHARE_URL instance)
    {
            // The prefix counts body bytes only, and adding Position after it gives the absolute
            // end: prefix 5 followed by 12 03 61 62 63 sets url to "abc" with limit 6.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
      {
                // Reaching limit exactly ends the message; going beyond it means a field's length
                // claimed more bytes than the frame holds.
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
          case 18:
            instance.url = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
        }
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    public static GC_BLESS_BAG_SHARE_URL DeserializeLength(global::System.IO.Stream stream, int length, GC_BLESS_BAG_SHARE_URL instance)
    {
            // A length the caller supplies works like the varint prefix without reading one, so
            // Position must already be at the start of the message.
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
          case 18:
            instance.url = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
        }
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    
    public static void Serialize(global::System.IO.Stream stream, GC_BLESS_BAG_SHARE_URL instance)
    {
      if(instance.has_guid)
      {
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
      }
      // The null test, not has_url, decides whether the field is written: an empty string is still
      // written as 12 00, and null is skipped even if it was assigned.
      if(instance.url != null)
      {
        stream.WriteByte(18);
        // The string is written as its UTF-8 bytes with a length prefix, so the length counts
        // bytes, not characters: "é" takes two.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.url));
      }
    }

      public static byte[] SerializeToBytes(GC_BLESS_BAG_SHARE_URL instance) {
          using (var stream=new global::System.IO.MemoryStream()) {
              Serialize(stream, instance);
              return stream.ToArray();
          }
      }

      public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BLESS_BAG_SHARE_URL instance)
    {
      var data = SerializeToBytes(instance);
      // The length of the encoded body is written before it so that a reader can stop at the
      // message boundary.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
