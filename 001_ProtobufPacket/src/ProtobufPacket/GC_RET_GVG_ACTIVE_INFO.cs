/*
 * Reads and writes a protobuf message made of five nested messages, an enum and a string, each
 * with a flag recording whether its property has been assigned. The three stream readers share one
 * loop: the first byte of each key is matched against fixed single-byte keys for fields 1 to 7,
 * and nested messages are parsed by their own length-delimited readers. Any other key is decoded
 * in full and skipped. Serialize writes the fields back in field order, building each nested
 * message in a scratch buffer first so that its length prefix can come before it. The byte-array
 * overloads and the overloads that create an instance wrap these.
 */
using System;
namespace ProtobufPacket
{
  [Serializable]
  public class GC_RET_GVG_ACTIVE_INFO
  {
    /// <summary>
    /// Carried in field 6 as a varint. The readers cast the number straight to this enum, so a
    /// number other than 1, 2 or 3 is kept as an unnamed value rather than rejected.
    /// </summary>
    public enum GVG_GAME_TYPE
    {
      
      GVG_GAME_POINT=1,
   
      GVG_GAME_OUT=2,
   
      GVG_ELVILIX=3
    }
  
    
    /// <summary>
    /// Each m_isHave_ flag is set by the matching property setter, even when the value assigned is
    /// null, and is never cleared. The serializer ignores the flags and tests the values
    /// themselves.
    /// </summary>
    private bool m_isHave_attachInfo;
    private GuildBattle_Guild_Attach m_attachInfo;
    private bool m_isHave_defendGuildInfo;
    private GuildBattle_Guild m_defendGuildInfo;
    private bool m_isHave_myAttachInfo;
    private GuildBattle_Player m_myAttachInfo;
    private bool m_isHave_defendAttachInfo;
    private GuildBattle_Guild_Attach m_defendAttachInfo;
    private bool m_isHave_defendInfo;
    private GuildBattle_Guild m_defendInfo;
    private bool m_isHave_gameType;
    private GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE m_gameType;
    private bool m_isHave_redGuildName;
    private string m_redGuildName;
        /// <summary>
        /// Reads until the end of the stream, so the stream must end where the message ends.
        /// </summary>
        public static GC_RET_GVG_ACTIVE_INFO Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_GVG_ACTIVE_INFO instance = new GC_RET_GVG_ACTIVE_INFO();
            GC_RET_GVG_ACTIVE_INFO.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_RET_GVG_ACTIVE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_GVG_ACTIVE_INFO instance = new GC_RET_GVG_ACTIVE_INFO();
            GC_RET_GVG_ACTIVE_INFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_RET_GVG_ACTIVE_INFO DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_GVG_ACTIVE_INFO instance = new GC_RET_GVG_ACTIVE_INFO();
            GC_RET_GVG_ACTIVE_INFO.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_RET_GVG_ACTIVE_INFO Deserialize(byte[] buffer)
        {
            GC_RET_GVG_ACTIVE_INFO instance = new GC_RET_GVG_ACTIVE_INFO();
            using (var ms = new global::System.IO.MemoryStream(buffer))
			{
                GC_RET_GVG_ACTIVE_INFO.Deserialize(ms, instance);
                return instance;
            }
        }
        
