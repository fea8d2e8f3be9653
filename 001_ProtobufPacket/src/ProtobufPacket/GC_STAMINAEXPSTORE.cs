/*
 * Reads and writes one protobuf message whose only field, number 1, is an embedded
 * _DBStaminaExpStore sent length-delimited under key byte 10. Every Deserialize overload ends in
 * one of three loops, which differ only in where reading stops: at the end of the stream, after a
 * varint length prefix, or after a length the caller gives. Each loop either fills a new instance
 * or merges into the one passed in. Serialize writes the nested message through a scratch buffer
 * so that its length can go first, and the byte-array and length-delimited writers build on
 * Serialize. Unknown fields are skipped and not kept.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
namespace ProtobufPacket {
  #region Messages
  [global::System.Serializable]
  public class GC_STAMINAEXPSTORE {
    /// <summary>
    /// Only the info setter raises this flag. Serialize does not consult it and checks info for
    /// null instead.
    /// </summary>
    private bool m_isHave_info = false;
    private _DBStaminaExpStore m_info = null;
    public bool has_info {
      get { return m_isHave_info ; }
    }
    public _DBStaminaExpStore info {
      get { return m_info ; }
      set { m_info = value; m_isHave_info = true; }
    }

    public static GC_STAMINAEXPSTORE Deserialize(global::System.IO.Stream stream)
    {
       GC_STAMINAEXPSTORE instance = new GC_STAMINAEXPSTORE();
       // Reads until the stream ends, so the stream must hold this message and nothing after it.
       GC_STAMINAEXPSTORE.Deserialize(stream, instance);
       return instance;
    }

    /// <summary>
    /// 通过带长度信息的数据流反序列化数据
    /// </summary>
    /// <param name="stream">数据输入流</param>
    public static GC_STAMINAEXPSTORE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_STAMINAEXPSTORE instance = new GC_STAMINAEXPSTORE();
       // Expects a varint length prefix before the body, and the stream must support Position.
       GC_STAMINAEXPSTORE.DeserializeLengthDelimited(stream, instance);
       return instance;
    }

    /// <summary>
    /// 通过指定长度信息的数据流反序列化数据
    /// </summary>
    /// <param name="stream">数据输入流</param>
    /// <param name="length">数据长度</param>
    public static GC_STAMINAEXPSTORE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_STAMINAEXPSTORE instance = new GC_STAMINAEXPSTORE();
       GC_STAMINAEXPSTORE.DeserializeLength(stream, length, instance);
       return instance;
    }

    /// <summary>
    /// 通过字节数组反序列化数据
    /// </summary>
    /// <param name="buffer">数据包字节数组</param>
    public static GC_STAMINAEXPSTORE Deserialize(byte[] buffer)
    {
      GC_STAMINAEXPSTORE instance = new GC_STAMINAEXPSTORE();
      // The MemoryStream wraps the whole array, so every byte of buffer is parsed as this message.
      using (var ms = new global::System.IO.MemoryStream(buffer))
           Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// 指定一个实例反序列化数据
    /// </summary>
    /// <param name="buffer">数据包字节数组</param>
    /// <param name="instance">待反序列化的实例</param>
    public static GC_STAMINAEXPSTORE Deserialize(byte[] buffer, GC_STAMINAEXPSTORE instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// 指定一个实例反序列化数据
    /// </summary>
    /// <param name="stream">数据输入流</param>
    /// <param name="instance">待反序列化的实例</param>
    public static GC_STAMINAEXPSTORE Deserialize(global::System.IO.Stream stream, GC_STAMINAEXPSTORE instance)
    {
      // Here ReadByte returning -1 is the normal way to finish, not an error.
      while (true)
      {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              break;
        switch (keyByte)
        {
          // 10 is field 1 shifted left by 3, with wire type 2 for length-delimited: (1 << 3) | 2 =
          // 10.
          case 10:
              // A second occurrence of field 1 is merged into the existing info object rather than
              // replacing it.
              if (instance.info == null)
                  instance.info = _DBStaminaExpStore.DeserializeLengthDelimited(stream);
              else
                  _DBStaminaExpStore.DeserializeLengthDelimited(stream, instance.info);
            continue;
          default:
            // Any other first byte starts a key that may span several bytes, as field numbers of
            // 16 and up do. ReadKey finishes the key, field 0 is rejected as corruption, and
            // SkipKey discards the value according to its wire type, so unknown fields are
            // dropped.
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
		}

    public static GC_STAMINAEXPSTORE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_STAMINAEXPSTORE instance)
		{
			// The varint prefix gives the body size, and adding the position after the prefix
			// turns it into an absolute end offset. For example, a prefix of 5 that ends at
			// position 3 gives a limit of 8.
			long length = pb::ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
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
					case 10:
                        if (instance.info == null)
                            instance.info = _DBStaminaExpStore.DeserializeLengthDelimited(stream);
                        else
                            _DBStaminaExpStore.DeserializeLengthDelimited(stream, instance.info);
                        continue;
				}
  			}
			// A field whose value ran past the limit leaves Position beyond it, and that case is
			// rejected here.
			if(stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
		}

    public static GC_STAMINAEXPSTORE DeserializeLength(global::System.IO.Stream stream, int length, GC_STAMINAEXPSTORE instance)
    {
      // Works like the length-delimited loop, but the body size comes from the caller and no
      // prefix is read.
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
					case 10:
                        if (instance.info == null)
                            instance.info = _DBStaminaExpStore.DeserializeLengthDelimited(stream);
                        else
                            _DBStaminaExpStore.DeserializeLengthDelimited(stream, instance.info);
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
		public static void Serialize(global::System.IO.Stream stream, GC_STAMINAEXPSTORE instance)
		{
        // Presence is judged by null, not by has_info, so an info that was set and then cleared to
        // null is left out.
        if (instance.info != null)
        {
            stream.WriteByte(10);
            // The nested message goes to a scratch stream first because its length must be written
            // before its bytes.
            using (var ms = new global::System.IO.MemoryStream())
            {
                _DBStaminaExpStore.Serialize(ms, instance.info);
                var length = (uint)ms.Length;
                pb::ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer returns the internal array, which can be larger than the written data,
                // so only length bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)length);
            }
        }
		}

        /// <summary>
        /// 将数据序列化成字节数组
        /// </summary>
        /// <param name="instance">数据源</param>
		public static byte[] SerializeToBytes(GC_STAMINAEXPSTORE instance)
		{
              using (var stream = new global::System.IO.MemoryStream())
                 {
                   Serialize(stream, instance);
				   // ToArray copies just the written bytes into a new array.
				   return stream.ToArray();
                 }
		}

        /// <summary>
        /// 将数据序列化成带长度信息的数据输出流
        /// </summary>
        /// <param name="stream">数据输出流</param>
        /// <param name="instance">数据源</param>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_STAMINAEXPSTORE instance)
        {
            var data = SerializeToBytes(instance);
            // The length prefix lets a reader using DeserializeLengthDelimited know where this
            // message ends.
            pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
  }
  #endregion
}

#endregion Designer generated code
