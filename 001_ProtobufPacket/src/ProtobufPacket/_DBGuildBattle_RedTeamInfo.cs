/*
 * Reads and writes a three-field protocol buffer message whose key, posIndex and teamIndex are
 * signed 32-bit ints at fields 1, 2 and 3, all varint encoded. A parent message parses each
 * element through DeserializeLengthDelimited. That method reads a varint length and then consumes
 * only that many bytes, leaving the shared stream just after the element. Each field has its own
 * presence flag set by its setter, and Serialize writes the flagged fields in field order.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
 {
	[Serializable]
	public class _DBGuildBattle_RedTeamInfo
	{
		/// <summary>
		/// Each m_isHave_ flag records whether its setter has run; Serialize checks only these
		/// flags, so a field left at its default 0 without being set is omitted.
		/// </summary>
		private bool m_isHave_key;
		private int m_key;
		private bool m_isHave_posIndex;
		private int m_posIndex;
		private bool m_isHave_teamIndex;
		private int m_teamIndex;

		public _DBGuildBattle_RedTeamInfo(){}

		public static _DBGuildBattle_RedTeamInfo Deserialize(Stream stream)
		{
			_DBGuildBattle_RedTeamInfo instance = new _DBGuildBattle_RedTeamInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _DBGuildBattle_RedTeamInfo DeserializeLengthDelimited(Stream stream)
		{
			_DBGuildBattle_RedTeamInfo instance = new _DBGuildBattle_RedTeamInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}	
		
		public static _DBGuildBattle_RedTeamInfo DeserializeLength(Stream stream, int length)
		{
			_DBGuildBattle_RedTeamInfo instance = new _DBGuildBattle_RedTeamInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static _DBGuildBattle_RedTeamInfo Deserialize(byte[] buffer)
        {
			_DBGuildBattle_RedTeamInfo instance = new _DBGuildBattle_RedTeamInfo();
            using (var stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static _DBGuildBattle_RedTeamInfo Deserialize(byte[] buffer, _DBGuildBattle_RedTeamInfo instance)
        {
            using (var stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
		
		
		
		public static _DBGuildBattle_RedTeamInfo Deserialize(Stream stream, _DBGuildBattle_RedTeamInfo instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				
				switch (key)
				{
					// Single-byte keys are the field number shifted left three bits plus wire type
					// 0, so 8, 16 and 24 are fields 1, 2 and 3. Any other key goes to ReadKey,
					// which continues from the byte already consumed. That includes the multi-byte
					// keys of fields above 15.
					case 8:
						// Truncating the 64-bit varint to int restores negative values that
						// Serialize wrote sign-extended.
						instance.key = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.posIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.teamIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key2 = ProtocolParser.ReadKey((byte)key, stream);
						if (key2.Field == 0U)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

						// Unrecognised fields are skipped according to their wire type instead of
						// rejected, so input with extra fields still parses.
						ProtocolParser.SkipKey(stream, key2);
					
						continue;
				}
			}
			return instance;
		}
		
		
		public static _DBGuildBattle_RedTeamInfo DeserializeLengthDelimited(Stream stream, _DBGuildBattle_RedTeamInfo instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		
		public static _DBGuildBattle_RedTeamInfo DeserializeLength(Stream stream, int length, _DBGuildBattle_RedTeamInfo instance)
		{
			// The limit is relative to the current Position, so the caller must have already
			// consumed any length prefix, as DeserializeLengthDelimited does.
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
						instance.key = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.posIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.teamIndex = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(Stream stream, _DBGuildBattle_RedTeamInfo instance)
		{
			// Fields go out in number order: key 5, posIndex 2 and teamIndex unset produce 08 05
			// 10 02.
			if(instance.has_key)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.key);
			}
			if(instance.has_posIndex)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.posIndex);
			}
			if(instance.has_teamIndex)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.teamIndex);
			}
		}

        public static byte[] SerializeToBytes(_DBGuildBattle_RedTeamInfo instance)
        {
            using (var stream = new MemoryStream())
			{
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

		public static void SerializeLengthDelimited(Stream stream, _DBGuildBattle_RedTeamInfo instance)
		{
			// The message is buffered to measure it, then written as a varint length followed by
			// the body, the layout DeserializeLengthDelimited expects.
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_key
		{
			get{ return m_isHave_key; }
		}
		public int key
		{
			get{ return m_key; }
			set{
				m_key = value;
				m_isHave_key = true;
			}
		}
		public bool has_posIndex
		{
			get{ return m_isHave_posIndex; }
		}
		public int posIndex
		{
			get{ return m_posIndex; }
			set{
				m_posIndex = value;
				m_isHave_posIndex = true;
			}
		}
		public bool has_teamIndex
		{
			get{ return m_isHave_teamIndex; }
		}
		public int teamIndex
		{
			get{ return m_teamIndex; }
			set{
				m_teamIndex = value;
				m_isHave_teamIndex = true;
			}
		}


	}
	
}
