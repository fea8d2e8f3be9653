/*
 * Encodes and decodes three battle messages in the protocol buffers wire format. The first carries
 * an id plus a nested BattleCmd, the second only an id, and the third a side and an index. Each
 * class pairs a private value with a presence flag that its property setter raises, and Serialize
 * emits a scalar field only when that flag is set. Every public Deserialize overload creates or
 * takes an instance and funnels into one of three loops, which stop at end of stream, at a varint
 * length prefix or at a caller-given length. Decoding into an existing instance overwrites scalars
 * and merges into an existing nested command, so a reused instance keeps values the new bytes do
 * not mention.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Field 1 is id, a varint, and field 2 is cmd, an embedded BattleCmd written length-delimited.
	/// </summary>
	[global::System.Serializable]
	public class CG_SEND_BATTLE_INPUT
	{
		
		/// <summary>
		/// Raised by the id setter and never cleared. Serialize checks it, so an id explicitly set
		/// to 0 is still written while an untouched id is not.
		/// </summary>
		private bool m_isHave_id;
		private int m_id;
		
		/// <summary>
		/// Raised by the cmd setter even when null is assigned; Serialize tests cmd for null
		/// instead, so this flag does not decide what is written.
		/// </summary>
		private bool m_isHave_cmd;
		private BattleCmd m_cmd;
		
    
		public CG_SEND_BATTLE_INPUT() {
			
		}
		
		
		public static CG_SEND_BATTLE_INPUT Deserialize(Stream stream)
		{
			CG_SEND_BATTLE_INPUT instance = new CG_SEND_BATTLE_INPUT();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Reads a varint length prefix first and stops after that many bytes, so further data
		/// after the message in the same stream is left unread.
		/// </summary>
		public static CG_SEND_BATTLE_INPUT DeserializeLengthDelimited(Stream stream)
		{
			CG_SEND_BATTLE_INPUT instance = new CG_SEND_BATTLE_INPUT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		
		/// <summary>
		/// The caller supplies the byte count, so no prefix is read from the stream.
		/// </summary>
		public static CG_SEND_BATTLE_INPUT DeserializeLength(Stream stream, int length)
		{
			CG_SEND_BATTLE_INPUT instance = new CG_SEND_BATTLE_INPUT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static CG_SEND_BATTLE_INPUT Deserialize(byte[] buffer)
		{
			CG_SEND_BATTLE_INPUT instance = new CG_SEND_BATTLE_INPUT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges the buffer into the given instance and returns that same object, so fields
		/// already set on it survive unless the bytes overwrite them.
		/// </summary>
		public static CG_SEND_BATTLE_INPUT Deserialize(byte[] buffer, CG_SEND_BATTLE_INPUT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Reads tag bytes until ReadByte returns -1, so everything left in the stream is taken as
		/// this message; use the length-delimited or length overloads when more data follows.
		/// </summary>
		public static CG_SEND_BATTLE_INPUT Deserialize(Stream stream, CG_SEND_BATTLE_INPUT instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					// Tag 8 is field 1 with wire type 0 (1<<3|0), a varint read as 64 bits and
					// truncated to int; a repeated occurrence overwrites the earlier value.
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 18 is field 2 with wire type 2 (2<<3|2).
					// BattleCmd.DeserializeLengthDelimited reads the length prefix itself, and an
					// existing cmd is merged into rather than replaced.
					case 18:
						if(instance.cmd == null)
							instance.cmd = BattleCmd.DeserializeLengthDelimited(stream);
						else
							BattleCmd.DeserializeLengthDelimited(stream, instance.cmd);
						continue;
					// Other fields, and known fields arriving with a different wire type, end up
					// here: ReadKey finishes decoding the key from b, and SkipKey passes over the
					// value so parsing can continue.
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						// Field number 0 is not valid in protobuf, so a zero here means the bytes
						// are not a message of this shape.
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_SEND_BATTLE_INPUT DeserializeLengthDelimited(Stream stream, CG_SEND_BATTLE_INPUT instance)
		{
			// The prefix is a varint byte count, and limit marks where this message ends; this
			// needs a stream that reports Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly at limit is the normal end, while overshooting means a field
				// ran across the boundary and the message is rejected. Example: length 2 read at
				// position 10 gives limit 12, and the bytes 08 05 end exactly at 12.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				// Inside a bounded message the stream must not run out before limit, unlike the
				// unbounded loop where -1 is the normal end.
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.cmd == null)
							instance.cmd = BattleCmd.DeserializeLengthDelimited(stream);
						else
							BattleCmd.DeserializeLengthDelimited(stream, instance.cmd);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_SEND_BATTLE_INPUT DeserializeLength(Stream stream, int length, CG_SEND_BATTLE_INPUT instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.cmd == null)
							instance.cmd = BattleCmd.DeserializeLengthDelimited(stream);
						else
							BattleCmd.DeserializeLengthDelimited(stream, instance.cmd);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		/// <summary>
		/// Writes fields in field-number order. Example: id = 5 with no cmd yields 08 05. A
		/// negative id cast to ulong becomes a ten-byte varint.
		/// </summary>
		public static void Serialize(Stream stream, CG_SEND_BATTLE_INPUT instance)
		{
			if(instance.has_id)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
			if(instance.cmd != null)
			{
				stream.WriteByte(18);
				// The nested message goes to a scratch buffer first because its byte length has to
				// be written before its bytes.
				using (var ms = new MemoryStream())
				{
					BattleCmd.Serialize(ms, instance.cmd);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the underlying array, which may be longer than the data,
					// so only length bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}
		
		/// <summary>
		/// Produces only the message bytes with no length prefix; ToArray trims the stream's buffer
		/// to its length.
		/// </summary>
		public static byte[] SerializeToBytes(CG_SEND_BATTLE_INPUT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes a varint byte count followed by the message, the layout
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_SEND_BATTLE_INPUT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// True once id has been assigned, either by code or by a decoded field 1; nothing resets
		/// it.
		/// </summary>
		public bool has_id {
			get{ return m_isHave_id;}
		}
		
		public int id
		{
			get{ return m_id;}
			set
			{
				m_id = value;
				m_isHave_id = true;
			}
		}
		
		public bool has_cmd {
			get{ return m_isHave_cmd;}
		}
		
		public BattleCmd cmd
		{
			get{ return m_cmd;}
			set
			{
				m_cmd = value;
				m_isHave_cmd = true;
			}
		}
	}

	/// <summary>
	/// Single-field message whose field 1 is id, using the same encoding and decoding scheme as
	/// CG_SEND_BATTLE_INPUT without the nested command.
	/// </summary>
	[global::System.Serializable]
	public class CG_REQ_HERO_ACT
	{
		
		private bool m_isHave_id;
		private int m_id;
		
    
		public CG_REQ_HERO_ACT() {
			
		}
		
		
		public static CG_REQ_HERO_ACT Deserialize(Stream stream)
		{
			CG_REQ_HERO_ACT instance = new CG_REQ_HERO_ACT();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static CG_REQ_HERO_ACT DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_HERO_ACT instance = new CG_REQ_HERO_ACT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		
		public static CG_REQ_HERO_ACT DeserializeLength(Stream stream, int length)
		{
			CG_REQ_HERO_ACT instance = new CG_REQ_HERO_ACT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static CG_REQ_HERO_ACT Deserialize(byte[] buffer)
		{
			CG_REQ_HERO_ACT instance = new CG_REQ_HERO_ACT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQ_HERO_ACT Deserialize(byte[] buffer, CG_REQ_HERO_ACT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Only tag 8 is recognised, and any other key is skipped through the default branch.
		/// </summary>
		public static CG_REQ_HERO_ACT Deserialize(Stream stream, CG_REQ_HERO_ACT instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_REQ_HERO_ACT DeserializeLengthDelimited(Stream stream, CG_REQ_HERO_ACT instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_REQ_HERO_ACT DeserializeLength(Stream stream, int length, CG_REQ_HERO_ACT instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		/// <summary>
		/// An instance with no id assigned serializes to zero bytes, and decoding zero bytes gives
		/// back has_id false.
		/// </summary>
		public static void Serialize(Stream stream, CG_REQ_HERO_ACT instance)
		{
			if(instance.has_id)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
		}
		
		public static byte[] SerializeToBytes(CG_REQ_HERO_ACT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_HERO_ACT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_id {
			get{ return m_isHave_id;}
		}
		
		public int id
		{
			get{ return m_id;}
			set
			{
				m_id = value;
				m_isHave_id = true;
			}
		}
	}

	/// <summary>
	/// Two varint fields: side with tag 8 (field 1) and index with tag 16 (2&lt;&lt;3|0, field 2).
	/// </summary>
	[global::System.Serializable]
	public class GC_HERO_ACT_EVENT
	{
		
		private bool m_isHave_side;
		private int m_side;
		
		private bool m_isHave_index;
		private int m_index;
		
    
		public GC_HERO_ACT_EVENT() {
			
		}
		
		
		public static GC_HERO_ACT_EVENT Deserialize(Stream stream)
		{
			GC_HERO_ACT_EVENT instance = new GC_HERO_ACT_EVENT();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static GC_HERO_ACT_EVENT DeserializeLengthDelimited(Stream stream)
		{
			GC_HERO_ACT_EVENT instance = new GC_HERO_ACT_EVENT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		
		public static GC_HERO_ACT_EVENT DeserializeLength(Stream stream, int length)
		{
			GC_HERO_ACT_EVENT instance = new GC_HERO_ACT_EVENT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static GC_HERO_ACT_EVENT Deserialize(byte[] buffer)
		{
			GC_HERO_ACT_EVENT instance = new GC_HERO_ACT_EVENT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_ACT_EVENT Deserialize(byte[] buffer, GC_HERO_ACT_EVENT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		public static GC_HERO_ACT_EVENT Deserialize(Stream stream, GC_HERO_ACT_EVENT instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					case 8:
						instance.side = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 16 is field 2 with wire type 0, truncated to int the same way as side.
					case 16:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_HERO_ACT_EVENT DeserializeLengthDelimited(Stream stream, GC_HERO_ACT_EVENT instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.side = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_HERO_ACT_EVENT DeserializeLength(Stream stream, int length, GC_HERO_ACT_EVENT instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.side = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		/// <summary>
		/// Example: side = 1 and index = 3 yield 08 01 10 03. A field whose flag was never raised
		/// is omitted, so the receiver sees its has_ property as false.
		/// </summary>
		public static void Serialize(Stream stream, GC_HERO_ACT_EVENT instance)
		{
			if(instance.has_side)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.side);
			}
			if(instance.has_index)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
			}
		}
		
		public static byte[] SerializeToBytes(GC_HERO_ACT_EVENT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_HERO_ACT_EVENT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_side {
			get{ return m_isHave_side;}
		}
		
		public int side
		{
			get{ return m_side;}
			set
			{
				m_side = value;
				m_isHave_side = true;
			}
		}
		
		/// <summary>
		/// False on a decoded event unless tag 16 appeared, which lets index 0 be told apart from
		/// an absent index.
		/// </summary>
		public bool has_index {
			get{ return m_isHave_index;}
		}
		
		public int index
		{
			get{ return m_index;}
			set
			{
				m_index = value;
				m_isHave_index = true;
			}
		}
	}
}
