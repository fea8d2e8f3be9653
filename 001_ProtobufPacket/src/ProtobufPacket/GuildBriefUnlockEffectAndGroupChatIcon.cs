/*
 * Three protobuf message classes share one pattern: static readers and writers, plus properties
 * that each carry a has_ flag. Reading goes through one of three loops. Deserialize stops at end
 * of stream, DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength
 * takes the count as an argument. Each loop matches known one-byte tags directly and hands any
 * other key to ProtocolParser to be skipped. Writing goes through Serialize, which
 * SerializeToBytes and SerializeLengthDelimited wrap to produce a bare or length-prefixed payload.
 * GC_GUILD_BRIEF nests a _GuildBrief, read and written through that type's own length-delimited
 * methods.
 */
using System.IO; 
using SilentOrbit.ProtocolBuffers; 
using System; 
using ProtobufPacket; 

#region Messages 
namespace ProtobufPacket 
{ 
	/// <summary>
	/// Holds six fields. Each tag byte is the field number times 8 plus the wire type: 8, 16 and 24
	/// are varint fields 1 to 3, 34 is field 4 with wire type 2 (a length-prefixed nested message,
	/// since 4*8+2 = 34), and 40 and 48 are varint fields 5 and 6.
	/// </summary>
	[global::System.Serializable]
	public class GC_GUILD_BRIEF
	{
		public GC_GUILD_BRIEF(){}

		#region Serialization
		/// <summary>
		/// Returns a fresh instance filled by the end-of-stream loop, so it consumes everything
		/// left in the stream as one message.
		/// </summary>
		public static GC_GUILD_BRIEF Deserialize(Stream stream)
		{
			GC_GUILD_BRIEF instance = new GC_GUILD_BRIEF();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the message body; the overload taking an instance
		/// does the bounded parsing.
		/// </summary>
		public static GC_GUILD_BRIEF DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_BRIEF instance = new GC_GUILD_BRIEF();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// The caller supplies the body length instead of it being read from a prefix.
		/// </summary>
		public static GC_GUILD_BRIEF DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_BRIEF instance = new GC_GUILD_BRIEF();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Wraps the buffer in a MemoryStream that is disposed once parsing ends; the whole array
		/// is treated as one message.
		/// </summary>
		public static GC_GUILD_BRIEF Deserialize(byte[] buffer)
		{
			GC_GUILD_BRIEF instance = new GC_GUILD_BRIEF();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges into the given instance: fields absent from the buffer keep their current values
		/// and has_ flags.
		/// </summary>
		public static GC_GUILD_BRIEF Deserialize(byte[] buffer, GC_GUILD_BRIEF instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}


		/// <summary>
		/// Reads tag bytes until ReadByte returns -1, so an empty stream yields an instance with
		/// every has_ flag false. A repeated tag overwrites the earlier value, except Brief, which
		/// is merged.
		/// </summary>
		public static GC_GUILD_BRIEF Deserialize(Stream stream, GC_GUILD_BRIEF instance)
		{
			while (true)
			{
				int FieldValue = stream.ReadByte();
				if (FieldValue == -1)
				{
					break;
				}
				switch(FieldValue) 
				{ 
				case 8:
					instance.exist = ProtocolParser.ReadBool(stream);
					continue; 
				case 16:
					instance.guildId = ProtocolParser.ReadUInt64(stream);
					continue; 
				case 24:
					// The enum is read as a raw varint and cast without a range check, so a
					// numeric value with no named member is kept as it came.
					instance.Usage = (GuildBriefUsage)ProtocolParser.ReadUInt64(stream);
					continue; 
				// When Brief already exists, the nested bytes are merged into that object rather
				// than replacing it, which follows protobuf's merge rule for embedded messages.
				case 34:
					if(instance.Brief == null)
						instance.Brief = _GuildBrief.DeserializeLengthDelimited(stream);
					else
						_GuildBrief.DeserializeLengthDelimited(stream, instance.Brief);
					continue; 
				case 40:
					instance.senderGuid = ProtocolParser.ReadUInt64(stream);
					continue; 
				case 48:
					instance.invitationMsgGuid = ProtocolParser.ReadUInt64(stream);
					continue; 
				} 
				// Reached only for tags not in the switch. The byte already read is handed back so
				// ReadKey can finish decoding a key that may span more bytes, and SkipKey then
				// discards that field's value according to its wire type.
				var fieldKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)FieldValue, stream);
				// Field number 0 is never valid in protobuf, so this points to misaligned or
				// corrupt input.
				if (fieldKey.Field ==  0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, fieldKey);
				continue;
			} 
			return instance;
		}


