/*
 * Three message classes are turned into and read back from the Protocol Buffers wire format with
 * the SilentOrbit ProtocolBuffers parser. One holds a single string, one holds two ints and a
 * string, and one holds a ulong, a string, a bool and seven ints. Each field has a presence flag
 * that only its setter raises, and the static Serialize writes an int, ulong or bool field only
 * when that flag is set, and a string only when it is non-null. Every decoding overload ends in
 * one of two loops per class: Deserialize(stream, instance) reads until the stream ends, while
 * DeserializeLength stops at an exact byte limit. DeserializeLengthDelimited reads a varint length
 * and then calls DeserializeLength, and SerializeLengthDelimited does the reverse by building the
 * body through SerializeToBytes so its length can be written first.
 */
namespace ProtobufPacket
{
		//自增引导被踢了
	[System.Serializable]
	public class GC_GROWTH_GUARD_KICK
	{
		
		
		//默认构造函数
		public GC_GROWTH_GUARD_KICK(){}
		
		
		/// <summary>
		/// Only the message setter raises this flag and nothing clears it, so once any value is
		/// assigned, even null, has_message stays true for the life of the instance.
		/// </summary>
		private bool m_isHave_message ;
		
		private string m_message ;
		public bool has_message
		{
			get { return m_isHave_message; }
		}
		
