/*
 * Holds three optional numeric fields, id, cardGuid and heroId, and converts them to and from
 * protocol buffer wire bytes. Each field pairs a value with a presence flag that its setter
 * raises, and Serialize writes only fields whose flag is set, so an unset field is left out rather
 * than sent as zero. The byte-array and instance-creating overloads all end in one of three stream
 * read loops or in the single Serialize. The length-delimited forms add a varint byte count in
 * front, and DeserializeLengthDelimited reads exactly what SerializeLengthDelimited writes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable()]
	public class CG_DYE_CHANGE_COLOR
    {
		#region Properties
		
		/// <summary>
		/// Presence flag for id; only the setter raises it and nothing here clears it, so a reused
		/// instance keeps reporting the field as set.
		/// </summary>
		private bool m_isHave_id =false;
		private int m_id = default(int);
		public bool has_id
		{
			get{ return m_isHave_id;}
		}
		public int id
		{
			get{ return m_id;}
			// Assigning any value, 0 included, marks id present, so Serialize writes it even
			// though it equals the default.
			set{m_id= value;m_isHave_id = true;}
		}
		private bool m_isHave_cardGuid =false;
		private ulong m_cardGuid = default(ulong);
		public bool has_cardGuid
		{
			get{ return m_isHave_cardGuid;}
		}
		public ulong cardGuid
		{
			get{ return m_cardGuid;}
			set{m_cardGuid= value;m_isHave_cardGuid = true;}
		}
		private bool m_isHave_heroId =false;
		private int m_heroId = default(int);
		public bool has_heroId
		{
			get{ return m_isHave_heroId;}
		}
		public int heroId
		{
			get{ return m_heroId;}
			set{m_heroId= value;m_isHave_heroId = true;}
		}
		#endregion
		public CG_DYE_CHANGE_COLOR() { }
		public static CG_DYE_CHANGE_COLOR Deserialize(Stream stream)
		{
			CG_DYE_CHANGE_COLOR instance = new CG_DYE_CHANGE_COLOR();
			CG_DYE_CHANGE_COLOR.Deserialize(stream, instance);
			return instance;
		}
		public static CG_DYE_CHANGE_COLOR DeserializeLengthDelimited(Stream stream)
		{
		    CG_DYE_CHANGE_COLOR instance = new CG_DYE_CHANGE_COLOR();
			CG_DYE_CHANGE_COLOR.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_DYE_CHANGE_COLOR DeserializeLength(Stream stream, int length)
		{
			CG_DYE_CHANGE_COLOR instance = new CG_DYE_CHANGE_COLOR();
            CG_DYE_CHANGE_COLOR.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_DYE_CHANGE_COLOR Deserialize(byte[] buffer)
		{
			CG_DYE_CHANGE_COLOR instance = new CG_DYE_CHANGE_COLOR();
			using (var ms = new MemoryStream(buffer))
				CG_DYE_CHANGE_COLOR.Deserialize(ms, instance);
			return instance;
		}
		public static CG_DYE_CHANGE_COLOR Deserialize(byte[] buffer, CG_DYE_CHANGE_COLOR instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_DYE_CHANGE_COLOR.Deserialize(ms, instance);
		    return instance;
		}
		/// <summary>
		/// Reads tag bytes until ReadByte returns -1, so it consumes the rest of the stream; a
		/// message inside a larger stream needs the length-limited readers. A field seen twice
		/// keeps the last value read.
		/// </summary>
		public static CG_DYE_CHANGE_COLOR Deserialize(Stream stream, CG_DYE_CHANGE_COLOR instance)
		{
			while (true)
			{
				int boxType = stream.ReadByte();
				if (boxType == -1)
					break;
				switch (boxType)
				{
					default:
						// A tag byte not matched below is decoded as a full key and its value
						// skipped by wire type, so unknown fields are passed over; field number 0
						// is never valid and means the reader has lost its place in the bytes.
						Key key = ProtocolParser.ReadKey((byte)boxType, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Tag 8 is field 1 with varint wire type, (1 << 3) | 0; 16 and 24 are fields 2
					// and 3. The same field number sent with another wire type falls to default
					// and is skipped.
					case 8:
					// Truncating the 64-bit varint to int reverses the sign extension done in
					// Serialize, so negative ids round-trip.
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.cardGuid = ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static CG_DYE_CHANGE_COLOR DeserializeLengthDelimited(Stream stream, CG_DYE_CHANGE_COLOR instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			
			// The limit is taken from Position, so the stream must support it; stopping exactly on
			// the limit ends the message, while a field that overruns it throws.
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
				int boxType = stream.ReadByte();
				if (boxType == -1) 
					throw new EndOfStreamException();
				switch (boxType)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)boxType, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.cardGuid = ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static CG_DYE_CHANGE_COLOR DeserializeLength(Stream stream, int length, CG_DYE_CHANGE_COLOR instance)
		{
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
				int boxType = stream.ReadByte();
				if (boxType == -1) 
					throw new EndOfStreamException();
				switch (boxType)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)boxType, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.cardGuid = ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_DYE_CHANGE_COLOR instance)
		{
			if(instance.has_id)
			{
				stream.WriteByte(8);
				// The cast sign-extends, so a negative id takes ten bytes; id = 300 is written as
				// hex 08 AC 02.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
			if(instance.has_cardGuid)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.cardGuid);
			}
			if(instance.has_heroId)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.heroId);
			}
		}
		
		public static byte[] SerializeToBytes(CG_DYE_CHANGE_COLOR instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_DYE_CHANGE_COLOR.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_DYE_CHANGE_COLOR instance)
		{
			byte[] buffer = CG_DYE_CHANGE_COLOR.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
    }
}