		/// <summary>
		/// The prefix is turned into an absolute end position. For example, if the prefix reads 7
		/// and leaves Position at 10, parsing stops at 17. The stream must therefore support
		/// Position.
		/// </summary>
		public static GC_GUILD_BRIEF DeserializeLengthDelimited(Stream stream, GC_GUILD_BRIEF instance)
		{
			long Length = ProtocolParser.ReadUInt32(stream);
			Length += stream.Position;
			while (true)
			{
				// Landing exactly on the end finishes the message. Overshooting means a field
				// straddled the boundary and is reported as an error.
				if (stream.Position >= Length)
				{
					if (stream.Position == Length)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int FieldValue = stream.ReadByte();
				// Unlike the unbounded loop, running out of data before the end position is an
				// error, since the prefix promised more bytes.
				if (FieldValue == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(FieldValue) 
				{ 
				case 8:
					instance.exist = ProtocolParser.ReadBool(stream);
					continue; 
				case 16:
					instance.guildId = ProtocolParser.ReadUInt64(stream);
					continue; 
				case 24:
					instance.Usage = (GuildBriefUsage)ProtocolParser.ReadUInt64(stream);
					continue; 
				case 34:
					if(instance.Brief == null)
						instance.Brief = _GuildBrief.DeserializeLengthDelimited(stream);
					else
						_GuildBrief.DeserializeLengthDelimited(stream, instance.Brief);
					continue; 
				case 40:
					instance.senderGuid = ProtocolParser.ReadUInt64(stream);
					continue; 
				case 48:
					instance.invitationMsgGuid = ProtocolParser.ReadUInt64(stream);
					continue; 
				} 
				var fieldKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)FieldValue, stream);
				if (fieldKey.Field ==  0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, fieldKey);
				continue;
			} 
			return instance;
		} 