        public static GC_RET_GVG_ACTIVE_INFO Deserialize(byte[] buffer, GC_RET_GVG_ACTIVE_INFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
			{
                GC_RET_GVG_ACTIVE_INFO.Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_RET_GVG_ACTIVE_INFO Deserialize(global::System.IO.Stream stream, GC_RET_GVG_ACTIVE_INFO instance)
        {
            // gameType defaults to GVG_GAME_POINT when field 6 is absent. Because this assignment
            // goes through the setter, has_gameType is true after any read, whether or not the
            // stream carried the field.
            instance.gameType=GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE.GVG_GAME_POINT;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // Each case value is a complete protobuf key byte: the field number shifted left
                // by three, plus the wire type. Bytes 10, 18, 26, 34, 42 and 58 are fields 1 to 5
                // and 7 with length-delimited type 2, and 48 is field 6 as a varint (6 << 3 | 0).
                // Only keys that fit in one byte can match here; anything else falls through to
                // the generic skip below.
                switch (num)
                {
						case 10:
						{
							// If the field already holds an object, the new bytes are merged into
							// it instead of replacing it. So a field repeated in the stream, or a
							// read into a reused instance, combines the data rather than keeping
							// only the last copy.
							if (instance.attachInfo == null)
								instance.attachInfo = GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream, instance.attachInfo);
						    continue;
					    }
						case 18:
						{
							if (instance.defendGuildInfo == null)
								instance.defendGuildInfo = GuildBattle_Guild.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild.DeserializeLengthDelimited(stream, instance.defendGuildInfo);
						    continue;
					    }
						case 26:
						{
							if (instance.myAttachInfo == null)
								instance.myAttachInfo = GuildBattle_Player.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Player.DeserializeLengthDelimited(stream, instance.myAttachInfo);
						    continue;
					    }
						case 34:
						{
							if (instance.defendAttachInfo == null)
								instance.defendAttachInfo = GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream, instance.defendAttachInfo);
						    continue;
					    }
						case 42:
						{
							if (instance.defendInfo == null)
								instance.defendInfo = GuildBattle_Guild.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild.DeserializeLengthDelimited(stream, instance.defendInfo);
						    continue;
					    }
						case 48:
						{
							 // The varint is read as 64 bits and cast down to the enum with no
							 // range check.
							 instance.gameType = (GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
					    }
						case 58:
						{
							 // A repeated field 7 simply overwrites the earlier string.
							 instance.redGuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						    continue;
					    }
                }

                // Reached only for keys the switch did not take. ReadKey completes a multi-byte
                // key if needed, and SkipKey consumes the unknown field's payload so that parsing
                // can go on with the next key.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_RET_GVG_ACTIVE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_GVG_ACTIVE_INFO instance)
        {
            instance.gameType=GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE.GVG_GAME_POINT;
            // The varint prefix plus the current Position gives an absolute end offset. With a
            // prefix of 20 read at position 4, the loop must stop exactly at 24, and any nested
            // read that lands beyond it throws.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                      break;
                    else
                      throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                // Running out of bytes before the limit is an error here, because the prefix
                // promised more data.
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
						case 10:
						{
							if (instance.attachInfo == null)
								instance.attachInfo = GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream, instance.attachInfo);
						    continue;
					    }
						case 18:
						{
							if (instance.defendGuildInfo == null)
								instance.defendGuildInfo = GuildBattle_Guild.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild.DeserializeLengthDelimited(stream, instance.defendGuildInfo);
						    continue;
					    }
						case 26:
						{
							if (instance.myAttachInfo == null)
								instance.myAttachInfo = GuildBattle_Player.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Player.DeserializeLengthDelimited(stream, instance.myAttachInfo);
						    continue;
					    }
						case 34:
						{
							if (instance.defendAttachInfo == null)
								instance.defendAttachInfo = GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream, instance.defendAttachInfo);
						    continue;
					    }
						case 42:
						{
							if (instance.defendInfo == null)
								instance.defendInfo = GuildBattle_Guild.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild.DeserializeLengthDelimited(stream, instance.defendInfo);
						    continue;
					    }
						case 48:
						{
							 instance.gameType = (GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
					    }
						case 58:
						{
							 instance.redGuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						    continue;
					    }
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        /// <summary>
        /// Same loop as the length-delimited reader, but the caller supplies the body size instead
        /// of it being read from the stream, so the stream must already sit at the first key.
        /// </summary>
        public static GC_RET_GVG_ACTIVE_INFO DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_GVG_ACTIVE_INFO instance)
        {
            instance.gameType=GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE.GVG_GAME_POINT;
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                      break;
                    else
                      throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
						case 10:
						{
							if (instance.attachInfo == null)
								instance.attachInfo = GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream, instance.attachInfo);
						    continue;
					    }
						case 18:
						{
							if (instance.defendGuildInfo == null)
								instance.defendGuildInfo = GuildBattle_Guild.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild.DeserializeLengthDelimited(stream, instance.defendGuildInfo);
						    continue;
					    }
						case 26:
						{
							if (instance.myAttachInfo == null)
								instance.myAttachInfo = GuildBattle_Player.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Player.DeserializeLengthDelimited(stream, instance.myAttachInfo);
						    continue;
					    }
						case 34:
						{
							if (instance.defendAttachInfo == null)
								instance.defendAttachInfo = GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream, instance.defendAttachInfo);
						    continue;
					    }
						case 42:
						{
							if (instance.defendInfo == null)
								instance.defendInfo = GuildBattle_Guild.DeserializeLengthDelimited(stream);
							else
								GuildBattle_Guild.DeserializeLengthDelimited(stream, instance.defendInfo);
						    continue;
					    }
						case 48:
						{
							 instance.gameType = (GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
					    }
						case 58:
						{
							 instance.redGuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						    continue;
					    }
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, GC_RET_GVG_ACTIVE_INFO instance)
        {
            // Each nested message is serialized into its own MemoryStream first, because its
            // length prefix must be written before its bytes and the length is not known in
            // advance.
            if(instance.attachInfo != null)
            {
                // Key byte 10 is field 1 with wire type 2, matching the reader's case.
                stream.WriteByte(10);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    GuildBattle_Guild_Attach.Serialize(ms, instance.attachInfo);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the scratch stream's internal array, which can be longer
                    // than the data written, so only the first length bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.defendGuildInfo != null)
            {
                stream.WriteByte(18);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    GuildBattle_Guild.Serialize(ms, instance.defendGuildInfo);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.myAttachInfo != null)
            {
                stream.WriteByte(26);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    GuildBattle_Player.Serialize(ms, instance.myAttachInfo);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.defendAttachInfo != null)
            {
                stream.WriteByte(34);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    GuildBattle_Guild_Attach.Serialize(ms, instance.defendAttachInfo);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.defendInfo != null)
            {
                stream.WriteByte(42);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    GuildBattle_Guild.Serialize(ms, instance.defendInfo);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            // gameType is a value type and has no null check, so field 6 is always written, even
            // when it holds the GVG_GAME_POINT default. A null string or nested message is simply
            // left out.
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.gameType);
            if(instance.redGuildName != null)
            {
                stream.WriteByte(58);
                // The name goes out as UTF-8 bytes through WriteBytes, which ReadString in the
                // readers turns back into a string.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.redGuildName));
            }
        }
        
        public static byte[] SerializeToBytes(GC_RET_GVG_ACTIVE_INFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_RET_GVG_ACTIVE_INFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Builds the whole body in memory to learn its size, then writes that size as a varint
        /// followed by the body, which is the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_GVG_ACTIVE_INFO instance)
        {
            byte[] buffer = GC_RET_GVG_ACTIVE_INFO.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    
      /// <summary>
      /// True once attachInfo has been assigned, either by the caller or by a reader that found
      /// field 1 while it was null. It stays true even if null is assigned later.
      /// </summary>
      public bool has_attachInfo
      {
        get
        {
            return this.m_isHave_attachInfo;
        }
      }
      public GuildBattle_Guild_Attach attachInfo
      {
        get
        {
             return this.m_attachInfo;
        }
        set
        {
            this.m_attachInfo = value;
            this.m_isHave_attachInfo = true;
        }
      }
      public bool has_defendGuildInfo
      {
        get
        {
            return this.m_isHave_defendGuildInfo;
        }
      }
      public GuildBattle_Guild defendGuildInfo
      {
        get
        {
             return this.m_defendGuildInfo;
        }
        set
        {
            this.m_defendGuildInfo = value;
            this.m_isHave_defendGuildInfo = true;
        }
      }
      public bool has_myAttachInfo
      {
        get
        {
            return this.m_isHave_myAttachInfo;
        }
      }
      public GuildBattle_Player myAttachInfo
      {
        get
        {
             return this.m_myAttachInfo;
        }
        set
        {
            this.m_myAttachInfo = value;
            this.m_isHave_myAttachInfo = true;
        }
      }
      public bool has_defendAttachInfo
      {
        get
        {
            return this.m_isHave_defendAttachInfo;
        }
      }
      public GuildBattle_Guild_Attach defendAttachInfo
      {
        get
        {
             return this.m_defendAttachInfo;
        }
        set
        {
            this.m_defendAttachInfo = value;
            this.m_isHave_defendAttachInfo = true;
        }
      }
      public bool has_defendInfo
      {
        get
        {
            return this.m_isHave_defendInfo;
        }
      }
      public GuildBattle_Guild defendInfo
      {
        get
        {
             return this.m_defendInfo;
        }
        set
        {
            this.m_defendInfo = value;
            this.m_isHave_defendInfo = true;
        }
      }
      public bool has_gameType
      {
        get
        {
            return this.m_isHave_gameType;
        }
      }
      /// <summary>
      /// Defaults to GVG_GAME_POINT after any read, so a stream without field 6 cannot be told
      /// apart from one carrying the value 1.
      /// </summary>
      public GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE gameType
      {
        get
        {
             return this.m_gameType;
        }
        set
        {
            this.m_gameType = value;
            this.m_isHave_gameType = true;
        }
      }
      public bool has_redGuildName
      {
        get
        {
            return this.m_isHave_redGuildName;
        }
      }
      /// <summary>
      /// Setting the string marks has_redGuildName. Assigning null still sets the flag, but
      /// Serialize then leaves field 7 out.
      /// </summary>
      public string redGuildName
      {
        get
        {
             return this.m_redGuildName;
        }
        set
        {
            this.m_redGuildName = value;
            this.m_isHave_redGuildName = true;
        }
      }
  }
}
