/*
 * Three message classes read and write the Protocol Buffers wire format through the ProtocolParser
 * helpers. _YardPlayerData holds two integer counts, GC_YARD_NOTIFY_OWNER wraps one
 * _YardPlayerData as a nested message, and _DBMentorTask holds integers, two nested
 * _DBMentorTaskCeil messages and a repeated integer list. Each class has three read modes that
 * share one field switch: read to the end of the stream, read a varint length prefix and stop at
 * that boundary, or stop after a length the caller gives. Nested messages are read with the
 * length-prefixed mode and written to a scratch MemoryStream first, so their length can go out
 * before their bytes. Reads merge into the given instance, so fields absent from the input keep
 * their earlier values.
 */
namespace ProtobufPacket
{
	
  #region Messages

	/// <summary>
	/// Message with two optional int fields: field 1 (key 8) and field 2 (key 16), both varint
	/// encoded. Each value has a has_ flag that only its setter raises, so Serialize can tell a
	/// value set to 0 from one never set.
	/// </summary>
	[global::System.Serializable]
	public class _YardPlayerData
	{
		

		public _YardPlayerData() {}
		
		/// <summary>
		/// Raised by the yardHelpCnt setter and never cleared again; Serialize writes field 1 only
		/// while it is true.
		/// </summary>
		private bool m_isHave_yardHelpCnt;
		private int m_yardHelpCnt;
		public int yardHelpCnt
		{
			get { return m_yardHelpCnt; }
			set { m_yardHelpCnt = value; m_isHave_yardHelpCnt=true; }
		}
		public bool has_yardHelpCnt
		{
			get { return m_isHave_yardHelpCnt; }
		}
		
		/// <summary>
		/// Same rule as the flag above: a read of field 2 or any assignment sets it, and Serialize
		/// then writes field 2 even when the value is 0.
		/// </summary>
		private bool m_isHave_yardStealCnt;
		private int m_yardStealCnt;
		public int yardStealCnt
		{
			get { return m_yardStealCnt; }
			set { m_yardStealCnt = value; m_isHave_yardStealCnt=true; }
		}
		public bool has_yardStealCnt
		{
			get { return m_isHave_yardStealCnt; }
		}

