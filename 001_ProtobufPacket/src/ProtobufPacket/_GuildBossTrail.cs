/*
 * Reads and writes a protobuf message with six fields: a repeated embedded
 * _GuildBossTrailLevelData list (field 1), endTime (field 2), season (field 3) and three booleans
 * (fields 4 to 6). Every field except the list is encoded as a varint. Each scalar property pairs
 * a value with an m_isHave flag that only its setter raises, and Serialize writes a scalar only
 * when that flag is set. The three deserialize loops first make sure the list exists and reset
 * season and the booleans to their defaults. They then read keyed fields until the stream, the
 * prefixed length or the given length runs out, skipping unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
namespace ProtobufPacket {
  #region Messages
  [global::System.Serializable]
  public class _GuildBossTrail {
    /// <summary>
    /// This flag starts false even though the list starts non-null, and only assigning the property
    /// raises it. Serialize writes the list whenever it is non-null, whatever the flag says.
    /// </summary>
    private bool m_isHave_guildBossTrailLevelData = false;
    private List<_GuildBossTrailLevelData> m_guildBossTrailLevelData = new List<_GuildBossTrailLevelData>();
    public bool has_guildBossTrailLevelData {
      get { return m_isHave_guildBossTrailLevelData ; }
    }
    public List<_GuildBossTrailLevelData> guildBossTrailLevelData {
      get { return m_guildBossTrailLevelData ; }
      set { m_guildBossTrailLevelData = value; m_isHave_guildBossTrailLevelData = true;}
    }

    private bool m_isHave_endTime = false;
    /// <summary>
    /// No deserialize method resets endTime, so when field 2 is absent a reused instance keeps its
    /// earlier value and flag.
    /// </summary>
    private long m_endTime = new long();
    public bool has_endTime {
      get { return m_isHave_endTime ; }
    }
    public long endTime {
      get { return m_endTime ; }
      set { m_endTime = value; m_isHave_endTime = true; }
    }

    private bool m_isHave_season = false;
    private int m_season = new int();
    public bool has_season {
      get { return m_isHave_season ; }
    }
    public int season {
      get { return m_season ; }
      set { m_season = value; m_isHave_season = true; }
    }

    private bool m_isHave_bResetTime01 = false;
    private bool m_bResetTime01 = new bool();
    public bool has_bResetTime01 {
      get { return m_isHave_bResetTime01 ; }
    }
    public bool bResetTime01 {
      get { return m_bResetTime01 ; }
      set { m_bResetTime01 = value; m_isHave_bResetTime01 = true; }
    }

    private bool m_isHave_bResetTime02 = false;
    private bool m_bResetTime02 = new bool();
    public bool has_bResetTime02 {
      get { return m_isHave_bResetTime02 ; }
    }
    public bool bResetTime02 {
      get { return m_bResetTime02 ; }
      set { m_bResetTime02 = value; m_isHave_bResetTime02 = true; }
    }

    private bool m_isHave_bCanResetLastLevel = false;
    private bool m_bCanResetLastLevel = new bool();
    public bool has_bCanResetLastLevel {
      get { return m_isHave_bCanResetLastLevel ; }
    }
    public bool bCanResetLastLevel {
      get { return m_bCanResetLastLevel ; }
      set { m_bCanResetLastLevel = value; m_isHave_bCanResetLastLevel = true; }
    }

    public static _GuildBossTrail Deserialize(global::System.IO.Stream stream)
    {
       _GuildBossTrail instance = new _GuildBossTrail();
       _GuildBossTrail.Deserialize(stream, instance);
       return instance;
    }

    /// <summary>
    /// 通过带长度信息的数据流反序列化数据
    /// </summary>
    /// <param name="stream">数据输入流</param>
    public static _GuildBossTrail DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _GuildBossTrail instance = new _GuildBossTrail();
       _GuildBossTrail.DeserializeLengthDelimited(stream, instance);
       return instance;
    }

    /// <summary>
    /// 通过指定长度信息的数据流反序列化数据
    /// </summary>
    /// <param name="stream">数据输入流</param>
    /// <param name="length">数据长度</param>
    public static _GuildBossTrail DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _GuildBossTrail instance = new _GuildBossTrail();
       _GuildBossTrail.DeserializeLength(stream, length, instance);
       return instance;
    }

    /// <summary>
    /// 通过字节数组反序列化数据
    /// </summary>
    /// <param name="buffer">数据包字节数组</param>
    public static _GuildBossTrail Deserialize(byte[] buffer)
    {
      _GuildBossTrail instance = new _GuildBossTrail();
      using (var ms = new global::System.IO.MemoryStream(buffer))
           Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// 指定一个实例反序列化数据
    /// </summary>
    /// <param name="buffer">数据包字节数组</param>
    /// <param name="instance">待反序列化的实例</param>
    public static _GuildBossTrail Deserialize(byte[] buffer, _GuildBossTrail instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// 指定一个实例反序列化数据
    /// </summary>
    /// <param name="stream">数据输入流</param>
    /// <param name="instance">待反序列化的实例</param>
    public static _GuildBossTrail Deserialize(global::System.IO.Stream stream, _GuildBossTrail instance)
    {
      // Only a null list is replaced. An existing list is kept, so deserializing into a reused
      // instance appends the new items after the old ones.
      if(instance.guildBossTrailLevelData == null)
        instance.guildBossTrailLevelData = new List<_GuildBossTrailLevelData>();
      // These resets go through the setters, so after any deserialize has_season and the three
      // boolean flags are true even when the fields were absent. A later Serialize therefore
      // writes them out.
      instance.season = (int)0;
      instance.bResetTime01 = (bool)false;
      instance.bResetTime02 = (bool)false;
      instance.bCanResetLastLevel = (bool)false;
      // In this variant the end of the stream ends the message, and there is no length check.
      while (true)
      {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              break;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2. Each occurrence adds one element, which is how a
          // repeated embedded message appears on the wire.
          case 10:
            instance.guildBossTrailLevelData.Add(_GuildBossTrailLevelData.DeserializeLengthDelimited(stream));
            continue;
          // Keys 16, 24, 32, 40 and 48 are fields 2 to 6 with wire type 0, so each value is a
          // varint.
          case 16:
            // The unsigned read is cast back to long, so a negative endTime round-trips: -1 is
            // read as 0xFFFFFFFFFFFFFFFF and becomes -1 again.
            instance.endTime = (long)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // Truncating to int keeps the low 32 bits, so a season of -1 written as a ten-byte
            // varint reads back as -1.
            instance.season = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.bResetTime01 = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 40:
            instance.bResetTime02 = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            instance.bCanResetLastLevel = pb::ProtocolParser.ReadBool(stream);
            continue;
          // Keys not listed here, including multi-byte keys for fields 16 and above, are parsed by
          // ReadKey and their values skipped. A field number of 0 means the stream is corrupt.
          default:
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
		}

    public static _GuildBossTrail DeserializeLengthDelimited(global::System.IO.Stream stream, _GuildBossTrail instance)
		{
		    // The defaults are set before the length prefix is read, so they apply even when the
		    // body is empty.
		    if(instance.guildBossTrailLevelData == null)
                instance.guildBossTrailLevelData = new List<_GuildBossTrailLevelData>();
		    instance.season = (int)0;
		    instance.bResetTime01 = (bool)false;
		    instance.bResetTime02 = (bool)false;
		    instance.bCanResetLastLevel = (bool)false;
			// Gives an absolute end offset: the body size plus the position just past the prefix.
			long length = pb::ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the computed end means the body was truncated.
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
                        instance.guildBossTrailLevelData.Add(_GuildBossTrailLevelData.DeserializeLengthDelimited(stream));
                        continue;
					case 16:
                        instance.endTime = (long)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
					case 24:
                        instance.season = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
					case 32:
                        instance.bResetTime01 = pb::ProtocolParser.ReadBool(stream);
                        continue;
					case 40:
                        instance.bResetTime02 = pb::ProtocolParser.ReadBool(stream);
                        continue;
					case 48:
                        instance.bCanResetLastLevel = pb::ProtocolParser.ReadBool(stream);
                        continue;
				}
  			}
			// A position past the limit means the last field extended beyond the declared body.
			if(stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
		}

    public static _GuildBossTrail DeserializeLength(global::System.IO.Stream stream, int length, _GuildBossTrail instance)
    {
      if(instance.guildBossTrailLevelData == null)
        instance.guildBossTrailLevelData = new List<_GuildBossTrailLevelData>();
      instance.season = (int)0;
      instance.bResetTime01 = (bool)false;
      instance.bResetTime02 = (bool)false;
      instance.bCanResetLastLevel = (bool)false;
      // The caller supplies the body size, so no prefix is read. With a length of 0 the loop is
      // skipped, and only the resets and the list check take effect.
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
                        instance.guildBossTrailLevelData.Add(_GuildBossTrailLevelData.DeserializeLengthDelimited(stream));
                        continue;
					case 16:
                        instance.endTime = (long)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
					case 24:
                        instance.season = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
					case 32:
                        instance.bResetTime01 = pb::ProtocolParser.ReadBool(stream);
                        continue;
					case 40:
                        instance.bResetTime02 = pb::ProtocolParser.ReadBool(stream);
                        continue;
					case 48:
                        instance.bCanResetLastLevel = pb::ProtocolParser.ReadBool(stream);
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
		public static void Serialize(global::System.IO.Stream stream, _GuildBossTrail instance)
		{
        // Each list item is written in list order as its own key 10 and length-prefixed body. An
        // empty list writes nothing.
        if (instance.guildBossTrailLevelData != null)
        {
            foreach (_GuildBossTrailLevelData item in instance.guildBossTrailLevelData)
            {
                stream.WriteByte(10);
                // A scratch stream for each item gives the nested length, which has to come before
                // the body.
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _GuildBossTrailLevelData.Serialize(ms, item);
                    var length = (uint)ms.Length;
                    pb::ProtocolParser.WriteUInt32(stream, length);
                    // Only the first length bytes of the internal buffer are valid.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
        }
			// The has_ flag decides whether a scalar is written, not its value. An assigned 0 or
			// false is still sent, while a value that was never assigned is left out.
			if(instance.has_endTime)
			{
				stream.WriteByte(16);
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.endTime);
			}
			if(instance.has_season)
			{
				stream.WriteByte(24);
				// Casting a negative season to ulong sign-extends it, so it takes ten bytes on the
				// wire, which is the usual protobuf int32 encoding.
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.season);
			}
			if(instance.has_bResetTime01)
			{
				stream.WriteByte(32);
				pb::ProtocolParser.WriteBool(stream, instance.bResetTime01);
			}
			if(instance.has_bResetTime02)
			{
				stream.WriteByte(40);
				pb::ProtocolParser.WriteBool(stream, instance.bResetTime02);
			}
			if(instance.has_bCanResetLastLevel)
			{
				stream.WriteByte(48);
				pb::ProtocolParser.WriteBool(stream, instance.bCanResetLastLevel);
			}
		}

        /// <summary>
        /// 将数据序列化成字节数组
        /// </summary>
        /// <param name="instance">数据源</param>
		public static byte[] SerializeToBytes(_GuildBossTrail instance)
		{
              using (var stream = new global::System.IO.MemoryStream())
                 {
                   Serialize(stream, instance);
				   // Returns a copy of the written bytes only.
				   return stream.ToArray();
                 }
		}

        /// <summary>
        /// 将数据序列化成带长度信息的数据输出流
        /// </summary>
        /// <param name="stream">数据输出流</param>
        /// <param name="instance">数据源</param>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GuildBossTrail instance)
        {
            var data = SerializeToBytes(instance);
            // Prefixing the total size lets a reader's DeserializeLengthDelimited find the end.
            pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
  }
  #endregion
}

#endregion Designer generated code
