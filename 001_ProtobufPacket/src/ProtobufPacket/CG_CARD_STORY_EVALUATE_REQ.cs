/*
 * Reads and writes a request message carrying one optional integer, cardId, in protocol buffers
 * wire format. All deserialize overloads end in one of three loops that differ only in where they
 * stop: at end of stream, at a length prefix read from the stream, or at a length the caller
 * gives. Each loop stores cardId for key byte 8 and skips any other field. Serialize writes cardId
 * only after its setter has run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_CARD_STORY_EVALUATE_REQ
	{
		/// <summary>
		/// Set only by the cardId setter, so Serialize can tell an assigned 0 from a field that was
		/// never set.
		/// </summary>
		private bool m_isHave_cardId;
		private int m_cardId;
		
		public CG_CARD_STORY_EVALUATE_REQ() {}
		
		#region Serialize
		public static CG_CARD_STORY_EVALUATE_REQ Deserialize(global::System.IO.Stream stream)
		{
			CG_CARD_STORY_EVALUATE_REQ instance = new CG_CARD_STORY_EVALUATE_REQ();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_CARD_STORY_EVALUATE_REQ DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_CARD_STORY_EVALUATE_REQ instance = new CG_CARD_STORY_EVALUATE_REQ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CARD_STORY_EVALUATE_REQ DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_CARD_STORY_EVALUATE_REQ instance = new CG_CARD_STORY_EVALUATE_REQ();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_CARD_STORY_EVALUATE_REQ Deserialize(byte[] buffer)
		{
			CG_CARD_STORY_EVALUATE_REQ instance = new CG_CARD_STORY_EVALUATE_REQ();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance; a field absent from the buffer keeps its current value.
		/// </summary>
		public static CG_CARD_STORY_EVALUATE_REQ Deserialize(byte[] buffer, CG_CARD_STORY_EVALUATE_REQ instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
    		
		/// <summary>
		/// Reads until ReadByte returns -1, so the message must fill the rest of the stream; an
		/// empty stream yields an instance with has_cardId false.
		/// </summary>
		public static CG_CARD_STORY_EVALUATE_REQ Deserialize(global::System.IO.Stream stream, CG_CARD_STORY_EVALUATE_REQ instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 8 is field 1 with wire type 0 (varint): (1 << 3) | 0. The varint is read
					// as 64 bits and cast to int, so -1, written as 0xFFFFFFFFFFFFFFFF in ten
					// bytes, comes back as -1.
					case 8:
						instance.cardId = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				// Any other byte may begin a multi-byte key, so it goes back to ReadKey with the
				// stream; field 0 is invalid in protocol buffers, and other unknown fields are
				// skipped by wire type.
				pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				pb::ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;		
		}

	
		public static CG_CARD_STORY_EVALUATE_REQ DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_STORY_EVALUATE_REQ instance)
		{
			// limit becomes an absolute position, so the stream must support Position; a prefix of
			// 2 read when Position is 10 gives limit 12.
			long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				// Landing exactly on limit ends the message; a field that ran past it means prefix
				// and body disagree, which throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// Running out of bytes before limit is an error here, unlike the unbounded
				// Deserialize.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.cardId = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				pb::ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;		
		}

		public static CG_CARD_STORY_EVALUATE_REQ DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_STORY_EVALUATE_REQ instance)
		{
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.cardId = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				pb::ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;		
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_CARD_STORY_EVALUATE_REQ instance)
		{
			if(instance.has_cardId)
			{
				stream.WriteByte(8);
				pb::ProtocolParser.WriteUInt64(stream, ((ulong)instance.cardId));
			}
		}
		

		
		public static byte[] SerializeToBytes(CG_CARD_STORY_EVALUATE_REQ instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built first because its varint length must come before it; cardId 5 gives
		/// body 08 05, written as 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_STORY_EVALUATE_REQ instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		
		
		
		#region Properties 
		public bool has_cardId
		{
			get { return m_isHave_cardId; }
		}
		/// <summary>
		/// Any value, 0 included, marks the field present; nothing resets has_cardId to false.
		/// </summary>
		public int cardId
		{
			get { return m_cardId; }
			set 
			{
				m_cardId = value;
				m_isHave_cardId = true;
			}
		}
		#endregion
    }
}
#endregion

#pragma warning restore 1591, 0612, 3021