    /// <summary>
    /// Reads one message that runs to the end of the stream, so any bytes after it would be taken
    /// as more fields. Use a length-bounded variant when other data follows.
    /// </summary>
    public static _YardPlayerData Deserialize(global::System.IO.Stream stream)
    {
     _YardPlayerData instance = new _YardPlayerData();
     Deserialize(stream, instance);
     return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message, as written by SerializeLengthDelimited.
    /// </summary>
    public static _YardPlayerData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _YardPlayerData instance = new _YardPlayerData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position. This mode reads Position, so a stream
    /// that cannot report it throws NotSupportedException.
    /// </summary>
    public static _YardPlayerData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _YardPlayerData instance = new _YardPlayerData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole buffer is taken as one message with no length prefix, which matches the output of
    /// SerializeToBytes.
    /// </summary>
    public static _YardPlayerData Deserialize(byte[] buffer)
    {
      _YardPlayerData instance = new _YardPlayerData();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields present in the buffer overwrite, and all others
    /// keep their current values.
    /// </summary>
    public static _YardPlayerData Deserialize(byte[] buffer, _YardPlayerData instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Each key byte is (field number &lt;&lt; 3) | wire type, so 8 is field 1 as a varint and 16
    /// is field 2 as a varint. The loop ends without error only when ReadByte returns -1 at the end
    /// of the stream.
    /// </summary>
    public static _YardPlayerData Deserialize(global::System.IO.Stream stream, _YardPlayerData instance)
    {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:

					  // Keys that match no case, including any whose varint spans more than one
					  // byte, are decoded in full from the byte already read plus what follows,
					  // then skipped by wire type. Field number 0 is never valid and means the
					  // reader has lost its place in the stream.
					  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					
						// Values are read as 64-bit varints and cast to int, which keeps the low
						// 32 bits. A negative int that Serialize wrote sign-extended comes back
						// unchanged: -1 is read as 0xFFFFFFFFFFFFFFFF and casts back to -1. The
						// setter also raises has_yardHelpCnt.
						instance.yardHelpCnt = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 16:
					
						instance.yardStealCnt = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			return instance;
		}
			
    public static _YardPlayerData DeserializeLengthDelimited(global::System.IO.Stream stream, _YardPlayerData instance)
    {
      // The prefix counts only the bytes after itself, so the limit is added after reading it.
      // Example: a prefix of 4, with Position at 10 once it is read, gives a limit of 14.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
        // The loop stops only at the exact limit. A Position past it means the last field ran over
        // the declared length, and that is reported as an error instead of being accepted.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				// Inside a declared length, end of stream means the data is cut short, unlike the
				// unbounded Deserialize, where -1 is the normal end.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:

					  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					
						instance.yardHelpCnt = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 16:
					
						instance.yardStealCnt = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			return instance;
		}
			
    public static _YardPlayerData DeserializeLength(global::System.IO.Stream stream, int length, _YardPlayerData instance)
    {
			// The limit comes from the caller's length. A length of 0 returns at once and leaves
			// the instance unchanged.
			long limit = stream.Position + length;
			while (true)
			{
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:

					  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					
						instance.yardHelpCnt = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 16:
					
						instance.yardStealCnt = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			return instance;
		}
			

		/// <summary>
		/// Int fields are written only when their has_ flag is set, so a value set to 0 still costs
		/// two bytes while an unset one costs none. Example: yardHelpCnt = 3 with yardStealCnt
		/// unset gives the bytes 08 03.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _YardPlayerData instance)
		{
			if(instance.has_yardHelpCnt)
			{
      
				stream.WriteByte(8);
				// Casting an int to ulong sign-extends it, so a negative count takes ten varint
				// bytes on the wire.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.yardHelpCnt);
			}
      
			if(instance.has_yardStealCnt)
			{
      
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.yardStealCnt);
			}
      
		}
	
    /// <summary>
    /// ToArray copies exactly the bytes written. An instance with no fields set yields an empty
    /// array.
    /// </summary>
    public static byte[] SerializeToBytes(_YardPlayerData instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes first to learn the size, then writes that size as a varint before the bytes. For
    /// the example above the output is 02 08 03.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _YardPlayerData instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer,0,buffer.Length);
    }	
  }
	
	/// <summary>
	/// Message with a single nested _YardPlayerData in field 1, key 10 (wire type 2,
	/// length-delimited).
	/// </summary>
	[global::System.Serializable]
	public class GC_YARD_NOTIFY_OWNER
	{
		

		public GC_YARD_NOTIFY_OWNER() {}
		
		/// <summary>
		/// The setter raises this flag even when it is given null. Serialize checks the reference,
		/// not this flag.
		/// </summary>
		private bool m_isHave_self;
		private ProtobufPacket._YardPlayerData m_self = null;
		public ProtobufPacket._YardPlayerData self
		{
			get { return m_self; }
			set { m_self = value; m_isHave_self = true; }
		}
		public bool has_self
		{
			get { return m_isHave_self; }
		}

    /// <summary>
    /// Reads to the end of the stream. The nested self is still bounded by its own length prefix
    /// inside that.
    /// </summary>
    public static GC_YARD_NOTIFY_OWNER Deserialize(global::System.IO.Stream stream)
    {
     GC_YARD_NOTIFY_OWNER instance = new GC_YARD_NOTIFY_OWNER();
     Deserialize(stream, instance);
     return instance;
    }

    public static GC_YARD_NOTIFY_OWNER DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_YARD_NOTIFY_OWNER instance = new GC_YARD_NOTIFY_OWNER();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_YARD_NOTIFY_OWNER DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_YARD_NOTIFY_OWNER instance = new GC_YARD_NOTIFY_OWNER();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_YARD_NOTIFY_OWNER Deserialize(byte[] buffer)
    {
      GC_YARD_NOTIFY_OWNER instance = new GC_YARD_NOTIFY_OWNER();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_YARD_NOTIFY_OWNER Deserialize(byte[] buffer, GC_YARD_NOTIFY_OWNER instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_YARD_NOTIFY_OWNER Deserialize(global::System.IO.Stream stream, GC_YARD_NOTIFY_OWNER instance)
    {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:

					  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					// Field 1 carries its own length prefix, read by the nested type. If self
					// already exists the bytes merge into that object, so a repeated field 1
					// updates it instead of replacing it.
					case 10:
	              if (instance.self == null)
	                instance.self = ProtobufPacket._YardPlayerData.DeserializeLengthDelimited(stream);
	              else
	                ProtobufPacket._YardPlayerData.DeserializeLengthDelimited(stream, instance.self);
	              continue;
				}
			}
			
			return instance;
		}
			
    public static GC_YARD_NOTIFY_OWNER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_NOTIFY_OWNER instance)
    {
      // Same bounding as in _YardPlayerData: the limit counts the bytes after this prefix, and the
      // nested self must end inside it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:

					  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
	              if (instance.self == null)
	                instance.self = ProtobufPacket._YardPlayerData.DeserializeLengthDelimited(stream);
	              else
	                ProtobufPacket._YardPlayerData.DeserializeLengthDelimited(stream, instance.self);
	              continue;
				}
			}
			
			return instance;
		}
			
