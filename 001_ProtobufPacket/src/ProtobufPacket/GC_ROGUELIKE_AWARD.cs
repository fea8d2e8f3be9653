/*
 * Carries a single optional integer, AwardId, as protobuf field 1, with readers and writers built
 * on ProtocolParser. Every reader loops over tag bytes, assigns AwardId on tag 8 and skips
 * anything else. The byte-array and instance-creating overloads only set up a MemoryStream or a
 * new object before calling those loops. The length-delimited writer frames the encoded message
 * with a varint byte count.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_ROGUELIKE_AWARD 
	{
		
		private int m_AwardId;
		/// <summary>
		/// Set only by the AwardId setter and never reset; Serialize relies on it to tell an unset
		/// value from an explicit 0.
		/// </summary>
		private bool m_isHave_AwardId = false; 
		
		public GC_ROGUELIKE_AWARD()
		{
		}
		

		
		public static GC_ROGUELIKE_AWARD Deserialize(Stream stream)
		{
			GC_ROGUELIKE_AWARD instance = new GC_ROGUELIKE_AWARD();
			GC_ROGUELIKE_AWARD.Deserialize(stream, instance);
			return instance;
		}

		public static GC_ROGUELIKE_AWARD DeserializeLengthDelimited(Stream stream)
		{
			GC_ROGUELIKE_AWARD instance = new GC_ROGUELIKE_AWARD();
			GC_ROGUELIKE_AWARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}		
		
		public static GC_ROGUELIKE_AWARD DeserializeLength(Stream stream, int length)
		{
			GC_ROGUELIKE_AWARD instance = new GC_ROGUELIKE_AWARD();
			GC_ROGUELIKE_AWARD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ROGUELIKE_AWARD Deserialize(byte[] buffer)
		{
			GC_ROGUELIKE_AWARD instance = new GC_ROGUELIKE_AWARD();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_ROGUELIKE_AWARD Deserialize(byte[] buffer, GC_ROGUELIKE_AWARD instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// End of stream at a tag boundary is the normal end of the message; a repeated field 1
		/// leaves the last value read.
		/// </summary>
		public static GC_ROGUELIKE_AWARD Deserialize(Stream stream, GC_ROGUELIKE_AWARD instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch(num)
				{

					// Tag 8 means field 1 with varint wire type. The unchecked cast to int keeps
					// the low 32 bits, which round-trips the ten-byte form Serialize uses for
					// negative values.
					case 8:
						
						instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Other tags are decoded fully by ReadKey, which may read more bytes, and
						// then skipped with SkipKey; field number 0 never occurs in valid data and
						// aborts the read.
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					
				}
			}
			return instance;
		}

		public static GC_ROGUELIKE_AWARD DeserializeLengthDelimited(Stream stream, GC_ROGUELIKE_AWARD instance)
		{
			// Needs a seekable stream because Position sets the end; for the prefix byte 02, the
			// body is the next two bytes.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;

			while (true)
			{
				// Reaching the limit exactly is success; if a varint ran past it, Position is
				// already beyond it and the read fails.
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
	
		public static GC_ROGUELIKE_AWARD DeserializeLength(Stream stream, int length, GC_ROGUELIKE_AWARD instance)
		{
			// The caller supplies the byte count instead of a prefix, and the bounds checks match
			// the length-delimited reader.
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
		public static void Serialize(Stream stream, GC_ROGUELIKE_AWARD instance)
		{

			// Writes nothing for an unset value; AwardId 300 becomes 08 AC 02.
			if(instance.has_AwardId)
			{
				
				stream.WriteByte((byte) 8);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.AwardId);
			}
		}

		public static byte[] SerializeToBytes(GC_ROGUELIKE_AWARD instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				GC_ROGUELIKE_AWARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_ROGUELIKE_AWARD instance)
		{
			// The message is fully encoded before writing because the varint length must come
			// first; AwardId 5 yields 02 08 05.
			byte[] buffer = GC_ROGUELIKE_AWARD.SerializeToBytes(instance);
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
			// Setting any value, even 0, flags the field so Serialize includes it.
			set{ 
				m_AwardId  = value;
				m_isHave_AwardId  = true;
			}
		}

	}

}
