/*
 * Holds one optional integer, AwardId, and converts it to and from protobuf wire format using the
 * ProtocolParser helpers. Serialize writes field 1 as a varint only after the setter has run. Each
 * Deserialize overload fills an instance by reading tags until the end of the stream or a byte
 * limit. The wrapper overloads either create a fresh instance or wrap a byte array in a
 * MemoryStream, then hand off to the stream readers.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ROGUELIKE_AWARD 
	{
		
		private int m_AwardId;
		/// <summary>
		/// Only the AwardId setter makes this true, and nothing clears it, so an explicit 0 is
		/// still written while an untouched instance serializes to zero bytes.
		/// </summary>
		private bool m_isHave_AwardId = false; 
		
		public CG_ROGUELIKE_AWARD()
		{
		}
		

		
		public static CG_ROGUELIKE_AWARD Deserialize(Stream stream)
		{
			CG_ROGUELIKE_AWARD instance = new CG_ROGUELIKE_AWARD();
			CG_ROGUELIKE_AWARD.Deserialize(stream, instance);
			return instance;
		}

		public static CG_ROGUELIKE_AWARD DeserializeLengthDelimited(Stream stream)
		{
			CG_ROGUELIKE_AWARD instance = new CG_ROGUELIKE_AWARD();
			CG_ROGUELIKE_AWARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}		
		
		public static CG_ROGUELIKE_AWARD DeserializeLength(Stream stream, int length)
		{
			CG_ROGUELIKE_AWARD instance = new CG_ROGUELIKE_AWARD();
			CG_ROGUELIKE_AWARD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ROGUELIKE_AWARD Deserialize(byte[] buffer)
		{
			CG_ROGUELIKE_AWARD instance = new CG_ROGUELIKE_AWARD();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ROGUELIKE_AWARD Deserialize(byte[] buffer, CG_ROGUELIKE_AWARD instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the message must fill the rest of the stream; if
		/// field 1 appears twice, the later value overwrites the earlier one.
		/// </summary>
		public static CG_ROGUELIKE_AWARD Deserialize(Stream stream, CG_ROGUELIKE_AWARD instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch(num)
				{

					// Tag 8 is field 1 with wire type 0 (varint). The 64-bit value is narrowed to
					// int in an unchecked context, keeping the low 32 bits, so a negative number
					// that Serialize wrote as ten bytes reads back unchanged.
					case 8:
						
						instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other byte begins a key that ReadKey completes, and SkipKey steps
						// over its payload, so unknown fields are dropped instead of stopping the
						// read.
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					
				}
			}
			return instance;
		}

		public static CG_ROGUELIKE_AWARD DeserializeLengthDelimited(Stream stream, CG_ROGUELIKE_AWARD instance)
		{
			// The limit is computed from Position, so the stream must be seekable; the prefix is
			// consumed first, so the limit counts from the first body byte.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;

			while (true)
			{
				// Landing exactly on the limit ends the message; a field whose bytes run past the
				// limit is only caught here on the next pass.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch(num)
				{

					case 8:
						
						instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					
				}
			}
			
		
			return instance;
		}		
	
		public static CG_ROGUELIKE_AWARD DeserializeLength(Stream stream, int length, CG_ROGUELIKE_AWARD instance)
		{
			// Same bounded loop as the length-delimited reader, but the byte count comes from the
			// caller instead of a prefix in the stream.
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch(num)
				{

					case 8:
						
						instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					
				}
			}
			
		
			return instance;
		}
		public static void Serialize(Stream stream, CG_ROGUELIKE_AWARD instance)
		{

			// An unset AwardId emits nothing. A value of 5 becomes bytes 08 05, while -1 is
			// sign-extended by the ulong cast and takes ten varint bytes.
			if(instance.has_AwardId)
			{
				
				stream.WriteByte((byte) 8);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.AwardId);
			}
		}

		public static byte[] SerializeToBytes(CG_ROGUELIKE_AWARD instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				CG_ROGUELIKE_AWARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_ROGUELIKE_AWARD instance)
		{
			// Serializes into a temporary array first so the byte count is known before it is
			// written; with AwardId 5 the output is 02 08 05, and a default instance gives the
			// single byte 00.
			byte[] buffer = CG_ROGUELIKE_AWARD.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}	
			
	
	  
				
		public bool has_AwardId
		{
			get{ return m_isHave_AwardId;}
		}
		
		public int AwardId
		{
			get{ return m_AwardId;}
			// Any assignment, including 0, marks the field present for Serialize.
			set{ 
				m_AwardId  = value;
				m_isHave_AwardId  = true;
			}
		}

	}

}
