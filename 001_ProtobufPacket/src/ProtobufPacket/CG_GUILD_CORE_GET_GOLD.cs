/*
 * Encodes and decodes a message with one optional integer, coreType, as protobuf field 1 in varint
 * form. The coreType setter flags presence, and Serialize writes the field only when it is
 * flagged. The three stream decoders share one key switch and differ only in how they bound the
 * read. The byte[] overloads wrap the buffer in a MemoryStream and call the unbounded stream
 * decoder.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	//<summary>
	//副会长/会长获取点金会金币
	//</summary>
	[System.Serializable]
	public class CG_GUILD_CORE_GET_GOLD
	{
	
		public CG_GUILD_CORE_GET_GOLD()
		{
		}
	
		private bool m_isHave_coreType = false;
		private int m_coreType = default(int);
		public bool has_coreType
		{
			get { return m_isHave_coreType; }
		}
		public int coreType
		{
			get { return m_coreType; }
			set
			{
				m_coreType = value;
				m_isHave_coreType = true;
			}
		}
	
		public static CG_GUILD_CORE_GET_GOLD Deserialize(Stream stream)
		{
			CG_GUILD_CORE_GET_GOLD instance = new CG_GUILD_CORE_GET_GOLD();
			Deserialize(stream, instance);
			return instance;
		}
	
		/// <summary>
		/// Expects a varint byte count before the body, as SerializeLengthDelimited writes it, and
		/// then consumes exactly that many bytes.
		/// </summary>
		public static CG_GUILD_CORE_GET_GOLD DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_CORE_GET_GOLD instance = new CG_GUILD_CORE_GET_GOLD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_CORE_GET_GOLD DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_CORE_GET_GOLD instance = new CG_GUILD_CORE_GET_GOLD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static CG_GUILD_CORE_GET_GOLD Deserialize(byte[] buffer)
		{
			CG_GUILD_CORE_GET_GOLD instance = new CG_GUILD_CORE_GET_GOLD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance rather than a new one, so if the buffer lacks key 8, coreType
		/// and its flag stay as they were.
		/// </summary>
		public static CG_GUILD_CORE_GET_GOLD Deserialize(byte[] buffer, CG_GUILD_CORE_GET_GOLD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static CG_GUILD_CORE_GET_GOLD Deserialize(Stream stream, CG_GUILD_CORE_GET_GOLD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// ReadByte returns -1 only at end of stream, which is the sole normal exit of this
				// loop; an empty buffer therefore yields an instance with no field set.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// If field 1 appears more than once, each occurrence overwrites the
						// previous one, so the last value wins.
						instance.coreType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						// Unknown fields are skipped rather than rejected, so a message carrying
						// extra fields still decodes.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
	
		public static CG_GUILD_CORE_GET_GOLD DeserializeLengthDelimited(Stream stream, CG_GUILD_CORE_GET_GOLD instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded read, running out of bytes before the limit is an error, unlike
				// in the unbounded decoder.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.coreType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
	
		public static CG_GUILD_CORE_GET_GOLD DeserializeLength(Stream stream, int length, CG_GUILD_CORE_GET_GOLD instance)
		{
			// The caller supplies the length, so the stream must already be positioned past any
			// prefix; with length 0 the loop never runs and the instance comes back unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.coreType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_GUILD_CORE_GET_GOLD instance)
		{
			if(instance.has_coreType)
			{
				// For coreType 300 the output is 08 AC 02: 300 is 0x12C, split into seven-bit
				// groups 0x2C (0xAC with the continuation bit) and 0x02.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.coreType);
			}
		}
		
		public static byte[] SerializeToBytes(CG_GUILD_CORE_GET_GOLD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_CORE_GET_GOLD instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The prefix counts only the body bytes, not its own.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
