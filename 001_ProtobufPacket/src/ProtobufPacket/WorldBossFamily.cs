/*
 * Reads and writes two protobuf messages with the SilentOrbit ProtocolParser helpers: a request
 * with no fields, and a reply holding one int TotalScore as field 1 (varint). Each type parses
 * until end of stream, up to a varint length prefix, or up to a length the caller supplies. Keys
 * other than TotalScore's are read and skipped, so extra fields do not stop parsing. TotalScore
 * has a presence flag that its setter sets, and Serialize writes the field only when that flag is
 * true.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message without fields: readers only skip fields and the writer emits no bytes.
	/// </summary>
	[global::System.Serializable]
	public  class CG_WORLDBOSS_FAMILY
	{
		
		
		public CG_WORLDBOSS_FAMILY()
		{
		}
		
		public static CG_WORLDBOSS_FAMILY Deserialize(Stream stream)
		{
			CG_WORLDBOSS_FAMILY instance = new CG_WORLDBOSS_FAMILY();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_WORLDBOSS_FAMILY DeserializeLengthDelimited(Stream stream)
		{
			CG_WORLDBOSS_FAMILY instance = new CG_WORLDBOSS_FAMILY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_WORLDBOSS_FAMILY DeserializeLength(Stream stream, int length)
		{
			CG_WORLDBOSS_FAMILY instance = new CG_WORLDBOSS_FAMILY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_WORLDBOSS_FAMILY Deserialize(byte[] buffer)
		{
			CG_WORLDBOSS_FAMILY instance = new CG_WORLDBOSS_FAMILY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_WORLDBOSS_FAMILY Deserialize(byte[] buffer, CG_WORLDBOSS_FAMILY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_WORLDBOSS_FAMILY Deserialize(Stream stream, CG_WORLDBOSS_FAMILY instance)
		{
			// Runs until ReadByte reports end of stream, so everything left in the stream is taken
			// as part of this message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// The byte already consumed is passed to ReadKey, which reads the rest of a
				// multi-byte key before SkipKey discards the value according to its wire type.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_WORLDBOSS_FAMILY DeserializeLengthDelimited(Stream stream, CG_WORLDBOSS_FAMILY instance)
		{
			// Prefix plus current Position gives the absolute end; a field whose skip crosses that
			// end makes the later check throw rather than return.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;			
		}
		
		public static CG_WORLDBOSS_FAMILY DeserializeLength(Stream stream, int length, CG_WORLDBOSS_FAMILY instance)
		{
			// The limit is relative to Position at entry, so a length of 0 reads nothing and
			// returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;			
		}
		
		/// <summary>
		/// Empty body: SerializeToBytes yields a zero-length array, and the delimited form writes
		/// just the byte 0x00.
		/// </summary>
		public static void Serialize(Stream stream, CG_WORLDBOSS_FAMILY instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_WORLDBOSS_FAMILY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_WORLDBOSS_FAMILY instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
		
	/// <summary>
	/// Reply with a single optional score, whose presence is tracked apart from its value.
	/// </summary>
	[global::System.Serializable]
	public  class GC_WORLDBOSS_FAMILY
	{
		
		
		public GC_WORLDBOSS_FAMILY()
		{
		}
		
		public static GC_WORLDBOSS_FAMILY Deserialize(Stream stream)
		{
			GC_WORLDBOSS_FAMILY instance = new GC_WORLDBOSS_FAMILY();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_WORLDBOSS_FAMILY DeserializeLengthDelimited(Stream stream)
		{
			GC_WORLDBOSS_FAMILY instance = new GC_WORLDBOSS_FAMILY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_WORLDBOSS_FAMILY DeserializeLength(Stream stream, int length)
		{
			GC_WORLDBOSS_FAMILY instance = new GC_WORLDBOSS_FAMILY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_WORLDBOSS_FAMILY Deserialize(byte[] buffer)
		{
			GC_WORLDBOSS_FAMILY instance = new GC_WORLDBOSS_FAMILY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_WORLDBOSS_FAMILY Deserialize(byte[] buffer, GC_WORLDBOSS_FAMILY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_WORLDBOSS_FAMILY Deserialize(Stream stream, GC_WORLDBOSS_FAMILY instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 8 is (1 << 3) | 0, field 1 with varint wire type. The value is truncated to
					// its low 32 bits, so -5, sent as a 10-byte varint, reads back as -5; the
					// setter marks the field present.
					case 8:
						instance.TotalScore = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// A multi-byte key, or field 1 with another wire type, falls through to
						// the generic skip.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_WORLDBOSS_FAMILY DeserializeLengthDelimited(Stream stream, GC_WORLDBOSS_FAMILY instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			// Unlike the unbounded reader, running out of bytes before the end computed from the
			// prefix throws EndOfStreamException.
			while (stream.Position < length)
			{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.TotalScore = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						default:
							var key = ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
				}
			}
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;			
		}
		
		public static GC_WORLDBOSS_FAMILY DeserializeLength(Stream stream, int length, GC_WORLDBOSS_FAMILY instance)
		{
			// If Position is already past the limit by the end, the method throws instead of
			// returning a partly read message.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.TotalScore = (int)ProtocolParser.ReadUInt64(stream);
							continue;
					default:
							var key = ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;			
		}
		
		public static void Serialize(Stream stream, GC_WORLDBOSS_FAMILY instance)
		{
			// A fresh instance writes nothing; once TotalScore is set, even to 0, the key and
			// value are written, giving 08 00 for 0.
			if(instance.has_TotalScore)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalScore);
			}
		}
		
		public static byte[] SerializeToBytes(GC_WORLDBOSS_FAMILY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_WORLDBOSS_FAMILY instance)
		{
			// The body is built first so its length is known: TotalScore 5 gives body 08 05, sent
			// as 02 08 05.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Stays false until TotalScore is assigned, either by a caller or by a reader meeting key
		/// 8.
		/// </summary>
		private bool m_isHave_TotalScore;
		
		
		private int m_TotalScore;
		
			public bool has_TotalScore
		{
			get { return m_isHave_TotalScore; }
		}
		
		public int TotalScore
		{
			get { return m_TotalScore; }
			set 
			{ 
				m_TotalScore = value;   
				m_isHave_TotalScore = true;
			}
		}
	
	}

}
