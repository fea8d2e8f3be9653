/*
 * Converts a battle room record to and from the protocol buffers wire format, using the
 * SilentOrbit ProtocolParser for varints and keys. Three ints, two nested messages (BattleCosts
 * and _BattleParams) and three repeated fields each pair a value with a presence flag that the
 * property setter raises. The Deserialize overloads share one field switch and differ only in
 * where reading stops: at end of stream, at a varint length prefix, or at a length the caller
 * gives. All of them merge into an instance and append to its lists. Serialize writes the fields
 * in field-number order, and the byte-array and length-delimited variants wrap it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket
{
	/// <summary>
	/// A scalar is written only when its has_ flag is raised, while the nested messages and lists
	/// are written whenever they are non-null.
	/// </summary>
	[global::System.Serializable]
	public class _BattleRoomInfo
	{
		
		
		/// <summary>
		/// Each m_isHave_ flag goes with the value field declared after it. It starts false,
		/// becomes true only inside that property's setter, and nothing in this class sets it back
		/// to false.
		/// </summary>
		private bool m_isHave_battleTabId = default(bool);
		
		private int m_battleTabId;

		private bool m_isHave_roomCfgId = default(bool);
		
		private int m_roomCfgId;

		private bool m_isHave_battleRetType = default(bool);
		
		private int m_battleRetType;

		private bool m_isHave_roomCost = default(bool);
		
		private global::ProtobufPacket.BattleCosts m_roomCost;

		private bool m_isHave_battleParams = default(bool);
		
		private global::ProtobufPacket._BattleParams m_battleParams;

		
		private bool m_isHave_members = default(bool);
		
		/// <summary>
		/// The list starts empty but m_isHave_members stays false. A freshly built instance
		/// therefore reports has_members false, even though Serialize will still walk the (empty)
		/// list.
		/// </summary>
		private global::System.Collections.Generic.List<global::ProtobufPacket._BattleRoomMember> m_members = new global::System.Collections.Generic.List<global::ProtobufPacket._BattleRoomMember>();

		
		private bool m_isHave_blueRoleNums = default(bool);
		
		private global::System.Collections.Generic.List<int> m_blueRoleNums = new global::System.Collections.Generic.List<int>();

		
		private bool m_isHave_redRoleNums = default(bool);
		
		private global::System.Collections.Generic.List<int> m_redRoleNums = new global::System.Collections.Generic.List<int>();

		public _BattleRoomInfo()
		{
		}

		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold exactly this one
		/// message; any bytes after it would be parsed as more fields of the same room.
		/// </summary>
		public static global::ProtobufPacket._BattleRoomInfo Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket._BattleRoomInfo instance = new global::ProtobufPacket._BattleRoomInfo();
			global::ProtobufPacket._BattleRoomInfo.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body, the layout SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static global::ProtobufPacket._BattleRoomInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket._BattleRoomInfo instance = new global::ProtobufPacket._BattleRoomInfo();
			global::ProtobufPacket._BattleRoomInfo.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::ProtobufPacket._BattleRoomInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket._BattleRoomInfo instance = new global::ProtobufPacket._BattleRoomInfo();
			global::ProtobufPacket._BattleRoomInfo.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream so the whole array is read as one message.
		/// </summary>
		public static global::ProtobufPacket._BattleRoomInfo Deserialize(byte[] buffer)
		{
			global::ProtobufPacket._BattleRoomInfo instance = new global::ProtobufPacket._BattleRoomInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				global::ProtobufPacket._BattleRoomInfo.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the caller's instance rather than a new one, and returns that same instance.
		/// </summary>
		public static global::ProtobufPacket._BattleRoomInfo Deserialize(byte[] buffer, global::ProtobufPacket._BattleRoomInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return global::ProtobufPacket._BattleRoomInfo.Deserialize(ms, instance);
		}

		/// <summary>
		/// Any list a caller set to null is recreated before the loop, because cases 50, 56 and 64
		/// call Add on it unconditionally; going through the setter also raises the matching has_
		/// flag.
		/// </summary>
		public static global::ProtobufPacket._BattleRoomInfo Deserialize(global::System.IO.Stream stream, global::ProtobufPacket._BattleRoomInfo instance)
		{
			if(instance.members == null)
				instance.members = new global::System.Collections.Generic.List<global::ProtobufPacket._BattleRoomMember>();
			if(instance.blueRoleNums == null)
				instance.blueRoleNums = new global::System.Collections.Generic.List<int>();
			if(instance.redRoleNums == null)
				instance.redRoleNums = new global::System.Collections.Generic.List<int>();

			while (true)
			{
				// In protocol buffers a key is field number times 8 plus wire type, and field
				// numbers 1 to 15 fit in this single byte. The case labels below are such
				// precomputed keys.
				int key = stream.ReadByte();
				switch (key)
				{
					// End of stream is the only normal exit of this loop, so a truncated message
					// is not detected here.
					case -1:
						
						return instance;
					// 8 is field 1 with varint wire type. The value is read as 64 bits and
					// truncated to int, so a negative id written as a sign-extended ulong comes
					// back unchanged, e.g. -1 round-trips as -1.
					case 8:
						
						instance.battleTabId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.roomCfgId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.battleRetType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// 34 is field 4 with length-delimited wire type (4*8+2). An existing roomCost
					// is merged into rather than replaced, so a second occurrence of the field
					// updates the same object.
					case 34:
						if(instance.roomCost == null)
							instance.roomCost = global::ProtobufPacket.BattleCosts.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket.BattleCosts.DeserializeLengthDelimited(stream, instance.roomCost);
						continue;
					case 42:
						if(instance.battleParams == null)
							instance.battleParams = global::ProtobufPacket._BattleParams.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._BattleParams.DeserializeLengthDelimited(stream, instance.battleParams);
						continue;
					// 50 is field 6. Each occurrence appends one member decoded from its own
					// length prefix; members already in a reused instance's list are kept.
					case 50:
						
						instance.members.Add(global::ProtobufPacket._BattleRoomMember.DeserializeLengthDelimited(stream));
						continue;
					// 56 is field 7, one varint per key (unpacked). A packed list would arrive
					// under key 58, which is not a case here and goes to the default branch.
					case 56:
						
						instance.blueRoleNums.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						
						instance.redRoleNums.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					// Bytes not matched above include the first byte of a multi-byte key (high bit
					// set), which ReadKey completes from the stream. Known-format but unlisted
					// fields are skipped, while field number 0 is rejected as corrupt data.
					default:
						Key key2 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
						uint field = key2.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
						continue;
				}
			}
		
		}

		/// <summary>
		/// The varint prefix is converted to an absolute end position, so the stream must report
		/// Position.
		/// </summary>
		public static global::ProtobufPacket._BattleRoomInfo DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._BattleRoomInfo instance)
		{
			if(instance.members == null)
				instance.members = new global::System.Collections.Generic.List<global::ProtobufPacket._BattleRoomMember>();
			if(instance.blueRoleNums == null)
				instance.blueRoleNums = new global::System.Collections.Generic.List<int>();
			if(instance.redRoleNums == null)
				instance.redRoleNums = new global::System.Collections.Generic.List<int>();

			long pos_instance = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			pos_instance += stream.Position;
			while (true)
			{
				// Example: a prefix of 10 read when Position has become 20 gives an end of 30. The
				// loop stops exactly at 30, and if a nested read leaves Position at 31 the
				// overshoot throws instead of silently continuing.
				if(stream.Position >= pos_instance)
				{
					if(stream.Position == pos_instance)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				// Unlike the plain Deserialize, running out of bytes before the declared end is an
				// error here.
				if (key == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						
						instance.battleTabId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.roomCfgId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.battleRetType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						if(instance.roomCost == null)
							instance.roomCost = global::ProtobufPacket.BattleCosts.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket.BattleCosts.DeserializeLengthDelimited(stream, instance.roomCost);
						continue;
					case 42:
						if(instance.battleParams == null)
							instance.battleParams = global::ProtobufPacket._BattleParams.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._BattleParams.DeserializeLengthDelimited(stream, instance.battleParams);
						continue;
					case 50:
						
						instance.members.Add(global::ProtobufPacket._BattleRoomMember.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						
						instance.blueRoleNums.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						
						instance.redRoleNums.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key2 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
						uint field = key2.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
						continue;
				}
			}
		
			return instance;
		}

		/// <summary>
		/// Same loop as DeserializeLengthDelimited, but the length comes from the caller and no
		/// prefix is read from the stream.
		/// </summary>
		public static global::ProtobufPacket._BattleRoomInfo DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket._BattleRoomInfo instance)
		{
			if(instance.members == null)
				instance.members = new global::System.Collections.Generic.List<global::ProtobufPacket._BattleRoomMember>();
			if(instance.blueRoleNums == null)
				instance.blueRoleNums = new global::System.Collections.Generic.List<int>();
			if(instance.redRoleNums == null)
				instance.redRoleNums = new global::System.Collections.Generic.List<int>();

			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						
						instance.battleTabId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.roomCfgId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.battleRetType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						if(instance.roomCost == null)
							instance.roomCost = global::ProtobufPacket.BattleCosts.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket.BattleCosts.DeserializeLengthDelimited(stream, instance.roomCost);
						continue;
					case 42:
						if(instance.battleParams == null)
							instance.battleParams = global::ProtobufPacket._BattleParams.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._BattleParams.DeserializeLengthDelimited(stream, instance.battleParams);
						continue;
					case 50:
						
						instance.members.Add(global::ProtobufPacket._BattleRoomMember.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						
						instance.blueRoleNums.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						
						instance.redRoleNums.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key2 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
						uint field = key2.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
						continue;
				}
			}
		
			return instance;
		}

		/// <summary>
		/// Fields are emitted in ascending field number. has_roomCost, has_battleParams and the
		/// list flags are not consulted here; only null checks decide.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket._BattleRoomInfo instance)
		{
			if(instance.has_battleTabId == true)
			{
				// Once the setter has run, a value of 0 is still written, since presence rather
				// than the value decides.
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battleTabId);
			}
			if(instance.has_roomCfgId == true)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roomCfgId);
			}
			if(instance.has_battleRetType == true)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battleRetType);
			}
			if (instance.roomCost != null)
			{
				stream.WriteByte(34);
				// The nested message is serialized into a scratch buffer first because its length
				// prefix must precede its body. Example: a 5-byte BattleCosts is written as 34, 5,
				// then those five bytes.
				using (var ms_roomCost = new global::System.IO.MemoryStream())
				{
					global::ProtobufPacket.BattleCosts.Serialize(ms_roomCost, instance.roomCost);
				uint length = (uint)ms_roomCost.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					ms_roomCost.WriteTo(stream);
				}
			}
			if (instance.battleParams != null)
			{
				stream.WriteByte(42);
				using (var ms_battleParams = new global::System.IO.MemoryStream())
				{
					global::ProtobufPacket._BattleParams.Serialize(ms_battleParams, instance.battleParams);
				uint length = (uint)ms_battleParams.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					ms_battleParams.WriteTo(stream);
				}
			}
			if (instance.members != null)
			{
				// Each member gets its own key and length prefix, matching case 50 on the read
				// side; an empty list writes nothing.
				foreach(var i in instance.members)
				{
					stream.WriteByte(50);
					using (var ms_members = new global::System.IO.MemoryStream())
					{
						global::ProtobufPacket._BattleRoomMember.Serialize(ms_members, i);
					uint length_members = (uint)ms_members.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length_members);
						ms_members.WriteTo(stream);
					}
				}
			}
			if (instance.blueRoleNums != null)
			{
				// Unpacked encoding writes one key per element, e.g. [3, 4] becomes 56, 3, 56, 4.
				foreach(var i in instance.blueRoleNums)
				{
					stream.WriteByte(56);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.redRoleNums != null)
			{
				foreach(var i in instance.redRoleNums)
				{
					stream.WriteByte(64);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
		}
		
		/// <summary>
		/// Returns the bare message bytes with no length prefix, suitable for Deserialize(byte[]).
		/// </summary>
		public static byte[] SerializeToBytes(global::ProtobufPacket._BattleRoomInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				global::ProtobufPacket._BattleRoomInfo.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is fully built first so its byte count can be written as the prefix
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._BattleRoomInfo instance)
		{
			var data = global::ProtobufPacket._BattleRoomInfo.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		/// <summary>
		/// Deserialization raises this only when field 1 appears in the input, because it assigns
		/// through the setter.
		/// </summary>
		public bool has_battleTabId
		{
			get{ return m_isHave_battleTabId;}
		}

		public int battleTabId
		{
			get{ return m_battleTabId;}
			set
			{
				m_battleTabId = value;
				m_isHave_battleTabId = true;
			}
		}
		
		public bool has_roomCfgId
		{
			get{ return m_isHave_roomCfgId;}
		}

		public int roomCfgId
		{
			get{ return m_roomCfgId;}
			set
			{
				m_roomCfgId = value;
				m_isHave_roomCfgId = true;
			}
		}
		
		public bool has_battleRetType
		{
			get{ return m_isHave_battleRetType;}
		}

		public int battleRetType
		{
			get{ return m_battleRetType;}
			set
			{
				m_battleRetType = value;
				m_isHave_battleRetType = true;
			}
		}
		
		/// <summary>
		/// Raised by any assignment, including null. Serialize ignores it and checks roomCost
		/// itself.
		/// </summary>
		public bool has_roomCost
		{
			get{ return m_isHave_roomCost;}
		}

		public global::ProtobufPacket.BattleCosts roomCost
		{
			get{ return m_roomCost;}
			set
			{
				m_roomCost = value;
				m_isHave_roomCost = true;
			}
		}
		
		public bool has_battleParams
		{
			get{ return m_isHave_battleParams;}
		}

		public global::ProtobufPacket._BattleParams battleParams
		{
			get{ return m_battleParams;}
			set
			{
				m_battleParams = value;
				m_isHave_battleParams = true;
			}
		}
		
		public bool has_members
		{
			get{ return m_isHave_members;}
		}

		/// <summary>
		/// Replacing the list raises has_members even if the new list is empty or null.
		/// </summary>
		public global::System.Collections.Generic.List<global::ProtobufPacket._BattleRoomMember> members
		{
			get{ return m_members;}
			set
			{
				m_members = value;
				m_isHave_members = true;
			}
		}
		
		public bool has_blueRoleNums
		{
			get{ return m_isHave_blueRoleNums;}
		}

		public global::System.Collections.Generic.List<int> blueRoleNums
		{
			get{ return m_blueRoleNums;}
			set
			{
				m_blueRoleNums = value;
				m_isHave_blueRoleNums = true;
			}
		}
		
		public bool has_redRoleNums
		{
			get{ return m_isHave_redRoleNums;}
		}

		public global::System.Collections.Generic.List<int> redRoleNums
		{
			get{ return m_redRoleNums;}
			set
			{
				m_redRoleNums = value;
				m_isHave_redRoleNums = true;
			}
		}
		
	}
	
}
