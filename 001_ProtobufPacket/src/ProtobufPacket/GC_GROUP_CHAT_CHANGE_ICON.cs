/*
 * Encodes and decodes a protobuf message with a RESULT enum, a ulong groupguid and a ulong icon,
 * as varint fields 1, 2 and 3. Every stream reader first sets result to RESULT.SUCCESS. It then
 * loops through tags until the end of the stream, a length-prefix limit or a caller-given length,
 * assigning through setters that also set the has_ flags. Serialize mirrors this: it omits result
 * when it equals SUCCESS and writes groupguid and icon only when their has_ flags are set. As a
 * result, SUCCESS and unset ids survive a round trip without taking any bytes on the wire.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_GROUP_CHAT_CHANGE_ICON
	{
		/// <summary>
		/// Presence flags are set by the setters. has_result is also set by the SUCCESS default
		/// that every deserializer applies, so it is true after any read.
		/// </summary>
		private bool m_isHave_result;
		private global::ProtobufPacket.RESULT m_result;
		private bool m_isHave_groupguid;
		private ulong m_groupguid;
		private bool m_isHave_icon;
		private ulong m_icon;
	
		public GC_GROUP_CHAT_CHANGE_ICON()
		{
		}
	
		public static global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance = new global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON();
			global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON.Deserialize(stream, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance = new global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON();
			global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance = new global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON();
			global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON Deserialize(byte[] buffer)
		{
			global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance = new global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON.Deserialize(ms, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON Deserialize(byte[] buffer, global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON.Deserialize(ms, instance);
		}
		
		public static global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance)
		{
			// Default applied before reading: if field 1 is absent, result is SUCCESS, matching
			// Serialize leaving SUCCESS out. This also overwrites a result already held by a
			// reused instance.
			instance.result = global::ProtobufPacket.RESULT.SUCCESS;
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
					case -1:
						return instance;
					case 8:
					{
						// The varint is cast straight to RESULT, so a number outside the declared
						// members is kept as is rather than rejected.
						instance.result = (global::ProtobufPacket.RESULT)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.groupguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				// Any other first byte is completed by ReadKey. Unrecognised fields, and fields
				// 1–3 arriving with a non-varint wire type, are skipped, and field 0 throws.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}

	
		public static global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance)
		{
			instance.result = global::ProtobufPacket.RESULT.SUCCESS;
			// The length prefix is counted from the position after it; an empty message (prefix 0)
			// returns with only result set, to SUCCESS.
			long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// The limit is checked only between fields, so a varint running over it is read
				// whole and then rejected with "Read past max limit".
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				switch (num)
				{
					case -1:
						throw new global::System.IO.EndOfStreamException();
					case 8:
					{
						instance.result = (global::ProtobufPacket.RESULT)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.groupguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}
		
	
		public static global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance)
		{
			instance.result = global::ProtobufPacket.RESULT.SUCCESS;
			// The caller gives the byte count instead of a prefix; end of stream before that count
			// is reached throws EndOfStreamException.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				switch (num)
				{
					case -1:
						throw new global::System.IO.EndOfStreamException();
					case 8:
					{
						instance.result = (global::ProtobufPacket.RESULT)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.groupguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}
		
		
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance)
		{
	        // result is omitted when it equals SUCCESS, whether or not it was set, and a reader
	        // restores it from the default. Other values go out as tag 8 followed by the enum's
	        // number.
	        if (instance.result != global::ProtobufPacket.RESULT.SUCCESS)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
			}
			// groupguid and icon are written only if assigned, including an assigned 0. For
			// example, groupguid 1 and icon 2 with result SUCCESS give the bytes 10 01 18 02.
			if (instance.has_groupguid)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.groupguid);
			}
			if (instance.has_icon)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.icon);
			}
		}

	
		public static byte[] SerializeToBytes(global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON instance)
		{
			// The body is built in memory first so the varint length can precede it. An instance
			// with result SUCCESS and nothing else set serializes to no bytes, giving a lone 00
			// prefix.
			byte[] buffer = global::ProtobufPacket.GC_GROUP_CHAT_CHANGE_ICON.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_result
		{
			get{ return m_isHave_result; }
		}
		public global::ProtobufPacket.RESULT result
		{
			get{ return m_result; }
			set { m_result = value; m_isHave_result = true; }
		}
	
		public bool has_groupguid
		{
			get{ return m_isHave_groupguid; }
		}
		public ulong groupguid
		{
			get{ return m_groupguid; }
			set { m_groupguid = value; m_isHave_groupguid = true; }
		}
	
		public bool has_icon
		{
			get{ return m_isHave_icon; }
		}
		public ulong icon
		{
			get{ return m_icon; }
			set { m_icon = value; m_isHave_icon = true; }
		}
	}
}
