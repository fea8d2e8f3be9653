/*
 * Reads and writes a protobuf message with a talisman id as varint field 1 and a skin flag as
 * boolean field 2. Tag bytes are 8 and 16. Each field has its own has_ flag, set only by its
 * property setter, and Serialize writes each field only when that flag is set. The byte-array and
 * fresh-instance overloads all delegate to the two parse loops. One loop reads to the end of the
 * stream, and the other is bounded by a length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_TALISMAN_UNLOCK
    {
		
        public GC_TALISMAN_UNLOCK() 
        {
			
			
        }
		public static GC_TALISMAN_UNLOCK Deserialize(Stream stream)
		{
			GC_TALISMAN_UNLOCK instance = new GC_TALISMAN_UNLOCK();
			GC_TALISMAN_UNLOCK.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_TALISMAN_UNLOCK DeserializeLengthDelimited(Stream stream)
		{
			GC_TALISMAN_UNLOCK instance = new GC_TALISMAN_UNLOCK();
			GC_TALISMAN_UNLOCK.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_TALISMAN_UNLOCK DeserializeLength(Stream stream, int length)
		{
			GC_TALISMAN_UNLOCK instance = new GC_TALISMAN_UNLOCK();
			GC_TALISMAN_UNLOCK.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_TALISMAN_UNLOCK Deserialize(byte[] buffer)
		{
			GC_TALISMAN_UNLOCK instance = new GC_TALISMAN_UNLOCK();
			using (MemoryStream ms = new MemoryStream(buffer))
				GC_TALISMAN_UNLOCK.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_TALISMAN_UNLOCK Deserialize(byte[] buffer, GC_TALISMAN_UNLOCK instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				return GC_TALISMAN_UNLOCK.Deserialize(ms, instance);
		}
		
		/// <summary>
		/// Fields may arrive in any order or not at all. A missing AddSkin leaves has_AddSkin false
		/// and the value false.
		/// </summary>
		public static GC_TALISMAN_UNLOCK Deserialize(Stream stream, GC_TALISMAN_UNLOCK instance)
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
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Byte 16 is field 2 with wire type 0, so the boolean travels as a one-byte
					// varint.
					case 16:
						// ReadBool interprets the varint that follows, and the assignment marks
						// AddSkin present even when the value read is false.
						instance.AddSkin = ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_TALISMAN_UNLOCK DeserializeLengthDelimited(Stream stream, GC_TALISMAN_UNLOCK instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return GC_TALISMAN_UNLOCK.DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_TALISMAN_UNLOCK DeserializeLength(Stream stream, int length, GC_TALISMAN_UNLOCK instance)
		{
			// Callers must position the stream at the first field byte, because the limit is
			// measured from the current Position.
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
					case 16:
						instance.AddSkin = ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			
			// Stops a value that crossed the declared length from being accepted.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_TALISMAN_UNLOCK instance)
		{
			if(instance.has_TalismanId == true)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanId);
			}
			// A flag set to false is still written, as 10 00, so the reader can tell "false" apart
			// from "absent".
			if(instance.has_AddSkin == true)
			{
				stream.WriteByte((byte)16);
				ProtocolParser.WriteBool(stream, instance.AddSkin);
			}
		}
		
		/// <summary>
		/// TalismanId 3 with AddSkin true gives 08 03 10 01, four bytes.
		/// </summary>
		public static byte[] SerializeToBytes(GC_TALISMAN_UNLOCK instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_TALISMAN_UNLOCK.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// For the four-byte body above, the output is 04 08 03 10 01.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_TALISMAN_UNLOCK instance)
		{
			byte[] buffer = GC_TALISMAN_UNLOCK.SerializeToBytes(instance);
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
            set { m_TalismanId = value; m_isHave_TalismanId = true;}
        }
        /// <summary>
        /// Kept apart from m_AddSkin so that absence stays distinct from false.
        /// </summary>
        private bool m_isHave_AddSkin;
        public bool has_AddSkin
        {
            get{ return m_isHave_AddSkin; }
        }
		
        private bool m_AddSkin;
        public bool AddSkin
        {
            get { return m_AddSkin; }
            // Setting the value marks the field present, and nothing can clear the mark afterward.
            set { m_AddSkin = value; m_isHave_AddSkin = true;}
        }
    }
}
