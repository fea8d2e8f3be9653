/*
 * Reads and writes a protobuf message with one varint field, the talisman id, as field 1 (tag byte
 * 8). The overloads without an instance argument create a fresh one and pass it to the overloads
 * that take one. The byte-array forms wrap the buffer in a MemoryStream for the loop that reads to
 * the end. Serialize writes the field only after TalismanId has been assigned, so an unset message
 * encodes as zero bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_TALISMAN_LEVELUP
    {
		
        public CG_TALISMAN_LEVELUP() 
        {
			
			
        }
		public static CG_TALISMAN_LEVELUP Deserialize(Stream stream)
		{
			CG_TALISMAN_LEVELUP instance = new CG_TALISMAN_LEVELUP();
			CG_TALISMAN_LEVELUP.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_TALISMAN_LEVELUP DeserializeLengthDelimited(Stream stream)
		{
			CG_TALISMAN_LEVELUP instance = new CG_TALISMAN_LEVELUP();
			CG_TALISMAN_LEVELUP.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_TALISMAN_LEVELUP DeserializeLength(Stream stream, int length)
		{
			CG_TALISMAN_LEVELUP instance = new CG_TALISMAN_LEVELUP();
			CG_TALISMAN_LEVELUP.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_TALISMAN_LEVELUP Deserialize(byte[] buffer)
		{
			CG_TALISMAN_LEVELUP instance = new CG_TALISMAN_LEVELUP();
			using (MemoryStream ms = new MemoryStream(buffer))
				CG_TALISMAN_LEVELUP.Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_TALISMAN_LEVELUP Deserialize(byte[] buffer, CG_TALISMAN_LEVELUP instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				return CG_TALISMAN_LEVELUP.Deserialize(ms, instance);
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold this message alone. Unknown
		/// keys are skipped, and a key with field number 0 throws because protobuf never uses it.
		/// </summary>
		public static CG_TALISMAN_LEVELUP Deserialize(Stream stream, CG_TALISMAN_LEVELUP instance)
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
							Key key = ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 8:
						// Values wider than int keep only their low 32 bits, so a varint of
						// 4294967297 (2^32 + 1) becomes 1.
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_TALISMAN_LEVELUP DeserializeLengthDelimited(Stream stream, CG_TALISMAN_LEVELUP instance)
		{
			// The varint prefix is cast to int, and DeserializeLength counts that many bytes from
			// the current Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return CG_TALISMAN_LEVELUP.DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_TALISMAN_LEVELUP DeserializeLength(Stream stream, int length, CG_TALISMAN_LEVELUP instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int i = stream.ReadByte();
				// Running out of bytes before the limit is an error here. In the loop that reads
				// to the end, the end of the stream simply finishes parsing.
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
			
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_TALISMAN_LEVELUP instance)
		{
			// With TalismanId 7 this writes 08 07, two bytes. With no assignment it writes
			// nothing.
			if(instance.has_TalismanId == true)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanId);
			}
		}
		
		public static byte[] SerializeToBytes(CG_TALISMAN_LEVELUP instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_TALISMAN_LEVELUP.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The prefix is the body length as a varint, so DeserializeLengthDelimited is the matching
		/// reader.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_TALISMAN_LEVELUP instance)
		{
			byte[] buffer = CG_TALISMAN_LEVELUP.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        private bool m_isHave_TalismanId;
        public bool has_TalismanId
        {
            get{ return m_isHave_TalismanId; }
        }
		
        private int m_TalismanId;
        public int TalismanId
        {
            get { return m_TalismanId; }
            // Assigning any value, 0 included, marks the field present, and nothing can unset it.
            set { m_TalismanId = value; m_isHave_TalismanId = true;}
        }
    }
}
