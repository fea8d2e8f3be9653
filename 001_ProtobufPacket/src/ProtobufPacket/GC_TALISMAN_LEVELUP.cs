/*
 * Reads and writes a protobuf message whose only field is a varint talisman id, field 1 (tag byte
 * 8). Creating, parsing and writing follow the same steps as the other packet classes. The
 * fresh-instance overloads delegate to the instance-taking ones. Byte arrays are parsed through a
 * MemoryStream. Serialize depends on has_TalismanId to decide whether anything is written.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_TALISMAN_LEVELUP
    {
		
        public GC_TALISMAN_LEVELUP() 
        {
			
			
        }
		public static GC_TALISMAN_LEVELUP Deserialize(Stream stream)
		{
			GC_TALISMAN_LEVELUP instance = new GC_TALISMAN_LEVELUP();
			GC_TALISMAN_LEVELUP.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_TALISMAN_LEVELUP DeserializeLengthDelimited(Stream stream)
		{
			GC_TALISMAN_LEVELUP instance = new GC_TALISMAN_LEVELUP();
			GC_TALISMAN_LEVELUP.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_TALISMAN_LEVELUP DeserializeLength(Stream stream, int length)
		{
			GC_TALISMAN_LEVELUP instance = new GC_TALISMAN_LEVELUP();
			GC_TALISMAN_LEVELUP.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_TALISMAN_LEVELUP Deserialize(byte[] buffer)
		{
			GC_TALISMAN_LEVELUP instance = new GC_TALISMAN_LEVELUP();
			using (MemoryStream ms = new MemoryStream(buffer))
				GC_TALISMAN_LEVELUP.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_TALISMAN_LEVELUP Deserialize(byte[] buffer, GC_TALISMAN_LEVELUP instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				return GC_TALISMAN_LEVELUP.Deserialize(ms, instance);
		}
		
		/// <summary>
		/// The end of the stream is the only normal exit, so a prefixed or embedded copy must go
		/// through DeserializeLength instead.
		/// </summary>
		public static GC_TALISMAN_LEVELUP Deserialize(Stream stream, GC_TALISMAN_LEVELUP instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					default:
						{
							// A byte other than 8 may be the first byte of a multi-byte key, so
							// ReadKey decodes the full key before SkipKey steps over its value
							// according to its wire type.
							Key key = ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 8:
						// If the field appears twice, the later value overwrites the earlier one.
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_TALISMAN_LEVELUP DeserializeLengthDelimited(Stream stream, GC_TALISMAN_LEVELUP instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return GC_TALISMAN_LEVELUP.DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_TALISMAN_LEVELUP DeserializeLength(Stream stream, int length, GC_TALISMAN_LEVELUP instance)
		{
			// The limit is an absolute position. With Position 10 and length 2, reading stops once
			// Position reaches 12.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 8:
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			// Reached when the last value read ends beyond the limit, for example a varint that
			// starts at the final allowed byte but has more bytes after it.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_TALISMAN_LEVELUP instance)
		{
			if(instance.has_TalismanId == true)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanId);
			}
		}
		
		/// <summary>
		/// Returns an empty array when TalismanId was never set.
		/// </summary>
		public static byte[] SerializeToBytes(GC_TALISMAN_LEVELUP instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_TALISMAN_LEVELUP.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body length is written as a varint before the body itself, so a reader must take the
		/// prefix first.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_TALISMAN_LEVELUP instance)
		{
			byte[] buffer = GC_TALISMAN_LEVELUP.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        private bool m_isHave_TalismanId;
        public bool has_TalismanId
        {
            get{ return m_isHave_TalismanId; }
        }
		
        private int m_TalismanId;
        /// <summary>
        /// The setter both stores the value and marks it present, and Serialize checks that mark.
        /// </summary>
        public int TalismanId
        {
            get { return m_TalismanId; }
            set { m_TalismanId = value; m_isHave_TalismanId = true;}
        }
    }
}
