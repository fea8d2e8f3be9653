/*
 * Two protobuf messages, each with its own hand-written reader and writer built on the SilentOrbit
 * ProtocolParser. HG_TRANSPORT_TO_GAMESERVER carries six numeric varint fields plus a string name
 * and a raw byte payload. _QUARTZATTR carries three int varints. In each class, all Deserialize
 * variants share one loop that matches known single-byte tags to property setters and skips
 * unknown fields; the variants differ only in where the message ends: at end of stream, at a
 * varint length prefix, or at a caller-given length. Property setters record presence in has_
 * flags, which _QUARTZATTR's Serialize consults and the transport message's Serialize ignores.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// Mutable message object; every Deserialize overload that takes an instance fills it through the
  /// property setters, so reading and hand assignment leave the same state behind.
  /// </summary>
  [global::System.Serializable]
    public class HG_TRANSPORT_TO_GAMESERVER
    {

      /// <summary>
      /// Each m_isHave_ flag starts false and is switched on only by its property setter, even when
      /// the assigned value is 0 or null; nothing in this class turns a flag back off.
      /// </summary>
      private bool m_isHave_Send;

        /// <summary>
        /// [default = 0]
        /// </summary>
        private int m_Send;


      private bool m_isHave_RoutineID;

        /// <summary>
        /// [default = 0]
        /// </summary>
        private int m_RoutineID;


      /// <summary>
      /// Held as ulong, so unlike the int fields it keeps all 64 bits read from the wire.
      /// </summary>
      private bool m_isHave_PlayerGuid;

        /// <summary>
        /// [default = 0]
        /// </summary>
        private ulong m_PlayerGuid;


      private bool m_isHave_SceneClassID;

        /// <summary>
        /// [default = 0]
        /// </summary>
        private int m_SceneClassID;


      private bool m_isHave_SceneID_ClassID;

        /// <summary>
        /// [default = 0]
        /// </summary>
        private int m_SceneID_ClassID;


      private bool m_isHave_SceneID_InstID;

        /// <summary>
        /// [default = 0]
        /// </summary>
        private int m_SceneID_InstID;


      private bool m_isHave_MessageName;

        /// <summary>
        /// Null until assigned; Serialize throws ArgumentNullException while this is still null.
        /// </summary>
        private string m_MessageName;


      private bool m_isHave_MessageBuf;

        /// <summary>
        /// The setter stores the caller's array reference as given, so later changes to that array
        /// appear in the next Serialize.
        /// </summary>
        private byte[] m_MessageBuf;

    /// <summary>
    /// Leaves all numbers at 0, both references null and every has_ flag false; such an instance
    /// cannot be passed to Serialize until MessageName and MessageBuf are set.
    /// </summary>
    public HG_TRANSPORT_TO_GAMESERVER()
    {
    }

    /// <summary>
    /// Consumes the stream up to its end as a single message, so it cannot separate messages
    /// written back to back without a length prefix.
    /// </summary>
    public static HG_TRANSPORT_TO_GAMESERVER Deserialize(global::System.IO.Stream stream)
		{
			HG_TRANSPORT_TO_GAMESERVER instance = new HG_TRANSPORT_TO_GAMESERVER();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count followed by the body; this is the form
		/// SerializeLengthDelimited produces.
		/// </summary>
		public static HG_TRANSPORT_TO_GAMESERVER DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			HG_TRANSPORT_TO_GAMESERVER instance = new HG_TRANSPORT_TO_GAMESERVER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// For callers that already know the body size from their own framing; no prefix is read.
		/// </summary>
		public static HG_TRANSPORT_TO_GAMESERVER DeserializeLength(global::System.IO.Stream stream, int length)
		{
			HG_TRANSPORT_TO_GAMESERVER instance = new HG_TRANSPORT_TO_GAMESERVER();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static HG_TRANSPORT_TO_GAMESERVER Deserialize(byte[] buffer)
		{
			HG_TRANSPORT_TO_GAMESERVER instance = new HG_TRANSPORT_TO_GAMESERVER();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep their old values
		/// and has_ flags.
		/// </summary>
		public static HG_TRANSPORT_TO_GAMESERVER Deserialize(byte[] buffer, HG_TRANSPORT_TO_GAMESERVER instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static HG_TRANSPORT_TO_GAMESERVER Deserialize(global::System.IO.Stream stream, HG_TRANSPORT_TO_GAMESERVER instance)
		{
			while (true)
			{
				// Every tag this class knows fits in one byte (field number shifted left by 3,
				// plus wire type), so the first byte is compared directly; -1 means the stream
				// ended between fields, the only normal exit.
				int field = stream.ReadByte();
				if (field == -1)
					break;
				switch (field)
				{
					default:
					{
						// For an unknown or multi-byte tag, ReadKey decodes the full key starting
						// from this byte and SkipKey consumes its value by wire type, so fields
						// this class does not define are passed over instead of failing the read.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						// Protobuf never assigns field number 0, so seeing it means the reader is
						// misaligned with the data.
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					// Tags 8 to 48 are fields 1 to 6 with wire type 0. Values arrive as 64-bit and
					// are narrowed: -1 is sent as the 10-byte varint of 18446744073709551615, and
					// the int cast keeps the low 32 bits, giving -1 again.
					case 8 : {instance.Send = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 16 : {instance.RoutineID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 24 : {instance.PlayerGuid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 32 : {instance.SceneClassID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 40 : {instance.SceneID_ClassID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 48 : {instance.SceneID_InstID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					// Tags 58 and 66 are fields 7 and 8 with wire type 2, a varint length then
					// that many bytes; ReadString decodes them as text, ReadBytes keeps them raw.
					// A tag seen twice overwrites the earlier value.
					case 58 : {instance.MessageName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue;}
					case 66 : {instance.MessageBuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream); continue;}
				}
			}
			
			return instance;
		}
		
		public static HG_TRANSPORT_TO_GAMESERVER DeserializeLengthDelimited(global::System.IO.Stream stream, HG_TRANSPORT_TO_GAMESERVER instance)
		{
			// The prefix counts body bytes, so adding the Position after reading it gives an
			// absolute end offset. Example: prefix 5 read at Position 0 leaves Position 1, so
			// limit is 6. Requires a stream that reports Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Checked only between fields, so a field whose value runs past limit is read
				// whole, and the overshoot is reported here rather than consumed silently as part
				// of the next message.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int field = stream.ReadByte();
				// End of stream before limit means the prefix promised more bytes than arrived, so
				// it is an error here, unlike in the unframed Deserialize.
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field)
				{
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8 : {instance.Send = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 16 : {instance.RoutineID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 24 : {instance.PlayerGuid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 32 : {instance.SceneClassID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 40 : {instance.SceneID_ClassID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 48 : {instance.SceneID_InstID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 58 : {instance.MessageName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue;}
					case 66 : {instance.MessageBuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream); continue;}
				}
			}
			
			return instance;
		}

		public static HG_TRANSPORT_TO_GAMESERVER DeserializeLength(global::System.IO.Stream stream, int length, HG_TRANSPORT_TO_GAMESERVER instance)
		{
			// A length of 0 makes limit equal Position, so the loop exits at once and the instance
			// is returned unchanged.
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
				int field = stream.ReadByte();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field)
				{
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8 : {instance.Send = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 16 : {instance.RoutineID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 24 : {instance.PlayerGuid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 32 : {instance.SceneClassID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 40 : {instance.SceneID_ClassID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 48 : {instance.SceneID_InstID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 58 : {instance.MessageName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue;}
					case 66 : {instance.MessageBuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream); continue;}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes fields 1 to 8 in tag order and ignores the has_ flags, so unset numbers go out as
		/// 0 and a reader of the result will see every numeric field as present.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, HG_TRANSPORT_TO_GAMESERVER instance)
		{
			stream.WriteByte(8);
			// Casting a negative int to ulong sign-extends it, so negative values always take 10
			// bytes on the wire.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Send);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoutineID);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerGuid);
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneClassID);
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID_ClassID);
			stream.WriteByte(48);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID_InstID);
			// By the time these checks run, the six numeric fields are already written, so when
			// writing to a shared stream, ensure both references are non-null before calling.
			if (instance.MessageName == null)
				throw new global::System.ArgumentNullException("MessageName", "Required by proto specification.");
			stream.WriteByte(58);
			// The name is encoded as UTF-8 and written with a length prefix, matching ReadString
			// on the way in; an empty string writes only a zero length.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MessageName));
			if (instance.MessageBuf == null)
				throw new global::System.ArgumentNullException("MessageBuf", "Required by proto specification.");
			stream.WriteByte(66);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.MessageBuf);
		}
		
		/// <summary>
		/// Serializes into a temporary MemoryStream, so an exception from Serialize leaves nothing
		/// in any caller's stream; ToArray returns exactly the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(HG_TRANSPORT_TO_GAMESERVER instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, HG_TRANSPORT_TO_GAMESERVER instance)
		{
			// The body is built in memory first because its byte length must be written as a
			// varint ahead of it; DeserializeLengthDelimited reads this prefix back to find the
			// end.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}



        /// <summary>
        /// True once Send has been assigned, whether by a caller or by a Deserialize overload;
        /// Serialize of this class does not check it.
        /// </summary>
        public bool has_Send
        {
            get{ return this.m_isHave_Send;}
        }
  
        /// <summary>
        /// [default = 0]
        /// </summary>
        public int Send
        {
            get { return this.m_Send; }
            // Any assignment, including one equal to the current value or to 0, marks the field
            // present.
            set { 
              this.m_Send = value;
              this.m_isHave_Send = true;
            }
        }



        public bool has_RoutineID
        {
            get{ return this.m_isHave_RoutineID;}
        }
  
        /// <summary>
        /// [default = 0]
        /// </summary>
        public int RoutineID
        {
            get { return this.m_RoutineID; }
            set { 
              this.m_RoutineID = value;
              this.m_isHave_RoutineID = true;
            }
        }



        public bool has_PlayerGuid
        {
            get{ return this.m_isHave_PlayerGuid;}
        }
  
        /// <summary>
        /// [default = 0]
        /// </summary>
        public ulong PlayerGuid
        {
            get { return this.m_PlayerGuid; }
            set { 
              this.m_PlayerGuid = value;
              this.m_isHave_PlayerGuid = true;
            }
        }



        public bool has_SceneClassID
        {
            get{ return this.m_isHave_SceneClassID;}
        }
  
        /// <summary>
        /// [default = 0]
        /// </summary>
        public int SceneClassID
        {
            get { return this.m_SceneClassID; }
            set { 
              this.m_SceneClassID = value;
              this.m_isHave_SceneClassID = true;
            }
        }



        public bool has_SceneID_ClassID
        {
            get{ return this.m_isHave_SceneID_ClassID;}
        }
  
        /// <summary>
        /// [default = 0]
        /// </summary>
        public int SceneID_ClassID
        {
            get { return this.m_SceneID_ClassID; }
            set { 
              this.m_SceneID_ClassID = value;
              this.m_isHave_SceneID_ClassID = true;
            }
        }



        public bool has_SceneID_InstID
        {
            get{ return this.m_isHave_SceneID_InstID;}
        }
  
        /// <summary>
        /// [default = 0]
        /// </summary>
        public int SceneID_InstID
        {
            get { return this.m_SceneID_InstID; }
            set { 
              this.m_SceneID_InstID = value;
              this.m_isHave_SceneID_InstID = true;
            }
        }



        /// <summary>
        /// Becomes true even when null is assigned, so a true flag does not guarantee Serialize
        /// will accept the value.
        /// </summary>
        public bool has_MessageName
        {
            get{ return this.m_isHave_MessageName;}
        }
  
        public string MessageName
        {
            get { return this.m_MessageName; }
            set { 
              this.m_MessageName = value;
              this.m_isHave_MessageName = true;
            }
        }



        public bool has_MessageBuf
        {
            get{ return this.m_isHave_MessageBuf;}
        }
  
        /// <summary>
        /// Wire field 8; the setter accepts null, but Serialize throws on it.
        /// </summary>
        public byte[] MessageBuf
        {
            get { return this.m_MessageBuf; }
            set { 
              this.m_MessageBuf = value;
              this.m_isHave_MessageBuf = true;
            }
        }
    }
}

namespace ProtobufPacket
{
  /// <summary>
  /// Small message of three optional int fields; which fields are present decides what Serialize
  /// emits.
  /// </summary>
  [global::System.Serializable]
    public class _QUARTZATTR
    {

      private bool m_isHave_AttrRefixType;

        /// <summary>
        /// [default = 0]
        /// </summary>
        private int m_AttrRefixType;


      private bool m_isHave_AttrValue;

        /// <summary>
        /// [default = 0]
        /// </summary>
        private int m_AttrValue;


      private bool m_isHave_Strengthen;

        /// <summary>
        /// [default = 0]
        /// </summary>
        private int m_Strengthen;

    public _QUARTZATTR()
    {
    }

    /// <summary>
    /// Reads to end of stream like the transport message's unframed reader; only fields 1 to 3 are
    /// recognised.
    /// </summary>
    public static _QUARTZATTR Deserialize(global::System.IO.Stream stream)
		{
			_QUARTZATTR instance = new _QUARTZATTR();
			Deserialize(stream, instance);
			return instance;
		}

		public static _QUARTZATTR DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_QUARTZATTR instance = new _QUARTZATTR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _QUARTZATTR DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_QUARTZATTR instance = new _QUARTZATTR();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _QUARTZATTR Deserialize(byte[] buffer)
		{
			_QUARTZATTR instance = new _QUARTZATTR();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _QUARTZATTR Deserialize(byte[] buffer, _QUARTZATTR instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _QUARTZATTR Deserialize(global::System.IO.Stream stream, _QUARTZATTR instance)
		{
			while (true)
			{
				int field = stream.ReadByte();
				if (field == -1)
					break;
				switch (field)
				{
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					// Fields 1 to 3 with wire type 0, narrowed from 64-bit to int by keeping the
					// low 32 bits, so negative values round-trip.
					case 8 : {instance.AttrRefixType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 16 : {instance.AttrValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 24 : {instance.Strengthen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
				}
			}
			
			return instance;
		}
		
		public static _QUARTZATTR DeserializeLengthDelimited(global::System.IO.Stream stream, _QUARTZATTR instance)
		{
			// Same framing as the transport message: the varint prefix plus the current Position
			// gives the absolute end offset.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
				int field = stream.ReadByte();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field)
				{
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8 : {instance.AttrRefixType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 16 : {instance.AttrValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 24 : {instance.Strengthen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
				}
			}
			
			return instance;
		}

		public static _QUARTZATTR DeserializeLength(global::System.IO.Stream stream, int length, _QUARTZATTR instance)
		{
			// A length of 0 returns the instance untouched, since limit equals the starting
			// Position.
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
				int field = stream.ReadByte();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field)
				{
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8 : {instance.AttrRefixType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 16 : {instance.AttrValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
					case 24 : {instance.Strengthen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
				}
			}
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, _QUARTZATTR instance)
		{
			// Only fields whose setter has run are written. An untouched instance therefore
			// serializes to zero bytes and reads back with all has_ flags false, while a field
			// explicitly set to 0 is still written.
			if(instance.has_AttrRefixType)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AttrRefixType);
			}
			if(instance.has_AttrValue)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AttrValue);
			}
			if(instance.has_Strengthen)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Strengthen);
			}
		}
		
		public static byte[] SerializeToBytes(_QUARTZATTR instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _QUARTZATTR instance)
		{
			// For an instance with no fields set, the body is empty and only a single zero length
			// byte is written.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}



        /// <summary>
        /// Becomes true once AttrRefixType has been assigned; Serialize checks this flag to decide
        /// whether to write field 1.
        /// </summary>
        public bool has_AttrRefixType
        {
            get{ return this.m_isHave_AttrRefixType;}
        }
  
        /// <summary>
        /// [default = 0]
        /// </summary>
        public int AttrRefixType
        {
            get { return this.m_AttrRefixType; }
            // Setting the value also marks it present, which is what makes Serialize include it.
            set { 
              this.m_AttrRefixType = value;
              this.m_isHave_AttrRefixType = true;
            }
        }



        public bool has_AttrValue
        {
            get{ return this.m_isHave_AttrValue;}
        }
  
        /// <summary>
        /// [default = 0]
        /// </summary>
        public int AttrValue
        {
            get { return this.m_AttrValue; }
            set { 
              this.m_AttrValue = value;
              this.m_isHave_AttrValue = true;
            }
        }



        /// <summary>
        /// Controls whether Serialize writes field 3; once true, it cannot be turned off through
        /// this class.
        /// </summary>
        public bool has_Strengthen
        {
            get{ return this.m_isHave_Strengthen;}
        }
  
        /// <summary>
        /// [default = 0]
        /// </summary>
        public int Strengthen
        {
            get { return this.m_Strengthen; }
            set { 
              this.m_Strengthen = value;
              this.m_isHave_Strengthen = true;
            }
        }
    }
}
