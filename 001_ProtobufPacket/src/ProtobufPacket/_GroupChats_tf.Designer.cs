namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _GroupChats_tf
  {
    private bool _has_groups;

    private global::System.Collections.Generic.List<global::ProtobufPacket._GROUP_CHAT> _groups =
      new global::System.Collections.Generic.List<global::ProtobufPacket._GROUP_CHAT>();

    private bool _has_modify;

    private global::System.Collections.Generic.List<ulong> _modify = new global::System.Collections.Generic.List<ulong>();

    private bool _has_del;

    private global::System.Collections.Generic.List<ulong> _del = new global::System.Collections.Generic.List<ulong>();

    public static _GroupChats_tf Deserialize(global::System.IO.Stream stream)
    {
      var instance = new _GroupChats_tf();
      Deserialize(stream, instance);
      return instance;
    }

    public static _GroupChats_tf DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new _GroupChats_tf();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _GroupChats_tf DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new _GroupChats_tf();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _GroupChats_tf Deserialize(byte[] buffer)
    {
      var instance = new _GroupChats_tf();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static _GroupChats_tf Deserialize(byte[] buffer, _GroupChats_tf instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static _GroupChats_tf Deserialize(global::System.IO.Stream stream, _GroupChats_tf instance)
    {
      if (instance.groups == null)
        instance.groups = new System.Collections.Generic.List<global::ProtobufPacket._GROUP_CHAT>();
      if (instance.modify == null)
        instance.modify = new System.Collections.Generic.List<ulong>();
      if (instance.del == null)
        instance.del = new System.Collections.Generic.List<ulong>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            instance.groups.Add(global::ProtobufPacket._GROUP_CHAT.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.modify.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.del.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            var fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }

    public static _GroupChats_tf DeserializeLengthDelimited(global::System.IO.Stream stream, _GroupChats_tf instance)
    {
      if (instance.groups == null)
        instance.groups = new System.Collections.Generic.List<global::ProtobufPacket._GROUP_CHAT>();
      if (instance.modify == null)
        instance.modify = new System.Collections.Generic.List<ulong>();
      if (instance.del == null)
        instance.del = new System.Collections.Generic.List<ulong>();
      long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
        switch (keyByte)
        {
          case 10:
            instance.groups.Add(global::ProtobufPacket._GROUP_CHAT.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.modify.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.del.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            var fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }

    public static _GroupChats_tf DeserializeLength(global::System.IO.Stream stream, int length, _GroupChats_tf instance)
    {
      if (instance.groups == null)
        instance.groups = new System.Collections.Generic.List<global::ProtobufPacket._GROUP_CHAT>();
      if (instance.modify == null)
        instance.modify = new System.Collections.Generic.List<ulong>();
      if (instance.del == null)
        instance.del = new System.Collections.Generic.List<ulong>();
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
        switch (keyByte)
        {
          case 10:
            instance.groups.Add(global::ProtobufPacket._GROUP_CHAT.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.modify.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.del.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            var fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, _GroupChats_tf instance)
    {
      if (instance.groups != null)
      {
        foreach (var element in instance.groups)
        {
          stream.WriteByte((byte)10);
          using (var ms = new global::System.IO.MemoryStream())
          {
            global::ProtobufPacket._GROUP_CHAT.Serialize(ms, element);
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
      if (instance.modify != null)
      {
        foreach (var element in instance.modify)
        {
          stream.WriteByte((byte)16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
        }
      }
      if (instance.del != null)
      {
        foreach (var element in instance.del)
        {
          stream.WriteByte((byte)24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
        }
      }
    }

    public static byte[] SerializeToBytes(_GroupChats_tf instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GroupChats_tf instance)
    {
      byte[] buffer = _GroupChats_tf.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_groups
    {
      get { return _has_groups; }
    }

    public global::System.Collections.Generic.List<global::ProtobufPacket._GROUP_CHAT> groups
    {
      get { return _groups; }
      set
      {
        _groups = value;
        _has_groups = true;
      }
    }

    public bool has_modify
    {
      get { return _has_modify; }
    }

    public global::System.Collections.Generic.List<ulong> modify
    {
      get { return _modify; }
      set
      {
        _modify = value;
        _has_modify = true;
      }
    }

    public bool has_del
    {
      get { return _has_del; }
    }

    public global::System.Collections.Generic.List<ulong> del
    {
      get { return _del; }
      set
      {
        _del = value;
        _has_del = true;
      }
    }
  }
}
