/*
 * Reads and writes a protocol-buffer message with one int field, QuestID, stored as field 1 with
 * the varint wire type. Each Deserialize overload fills a new or given instance, and the
 * byte-array forms wrap a MemoryStream around the buffer. The three stream loops differ only in
 * where they stop: at the end of the stream, at a varint length prefix, or at a length the caller
 * gives. Serialize writes the tag and the value, and SerializeLengthDelimited puts the body's byte
 * count in front of it.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Setting QuestID through its property also sets has_QuestID, so a decode that meets field 1
	/// leaves the flag true, and a decode that does not leaves both at their defaults.
	/// </summary>
	[System.Serializable]
	public class CG_TRAINING_QUEST_GET_AWARD
	{
	
	
		public CG_TRAINING_QUEST_GET_AWARD()
		{
		}
	
		
		public static CG_TRAINING_QUEST_GET_AWARD Deserialize(Stream stream)
		{
			CG_TRAINING_QUEST_GET_AWARD instance = new CG_TRAINING_QUEST_GET_AWARD();
			Deserialize(stream, instance);
			 
			return instance;
		}
		
		public static CG_TRAINING_QUEST_GET_AWARD DeserializeLengthDelimited(Stream stream)
		{
			CG_TRAINING_QUEST_GET_AWARD instance = new CG_TRAINING_QUEST_GET_AWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_TRAINING_QUEST_GET_AWARD DeserializeLength(Stream stream, int length)
		{
			CG_TRAINING_QUEST_GET_AWARD instance = new CG_TRAINING_QUEST_GET_AWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static CG_TRAINING_QUEST_GET_AWARD Deserialize(byte[] buffer)
		{
			CG_TRAINING_QUEST_GET_AWARD instance = new CG_TRAINING_QUEST_GET_AWARD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_TRAINING_QUEST_GET_AWARD Deserialize(byte[] buffer, CG_TRAINING_QUEST_GET_AWARD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the rest of the stream is taken as this message.
		/// </summary>
		public static CG_TRAINING_QUEST_GET_AWARD Deserialize(Stream stream, CG_TRAINING_QUEST_GET_AWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				// Key byte 8 is field 1 with wire type 0, since a key is field << 3 | wire type.
				// Any other key is parsed in full and its value skipped. Field 0 is rejected
				// because no valid key uses it.
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						// The value is read as 64 bits and cut to int, so a negative QuestID that
						// was written sign-extended comes back unchanged.
						instance.QuestID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static CG_TRAINING_QUEST_GET_AWARD DeserializeLengthDelimited(Stream stream, CG_TRAINING_QUEST_GET_AWARD instance)
		{
			// Adding the position after the prefix gives the absolute end offset, so the stream
			// must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.QuestID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			// A value that runs across the limit leaves Position beyond it, and that case throws
			// here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_TRAINING_QUEST_GET_AWARD DeserializeLength(Stream stream, int length, CG_TRAINING_QUEST_GET_AWARD instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.QuestID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
	
		/// <summary>
		/// The field is written without checking has_QuestID, so a new instance still encodes as
		/// 0x08 0x00. QuestID 300 encodes as 0x08 0xAC 0x02.
		/// </summary>
		public static void Serialize(Stream stream, CG_TRAINING_QUEST_GET_AWARD instance)
		{
			stream.WriteByte(0x8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.QuestID);
		}
		
		public static byte[] SerializeToBytes(CG_TRAINING_QUEST_GET_AWARD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built first because its length must be written ahead of it. For QuestID 300
		/// this writes 0x03 and then the three body bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_TRAINING_QUEST_GET_AWARD instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
		
		private bool m_isHave_QuestID;
		private  int m_QuestID;
		
		public bool has_QuestID
		{
			get { return m_isHave_QuestID; }
		}
		
		public  int QuestID
		{
			get { return m_QuestID; }
			set 
			{ 
				m_QuestID = value;
				m_isHave_QuestID = true;
			}
		}
	}
	
}
