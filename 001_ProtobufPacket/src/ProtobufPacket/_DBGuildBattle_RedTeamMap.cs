/*
 * Reads and writes a protocol buffer message with an int curIndex at field 1 and a repeated list
 * of _DBGuildBattle_RedTeamInfo entries at field 2. Each entry travels as a length-delimited
 * sub-message. Parsing hands the stream to _DBGuildBattle_RedTeamInfo.DeserializeLengthDelimited
 * for each entry and appends the result. Serialize writes each entry into a scratch MemoryStream
 * to learn its length before emitting it. Every parse path resets curIndex to 0 and makes sure the
 * list exists before reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
 {
    // 红帮小队位置信息
    
	[Serializable]
	public class _DBGuildBattle_RedTeamMap
	{
		private bool m_isHave_curIndex;
		private int m_curIndex;
		private bool m_isHave_teamInfo;
		/// <summary>
		/// The initializer creates the list without the setter, so has_teamInfo starts false
		/// although the list is non-null; Serialize tests the list for null, not the flag.
		/// </summary>
		private List<_DBGuildBattle_RedTeamInfo> m_teamInfo = new List<_DBGuildBattle_RedTeamInfo>();

		public _DBGuildBattle_RedTeamMap(){}

		public static _DBGuildBattle_RedTeamMap Deserialize(Stream stream)
		{
			_DBGuildBattle_RedTeamMap instance = new _DBGuildBattle_RedTeamMap();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _DBGuildBattle_RedTeamMap DeserializeLengthDelimited(Stream stream)
		{
			_DBGuildBattle_RedTeamMap instance = new _DBGuildBattle_RedTeamMap();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}	
		
		public static _DBGuildBattle_RedTeamMap DeserializeLength(Stream stream, int length)
		{
			_DBGuildBattle_RedTeamMap instance = new _DBGuildBattle_RedTeamMap();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static _DBGuildBattle_RedTeamMap Deserialize(byte[] buffer)
        {
			_DBGuildBattle_RedTeamMap instance = new _DBGuildBattle_RedTeamMap();
            using (var stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static _DBGuildBattle_RedTeamMap Deserialize(byte[] buffer, _DBGuildBattle_RedTeamMap instance)
        {
            using (var stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
		
		
		
		public static _DBGuildBattle_RedTeamMap Deserialize(Stream stream, _DBGuildBattle_RedTeamMap instance)
		{
			// The reset goes through the setter, so has_curIndex is true after any parse and
			// Serialize will write field 1 even if the input lacked it. The list is not cleared,
			// so parsing into a reused instance appends to its entries.
			instance.curIndex = 0;
			if(instance.teamInfo == null)
				instance.teamInfo = new List<_DBGuildBattle_RedTeamInfo>();
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				
				switch (key)
				{
					case 8:
						instance.curIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 18 is field 2 with wire type 2 (2 << 3 | 2), a length-delimited entry;
					// each occurrence appends one element, keeping wire order.
					case 18:
						instance.teamInfo.Add(_DBGuildBattle_RedTeamInfo.DeserializeLengthDelimited(stream));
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
		
		
		public static _DBGuildBattle_RedTeamMap DeserializeLengthDelimited(Stream stream, _DBGuildBattle_RedTeamMap instance)
		{
			// DeserializeLength, called below after the length prefix is read, repeats this reset
			// and list check.
			instance.curIndex = 0;
			if(instance.teamInfo == null)
				instance.teamInfo = new List<_DBGuildBattle_RedTeamInfo>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		
		public static _DBGuildBattle_RedTeamMap DeserializeLength(Stream stream, int length, _DBGuildBattle_RedTeamMap instance)
		{
			instance.curIndex = 0;
			if(instance.teamInfo == null)
				instance.teamInfo = new List<_DBGuildBattle_RedTeamInfo>();
			// Each nested entry advances Position past its own prefix and body, so this outer
			// limit still bounds the whole message.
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
						instance.curIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.teamInfo.Add(_DBGuildBattle_RedTeamInfo.DeserializeLengthDelimited(stream));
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
		
		public static void Serialize(Stream stream, _DBGuildBattle_RedTeamMap instance)
		{
			if(instance.has_curIndex)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.curIndex);
			}
			// The setter accepts null; in that case no entries are written, the same output as an
			// empty list.
			if(instance.teamInfo != null)
			{
				foreach(_DBGuildBattle_RedTeamInfo item in instance.teamInfo)
				{
					stream.WriteByte(18);
					using (var ms = new MemoryStream())
					{
						_DBGuildBattle_RedTeamInfo.Serialize(ms, item);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the scratch stream's backing array, which may be
						// longer than its contents, so only the first length bytes are copied. One
						// entry with key 1 gives inner bytes 08 01 and output 12 02 08 01.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}

        public static byte[] SerializeToBytes(_DBGuildBattle_RedTeamMap instance)
        {
            using (var stream = new MemoryStream())
			{
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

		public static void SerializeLengthDelimited(Stream stream, _DBGuildBattle_RedTeamMap instance)
		{
			// The outer message is buffered to measure its total length, nested entry prefixes
			// included, before the prefix is written.
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_curIndex
		{
			get{ return m_isHave_curIndex; }
		}
		public int curIndex
		{
			get{ return m_curIndex; }
			set{
				m_curIndex = value;
				m_isHave_curIndex = true;
			}
		}
		/// <summary>
		/// Reports only whether the teamInfo setter has run, including the assignment the parse
		/// methods make when the list was null; it says nothing about whether the list has entries.
		/// </summary>
		public bool has_teamInfo
		{
			get{ return m_isHave_teamInfo; }
		}
		public List<_DBGuildBattle_RedTeamInfo> teamInfo
		{
			get{ return m_teamInfo; }
			set{
				m_teamInfo = value;
				m_isHave_teamInfo = true;
			}
		}


	}
	
}