		public static GC_GUILD_BRIEF DeserializeLength(Stream stream, int length, GC_GUILD_BRIEF instance)
		{
			// Same bounded loop as the length-delimited form, but the byte count comes from the
			// caller and no prefix is read. A length of 0 returns the instance unchanged.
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
				int FieldValue = stream.ReadByte();
				if (FieldValue == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(FieldValue) 
				{ 
				case 8:
					instance.exist = ProtocolParser.ReadBool(stream);
					continue; 
				case 16:
					instance.guildId = ProtocolParser.ReadUInt64(stream);
					continue; 
				case 24:
					instance.Usage = (GuildBriefUsage)ProtocolParser.ReadUInt64(stream);
					continue; 
				case 34:
					if(instance.Brief == null)
						instance.Brief = _GuildBrief.DeserializeLengthDelimited(stream);
					else
						_GuildBrief.DeserializeLengthDelimited(stream, instance.Brief);
					continue; 
				case 40:
					instance.senderGuid = ProtocolParser.ReadUInt64(stream);
					continue; 
				case 48:
					instance.invitationMsgGuid = ProtocolParser.ReadUInt64(stream);
					continue; 
				} 
				var fieldKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)FieldValue, stream);
				if (fieldKey.Field ==  0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, fieldKey);
				continue;
			} 
			return instance;
		} 


		/// <summary>
		/// Fields 1 to 3 are written whether or not their has_ flags are set, so an unset exist,
		/// guildId or Usage goes out as false, 0 or the enum's zero value. Brief is written only
		/// when non-null, and fields 5 and 6 only when their has_ flags are set.
		/// </summary>
		public static void Serialize(Stream stream, GC_GUILD_BRIEF instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.exist);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildId);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Usage);
			if(instance.Brief != null)
			{
				stream.WriteByte(34);
				// The nested message is serialized into a scratch stream first because its byte
				// length has to be written before its bytes.
				var msBrief = new System.IO.MemoryStream();
				try
				{
					_GuildBrief.Serialize(msBrief, instance.Brief);
					// GetBuffer returns the internal array, which can be longer than the data, so
					// only Length bytes are copied. For example, a 5-byte brief is written as 34,
					// 5, then those 5 bytes.
					var buffer = msBrief.GetBuffer();
					var length = (int)msBrief.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)length);
					stream.Write(buffer, 0, (int)length);
				}
				finally
				{
					msBrief.Dispose();
				}
			}
			if(instance.has_senderGuid)
			{
				stream.WriteByte(40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.senderGuid);
			}
			if(instance.has_invitationMsgGuid)
			{
				stream.WriteByte(48);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.invitationMsgGuid);
			}
		} 

		/// <summary>
		/// Returns an exact-size copy of the serialized bytes with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_GUILD_BRIEF instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Prefixes the payload with its byte count as a varint, the form
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_BRIEF instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

		/// <summary>
		/// Each property pairs a backing field with a has_ flag. The setter raises the flag and no
		/// shown code lowers it, so has_ means assigned at least once, even if the assigned value
		/// is the default.
		/// </summary>
		private bool m_isHave_exist = false;
		private bool m_exist;
		public bool has_exist{get{return m_isHave_exist;}}
		public bool exist
		{
			get{ return m_exist;}
			set{ m_exist = value; m_isHave_exist = true;}
		}

		private bool m_isHave_guildId = false;
		private ulong m_guildId;
		public bool has_guildId{get{return m_isHave_guildId;}}
		public ulong guildId
		{
			get{ return m_guildId;}
			set{ m_guildId = value; m_isHave_guildId = true;}
		}

		private bool m_isHave_Usage = false;
		private GuildBriefUsage m_Usage;
		public bool has_Usage{get{return m_isHave_Usage;}}
		public GuildBriefUsage Usage
		{
			get{ return m_Usage;}
			set{ m_Usage = value; m_isHave_Usage = true;}
		}

		/// <summary>
		/// Brief's flag is raised even when null is assigned; Serialize checks the reference, not
		/// this flag.
		/// </summary>
		private bool m_isHave_Brief = false;
		private _GuildBrief m_Brief;
		public bool has_Brief{get{return m_isHave_Brief;}}
		public _GuildBrief Brief
		{
			get{ return m_Brief;}
			set{ m_Brief = value; m_isHave_Brief = true;}
		}

		private bool m_isHave_senderGuid = false;
		private ulong m_senderGuid = default(ulong);
		public bool has_senderGuid{get{return m_isHave_senderGuid;}}
		public ulong senderGuid
		{
			get{ return m_senderGuid;}
			set{ m_senderGuid = value; m_isHave_senderGuid = true;}
		}

		private bool m_isHave_invitationMsgGuid = false;
		private ulong m_invitationMsgGuid = default(ulong);
		public bool has_invitationMsgGuid{get{return m_isHave_invitationMsgGuid;}}
		public ulong invitationMsgGuid
		{
			get{ return m_invitationMsgGuid;}
			set{ m_invitationMsgGuid = value; m_isHave_invitationMsgGuid = true;}
		}
	} 
} 


namespace ProtobufPacket 
{ 
	/// <summary>
	/// Carries a single varint field, FunctionId, as field 1 (tag 8).
	/// </summary>
	[global::System.Serializable]
	public class GC_FUNCTION_UNLOCK_EFFECT
	{
		public GC_FUNCTION_UNLOCK_EFFECT(){}