    public static GC_YARD_NOTIFY_OWNER DeserializeLength(global::System.IO.Stream stream, int length, GC_YARD_NOTIFY_OWNER instance)
    {
			// A caller length of 0 returns the instance untouched and leaves self as it was.
			long limit = stream.Position + length;
			while (true)
			{
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:

					  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
	              if (instance.self == null)
	                instance.self = ProtobufPacket._YardPlayerData.DeserializeLengthDelimited(stream);
	              else
	                ProtobufPacket._YardPlayerData.DeserializeLengthDelimited(stream, instance.self);
	              continue;
				}
			}
			
			return instance;
		}
			

		public static void Serialize(global::System.IO.Stream stream, GC_YARD_NOTIFY_OWNER instance)
		{
			// A null self writes nothing, whatever has_self says.
			if(instance.self != null)
			for (int i = 0; i < 1; ++i)
			{
      
				stream.WriteByte(10);
        // The nested message goes to a scratch stream first because its length prefix has to
        // precede it. Example: self with yardHelpCnt = 3 serializes to 08 03, so the output is 0A
        // 02 08 03.
        using(global::System.IO.MemoryStream ms0 = new global::System.IO.MemoryStream())
        {
          ProtobufPacket._YardPlayerData.Serialize(ms0, instance.self);
          uint length = (uint)ms0.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the scratch stream's whole backing array, which can be longer than
          // the data, so only length bytes are copied.
          stream.Write(ms0.GetBuffer(), 0, (int)length);
        }
			}
		}
	
