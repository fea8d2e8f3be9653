/*
 * Encodes and decodes a protocol-buffers message with three fields, read and written through
 * SilentOrbit's ProtocolParser: an optional UTF-8 scheme name (field 1), a repeated list of
 * unsigned 64-bit quartz values (field 2) and an optional card id (field 3). The Deserialize
 * overloads read to the end of the stream. DeserializeLength and DeserializeLengthDelimited
 * instead stop at a byte limit, so the message can sit among other data. SerializeLengthDelimited
 * writes the varint size prefix that those length-limited readers expect.
 */
namespace ProtobufPacket
{
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Text;
	using SilentOrbit.ProtocolBuffers;
	
	[System.Serializable]
	public class CG_ADD_QUARTZ_SCHEME
	{
		
		/// <summary>
		/// Each m_isHave flag is set by its property setter and never cleared, so it records that a
		/// value was assigned, even a default or null one.
		/// </summary>
		private bool m_isHave_schemeName;
		private string m_schemeName;
		private bool m_isHave_quartzs;
		/// <summary>
		/// Starts as an empty list with m_isHave_quartzs false; adding to the list leaves the flag
		/// unchanged, only the setter sets it.
		/// </summary>
		private List<ulong> m_quartzs = new List<ulong>();
		private bool m_isHave_cardGuid;
		private ulong m_cardGuid;
		
		public CG_ADD_QUARTZ_SCHEME()
		{
		}
		
		public static CG_ADD_QUARTZ_SCHEME Deserialize(Stream stream)
		{
			CG_ADD_QUARTZ_SCHEME instance = new CG_ADD_QUARTZ_SCHEME();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ADD_QUARTZ_SCHEME DeserializeLengthDelimited(Stream stream)
		{
			CG_ADD_QUARTZ_SCHEME instance = new CG_ADD_QUARTZ_SCHEME();
			DeserializeLengthDelimited(stream,instance);
			return instance;
		}
		
		public static CG_ADD_QUARTZ_SCHEME DeserializeLength(Stream stream, int length)
		{
			CG_ADD_QUARTZ_SCHEME instance = new CG_ADD_QUARTZ_SCHEME();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ADD_QUARTZ_SCHEME Deserialize(byte[] buffer)
		{
			CG_ADD_QUARTZ_SCHEME instance = new CG_ADD_QUARTZ_SCHEME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ADD_QUARTZ_SCHEME Deserialize(byte[] buffer, CG_ADD_QUARTZ_SCHEME instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads key bytes until ReadByte returns -1, so it consumes everything left in the stream.
		/// Scalar fields already in instance are overwritten, but quartzs is appended to.
		/// </summary>
		public static CG_ADD_QUARTZ_SCHEME Deserialize(Stream stream, CG_ADD_QUARTZ_SCHEME instance)
		{
			// A null list is replaced before any Add; assigning it through the setter also makes
			// has_quartzs true.
			if(instance.quartzs == null)
				instance.quartzs = new List<ulong>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each case is a one-byte protobuf key, field number times 8 plus wire type: 10 is
				// field 1 length-delimited, 16 is field 2 varint, 24 is field 3 varint.
				switch (keyByte)
				{
					case 10:
						instance.schemeName = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						// Each occurrence of key 16 appends one value, matching Serialize, which
						// writes the list unpacked with a key before every element.
						instance.quartzs.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.cardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Other keys are decoded in full, since ReadKey may need more bytes for
						// larger field numbers. Their payload is then skipped so unknown fields do
						// not stop parsing. Field 0 is never valid in protobuf.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static CG_ADD_QUARTZ_SCHEME DeserializeLengthDelimited(Stream stream, CG_ADD_QUARTZ_SCHEME instance)
		{
			if(instance.quartzs == null)
				instance.quartzs = new List<ulong>();
			// The prefix is the varint byte count written by SerializeLengthDelimited.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_ADD_QUARTZ_SCHEME DeserializeLength(Stream stream, int length, CG_ADD_QUARTZ_SCHEME instance)
		{
			if(instance.quartzs == null)
				instance.quartzs = new List<ulong>();
			// Needs a stream that supports Position. Example: Position 5 and length 4 give limit
			// 9; reading stops when Position is exactly 9 and throws if a field ran past it. A
			// length of 0 returns the instance unchanged.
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
				int keyByte = stream.ReadByte();
				// Inside a limit, running out of data is an error, unlike the normal end of input
				// in Deserialize(Stream, instance).
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.schemeName = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.quartzs.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.cardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_ADD_QUARTZ_SCHEME instance)
		{
			// schemeName is written when non-null rather than when has_schemeName is true, so a
			// null assigned through the setter is left out.
			if(instance.schemeName != null)
			{
				stream.WriteByte(10);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.schemeName));
			}
			if(instance.quartzs != null)
			{
				foreach(var element in instance.quartzs)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
			// cardGuid is written whenever it was assigned, including 0.
			if(instance.has_cardGuid)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, instance.cardGuid);
			}
		}
		
		public static byte[] SerializeToBytes(CG_ADD_QUARTZ_SCHEME instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_ADD_QUARTZ_SCHEME instance)
		{
			// The body is serialized into a buffer first because its length must precede it.
			// Example: schemeName "ab" alone gives the body 10, 2, 'a', 'b', four bytes, so the
			// prefix is the single byte 4.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_schemeName
		{
			get{ return m_isHave_schemeName; }
		}
		public string schemeName
		{
			get { return m_schemeName; }
			set
			{
				m_schemeName = value;
				m_isHave_schemeName = true;
			}
		}
		
		public bool has_quartzs
		{
			get{ return m_isHave_quartzs; }
		}
		public List<ulong> quartzs
		{
			get { return m_quartzs; }
			set
			{
				m_quartzs = value;
				m_isHave_quartzs = true;
			}
		}
		
		public bool has_cardGuid
		{
			get{ return m_isHave_cardGuid; }
		}
		public ulong cardGuid
		{
			get { return m_cardGuid; }
			set
			{
				m_cardGuid = value;
				m_isHave_cardGuid = true;
			}
		}
	}
}
