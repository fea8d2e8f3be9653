/*
 * Carries one optional unsigned 64-bit guid and converts it to and from protocol buffer wire
 * format using the SilentOrbit ProtocolParser helpers. The guid setter raises a presence flag, and
 * Serialize writes the field only when that flag is set, so a guid set explicitly to 0 still
 * reaches the wire while an untouched one does not. Every Deserialize overload leads into one of
 * three loops (read to end of stream, read to a varint-prefixed limit, or read to a length the
 * caller gives), which share the same key dispatch and skip unknown fields.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
  public class CG_BLESS_BAG_SHARE_REQUIRE_URL {

    public ulong guid {
      get {
          return m_guid;
      }
      set {
          m_guid = value;
          // Raising the flag here lets has_guid report that the field was supplied, whether a
          // caller set it or a parsed stream did.
          m_isHave_guid = true;

      }
    }
    ulong m_guid;
        public bool has_guid
        {
            get { return m_isHave_guid; }
        }
        
    bool m_isHave_guid = false;
    public static CG_BLESS_BAG_SHARE_REQUIRE_URL Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CG_BLESS_BAG_SHARE_REQUIRE_URL();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_BLESS_BAG_SHARE_REQUIRE_URL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CG_BLESS_BAG_SHARE_REQUIRE_URL();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_BLESS_BAG_SHARE_REQUIRE_URL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CG_BLESS_BAG_SHARE_REQUIRE_URL();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_BLESS_BAG_SHARE_REQUIRE_URL Deserialize(byte[] buffer)
    {
      var instance = new CG_BLESS_BAG_SHARE_REQUIRE_URL();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an instance the caller supplies; a buffer without field 1 leaves that instance's
    /// existing guid and flag as they were.
    /// </summary>
    public static CG_BLESS_BAG_SHARE_REQUIRE_URL Deserialize(byte[] buffer, CG_BLESS_BAG_SHARE_REQUIRE_URL instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// End of stream (-1) is the normal stop here, so the whole remaining stream is treated as one
    /// message; an empty stream yields an instance with has_guid false.
    /// </summary>
    public static CG_BLESS_BAG_SHARE_REQUIRE_URL Deserialize(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_REQUIRE_URL instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // 8 is field 1 with varint wire type; if field 1 appears more than once, each occurrence
          // overwrites the last, so the final value wins.
          case 8:
            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
            // A byte that is not the known key starts a general key decode; field number 0 is
            // rejected as corrupt data, and any other unknown field is skipped according to its
            // wire type.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    public static CG_BLESS_BAG_SHARE_REQUIRE_URL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_REQUIRE_URL instance)
    {
            // limit becomes an absolute stream offset: the body length plus Position after the
            // prefix. For a prefix of 3 followed by 08 96 01, limit is 4 and guid parses as 150.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
      {
                // Going past limit means a field crossed the frame boundary, and the code reports
                // this rather than ignoring it.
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
        }
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    public static CG_BLESS_BAG_SHARE_REQUIRE_URL DeserializeLength(global::System.IO.Stream stream, int length, CG_BLESS_BAG_SHARE_REQUIRE_URL instance)
    {
            // A negative length puts limit behind Position, which the check below reports as a
            // read past the limit.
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
        }
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    
    public static void Serialize(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_REQUIRE_URL instance)
    {
      // An untouched guid produces no output, so SerializeToBytes on a new instance returns an
      // empty array.
      if(instance.has_guid)
      {
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
      }
    }

      public static byte[] SerializeToBytes(CG_BLESS_BAG_SHARE_REQUIRE_URL instance) {
          using (var stream=new global::System.IO.MemoryStream()) {
              Serialize(stream, instance);
              return stream.ToArray();
          }
      }

      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_REQUIRE_URL instance)
    {
      // The body is encoded into a buffer first because its length has to be written before it.
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
