/*
 * Wraps a list of _CollectionLegend entries as a repeated embedded-message field 1 and converts it
 * to and from protocol buffer wire format. When writing, each entry is encoded by
 * _CollectionLegend.Serialize into a scratch MemoryStream and then written with key byte 10 and a
 * varint length. When reading, each key 10 hands the stream to
 * _CollectionLegend.DeserializeLengthDelimited, which consumes that length and the entry. The
 * Deserialize overloads append to the instance's existing list rather than replacing it, and
 * SerializeLengthDelimited wraps the whole encoded list in one more length prefix.
 */
using System.Collections.Generic;

namespace ProtobufPacket
{
    [global::System.Serializable]
  public class _CollectionLegends {

    public List<_CollectionLegend> info {
      get {
          return m_info;
      }
      set {
          m_info = value;
          // Only assigning a whole list raises the flag; adding to the list through the getter
          // leaves has_info unchanged.
          m_isHave_info = true;

      }
    }
    /// <summary>
    /// The field starts as an empty list, so info is non-null on a new instance while has_info is
    /// false.
    /// </summary>
    List<_CollectionLegend> m_info = new List<_CollectionLegend>();
        public bool has_info
        {
            get { return m_isHave_info; }
        }
        
    bool m_isHave_info = false;
    public static _CollectionLegends Deserialize(global::System.IO.Stream stream)
    {
      var instance = new _CollectionLegends();
      Deserialize(stream, instance);
      return instance;
    }

    public static _CollectionLegends DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new _CollectionLegends();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _CollectionLegends DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new _CollectionLegends();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _CollectionLegends Deserialize(byte[] buffer)
    {
      var instance = new _CollectionLegends();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reusing an instance appends the parsed entries after those already in info, so reading the
    /// same buffer twice into one instance doubles the list.
    /// </summary>
    public static _CollectionLegends Deserialize(byte[] buffer, _CollectionLegends instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _CollectionLegends Deserialize(global::System.IO.Stream stream, _CollectionLegends instance)
    {
        // The list is recreated only if a caller assigned null, and this assignment also raises
        // has_info.
        if (instance.info == null)
            instance.info = new List<_CollectionLegend>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // 10 is field 1 with length-delimited wire type ((1 << 3) | 2); each occurrence adds one
          // entry, in stream order.
          case 10:
            instance.info.Add(_CollectionLegend.DeserializeLengthDelimited(stream));
            continue;
        }
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    public static _CollectionLegends DeserializeLengthDelimited(global::System.IO.Stream stream, _CollectionLegends instance)
    {
        if (instance.info == null)
            instance.info = new List<_CollectionLegend>();
            // The outer prefix bounds the whole list, and each entry carries its own inner prefix
            // that the nested call reads. A prefix of 0 ends at once and leaves info unchanged.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
      {
                // An entry whose inner length runs past the outer limit leaves Position beyond it,
                // and the check here throws.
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
          case 10:
            instance.info.Add(_CollectionLegend.DeserializeLengthDelimited(stream));
            continue;
        }
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
            return instance;
    }

    public static _CollectionLegends DeserializeLength(global::System.IO.Stream stream, int length, _CollectionLegends instance)
    {
        if (instance.info == null)
            instance.info = new List<_CollectionLegend>();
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
          case 10:
            instance.info.Add(_CollectionLegend.DeserializeLengthDelimited(stream));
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
    /// An empty list writes nothing and reads back as an empty list; entries are written in list
    /// order, each as key 10, then length, then body.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _CollectionLegends instance)
    {
        if (instance.info != null)
        {
            foreach (var element in instance.info)
            {
                stream.WriteByte(10);
                // Each entry is encoded into its own stream first because its byte length must be
                // written before it.
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _CollectionLegend.Serialize(ms, element);
                    var data_size = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, data_size);
                    // GetBuffer returns the whole internal buffer, which can be longer than the
                    // data, so only data_size bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)data_size);
                }
            }
        }
    }

      public static byte[] SerializeToBytes(_CollectionLegends instance) {
          using (var stream=new global::System.IO.MemoryStream()) {
              Serialize(stream, instance);
              return stream.ToArray();
          }
      }

      public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CollectionLegends instance)
    {
      // The result is nested: an outer length for the whole list, then for each entry key 10 and
      // an inner length.
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
