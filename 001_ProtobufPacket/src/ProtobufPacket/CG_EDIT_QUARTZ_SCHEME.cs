/*
 * Encodes and decodes a protocol-buffers message with three fields: an optional int scheme id
 * (field 1), an optional UTF-8 scheme name (field 2) and a repeated list of unsigned 64-bit quartz
 * values (field 3). Reading runs either to the end of the stream or, in DeserializeLength and
 * DeserializeLengthDelimited, up to a byte limit. SerializeLengthDelimited writes the varint size
 * prefix that those length-limited readers expect. Serialize emits schemeId when it was assigned,
 * schemeName when non-null, and one keyed entry per list element.
 */
namespace ProtobufPacket
{
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Text;
	using SilentOrbit.ProtocolBuffers;
	
	[System.Serializable]
	public class CG_EDIT_QUARTZ_SCHEME
	{
		
		/// <summary>
		/// Each m_isHave flag turns true in its property setter and is never cleared, so it means
		/// "assigned", not "non-default".
		/// </summary>
		private bool m_isHave_schemeId;
		private int m_schemeId;
		private bool m_isHave_schemeName;
		private string m_schemeName;
		private bool m_isHave_quartzs;
		/// <summary>
		/// Starts empty with m_isHave_quartzs false; Add leaves the flag false, and Serialize
		/// ignores the flag anyway.
		/// </summary>
		private List<ulong> m_quartzs = new List<ulong>();
		
		public CG_EDIT_QUARTZ_SCHEME()
		{
		}
		
		public static CG_EDIT_QUARTZ_SCHEME Deserialize(Stream stream)
		{
			CG_EDIT_QUARTZ_SCHEME instance = new CG_EDIT_QUARTZ_SCHEME();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_EDIT_QUARTZ_SCHEME DeserializeLengthDelimited(Stream stream)
		{
			CG_EDIT_QUARTZ_SCHEME instance = new CG_EDIT_QUARTZ_SCHEME();
			DeserializeLengthDelimited(stream,instance);
			return instance;
		}
		
		public static CG_EDIT_QUARTZ_SCHEME DeserializeLength(Stream stream, int length)
		{
			CG_EDIT_QUARTZ_SCHEME instance = new CG_EDIT_QUARTZ_SCHEME();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_EDIT_QUARTZ_SCHEME Deserialize(byte[] buffer)
		{
			CG_EDIT_QUARTZ_SCHEME instance = new CG_EDIT_QUARTZ_SCHEME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_EDIT_QUARTZ_SCHEME Deserialize(byte[] buffer, CG_EDIT_QUARTZ_SCHEME instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, consuming the rest of the stream. Scalars already in
		/// instance are overwritten, while quartzs is appended to.
		/// </summary>
		public static CG_EDIT_QUARTZ_SCHEME Deserialize(Stream stream, CG_EDIT_QUARTZ_SCHEME instance)
		{
			if(instance.quartzs == null)
				instance.quartzs = new List<ulong>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Keys are field number times 8 plus wire type: 8 is field 1 varint, 18 is field 2
				// length-delimited, 24 is field 3 varint.
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and truncated to int, which undoes the
						// sign extension in Serialize. For example, -1 is written as ulong
						// 0xFFFFFFFFFFFFFFFF and casts back to -1.
						instance.schemeId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.schemeName = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// Each key 24 adds one element, since Serialize writes the list unpacked.
						instance.quartzs.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// Unknown keys are decoded in full and their payload skipped. Field 0
						// cannot occur in valid protobuf, so it aborts the read.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static CG_EDIT_QUARTZ_SCHEME DeserializeLengthDelimited(Stream stream, CG_EDIT_QUARTZ_SCHEME instance)
		{
			if(instance.quartzs == null)
				instance.quartzs = new List<ulong>();
			// Reads the varint byte count written by SerializeLengthDelimited.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_EDIT_QUARTZ_SCHEME DeserializeLength(Stream stream, int length, CG_EDIT_QUARTZ_SCHEME instance)
		{
			if(instance.quartzs == null)
				instance.quartzs = new List<ulong>();
			// Requires a stream with Position. Example: Position 10 and length 6 give limit 16;
			// the loop ends only at exactly 16, throws if a field overran it, and with length 0
			// reads nothing.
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
				// Within a limit, end of data means the message was cut short.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.schemeId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.schemeName = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.quartzs.Add(ProtocolParser.ReadUInt64(stream));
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
		
		public static void Serialize(Stream stream, CG_EDIT_QUARTZ_SCHEME instance)
		{
			// Written whenever assigned, so an id of 0 still produces bytes 8, 0.
			if(instance.has_schemeId)
			{
				stream.WriteByte(8);
				// Casting the int to ulong sign-extends negative ids, so they take ten varint
				// bytes; non-negative ids take only what their value needs, e.g. 300 becomes 0xAC
				// 0x02.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.schemeId);
			}
			// The check is on null, not has_schemeName, so a null assigned through the setter is
			// not written.
			if(instance.schemeName != null)
			{
				stream.WriteByte(18);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.schemeName));
			}
			if(instance.quartzs != null)
			{
				foreach(var element in instance.quartzs)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
		}
		
		public static byte[] SerializeToBytes(CG_EDIT_QUARTZ_SCHEME instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_EDIT_QUARTZ_SCHEME instance)
		{
			// The body is built first to learn its length. Example: schemeId 300 alone gives 8,
			// 0xAC, 0x02, so the prefix is 3.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_schemeId
		{
			get{ return m_isHave_schemeId; }
		}
		public int schemeId
		{
			get { return m_schemeId; }
			set
			{
				m_schemeId = value;
				m_isHave_schemeId = true;
			}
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
	}
}
