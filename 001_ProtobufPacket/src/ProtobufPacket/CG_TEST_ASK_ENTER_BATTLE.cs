/*
 * Holds a three-field message and converts it to and from the protocol buffers wire format using
 * the SilentOrbit ProtocolParser helpers. Each property setter also raises a has_ flag, and
 * Serialize writes only flagged fields, so an unset field is left out of the output rather than
 * sent as its default. The byte-array overloads and the overloads that take no instance create a
 * MemoryStream or a new instance and forward to one of three stream readers. Those readers differ
 * only in where they stop: at end of stream, at a varint length prefix, or at a length the caller
 * gives.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_TEST_ASK_ENTER_BATTLE
	{
		public CG_TEST_ASK_ENTER_BATTLE()
		{
		}
		
		#region battleId
		/// <summary>
		/// Stays false until the setter runs, even when the value assigned is 0, and Serialize
		/// checks this flag rather than the value.
		/// </summary>
		private bool m_isHave_battleId = false;
		private int m_battleId;
		public bool has_battleId
		{
			get{return m_isHave_battleId;}
		}
        public int battleId
		{
			get{return m_battleId;}
			set
			{
				m_battleId = value;
				m_isHave_battleId = true;
			}
		}
		#endregion
		#region isAtServer
		private bool m_isHave_isAtServer = false;
		private bool m_isAtServer;
		public bool has_isAtServer
		{
			get{return m_isHave_isAtServer;}
		}
        public bool isAtServer
		{
			get{return m_isAtServer;}
			set
			{
				m_isAtServer = value;
				m_isHave_isAtServer = true;
			}
		}
		#endregion
		#region isStory
		private bool m_isHave_isStory = false;
		private bool m_isStory;
		public bool has_isStory
		{
			get{return m_isHave_isStory;}
		}
        public bool isStory
		{
			get{return m_isStory;}
			set
			{
				m_isStory = value;
				m_isHave_isStory = true;
			}
		}
		#endregion
		public static CG_TEST_ASK_ENTER_BATTLE Deserialize(Stream stream)
		{
			CG_TEST_ASK_ENTER_BATTLE instance = new CG_TEST_ASK_ENTER_BATTLE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_TEST_ASK_ENTER_BATTLE DeserializeLengthDelimited(Stream stream)
		{
			CG_TEST_ASK_ENTER_BATTLE instance = new CG_TEST_ASK_ENTER_BATTLE();
			CG_TEST_ASK_ENTER_BATTLE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_TEST_ASK_ENTER_BATTLE DeserializeLength(Stream stream, int length)
		{
			CG_TEST_ASK_ENTER_BATTLE instance = new CG_TEST_ASK_ENTER_BATTLE();
			CG_TEST_ASK_ENTER_BATTLE.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_TEST_ASK_ENTER_BATTLE Deserialize(byte[] buffer)
		{
			CG_TEST_ASK_ENTER_BATTLE instance = new CG_TEST_ASK_ENTER_BATTLE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_TEST_ASK_ENTER_BATTLE Deserialize(byte[] buffer, CG_TEST_ASK_ENTER_BATTLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold this message and nothing after
		/// it. Fields that are not in the data keep their earlier values on instance, and a
		/// repeated field is overwritten, so its last occurrence wins.
		/// </summary>
		public static CG_TEST_ASK_ENTER_BATTLE Deserialize(Stream stream, CG_TEST_ASK_ENTER_BATTLE instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					// A key byte is (field number << 3) | wire type, so 8, 16 and 24 are fields 1,
					// 2 and 3 as varints; battleId 5, for example, arrives as bytes 08 05.
					case 8:
						instance.battleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAtServer = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.isStory = ProtocolParser.ReadBool(stream);
						continue;
					default:
						// Any other byte is taken as the start of a key that ReadKey may extend,
						// and an unknown field is skipped by its wire type. Field number 0 is
						// never valid, so it points to a misaligned or corrupt stream.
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

		public static CG_TEST_ASK_ENTER_BATTLE DeserializeLengthDelimited(Stream stream, CG_TEST_ASK_ENTER_BATTLE instance)
		{
			// The prefix counts the bytes after itself, so adding Position once it has been read
			// gives the absolute end offset; the stream must support Position.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.battleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAtServer = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.isStory = ProtocolParser.ReadBool(stream);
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

			// A value that runs across the limit leaves Position past it, and this check reports
			// that case.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_TEST_ASK_ENTER_BATTLE DeserializeLength(Stream stream, int length, CG_TEST_ASK_ENTER_BATTLE instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.battleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAtServer = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.isStory = ProtocolParser.ReadBool(stream);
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

			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
        public static void Serialize(Stream stream, CG_TEST_ASK_ENTER_BATTLE instance)
		{
			// An instance with no properties set serializes to zero bytes.
			if (instance.has_battleId) {
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.battleId);
			}
			if (instance.has_isAtServer) {
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.isAtServer);
			}
			if (instance.has_isStory) {
				stream.WriteByte(24);
				ProtocolParser.WriteBool(stream, instance.isStory);
			}
		}

		public static byte[] SerializeToBytes(CG_TEST_ASK_ENTER_BATTLE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
	    public static void SerializeLengthDelimited(Stream stream, CG_TEST_ASK_ENTER_BATTLE instance)
		{
			// The body is built first because its byte count must be written as the varint prefix
			// ahead of it, which is the layout DeserializeLengthDelimited reads.
			byte[] data = CG_TEST_ASK_ENTER_BATTLE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
