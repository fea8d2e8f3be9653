/*
 * Reads and writes a protobuf message with a hero id as field 1 and a talisman id as field 2, both
 * encoded as varints. Every Deserialize overload ends in one of two parse loops. One reads until
 * the stream ends. The other, DeserializeLength, stops at a byte limit. Each property setter also
 * raises a has_ flag, and Serialize writes only the fields whose flag is set, so a message that is
 * never assigned serializes to zero bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_TALISMAN_EQUIP
    {
		
        public CG_TALISMAN_EQUIP() 
        {
			
			
        }
		public static CG_TALISMAN_EQUIP Deserialize(Stream stream)
		{
			CG_TALISMAN_EQUIP instance = new CG_TALISMAN_EQUIP();
			CG_TALISMAN_EQUIP.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_TALISMAN_EQUIP DeserializeLengthDelimited(Stream stream)
		{
			CG_TALISMAN_EQUIP instance = new CG_TALISMAN_EQUIP();
			CG_TALISMAN_EQUIP.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_TALISMAN_EQUIP DeserializeLength(Stream stream, int length)
		{
			CG_TALISMAN_EQUIP instance = new CG_TALISMAN_EQUIP();
			CG_TALISMAN_EQUIP.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_TALISMAN_EQUIP Deserialize(byte[] buffer)
		{
			CG_TALISMAN_EQUIP instance = new CG_TALISMAN_EQUIP();
			using (MemoryStream ms = new MemoryStream(buffer))
				CG_TALISMAN_EQUIP.Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_TALISMAN_EQUIP Deserialize(byte[] buffer, CG_TALISMAN_EQUIP instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				return CG_TALISMAN_EQUIP.Deserialize(ms, instance);
		}
		
		/// <summary>
		/// Reads up to the end of the stream, so any bytes after this message would be parsed as
		/// more fields. Parsing into an existing instance overwrites only the fields present, and a
		/// field seen twice keeps its last value.
		/// </summary>
		public static CG_TALISMAN_EQUIP Deserialize(Stream stream, CG_TALISMAN_EQUIP instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				// The tag byte is the field number shifted left three bits, plus wire type 0 for
				// varint: 8 is field 1 and 16 is field 2. Any other byte, including field 1 with
				// another wire type, goes to default and is skipped whole.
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
						// Negative ids round-trip. For -1, the writer sends the varint of
						// 0xFFFFFFFFFFFFFFFF, which is ten bytes. It is read back as that ulong,
						// and the int cast keeps the low 32 bits, giving -1 again.
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_TALISMAN_EQUIP DeserializeLengthDelimited(Stream stream, CG_TALISMAN_EQUIP instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return CG_TALISMAN_EQUIP.DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_TALISMAN_EQUIP DeserializeLength(Stream stream, int length, CG_TALISMAN_EQUIP instance)
		{
			// Needs a stream whose Position can be read. With length 0 the loop never runs, and
			// the instance comes back unchanged.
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
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			// A field whose value crosses the limit leaves Position past it, and that is caught
			// here.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_TALISMAN_EQUIP instance)
		{
			if(instance.has_HeroId == true)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
			}
			if(instance.has_TalismanId == true)
			{
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanId);
			}
		}
		
		public static byte[] SerializeToBytes(CG_TALISMAN_EQUIP instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_TALISMAN_EQUIP.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built in memory first because its byte count must come before it. HeroId 5
		/// and TalismanId 300 give the body 08 05 10 AC 02, so the prefix 05 is written ahead of
		/// it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_TALISMAN_EQUIP instance)
		{
			byte[] buffer = CG_TALISMAN_EQUIP.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        /// <summary>
        /// Only the setter raises this flag, and nothing clears it, so a field set to 0 is still
        /// written.
        /// </summary>
        private bool m_isHave_HeroId;
        public bool has_HeroId
        {
            get{ return m_isHave_HeroId; }
        }
		
        private int m_HeroId;
        public int HeroId
        {
            get { return m_HeroId; }
            set { m_HeroId = value; m_isHave_HeroId = true;}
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
            set { m_TalismanId = value; m_isHave_TalismanId = true;}
        }
    }
}
