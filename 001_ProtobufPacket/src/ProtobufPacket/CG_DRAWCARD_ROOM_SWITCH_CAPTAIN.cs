/*
 * Reads and writes a one-field protocol buffer message holding an unsigned 64-bit Guid as field 1,
 * varint encoded. Every entry point funnels into one of two parse loops. One reads to the end of
 * the stream; the other stops at a byte limit and is reached through the length-delimited form
 * after a varint length prefix. Serialize writes the field only after the Guid setter has run.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
 {
	[Serializable]
	public class CG_DRAWCARD_ROOM_SWITCH_CAPTAIN
	{
		/// <summary>
		/// Set only by the Guid setter, so a Guid that was never assigned is left out of the output
		/// even though it reads as 0.
		/// </summary>
		private bool m_isHave_Guid;
		private ulong m_Guid;

		public CG_DRAWCARD_ROOM_SWITCH_CAPTAIN(){}

		public static CG_DRAWCARD_ROOM_SWITCH_CAPTAIN Deserialize(Stream stream)
		{
			CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance = new CG_DRAWCARD_ROOM_SWITCH_CAPTAIN();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_DRAWCARD_ROOM_SWITCH_CAPTAIN DeserializeLengthDelimited(Stream stream)
		{
			CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance = new CG_DRAWCARD_ROOM_SWITCH_CAPTAIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}	
		
		public static CG_DRAWCARD_ROOM_SWITCH_CAPTAIN DeserializeLength(Stream stream, int length)
		{
			CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance = new CG_DRAWCARD_ROOM_SWITCH_CAPTAIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static CG_DRAWCARD_ROOM_SWITCH_CAPTAIN Deserialize(byte[] buffer)
        {
			CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance = new CG_DRAWCARD_ROOM_SWITCH_CAPTAIN();
            using (var stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static CG_DRAWCARD_ROOM_SWITCH_CAPTAIN Deserialize(byte[] buffer, CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance)
        {
            using (var stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
		
		
		
		public static CG_DRAWCARD_ROOM_SWITCH_CAPTAIN Deserialize(Stream stream, CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance)
		{
			// End of stream is the normal stop here, so the whole remaining stream is taken as one
			// message; several messages on one stream need the length-delimited forms.
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				
				switch (key)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0); fields absent from the
					// input leave a reused instance's earlier value and flag as they were.
					case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key2 = ProtocolParser.ReadKey((byte)key, stream);
						// Protocol buffers never use field number 0, so one here means the reader
						// has lost its place in the bytes.
						if (key2.Field == 0U)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key2);
					
						continue;
				}
			}
			return instance;
		}
		
		
		public static CG_DRAWCARD_ROOM_SWITCH_CAPTAIN DeserializeLengthDelimited(Stream stream, CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		
		public static CG_DRAWCARD_ROOM_SWITCH_CAPTAIN DeserializeLength(Stream stream, int length, CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance)
		{
			// The limit is an absolute stream position, so the stream must support Position;
			// ending beyond it means a value ran past the declared length.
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
				if (key == -1)
					throw new EndOfStreamException();
				
				switch (key)
				{
					case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(Stream stream, CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance)
		{
			if(instance.has_Guid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.Guid);
			}
		}

        public static byte[] SerializeToBytes(CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance)
        {
            using (var stream = new MemoryStream())
			{
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

		public static void SerializeLengthDelimited(Stream stream, CG_DRAWCARD_ROOM_SWITCH_CAPTAIN instance)
		{
			// Serializing to a buffer first yields the length for the prefix: Guid = 1 gives body
			// 08 01 and output 02 08 01, and with no Guid set the output is the single byte 00.
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_Guid
		{
			get{ return m_isHave_Guid; }
		}
		public ulong Guid
		{
			get{ return m_Guid; }
			set{
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}


	}
	
}
