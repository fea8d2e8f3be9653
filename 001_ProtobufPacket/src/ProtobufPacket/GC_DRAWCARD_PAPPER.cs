/*
 * Encodes and decodes a message of four varint fields. Guid and Icon (fields 1 and 2) are 64-bit
 * unsigned values, and Level and PaperIndex (fields 3 and 4) are ints. Each property pairs a value
 * with a has_ flag that its setter raises, and the deserializers fill the instance through those
 * setters, skipping any field they do not recognise. Serialize writes Guid, Icon and Level only
 * when their flags are set but writes PaperIndex every time, so an untouched instance encodes to
 * the two bytes 20 00. Three deserializers share one field loop and differ only in where they
 * stop.
 */
namespace ProtobufPacket
{
	using System;
	using System.IO;
	
	
	[global::System.Serializable]
	public  class GC_DRAWCARD_PAPPER
	{
		
		/// <summary>
		/// Set by the Guid setter and read by Serialize to decide whether field 1 is written.
		/// </summary>
		private bool m_isHave_Guid;
		private ulong m_Guid;
		private bool m_isHave_Icon;
		private ulong m_Icon;
		private bool m_isHave_Level;
		private int m_Level;
		private bool m_isHave_PaperIndex;
		private int m_PaperIndex;
		
		public GC_DRAWCARD_PAPPER()
		{
		}
		
		public static GC_DRAWCARD_PAPPER Deserialize(Stream stream)
		{
			GC_DRAWCARD_PAPPER instance = new GC_DRAWCARD_PAPPER();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_DRAWCARD_PAPPER DeserializeLengthDelimited(Stream stream)
		{
			GC_DRAWCARD_PAPPER instance = new GC_DRAWCARD_PAPPER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_DRAWCARD_PAPPER DeserializeLength(Stream stream, int length)
		{
			GC_DRAWCARD_PAPPER instance = new GC_DRAWCARD_PAPPER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_DRAWCARD_PAPPER Deserialize(byte[] buffer)
		{
			GC_DRAWCARD_PAPPER instance = new GC_DRAWCARD_PAPPER();
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_DRAWCARD_PAPPER Deserialize(byte[] buffer, GC_DRAWCARD_PAPPER instance)
		{
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until the stream ends. Each field found is overwritten, and fields that are absent
		/// keep their earlier values and flags.
		/// </summary>
		public static GC_DRAWCARD_PAPPER Deserialize(Stream stream, GC_DRAWCARD_PAPPER instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					// Key 8 is field 1 as a varint. Guid and Icon take the full 64-bit value with
					// no cast.
					case 8:
					instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					// Key 24 is field 3. The 64-bit varint is cast to int, which keeps the low 32
					// bits and so recovers negative values written by Serialize.
					case 24:
					instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.PaperIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					// Handles every other key byte by decoding the key and skipping its value.
					// This covers multi-byte keys for fields above 15 and known fields sent with
					// an unexpected wire type.
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			return instance;
		}
		
		public static GC_DRAWCARD_PAPPER DeserializeLengthDelimited(Stream stream, GC_DRAWCARD_PAPPER instance)
		{
			// Reads the varint length prefix and turns it into an absolute end offset, so the
			// stream must support Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
					instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.PaperIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			// A field that runs past the limit leaves Position beyond it, and this check reports
			// that.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_DRAWCARD_PAPPER DeserializeLength(Stream stream, int length, GC_DRAWCARD_PAPPER instance)
		{
			// With a length of 0 nothing is read; a negative length makes the check below throw.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
					instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.PaperIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Example: Guid 5 and PaperIndex 2, with Icon and Level never set, give 08 05 20 02.
		/// PaperIndex has no has_ check, so it is on the wire even when it is 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_DRAWCARD_PAPPER instance)
		{
			if (instance.has_Guid)
			{
				//Guid
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
			}
			if (instance.has_Icon)
			{
				//Icon
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Icon);
			}
			if (instance.has_Level)
			{
				//Level
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			}
			//PaperIndex
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PaperIndex);
		}
		
		public static byte[] SerializeToBytes(GC_DRAWCARD_PAPPER instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in memory first so its byte count can precede it as a varint prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_DRAWCARD_PAPPER instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_Guid
		{
			get{ return m_isHave_Guid; }
		}
		public ulong Guid
		{
			get{ return m_Guid; }
			// Setting any value, even 0, marks Guid present, so Serialize will write it.
			set { m_Guid = value; m_isHave_Guid = true; }

		}
		public bool has_Icon
		{
			get{ return m_isHave_Icon; }
		}
		public ulong Icon
		{
			get{ return m_Icon; }
			set { m_Icon = value; m_isHave_Icon = true; }

		}
		public bool has_Level
		{
			get{ return m_isHave_Level; }
		}
		public int Level
		{
			get{ return m_Level; }
			set { m_Level = value; m_isHave_Level = true; }

		}
		public bool has_PaperIndex
		{
			get{ return m_isHave_PaperIndex; }
		}
		public int PaperIndex
		{
			get{ return m_PaperIndex; }
			set { m_PaperIndex = value; m_isHave_PaperIndex = true; }

		}
	}
}
