/*
 * Reads and writes a protocol-buffer message with two varint fields: cardGuid, a long stored as
 * field 1, and borrowedCount, an int stored as field 2. Each setter also sets a has_ flag, and
 * Serialize writes a field only when its flag is set. Decoding sets the flag for each field it
 * meets. The stream loops stop at the end of the stream, at a leading varint length, or at a
 * length the caller gives.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _GuildLoanData
	{
	
	
		public _GuildLoanData()
		{
		}
	
		
		public static _GuildLoanData Deserialize(Stream stream)
		{
			_GuildLoanData instance = new _GuildLoanData();
			Deserialize(stream, instance);
			 
			return instance;
		}
		
		public static _GuildLoanData DeserializeLengthDelimited(Stream stream)
		{
			_GuildLoanData instance = new _GuildLoanData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _GuildLoanData DeserializeLength(Stream stream, int length)
		{
			_GuildLoanData instance = new _GuildLoanData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static _GuildLoanData Deserialize(byte[] buffer)
		{
			_GuildLoanData instance = new _GuildLoanData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _GuildLoanData Deserialize(byte[] buffer, _GuildLoanData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _GuildLoanData Deserialize(Stream stream, _GuildLoanData instance)
		{
			// Reads until the stream ends, and a field seen twice keeps its last value.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// 8 is field 1 varint and 16 is field 2 varint. Any other key is parsed in
					// full and skipped, and field 0 throws.
					case 8:
						// The 64-bit varint is cast back to long, so it round-trips every long,
						// negative ones included.
						instance.cardGuid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The value is cut to 32 bits, so a value written from an int reads back
						// unchanged.
						instance.borrowedCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static _GuildLoanData DeserializeLengthDelimited(Stream stream, _GuildLoanData instance)
		{
			// The length covers the body only. Adding the position after the prefix gives the end
			// offset.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.cardGuid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.borrowedCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			// This throws when a varint crosses the stated length.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static _GuildLoanData DeserializeLength(Stream stream, int length, _GuildLoanData instance)
		{
			// The caller's length sets the end, for example Position 0 with length 4 gives limit
			// 4.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.cardGuid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.borrowedCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
	
		/// <summary>
		/// Fields whose setter never ran are left out. A new instance therefore encodes to zero
		/// bytes and decodes back with both flags false.
		/// </summary>
		public static void Serialize(Stream stream, _GuildLoanData instance)
		{
			if(instance.has_cardGuid)
			{
				stream.WriteByte(0x8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.cardGuid);
			}
			if(instance.has_borrowedCount)
			{
				// 0x10 is field 2 with wire type 0. With cardGuid 5 and borrowedCount 2 the body
				// is 0x08 0x05 0x10 0x02.
				stream.WriteByte(0x10);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.borrowedCount);
			}
		}
		
		public static byte[] SerializeToBytes(_GuildLoanData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// In the example above, the four-byte body is written after a 0x04 length prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _GuildLoanData instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
		
		/// <summary>
		/// Each value has its own presence flag, so a field set to 0 is still written, while a
		/// field never set is left out.
		/// </summary>
		private bool m_isHave_cardGuid;
		private  long m_cardGuid;
		private bool m_isHave_borrowedCount;
		private  int m_borrowedCount;
		
		public bool has_cardGuid
		{
			get { return m_isHave_cardGuid; }
		}
		
		public  long cardGuid
		{
			get { return m_cardGuid; }
			set 
			{ 
				m_cardGuid = value;
				m_isHave_cardGuid = true;
			}
		}
		
		public bool has_borrowedCount
		{
			get { return m_isHave_borrowedCount; }
		}
		
		public  int borrowedCount
		{
			get { return m_borrowedCount; }
			set 
			{ 
				m_borrowedCount = value;
				m_isHave_borrowedCount = true;
			}
		}
	}
	
}