		public string message
		{
			// The setter is the only place the presence flag becomes true, and the decoders also
			// assign through it.
			set { m_message=value ; m_isHave_message = true;}
			get { return m_message; }
		}
		
		
		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold this one message and
		/// nothing after it. A message followed by other data in the same stream needs
		/// DeserializeLength or DeserializeLengthDelimited instead.
		/// </summary>
		public static GC_GROWTH_GUARD_KICK Deserialize(System.IO.Stream stream)
		{
			GC_GROWTH_GUARD_KICK instance = new GC_GROWTH_GUARD_KICK();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a varint length prefix and then exactly that many bytes, leaving the stream
		/// positioned at whatever follows the message.
		/// </summary>
		public static GC_GROWTH_GUARD_KICK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_GROWTH_GUARD_KICK instance = new GC_GROWTH_GUARD_KICK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_GROWTH_GUARD_KICK DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_GROWTH_GUARD_KICK instance = new GC_GROWTH_GUARD_KICK();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The whole array is decoded as one message, and an empty array yields an instance with
		/// has_message false.
		/// </summary>
		public static GC_GROWTH_GUARD_KICK Deserialize(byte[] buffer)
		{
			GC_GROWTH_GUARD_KICK instance = new GC_GROWTH_GUARD_KICK();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-supplied instance, so fields absent from the buffer keep the values and
		/// presence flags the instance already had. Reusing an instance therefore merges the new
		/// data over the old.
		/// </summary>
		public static GC_GROWTH_GUARD_KICK Deserialize(byte[] buffer, GC_GROWTH_GUARD_KICK instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Each loop step reads one byte as the field key. For field numbers 1 to 15, the protobuf
		/// key (field number shifted left by three, ORed with the wire type) fits in that single
		/// byte. Key 10 is field 1 with wire type 2, the length-delimited type: 1&lt;&lt;3 | 2.
		/// </summary>
		public static GC_GROWTH_GUARD_KICK Deserialize(System.IO.Stream stream, GC_GROWTH_GUARD_KICK instance)
		{
			while (true)
			{
				// A -1 from ReadByte here falls between fields, so it is the normal end of the
				// message, not an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						
						// A repeated key simply overwrites the earlier value, so the last
						// occurrence in the stream wins.
						instance.message = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						// Any other byte goes back to ReadKey as the first byte of a possibly
						// multi-byte varint key. This lets the loop skip fields the class does not
						// decode, including those numbered above 15.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is never valid in protobuf, so a zero here means the
						// stream is misaligned or corrupt, and decoding stops with an exception
						// instead of skipping bytes.
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						// SkipKey moves past the value according to the key's wire type, keeping
						// the stream aligned on the next key.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}
		
		public static GC_GROWTH_GUARD_KICK DeserializeLengthDelimited(System.IO.Stream stream, GC_GROWTH_GUARD_KICK instance)
		{
			// The varint prefix is read as a uint32 and narrowed to int before the limit is
			// computed.
			long len = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		public static GC_GROWTH_GUARD_KICK DeserializeLength(System.IO.Stream stream, int length, GC_GROWTH_GUARD_KICK instance)
		{
			// The stream must support Position. The limit is absolute: a 5-byte body starting at
			// position 3 stops decoding once Position reaches 8.
			long limit = stream.Position + length;
			while (true)
			{
				// The check runs before each key, so a length of zero returns at once with nothing
				// read. A Position past the limit means the last field's value ran over the
				// declared length, and that is thrown rather than accepted.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}

				// Unlike the unbounded loop, reaching the end of the stream here is an error,
				// because the declared length promised more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						
						instance.message = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}
		
		
		/// <summary>
		/// Writes only the body, with no length prefix. For example, message "hi" gives 10, 2, 104,
		/// 105: the key, the UTF-8 byte count and the two characters.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_GROWTH_GUARD_KICK instance)
		{
	
			// The null test, not has_message, decides whether the field is written. An empty
			// string is still written as key 10 with length 0, while null is left out.
			if(instance.message != null)
			{	
				stream.WriteByte(10);
				// The string is encoded as UTF-8 and WriteBytes puts its byte count ahead of the
				// bytes, so characters needing several UTF-8 bytes count by bytes, not by chars.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.message));
			}
			
		}
		
		public static byte[] SerializeToBytes(GC_GROWTH_GUARD_KICK instance)
		{
			// ToArray copies the contents out before the MemoryStream is disposed, so the returned
			// array stays usable.
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GROWTH_GUARD_KICK instance)
		{
			// The body is built in full first because its byte length has to be written before it.
			// Continuing the example, "hi" becomes 4, 10, 2, 104, 105.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}

}
namespace ProtobufPacket
{
		//竞技场战斗数据
	[System.Serializable]
	public class _ArenaRobotData
	{
		
		
		//默认构造函数
		public _ArenaRobotData(){}
		
		
		/// <summary>
		/// Serialize tests these flags rather than the values, so a RobotId or RobotScore of 0 that
		/// was set is still written, and an unset one is left out.
		/// </summary>
		private bool m_isHave_RobotId ;
		
		private int m_RobotId ;
		//[无特殊意义]假机器人ID
		public bool has_RobotId
		{
			get { return m_isHave_RobotId; }
		}
		
		//[无特殊意义]假机器人ID
		public int RobotId
		{
			set { m_RobotId=value ; m_isHave_RobotId = true;}
			get { return m_RobotId; }
		}
		
		
		private bool m_isHave_RobotScore ;
		
		private int m_RobotScore ;
		//[无特殊意义]假机器人评分
		public bool has_RobotScore
		{
			get { return m_isHave_RobotScore; }
		}
		
		//[无特殊意义]假机器人评分
		public int RobotScore
		{
			set { m_RobotScore=value ; m_isHave_RobotScore = true;}
			get { return m_RobotScore; }
		}
		
		
		private bool m_isHave_RobotName ;
		
		private string m_RobotName ;
		//[无特殊意义]假机器人名字
		public bool has_RobotName
		{
			get { return m_isHave_RobotName; }
		}
		
		//[无特殊意义]假机器人名字
		public string RobotName
		{
			set { m_RobotName=value ; m_isHave_RobotName = true;}
			get { return m_RobotName; }
		}
		
		
		
		/// <summary>
		/// Uses the same decoding scheme as the class above: keys 8 and 16 are varint fields 1 and
		/// 2, and key 26 is length-delimited field 3.
		/// </summary>
		public static _ArenaRobotData Deserialize(System.IO.Stream stream)
		{
			_ArenaRobotData instance = new _ArenaRobotData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _ArenaRobotData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_ArenaRobotData instance = new _ArenaRobotData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _ArenaRobotData DeserializeLength(System.IO.Stream stream, int length)
		{
			_ArenaRobotData instance = new _ArenaRobotData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _ArenaRobotData Deserialize(byte[] buffer)
		{
			_ArenaRobotData instance = new _ArenaRobotData();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _ArenaRobotData Deserialize(byte[] buffer, _ArenaRobotData instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _ArenaRobotData Deserialize(System.IO.Stream stream, _ArenaRobotData instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						
						// The varint is read as 64 bits and cast to int, keeping the low 32 bits.
						// A negative int that was written sign-extended, such as -5 sent as
						// 0xFFFFFFFFFFFFFFFB, comes back as -5.
						instance.RobotId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						
						instance.RobotScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 26:
						
						instance.RobotName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}
		
		public static _ArenaRobotData DeserializeLengthDelimited(System.IO.Stream stream, _ArenaRobotData instance)
		{
			long len = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		public static _ArenaRobotData DeserializeLength(System.IO.Stream stream, int length, _ArenaRobotData instance)
		{
			// Same bounded loop as the class above, so decoding ends exactly at Position plus
			// length and leaves the stream just past this message.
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

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.RobotId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						
						instance.RobotScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 26:
						
						instance.RobotName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}
		
		
		public static void Serialize(System.IO.Stream stream, _ArenaRobotData instance)
		{
			
			// Fields are written in ascending field number. Each int is widened to ulong before
			// varint encoding, so a negative value sign-extends and takes ten bytes, while 0 to
			// 127 take one.
			if(instance.has_RobotId)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RobotId);
			}
			
			if(instance.has_RobotScore)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RobotScore);
			}
			
			// RobotName is written whenever it is non-null, whatever has_RobotName says.
			if(instance.RobotName != null)
			{	
				stream.WriteByte(26);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.RobotName));
			}
			
		}
		
		public static byte[] SerializeToBytes(_ArenaRobotData instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Example: RobotId 1 and RobotScore 300 with no name give the body 8, 1, 16, 172, 2, since
		/// 300 splits into the 7-bit groups 44 (with its continuation bit, 172) and 2. This method
		/// puts 5 in front of it.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, _ArenaRobotData instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}

}
namespace ProtobufPacket
{
		////多人守卫
	[System.Serializable]
	public class _DefenderRoomMember
	{
		
		
		//默认构造函数
		public _DefenderRoomMember(){}
		
		
		/// <summary>
		/// Guid is the only ulong field, and it is read and written without a cast, so its full
		/// 64-bit range round-trips.
		/// </summary>
		private bool m_isHave_Guid ;
		
		private ulong m_Guid ;
		public bool has_Guid
		{
			get { return m_isHave_Guid; }
		}
		
		public ulong Guid
		{
			set { m_Guid=value ; m_isHave_Guid = true;}
			get { return m_Guid; }
		}
		
		
		private bool m_isHave_Name ;
		
		private string m_Name ;
		public bool has_Name
		{
			get { return m_isHave_Name; }
		}
		
		public string Name
		{
			set { m_Name=value ; m_isHave_Name = true;}
			get { return m_Name; }
		}
		
		
		private bool m_isHave_IsInBattle ;
		
		private bool m_IsInBattle ;
		public bool has_IsInBattle
		{
			get { return m_isHave_IsInBattle; }
		}
		
		public bool IsInBattle
		{
			set { m_IsInBattle=value ; m_isHave_IsInBattle = true;}
			get { return m_IsInBattle; }
		}
		
		
		/// <summary>
		/// Each int field from here on follows the same pattern: a flag raised by the setter, and a
		/// varint key equal to the field number times eight, from 32 for field 4 up to 80 for field
		/// 10.
		/// </summary>
		private bool m_isHave_DizzyTime ;
		
		private int m_DizzyTime ;
		//[无特殊意义]攻城临时数据 - 被围攻的眩晕时间
		public bool has_DizzyTime
		{
			get { return m_isHave_DizzyTime; }
		}
		
		//[无特殊意义]攻城临时数据 - 被围攻的眩晕时间
		public int DizzyTime
		{
			set { m_DizzyTime=value ; m_isHave_DizzyTime = true;}
			get { return m_DizzyTime; }
		}
		
		
		private bool m_isHave_CollectBirth ;
		
		private int m_CollectBirth ;
		//[无特殊意义]攻城临时数据 - 刷新出采集怪的时间
		public bool has_CollectBirth
		{
			get { return m_isHave_CollectBirth; }
		}
		
		//[无特殊意义]攻城临时数据 - 刷新出采集怪的时间
		public int CollectBirth
		{
			set { m_CollectBirth=value ; m_isHave_CollectBirth = true;}
			get { return m_CollectBirth; }
		}
		
		
		private bool m_isHave_CollectStartTime ;
		
		private int m_CollectStartTime ;
		//[无特殊意义]6.16 攻城临时数据 - 开始采集的时间
		public bool has_CollectStartTime
		{
			get { return m_isHave_CollectStartTime; }
		}
		
		//[无特殊意义]6.16 攻城临时数据 - 开始采集的时间
		public int CollectStartTime
		{
			set { m_CollectStartTime=value ; m_isHave_CollectStartTime = true;}
			get { return m_CollectStartTime; }
		}
		
		
		private bool m_isHave_LastBossTime ;
		
		private int m_LastBossTime ;
		//[无特殊意义]7.3 攻城临时数据 - 上一次打 boss 的时间
		public bool has_LastBossTime
		{
			get { return m_isHave_LastBossTime; }
		}
		
		//[无特殊意义]7.3 攻城临时数据 - 上一次打 boss 的时间
		public int LastBossTime
		{
			set { m_LastBossTime=value ; m_isHave_LastBossTime = true;}
			get { return m_LastBossTime; }
		}
		
		
		private bool m_isHave_Score ;
		
		private int m_Score ;
		//[无特殊意义]7.3 攻城临时数据 - 该玩家本轮攻城的积分
		public bool has_Score
		{
			get { return m_isHave_Score; }
		}
		
		//[无特殊意义]7.3 攻城临时数据 - 该玩家本轮攻城的积分
		public int Score
		{
			set { m_Score=value ; m_isHave_Score = true;}
			get { return m_Score; }
		}
		
		
		private bool m_isHave_BattleLogoutTime ;
		
		private int m_BattleLogoutTime ;
		//[无特殊意义]8.2 攻城临时数据 - 打完退了的时间
		public bool has_BattleLogoutTime
		{
			get { return m_isHave_BattleLogoutTime; }
		}
		
		//[无特殊意义]8.2 攻城临时数据 - 打完退了的时间
		public int BattleLogoutTime
		{
			set { m_BattleLogoutTime=value ; m_isHave_BattleLogoutTime = true;}
			get { return m_BattleLogoutTime; }
		}
		
		
		private bool m_isHave_BattleMonsterBirth ;
		
		private int m_BattleMonsterBirth ;
		//[无特殊意义]1.4 攻城临时数据 - 打怪物有个cd，存个时间
		public bool has_BattleMonsterBirth
		{
			get { return m_isHave_BattleMonsterBirth; }
		}
		
		//[无特殊意义]1.4 攻城临时数据 - 打怪物有个cd，存个时间
		public int BattleMonsterBirth
		{
			set { m_BattleMonsterBirth=value ; m_isHave_BattleMonsterBirth = true;}
			get { return m_BattleMonsterBirth; }
		}
		
		
		
		public static _DefenderRoomMember Deserialize(System.IO.Stream stream)
		{
			_DefenderRoomMember instance = new _DefenderRoomMember();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _DefenderRoomMember DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_DefenderRoomMember instance = new _DefenderRoomMember();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _DefenderRoomMember DeserializeLength(System.IO.Stream stream, int length)
		{
			_DefenderRoomMember instance = new _DefenderRoomMember();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DefenderRoomMember Deserialize(byte[] buffer)
		{
			_DefenderRoomMember instance = new _DefenderRoomMember();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _DefenderRoomMember Deserialize(byte[] buffer, _DefenderRoomMember instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The ten known keys map to fields 1 to 10. Key 18 is field 2, length-delimited
		/// (2&lt;&lt;3 | 2), and every other known key has wire type 0, the varint type.
		/// </summary>
		public static _DefenderRoomMember Deserialize(System.IO.Stream stream, _DefenderRoomMember instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						
						// No cast is needed, since ReadUInt64 already returns the ulong the
						// property holds.
						instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 18:
						
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						
						continue;
					case 24:
						
						// Key 24 is field 3 with the varint type, and ReadBool consumes that
						// varint.
						instance.IsInBattle = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						
						continue;
					case 32:
						
						// In C#'s default unchecked context, a value too large for int on the wire
						// wraps around here instead of failing.
						instance.DizzyTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 40:
						
						instance.CollectBirth = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 48:
						
						instance.CollectStartTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 56:
						
						instance.LastBossTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 64:
						
						instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 72:
						
						instance.BattleLogoutTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 80:
						
						instance.BattleMonsterBirth = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}
		
		/// <summary>
		/// Pairs with SerializeLengthDelimited: the varint prefix written there is the one read
		/// here.
		/// </summary>
		public static _DefenderRoomMember DeserializeLengthDelimited(System.IO.Stream stream, _DefenderRoomMember instance)
		{
			long len = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		public static _DefenderRoomMember DeserializeLength(System.IO.Stream stream, int length, _DefenderRoomMember instance)
		{
			// Decoding stops at this limit, so later data in the same stream is left unread for
			// the caller.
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

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 18:
						
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						
						continue;
					case 24:
						
						instance.IsInBattle = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						
						continue;
					case 32:
						
						instance.DizzyTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 40:
						
						instance.CollectBirth = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 48:
						
						instance.CollectStartTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 56:
						
						instance.LastBossTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 64:
						
						instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 72:
						
						instance.BattleLogoutTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 80:
						
						instance.BattleMonsterBirth = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}
		
		
		/// <summary>
		/// Writes up to ten fields in field-number order. A fresh instance with nothing set writes
		/// zero bytes, and decoding zero bytes gives an instance with every has_ flag false.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, _DefenderRoomMember instance)
		{
			
			if(instance.has_Guid)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
			}
			
			// Name is checked for null rather than through has_Name, like the other strings here.
			if(instance.Name != null)
			{	
				stream.WriteByte(18);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
			}
			
			if(instance.has_IsInBattle)
			{
				stream.WriteByte(24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsInBattle);
			}
			
			if(instance.has_DizzyTime)
			{
				stream.WriteByte(32);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DizzyTime);
			}
			
			if(instance.has_CollectBirth)
			{
				stream.WriteByte(40);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CollectBirth);
			}
			
			if(instance.has_CollectStartTime)
			{
				stream.WriteByte(48);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CollectStartTime);
			}
			
			if(instance.has_LastBossTime)
			{
				stream.WriteByte(56);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastBossTime);
			}
			
			if(instance.has_Score)
			{
				stream.WriteByte(64);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
			}
			
			if(instance.has_BattleLogoutTime)
			{
				stream.WriteByte(72);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BattleLogoutTime);
			}
			
			if(instance.has_BattleMonsterBirth)
			{
				// Key 80 is 10<<3. Keys for field numbers up to 15 stay below 128, so they are
				// still one byte.
				stream.WriteByte(80);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BattleMonsterBirth);
			}
			
		}
		
		public static byte[] SerializeToBytes(_DefenderRoomMember instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, _DefenderRoomMember instance)
		{
			// Example: with only Guid 1 and IsInBattle true, the body is 8, 1, 24, 1, and the
			// output is 4, 8, 1, 24, 1.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}

}
