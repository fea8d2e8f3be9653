/*
 * Reads and writes a two-field protobuf message: an unsigned varint index (field 1, key byte 8)
 * and a raw byte array info (field 2, key byte 18). The construction helpers create an instance
 * and hand it to one of three loops. These differ only in where reading stops: at the end of the
 * stream, after a varint length prefix, or after a length the caller gives. Nothing is reset
 * before reading, so deserializing into an existing instance overwrites only the fields it finds.
 * Serialize writes index when its flag is set and info when it is non-null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
namespace ProtobufPacket {
  #region Messages
  [global::System.Serializable]
  public class _multiterm_tf {
    /// <summary>
    /// Only the index setter raises this flag, including during deserialization. Serialize uses it
    /// to decide whether to write index.
    /// </summary>
    private bool m_isHave_index = false;
    private ulong m_index = new ulong();
    public bool has_index {
      get { return m_isHave_index ; }
    }
    public ulong index {
      get { return m_index ; }
      set { m_index = value; m_isHave_index = true; }
    }

    /// <summary>
    /// The info setter raises this flag, but Serialize checks info for null instead.
    /// </summary>
    private bool m_isHave_info = false;
    private byte[] m_info = null;
    public bool has_info {
      get { return m_isHave_info ; }
    }
    public byte[] info {
      get { return m_info ; }
      set { m_info = value; m_isHave_info = true; }
    }

    public static _multiterm_tf Deserialize(global::System.IO.Stream stream)
    {
       _multiterm_tf instance = new _multiterm_tf();
       _multiterm_tf.Deserialize(stream, instance);
       return instance;
    }

    /// <summary>
    /// 通过带长度信息的数据流反序列化数据
    /// </summary>
    /// <param name="stream">数据输入流</param>
    public static _multiterm_tf DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _multiterm_tf instance = new _multiterm_tf();
       _multiterm_tf.DeserializeLengthDelimited(stream, instance);
       return instance;
    }

    /// <summary>
    /// 通过指定长度信息的数据流反序列化数据
    /// </summary>
    /// <param name="stream">数据输入流</param>
    /// <param name="length">数据长度</param>
    public static _multiterm_tf DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _multiterm_tf instance = new _multiterm_tf();
       _multiterm_tf.DeserializeLength(stream, length, instance);
       return instance;
    }

    /// <summary>
    /// 通过字节数组反序列化数据
    /// </summary>
    /// <param name="buffer">数据包字节数组</param>
    public static _multiterm_tf Deserialize(byte[] buffer)
    {
      _multiterm_tf instance = new _multiterm_tf();
      // Parses the whole array as one message, with no length prefix.
      using (var ms = new global::System.IO.MemoryStream(buffer))
           Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// 指定一个实例反序列化数据
    /// </summary>
    /// <param name="buffer">数据包字节数组</param>
    /// <param name="instance">待反序列化的实例</param>
    public static _multiterm_tf Deserialize(byte[] buffer, _multiterm_tf instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// 指定一个实例反序列化数据
    /// </summary>
    /// <param name="stream">数据输入流</param>
    /// <param name="instance">待反序列化的实例</param>
    public static _multiterm_tf Deserialize(global::System.IO.Stream stream, _multiterm_tf instance)
    {
      // Stops at the end of the stream. Fields that are not seen keep whatever the instance held
      // before.
      while (true)
      {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              break;
        switch (keyByte)
        {
          // 8 is (1 << 3) | 0, field 1 as a varint. 18 is (2 << 3) | 2, field 2 length-delimited.
          case 8:
            // The value is read as an unsigned 64-bit varint and stored with no cast.
            instance.index = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            // A repeated field 2 replaces the earlier array, so the last occurrence wins.
            instance.info = pb::ProtocolParser.ReadBytes(stream);
            continue;
          default:
            // Other keys, which may be several bytes long, are decoded and their values skipped.
            // Field 0 is rejected as corruption.
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
		}

    public static _multiterm_tf DeserializeLengthDelimited(global::System.IO.Stream stream, _multiterm_tf instance)
		{
			// Turns the prefixed size into an absolute end position, so the stream must support
			// Position.
			long length = pb::ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Reaching the end of the data before the limit means the message was truncated.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte) 
				{
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb::ProtocolParser.SkipKey(stream, key);
                        continue;
					case 8:
                        instance.index = pb::ProtocolParser.ReadUInt64(stream);
                        continue;
					case 18:
                        instance.info = pb::ProtocolParser.ReadBytes(stream);
                        continue;
				}
  			}
			// Overshooting the limit means a field value crossed the end of the declared body.
			if(stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
		}

    public static _multiterm_tf DeserializeLength(global::System.IO.Stream stream, int length, _multiterm_tf instance)
    {
      // Same bounded loop, but the size comes from the caller and no prefix is consumed.
      long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte) 
				{
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb::ProtocolParser.SkipKey(stream, key);
                        continue;
					case 8:
                        instance.index = pb::ProtocolParser.ReadUInt64(stream);
                        continue;
					case 18:
                        instance.info = pb::ProtocolParser.ReadBytes(stream);
                        continue;
				}
  			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// 将数据序列化写入数据输出流
    /// </summary>
    /// <param name="stream">数据输出流</param>
    /// <param name="instance">数据源</param>
		public static void Serialize(global::System.IO.Stream stream, _multiterm_tf instance)
		{
			// An index set to 0 is still written, because the flag decides, not the value.
			if(instance.has_index)
			{
				stream.WriteByte(8);
				pb::ProtocolParser.WriteUInt64(stream, instance.index);
			}
			// A non-null empty array is still written, as key 18 followed by length 0.
			if(instance.info != null)
			{
				stream.WriteByte(18);
                pb::ProtocolParser.WriteBytes(stream, instance.info);
			}
		}

        /// <summary>
        /// 将数据序列化成字节数组
        /// </summary>
        /// <param name="instance">数据源</param>
		public static byte[] SerializeToBytes(_multiterm_tf instance)
		{
              using (var stream = new global::System.IO.MemoryStream())
                 {
                   Serialize(stream, instance);
				   // ToArray copies the written bytes, so the result does not depend on the
				   // disposed stream.
				   return stream.ToArray();
                 }
		}

        /// <summary>
        /// 将数据序列化成带长度信息的数据输出流
        /// </summary>
        /// <param name="stream">数据输出流</param>
        /// <param name="instance">数据源</param>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _multiterm_tf instance)
        {
            var data = SerializeToBytes(instance);
            // Writes the total size first so that DeserializeLengthDelimited can bound the read.
            pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
  }
  #endregion
}

#endregion Designer generated code
