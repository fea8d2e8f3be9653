/*
 * Encodes and decodes a two-field protobuf message holding the unsigned 32-bit values miscId and
 * sceneNpcId, using SilentOrbit's ProtocolParser for varints. The static Deserialize overloads all
 * lead into one of three stream loops: one reads to the end of the stream, one reads a varint
 * length prefix and stops there, and one stops after a caller-given byte count. Each loop assigns
 * through the property setters, so the has_ flag becomes true for every field seen, and fields
 * absent from the input keep whatever the passed instance already held. Serialize writes both
 * fields unconditionally, and the byte-array and length-delimited helpers wrap it.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_TRIGGER_NPC_MISC
	{
		/// <summary>
		/// Presence flags are set by the matching property setter and never cleared, so they only
		/// record that a value was assigned at some point, including by deserialization.
		/// </summary>
		private bool m_isHave_miscId;
		private uint m_miscId;
		private bool m_isHave_sceneNpcId;
		private uint m_sceneNpcId;
	
		public CG_TRIGGER_NPC_MISC()
		{
		}
	
		public static global::ProtobufPacket.CG_TRIGGER_NPC_MISC Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance = new global::ProtobufPacket.CG_TRIGGER_NPC_MISC();
			global::ProtobufPacket.CG_TRIGGER_NPC_MISC.Deserialize(stream, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.CG_TRIGGER_NPC_MISC DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance = new global::ProtobufPacket.CG_TRIGGER_NPC_MISC();
			global::ProtobufPacket.CG_TRIGGER_NPC_MISC.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.CG_TRIGGER_NPC_MISC DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance = new global::ProtobufPacket.CG_TRIGGER_NPC_MISC();
			global::ProtobufPacket.CG_TRIGGER_NPC_MISC.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The buffer overloads wrap the array in a MemoryStream, so reading stops at the array's
		/// end, where ReadByte returns -1.
		/// </summary>
		public static global::ProtobufPacket.CG_TRIGGER_NPC_MISC Deserialize(byte[] buffer)
		{
			global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance = new global::ProtobufPacket.CG_TRIGGER_NPC_MISC();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				global::ProtobufPacket.CG_TRIGGER_NPC_MISC.Deserialize(ms, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.CG_TRIGGER_NPC_MISC Deserialize(byte[] buffer, global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return global::ProtobufPacket.CG_TRIGGER_NPC_MISC.Deserialize(ms, instance);
		}
		
		public static global::ProtobufPacket.CG_TRIGGER_NPC_MISC Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance)
		{
			// Reads tag bytes until the end of the stream. Tag 8 is field 1 and tag 16 is field 2,
			// both with varint wire type ((field << 3) | 0), and ending on a tag boundary is the
			// normal way out.
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
					case -1:
						return instance;
					case 8:
					{
						instance.miscId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.sceneNpcId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				
				// Any other first byte is passed to ReadKey to finish a possibly multi-byte key.
				// Unknown fields, and fields 1 or 2 sent with another wire type, are skipped
				// rather than stored.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}

	
		public static global::ProtobufPacket.CG_TRIGGER_NPC_MISC DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance)
		{
			// The length prefix is a varint counted from the position just after it, so the stream
			// must report Position. For example, prefix 5 read at offset 10 leaves Position at 11
			// and sets the limit to 16.
			long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// The limit is only checked between fields, so a value running past it is read in
				// full and then rejected with "Read past max limit". End of stream before the
				// limit throws EndOfStreamException.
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
						instance.miscId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.sceneNpcId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		
	
		public static global::ProtobufPacket.CG_TRIGGER_NPC_MISC DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance)
		{
			// Same loop as the length-delimited form, but the caller supplies the byte count; a
			// length of 0 returns the instance untouched.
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
						instance.miscId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.sceneNpcId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		
		
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance)
		{
			// Both fields are written even when never set, as zero varints. For example, miscId 5
			// and sceneNpcId 300 give the bytes 08 05 10 AC 02.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.miscId);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.sceneNpcId);
		}

	
		public static byte[] SerializeToBytes(global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				global::ProtobufPacket.CG_TRIGGER_NPC_MISC.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_TRIGGER_NPC_MISC instance)
		{
			// Serializes to a temporary array first, because the varint length prefix has to be
			// known before the body is written.
			byte[] buffer = global::ProtobufPacket.CG_TRIGGER_NPC_MISC.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_miscId
		{
			get{ return m_isHave_miscId; }
		}
		public uint miscId
		{
			get{ return m_miscId; }
			set { m_miscId = value; m_isHave_miscId = true; }
		}
	
		public bool has_sceneNpcId
		{
			get{ return m_isHave_sceneNpcId; }
		}
		public uint sceneNpcId
		{
			get{ return m_sceneNpcId; }
			set { m_sceneNpcId = value; m_isHave_sceneNpcId = true; }
		}
	}
}
