/*
 * Carries one optional integer, questId, as protobuf field 1 (varint) and converts it to and from
 * byte arrays or streams. Writing goes through the questId setter, which sets the presence flag
 * that Serialize checks. Reading runs a loop that dispatches on each key byte and stores field 1
 * through the same setter, so decoded values also count as present. All other fields are skipped.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	//<summary>
	//远征关卡战斗请求
	//</summary>
	[System.Serializable]
	public class CG_REQ_ENTER_QUEST_BATTLE
	{
	
		public CG_REQ_ENTER_QUEST_BATTLE()
		{
		}
	
		/// <summary>
		/// False until the setter runs, and decoding sets it only when key 8 is found.
		/// </summary>
		private bool m_isHave_questId = false;
		private int m_questId = default(int);
		public bool has_questId
		{
			get { return m_isHave_questId; }
		}
		public int questId
		{
			get { return m_questId; }
			set
			{
				m_questId = value;
				m_isHave_questId = true;
			}
		}
	
		public static CG_REQ_ENTER_QUEST_BATTLE Deserialize(Stream stream)
		{
			CG_REQ_ENTER_QUEST_BATTLE instance = new CG_REQ_ENTER_QUEST_BATTLE();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static CG_REQ_ENTER_QUEST_BATTLE DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_ENTER_QUEST_BATTLE instance = new CG_REQ_ENTER_QUEST_BATTLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		/// <summary>
		/// Starts from a fresh instance, so no earlier values can carry over; the overloads that
		/// take an instance are the ones that fill an existing object.
		/// </summary>
		public static CG_REQ_ENTER_QUEST_BATTLE DeserializeLength(Stream stream, int length)
		{
			CG_REQ_ENTER_QUEST_BATTLE instance = new CG_REQ_ENTER_QUEST_BATTLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static CG_REQ_ENTER_QUEST_BATTLE Deserialize(byte[] buffer)
		{
			CG_REQ_ENTER_QUEST_BATTLE instance = new CG_REQ_ENTER_QUEST_BATTLE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQ_ENTER_QUEST_BATTLE Deserialize(byte[] buffer, CG_REQ_ENTER_QUEST_BATTLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static CG_REQ_ENTER_QUEST_BATTLE Deserialize(Stream stream, CG_REQ_ENTER_QUEST_BATTLE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// A questId of -1 arrives as nine FF bytes followed by 01. ReadUInt64
						// yields 0xFFFFFFFFFFFFFFFF, and the int cast keeps the low 32 bits,
						// giving -1 again.
						instance.questId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
	
		public static CG_REQ_ENTER_QUEST_BATTLE DeserializeLengthDelimited(Stream stream, CG_REQ_ENTER_QUEST_BATTLE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// limit is a long, so adding Position to any 32-bit length cannot overflow.
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.questId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A prefix of 2 followed by 08 07 stops with Position exactly at limit and questId 7.
			// A prefix of 1 before the same bytes lets ReadUInt64 consume the 07 beyond the limit,
			// so this check throws.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
	
		public static CG_REQ_ENTER_QUEST_BATTLE DeserializeLength(Stream stream, int length, CG_REQ_ENTER_QUEST_BATTLE instance)
		{
			// With a negative length, limit falls behind Position, so the loop is skipped and the
			// check after it throws.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.questId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_REQ_ENTER_QUEST_BATTLE instance)
		{
			if(instance.has_questId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.questId);
			}
		}
		
		public static byte[] SerializeToBytes(CG_REQ_ENTER_QUEST_BATTLE instance)
		{
			// ToArray copies out only the bytes written, so an instance with no questId set yields
			// an empty array.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_ENTER_QUEST_BATTLE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