		#region Serialization
		public static GC_FUNCTION_UNLOCK_EFFECT Deserialize(Stream stream)
		{
			GC_FUNCTION_UNLOCK_EFFECT instance = new GC_FUNCTION_UNLOCK_EFFECT();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_FUNCTION_UNLOCK_EFFECT DeserializeLengthDelimited(Stream stream)
		{
			GC_FUNCTION_UNLOCK_EFFECT instance = new GC_FUNCTION_UNLOCK_EFFECT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_FUNCTION_UNLOCK_EFFECT DeserializeLength(Stream stream, int length)
		{
			GC_FUNCTION_UNLOCK_EFFECT instance = new GC_FUNCTION_UNLOCK_EFFECT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_FUNCTION_UNLOCK_EFFECT Deserialize(byte[] buffer)
		{
			GC_FUNCTION_UNLOCK_EFFECT instance = new GC_FUNCTION_UNLOCK_EFFECT();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_FUNCTION_UNLOCK_EFFECT Deserialize(byte[] buffer, GC_FUNCTION_UNLOCK_EFFECT instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}


		public static GC_FUNCTION_UNLOCK_EFFECT Deserialize(Stream stream, GC_FUNCTION_UNLOCK_EFFECT instance)
		{
			while (true)
			{
				int FieldValue = stream.ReadByte();
				if (FieldValue == -1)
				{
					break;
				}
				switch(FieldValue) 
				{ 
				case 8:
					// The value is read as 64 bits and truncated to int. Negatives round-trip in
					// the default unchecked context, because Serialize sign-extends through the
					// ulong cast: -1 goes out as 0xFFFFFFFFFFFFFFFF, ten varint bytes, and comes
					// back as -1.
					instance.FunctionId = (int)ProtocolParser.ReadUInt64(stream);
					continue; 
				} 
				var fieldKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)FieldValue, stream);
				if (fieldKey.Field ==  0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, fieldKey);
				continue;
			} 
			return instance;
		}


		public static GC_FUNCTION_UNLOCK_EFFECT DeserializeLengthDelimited(Stream stream, GC_FUNCTION_UNLOCK_EFFECT instance)
		{
			// A prefix of 0 makes the end equal the current position, so the loop exits at once
			// and FunctionId stays unset.
			long Length = ProtocolParser.ReadUInt32(stream);
			Length += stream.Position;
			while (true)
			{
				if (stream.Position >= Length)
				{
					if (stream.Position == Length)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int FieldValue = stream.ReadByte();
				if (FieldValue == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(FieldValue) 
				{ 
				case 8:
					instance.FunctionId = (int)ProtocolParser.ReadUInt64(stream);
					continue; 
				} 
				var fieldKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)FieldValue, stream);
				if (fieldKey.Field ==  0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, fieldKey);
				continue;
			} 
			return instance;
		} 


		public static GC_FUNCTION_UNLOCK_EFFECT DeserializeLength(Stream stream, int length, GC_FUNCTION_UNLOCK_EFFECT instance)
		{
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
				int FieldValue = stream.ReadByte();
				if (FieldValue == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(FieldValue) 
				{ 
				case 8:
					instance.FunctionId = (int)ProtocolParser.ReadUInt64(stream);
					continue; 
				} 
				var fieldKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)FieldValue, stream);
				if (fieldKey.Field ==  0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, fieldKey);
				continue;
			} 
			return instance;
		} 


		/// <summary>
		/// FunctionId is written even when has_FunctionId is false, so an unset value goes out as 0
		/// and every message is at least two bytes.
		/// </summary>
		public static void Serialize(Stream stream, GC_FUNCTION_UNLOCK_EFFECT instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FunctionId);
		} 

		public static byte[] SerializeToBytes(GC_FUNCTION_UNLOCK_EFFECT instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_FUNCTION_UNLOCK_EFFECT instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

		/// <summary>
		/// Assigning FunctionId raises the flag, but Serialize writes the field regardless of it.
		/// </summary>
		private bool m_isHave_FunctionId = false;
		private int m_FunctionId = default(int);
		public bool has_FunctionId{get{return m_isHave_FunctionId;}}
		public int FunctionId
		{
			get{ return m_FunctionId;}
			set{ m_FunctionId = value; m_isHave_FunctionId = true;}
		}
	} 
} 


namespace ProtobufPacket 
{ 
	/// <summary>
	/// Holds two optional varint fields: groupguid as field 1 (tag 8) and icon as field 2 (tag 16).
	/// </summary>
	[global::System.Serializable]
	public class CG_GROUP_CHAT_CHANGE_ICON
	{
		public CG_GROUP_CHAT_CHANGE_ICON(){}