    public static byte[] SerializeToBytes(GC_YARD_NOTIFY_OWNER instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The outer prefix covers the key, the inner length and the inner bytes. For the example above
    /// the output is 04 0A 02 08 03.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_NOTIFY_OWNER instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer,0,buffer.Length);
    }	
  }
	
	/// <summary>
	/// Message with Id as field 1 (key 8), two nested _DBMentorTaskCeil messages as fields 2 and 3
	/// (keys 18 and 26), a repeated int list as field 4 (key 32) and DaysId as field 5 (key 40).
	/// </summary>
	[global::System.Serializable]
	public class _DBMentorTask
	{
		

		public _DBMentorTask() {}
		
		private bool m_isHave_Id;
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; m_isHave_Id=true; }
		}
		public bool has_Id
		{
			get { return m_isHave_Id; }
		}
		
		private bool m_isHave_MasterDaily;
		private ProtobufPacket._DBMentorTaskCeil m_MasterDaily = null;
		public ProtobufPacket._DBMentorTaskCeil MasterDaily
		{
			get { return m_MasterDaily; }
			set { m_MasterDaily = value; m_isHave_MasterDaily = true; }
		}
		public bool has_MasterDaily
		{
			get { return m_isHave_MasterDaily; }
		}
		
		private bool m_isHave_TeamHelpDaily;
		private ProtobufPacket._DBMentorTaskCeil m_TeamHelpDaily = null;
		public ProtobufPacket._DBMentorTaskCeil TeamHelpDaily
		{
			get { return m_TeamHelpDaily; }
			set { m_TeamHelpDaily = value; m_isHave_TeamHelpDaily = true; }
		}
		public bool has_TeamHelpDaily
		{
			get { return m_isHave_TeamHelpDaily; }
		}
		
		/// <summary>
		/// Raised only by the list setter. The list the constructor creates leaves it false, and
		/// Serialize ignores it and writes whatever the list holds.
		/// </summary>
		private bool m_isHave_AchievementAwardIds;
		/// <summary>
		/// Starts as an empty list, not null. The setter can still store null, which each read
		/// method replaces with a new list before appending.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_AchievementAwardIds = new global::System.Collections.Generic.List<int>();
		public global::System.Collections.Generic.List<int> AchievementAwardIds
		{
			get { return m_AchievementAwardIds; }
			set { m_AchievementAwardIds = value;m_isHave_AchievementAwardIds=true; }
		}
		public bool has_AchievementAwardIds
		{
			get { return m_isHave_AchievementAwardIds; }
		}
		
		private bool m_isHave_DaysId;
		private int m_DaysId;
		public int DaysId
		{
			get { return m_DaysId; }
			set { m_DaysId = value; m_isHave_DaysId=true; }
		}
		public bool has_DaysId
		{
			get { return m_isHave_DaysId; }
		}

    public static _DBMentorTask Deserialize(global::System.IO.Stream stream)
    {
     _DBMentorTask instance = new _DBMentorTask();
     Deserialize(stream, instance);
     return instance;
    }

    public static _DBMentorTask DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBMentorTask instance = new _DBMentorTask();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBMentorTask DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBMentorTask instance = new _DBMentorTask();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DBMentorTask Deserialize(byte[] buffer)
    {
      _DBMentorTask instance = new _DBMentorTask();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _DBMentorTask Deserialize(byte[] buffer, _DBMentorTask instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _DBMentorTask Deserialize(global::System.IO.Stream stream, _DBMentorTask instance)
    {
      // The setter accepts null, so the list is recreated here before any element is added. Doing
      // so through the setter also raises has_AchievementAwardIds.
      if(instance.AchievementAwardIds == null)
				instance.AchievementAwardIds = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:

					  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					
						instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Fields 2 and 3 share the nested type but have separate keys. Each one merges
					// into its existing object when one is present, and otherwise a new object is
					// created.
					case 18:
	              if (instance.MasterDaily == null)
	                instance.MasterDaily = ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream);
	              else
	                ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream, instance.MasterDaily);
	              continue;
					case 26:
	              if (instance.TeamHelpDaily == null)
	                instance.TeamHelpDaily = ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream);
	              else
	                ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream, instance.TeamHelpDaily);
	              continue;
					case 32:
					
						// Each list element arrives as its own key 32 and value. Elements are
						// appended, so reading into an instance that already holds items keeps
						// them. A packed list (key 34) matches no case and is skipped by the
						// default branch.
						instance.AchievementAwardIds.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					
					case 40:
					
						instance.DaysId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			return instance;
		}
			
    public static _DBMentorTask DeserializeLengthDelimited(global::System.IO.Stream stream, _DBMentorTask instance)
    {
      if(instance.AchievementAwardIds == null)
				instance.AchievementAwardIds = new global::System.Collections.Generic.List<int>();
      // The list is checked before the prefix is read, so even a zero-length message leaves a
      // non-null list.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:

					  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					
						instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
	              if (instance.MasterDaily == null)
	                instance.MasterDaily = ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream);
	              else
	                ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream, instance.MasterDaily);
	              continue;
					case 26:
	              if (instance.TeamHelpDaily == null)
	                instance.TeamHelpDaily = ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream);
	              else
	                ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream, instance.TeamHelpDaily);
	              continue;
					case 32:
					
						instance.AchievementAwardIds.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					
					case 40:
					
						instance.DaysId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			return instance;
		}
			
    public static _DBMentorTask DeserializeLength(global::System.IO.Stream stream, int length, _DBMentorTask instance)
    {
      if(instance.AchievementAwardIds == null)
				instance.AchievementAwardIds = new global::System.Collections.Generic.List<int>();
			// The limit is the current Position plus the caller's length, and the nested fields 2
			// and 3 must end inside it.
			long limit = stream.Position + length;
			while (true)
			{
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:

					  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					
						instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
	              if (instance.MasterDaily == null)
	                instance.MasterDaily = ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream);
	              else
	                ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream, instance.MasterDaily);
	              continue;
					case 26:
	              if (instance.TeamHelpDaily == null)
	                instance.TeamHelpDaily = ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream);
	              else
	                ProtobufPacket._DBMentorTaskCeil.DeserializeLengthDelimited(stream, instance.TeamHelpDaily);
	              continue;
					case 32:
					
						instance.AchievementAwardIds.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					
					case 40:
					
						instance.DaysId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			return instance;
		}
			

		/// <summary>
		/// Fields go out in field-number order. Example: Id = 5 and AchievementAwardIds [1, 2],
		/// with nothing else set, writes 08 05 20 01 20 02.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _DBMentorTask instance)
		{
			if(instance.has_Id)
			{
      
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
			// Nested messages are written when non-null, regardless of their has_ flags. Each is
			// prefixed by its key and the varint length of its scratch serialization.
			if(instance.MasterDaily != null)
			for (int i = 0; i < 1; ++i)
			{
      
				stream.WriteByte(18);
        using(global::System.IO.MemoryStream ms1 = new global::System.IO.MemoryStream())
        {
          ProtobufPacket._DBMentorTaskCeil.Serialize(ms1, instance.MasterDaily);
          uint length = (uint)ms1.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(ms1.GetBuffer(), 0, (int)length);
        }
			}
			if(instance.TeamHelpDaily != null)
			for (int i = 0; i < 1; ++i)
			{
      
				stream.WriteByte(26);
        using(global::System.IO.MemoryStream ms2 = new global::System.IO.MemoryStream())
        {
          ProtobufPacket._DBMentorTaskCeil.Serialize(ms2, instance.TeamHelpDaily);
          uint length = (uint)ms2.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(ms2.GetBuffer(), 0, (int)length);
        }
			}
      // Writes one key 32 per element, unpacked, which is the form the read switch expects. An
      // empty or null list writes nothing.
      if (instance.AchievementAwardIds != null)
        foreach(var i in instance.AchievementAwardIds)
        {
          stream.WriteByte(32);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
        }
			// Like Id, DaysId is written only when its flag is set, so a DaysId assigned 0 still
			// appears as 28 00.
			if(instance.has_DaysId)
			{
      
				stream.WriteByte(40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DaysId);
			}
		}
	
    public static byte[] SerializeToBytes(_DBMentorTask instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Pairs with DeserializeLengthDelimited, which reads this varint prefix back to bound the
    /// message.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBMentorTask instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer,0,buffer.Length);
    }	
  }
	
  #endregion

}
