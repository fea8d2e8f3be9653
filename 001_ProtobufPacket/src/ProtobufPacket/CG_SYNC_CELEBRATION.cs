/*
 * Reads and writes a one-field protocol buffer message carrying a signed 32-bit Id as field 1,
 * varint encoded. Parsing either runs to the end of the stream or stops at a byte limit taken from
 * the current Position, which the length-delimited entry points use after reading a varint prefix.
 * Serialize writes the field only once the Id setter has run. Both parse loops repeat the same
 * field switch, so a new field must be added to each.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
 {
	[Serializable]
	public class CG_SYNC_CELEBRATION
	{
		/// <summary>
		/// Set by the Id setter and therefore by the parse loops whenever field 1 appears, even
		/// when its value is 0.
		/// </summary>
		private bool m_isHave_Id;
		private int m_Id;

		public CG_SYNC_CELEBRATION(){}

		public static CG_SYNC_CELEBRATION Deserialize(Stream stream)
		{
			CG_SYNC_CELEBRATION instance = new CG_SYNC_CELEBRATION();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SYNC_CELEBRATION DeserializeLengthDelimited(Stream stream)
		{
			CG_SYNC_CELEBRATION instance = new CG_SYNC_CELEBRATION();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}	
		
		public static CG_SYNC_CELEBRATION DeserializeLength(Stream stream, int length)
		{
			CG_SYNC_CELEBRATION instance = new CG_SYNC_CELEBRATION();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static CG_SYNC_CELEBRATION Deserialize(byte[] buffer)
        {
			CG_SYNC_CELEBRATION instance = new CG_SYNC_CELEBRATION();
            using (var stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static CG_SYNC_CELEBRATION Deserialize(byte[] buffer, CG_SYNC_CELEBRATION instance)
        {
            using (var stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
		
		
		
		public static CG_SYNC_CELEBRATION Deserialize(Stream stream, CG_SYNC_CELEBRATION instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				
				switch (key)
				{
					case 8:
						// The varint is read as 64 bits and truncated to int, which undoes the
						// sign extension done in Serialize: Id = -1 goes out as ulong
						// 0xFFFFFFFFFFFFFFFF and reads back as -1.
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key2 = ProtocolParser.ReadKey((byte)key, stream);
						if (key2.Field == 0U)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key2);
					
						continue;
				}
			}
			return instance;
		}
		
		
		public static CG_SYNC_CELEBRATION DeserializeLengthDelimited(Stream stream, CG_SYNC_CELEBRATION instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		
		public static CG_SYNC_CELEBRATION DeserializeLength(Stream stream, int length, CG_SYNC_CELEBRATION instance)
		{
			// The length counts from where the body starts: length 2 at Position 5 gives limit 7,
			// and a field ending at 8 raises the read-past-limit error.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}	
			
				int key = stream.ReadByte();
				// Running out of bytes before the limit is an error here, unlike the unbounded
				// loop, because the declared length promised more.
				if (key == -1)
					throw new EndOfStreamException();
				
				switch (key)
				{
					case 8:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key2 = ProtocolParser.ReadKey((byte)key, stream);
						if (key2.Field == 0U)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key2);
					
						continue;
				}
			}		
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_SYNC_CELEBRATION instance)
		{
			if(instance.has_Id)
			{
				stream.WriteByte(8);
				// Casting a negative Id to ulong sign-extends it, so a negative value always takes
				// ten varint bytes, while 0 to 127 take one.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
		}

        public static byte[] SerializeToBytes(CG_SYNC_CELEBRATION instance)
        {
            using (var stream = new MemoryStream())
			{
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

		public static void SerializeLengthDelimited(Stream stream, CG_SYNC_CELEBRATION instance)
		{
			// The body is built first because the varint length prefix must precede it.
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_Id
		{
			get{ return m_isHave_Id; }
		}
		public int Id
		{
			get{ return m_Id; }
			set{
				m_Id = value;
				m_isHave_Id = true;
			}
		}


	}
	
}