		#region Serialization
		public static CG_GROUP_CHAT_CHANGE_ICON Deserialize(Stream stream)
		{
			CG_GROUP_CHAT_CHANGE_ICON instance = new CG_GROUP_CHAT_CHANGE_ICON();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_GROUP_CHAT_CHANGE_ICON DeserializeLengthDelimited(Stream stream)
		{
			CG_GROUP_CHAT_CHANGE_ICON instance = new CG_GROUP_CHAT_CHANGE_ICON();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_GROUP_CHAT_CHANGE_ICON DeserializeLength(Stream stream, int length)
		{
			CG_GROUP_CHAT_CHANGE_ICON instance = new CG_GROUP_CHAT_CHANGE_ICON();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_GROUP_CHAT_CHANGE_ICON Deserialize(byte[] buffer)
		{
			CG_GROUP_CHAT_CHANGE_ICON instance = new CG_GROUP_CHAT_CHANGE_ICON();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_GROUP_CHAT_CHANGE_ICON Deserialize(byte[] buffer, CG_GROUP_CHAT_CHANGE_ICON instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}


		/// <summary>
		/// Fields may arrive in any order, and a repeated tag simply overwrites the earlier value.
		/// </summary>
		public static CG_GROUP_CHAT_CHANGE_ICON Deserialize(Stream stream, CG_GROUP_CHAT_CHANGE_ICON instance)
		{
			while (true)
			{
				int FieldValue = stream.ReadByte();
				if (FieldValue == -1)
				{
					break;
				}
				switch(FieldValue) 
				{ 
				case 8:
					instance.groupguid = ProtocolParser.ReadUInt64(stream);
					continue; 
				case 16:
					instance.icon = ProtocolParser.ReadUInt64(stream);
					continue; 
				} 
				var fieldKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)FieldValue, stream);
				if (fieldKey.Field ==  0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, fieldKey);
				continue;
			} 
			return instance;
		}


		public static CG_GROUP_CHAT_CHANGE_ICON DeserializeLengthDelimited(Stream stream, CG_GROUP_CHAT_CHANGE_ICON instance)
		{
			// Same absolute-end computation as in the other classes; bytes after the end are left
			// in the stream for the caller.
			long Length = ProtocolParser.ReadUInt32(stream);
			Length += stream.Position;
			while (true)
			{
				if (stream.Position >= Length)
				{
					if (stream.Position == Length)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int FieldValue = stream.ReadByte();
				if (FieldValue == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(FieldValue) 
				{ 
				case 8:
					instance.groupguid = ProtocolParser.ReadUInt64(stream);
					continue; 
				case 16:
					instance.icon = ProtocolParser.ReadUInt64(stream);
					continue; 
				} 
				var fieldKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)FieldValue, stream);
				if (fieldKey.Field ==  0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, fieldKey);
				continue;
			} 
			return instance;
		} 


		public static CG_GROUP_CHAT_CHANGE_ICON DeserializeLength(Stream stream, int length, CG_GROUP_CHAT_CHANGE_ICON instance)
		{
			// With length 0 the loop exits immediately, leaving both fields unset.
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
				int FieldValue = stream.ReadByte();
				if (FieldValue == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(FieldValue) 
				{ 
				case 8:
					instance.groupguid = ProtocolParser.ReadUInt64(stream);
					continue; 
				case 16:
					instance.icon = ProtocolParser.ReadUInt64(stream);
					continue; 
				} 
				var fieldKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)FieldValue, stream);
				if (fieldKey.Field ==  0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, fieldKey);
				continue;
			} 
			return instance;
		} 


		/// <summary>
		/// Both fields are optional on the wire: each is written only if its has_ flag is set. A
		/// fresh instance therefore serializes to zero bytes, and SerializeLengthDelimited emits
		/// just a 0 prefix.
		/// </summary>
		public static void Serialize(Stream stream, CG_GROUP_CHAT_CHANGE_ICON instance)
		{
			if(instance.has_groupguid)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.groupguid);
			}
			if(instance.has_icon)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.icon);
			}
		} 

		public static byte[] SerializeToBytes(CG_GROUP_CHAT_CHANGE_ICON instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_GROUP_CHAT_CHANGE_ICON instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

		/// <summary>
		/// Assigning groupguid or icon, even the value 0, raises its flag and makes Serialize emit
		/// that field.
		/// </summary>
		private bool m_isHave_groupguid = false;
		private ulong m_groupguid = default(ulong);
		public bool has_groupguid{get{return m_isHave_groupguid;}}
		public ulong groupguid
		{
			get{ return m_groupguid;}
			set{ m_groupguid = value; m_isHave_groupguid = true;}
		}

		private bool m_isHave_icon = false;
		private ulong m_icon = default(ulong);
		public bool has_icon{get{return m_isHave_icon;}}
		public ulong icon
		{
			get{ return m_icon;}
			set{ m_icon = value; m_isHave_icon = true;}
		}
	} 
} 


#endregion
