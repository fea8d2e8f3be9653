/*
 * Converts a multiplayer member record to and from the protocol buffers wire format through the
 * SilentOrbit ProtocolParser. It has eleven fields, all varint-encoded: two repeated int lists,
 * four booleans, three ints and two unsigned 64-bit values, each paired with a presence flag
 * raised by its property setter. Reading goes through one of three loops that share the same field
 * switch and differ only in their stop condition, and each merges into the instance it is given.
 * Serialize writes every list element and every flagged scalar in field-number order, and
 * SerializeToBytes and SerializeLengthDelimited build on it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _MultiPlayerMember
	{
		
		
		/// <summary>
		/// Each m_isHave_ flag tracks whether the value field after it was ever assigned through
		/// its setter; nothing here resets a flag to false.
		/// </summary>
		private bool m_isHave_validPosSet = default(bool);
		
		/// <summary>
		/// Starts as an empty list with its flag false. Serialize decides by null and contents, not
		/// by this flag.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_validPosSet = new global::System.Collections.Generic.List<int>();

		
		private bool m_isHave_roes = default(bool);
		
		private global::System.Collections.Generic.List<int> m_roes = new global::System.Collections.Generic.List<int>();

		private bool m_isHave_isReady = default(bool);
		
		private bool m_isReady;

		private bool m_isHave_isInRoom = default(bool);
		
		private bool m_isInRoom;

		private bool m_isHave_isLeader = default(bool);
		
		private bool m_isLeader;

		private bool m_isHave_userGuid = default(bool);
		
		/// <summary>
		/// Kept as ulong end to end: read and written without a cast, so all 64 bits survive a
		/// round trip.
		/// </summary>
		private ulong m_userGuid;

		private bool m_isHave_side = default(bool);
		
		private int m_side;

		private bool m_isHave_id = default(bool);
		
		private int m_id;

		private bool m_isHave_index = default(bool);
		
		private int m_index;

		private bool m_isHave_isValidPosSetInit = default(bool);
		
		private bool m_isValidPosSetInit;

		private bool m_isHave_guild = default(bool);
		
		private ulong m_guild;

		public _MultiPlayerMember()
		{
		}

		/// <summary>
		/// Consumes the stream to its end, so it suits a stream or buffer holding a single message.
		/// </summary>
		public static global::ProtobufPacket._MultiPlayerMember Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket._MultiPlayerMember instance = new global::ProtobufPacket._MultiPlayerMember();
			global::ProtobufPacket._MultiPlayerMember.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint byte count first and stops exactly after that many bytes.
		/// </summary>
		public static global::ProtobufPacket._MultiPlayerMember DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket._MultiPlayerMember instance = new global::ProtobufPacket._MultiPlayerMember();
			global::ProtobufPacket._MultiPlayerMember.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the byte count; no prefix is read.
		/// </summary>
		public static global::ProtobufPacket._MultiPlayerMember DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket._MultiPlayerMember instance = new global::ProtobufPacket._MultiPlayerMember();
			global::ProtobufPacket._MultiPlayerMember.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream is disposed after parsing; the returned instance holds the decoded
		/// values.
		/// </summary>
		public static global::ProtobufPacket._MultiPlayerMember Deserialize(byte[] buffer)
		{
			global::ProtobufPacket._MultiPlayerMember instance = new global::ProtobufPacket._MultiPlayerMember();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				global::ProtobufPacket._MultiPlayerMember.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the buffer into an existing instance and returns that instance.
		/// </summary>
		public static global::ProtobufPacket._MultiPlayerMember Deserialize(byte[] buffer, global::ProtobufPacket._MultiPlayerMember instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return global::ProtobufPacket._MultiPlayerMember.Deserialize(ms, instance);
		}

		/// <summary>
		/// Null lists are recreated first, because the list cases call Add without checking; the
		/// setters used here also raise has_validPosSet and has_roes.
		/// </summary>
		public static global::ProtobufPacket._MultiPlayerMember Deserialize(global::System.IO.Stream stream, global::ProtobufPacket._MultiPlayerMember instance)
		{
			if(instance.validPosSet == null)
				instance.validPosSet = new global::System.Collections.Generic.List<int>();
			if(instance.roes == null)
				instance.roes = new global::System.Collections.Generic.List<int>();

			while (true)
			{
				// One byte is enough for every key handled below: field numbers up to 15 with a
				// varint wire type give keys field*8, here 8 to 88.
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						
						return instance;
					// 8 is field 1. Each occurrence appends one element, so reading into a reused
					// instance adds to what its list already held.
					case 8:
						
						instance.validPosSet.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						
						instance.roes.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					// 24 is field 3. ReadBool consumes a varint for the flag.
					case 24:
						
						instance.isReady = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						
						instance.isInRoom = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						
						instance.isLeader = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					// 48 is field 6, stored as the full unsigned 64-bit value with no truncation.
					case 48:
						
						instance.userGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// 56 is field 7. The 64-bit varint is truncated to int, so a sign-extended
					// negative value such as -2 comes back as -2.
					case 56:
						
						instance.side = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						
						instance.id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						
						instance.index = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						
						instance.isValidPosSetInit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					// 88 is field 11, the highest field number this class handles.
					case 88:
						
						instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Anything else is either a multi-byte key, which ReadKey finishes reading
					// from this first byte, or a field not listed above; both are skipped so other
					// fields do not stop parsing. Field 0 never occurs in valid data and aborts
					// the read.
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
		/// The prefix is turned into an absolute end position using stream.Position, which the
		/// stream must support.
		/// </summary>
		public static global::ProtobufPacket._MultiPlayerMember DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._MultiPlayerMember instance)
		{
			if(instance.validPosSet == null)
				instance.validPosSet = new global::System.Collections.Generic.List<int>();
			if(instance.roes == null)
				instance.roes = new global::System.Collections.Generic.List<int>();

			long pos_instance = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			pos_instance += stream.Position;
			while (true)
			{
				// Example: prefix 6 read when Position is 4 gives an end of 10. Reaching 10 ends
				// the loop; being at 11 means a field ran over the boundary and throws.
				if(stream.Position >= pos_instance)
				{
					if(stream.Position == pos_instance)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				// A stream that ends before the declared length is treated as an error, not as the
				// end of the message.
				if (key == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						
						instance.validPosSet.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						
						instance.roes.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						
						instance.isReady = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						
						instance.isInRoom = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						
						instance.isLeader = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						
						instance.userGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						
						instance.side = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						
						instance.id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						
						instance.index = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						
						instance.isValidPosSetInit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 88:
						
						instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		/// Lets a caller that has already read or knows the length parse a bounded slice of the
		/// stream.
		/// </summary>
		public static global::ProtobufPacket._MultiPlayerMember DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket._MultiPlayerMember instance)
		{
			if(instance.validPosSet == null)
				instance.validPosSet = new global::System.Collections.Generic.List<int>();
			if(instance.roes == null)
				instance.roes = new global::System.Collections.Generic.List<int>();

			// The limit is fixed from the current position, so the stream must already be at the
			// first byte of the message.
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
						
						instance.validPosSet.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						
						instance.roes.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						
						instance.isReady = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						
						instance.isInRoom = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						
						instance.isLeader = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						
						instance.userGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						
						instance.side = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						
						instance.id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						
						instance.index = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						
						instance.isValidPosSetInit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 88:
						
						instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		/// Output order is field 1 through 11. Lists are written when non-null, scalars only when
		/// their has_ flag is raised.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket._MultiPlayerMember instance)
		{
			if (instance.validPosSet != null)
			{
				// Each element gets its own key 8, matching case 8 on the read side, e.g. [2, 5]
				// becomes 8, 2, 8, 5.
				foreach(var i in instance.validPosSet)
				{
					stream.WriteByte(8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.roes != null)
			{
				foreach(var i in instance.roes)
				{
					stream.WriteByte(16);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			// A flag set to false is still written once has_isReady is true, so the receiver sees
			// it as present.
			if(instance.has_isReady == true)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isReady);
			}
			if(instance.has_isInRoom == true)
			{
				stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isInRoom);
			}
			if(instance.has_isLeader == true)
			{
				stream.WriteByte(40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isLeader);
			}
			// userGuid is written as is, with no cast.
			if(instance.has_userGuid == true)
			{
				stream.WriteByte(48);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.userGuid);
			}
			// A negative side is cast to ulong and becomes a ten-byte varint; the read side's int
			// cast restores it.
			if(instance.has_side == true)
			{
				stream.WriteByte(56);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.side);
			}
			if(instance.has_id == true)
			{
				stream.WriteByte(64);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
			if(instance.has_index == true)
			{
				stream.WriteByte(72);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
			}
			if(instance.has_isValidPosSetInit == true)
			{
				stream.WriteByte(80);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isValidPosSetInit);
			}
			if(instance.has_guild == true)
			{
				stream.WriteByte(88);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guild);
			}
		}
		
		/// <summary>
		/// Produces the message bytes alone, without any length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(global::ProtobufPacket._MultiPlayerMember instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				global::ProtobufPacket._MultiPlayerMember.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the byte count as a varint before the body, the form DeserializeLengthDelimited
		/// reads back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._MultiPlayerMember instance)
		{
			var data = global::ProtobufPacket._MultiPlayerMember.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		/// <summary>
		/// Not consulted by Serialize, which writes validPosSet whenever the list is non-null.
		/// </summary>
		public bool has_validPosSet
		{
			get{ return m_isHave_validPosSet;}
		}

		public global::System.Collections.Generic.List<int> validPosSet
		{
			get{ return m_validPosSet;}
			set
			{
				m_validPosSet = value;
				m_isHave_validPosSet = true;
			}
		}
		
		public bool has_roes
		{
			get{ return m_isHave_roes;}
		}

		public global::System.Collections.Generic.List<int> roes
		{
			get{ return m_roes;}
			set
			{
				m_roes = value;
				m_isHave_roes = true;
			}
		}
		
		public bool has_isReady
		{
			get{ return m_isHave_isReady;}
		}

		/// <summary>
		/// Assigning false still marks the field present, so it will be serialized.
		/// </summary>
		public bool isReady
		{
			get{ return m_isReady;}
			set
			{
				m_isReady = value;
				m_isHave_isReady = true;
			}
		}
		
		public bool has_isInRoom
		{
			get{ return m_isHave_isInRoom;}
		}

		public bool isInRoom
		{
			get{ return m_isInRoom;}
			set
			{
				m_isInRoom = value;
				m_isHave_isInRoom = true;
			}
		}
		
		public bool has_isLeader
		{
			get{ return m_isHave_isLeader;}
		}

		public bool isLeader
		{
			get{ return m_isLeader;}
			set
			{
				m_isLeader = value;
				m_isHave_isLeader = true;
			}
		}
		
		public bool has_userGuid
		{
			get{ return m_isHave_userGuid;}
		}

		public ulong userGuid
		{
			get{ return m_userGuid;}
			set
			{
				m_userGuid = value;
				m_isHave_userGuid = true;
			}
		}
		
		public bool has_side
		{
			get{ return m_isHave_side;}
		}

		public int side
		{
			get{ return m_side;}
			set
			{
				m_side = value;
				m_isHave_side = true;
			}
		}
		
		public bool has_id
		{
			get{ return m_isHave_id;}
		}

		public int id
		{
			get{ return m_id;}
			set
			{
				m_id = value;
				m_isHave_id = true;
			}
		}
		
		public bool has_index
		{
			get{ return m_isHave_index;}
		}

		public int index
		{
			get{ return m_index;}
			set
			{
				m_index = value;
				m_isHave_index = true;
			}
		}
		
		public bool has_isValidPosSetInit
		{
			get{ return m_isHave_isValidPosSetInit;}
		}

		public bool isValidPosSetInit
		{
			get{ return m_isValidPosSetInit;}
			set
			{
				m_isValidPosSetInit = value;
				m_isHave_isValidPosSetInit = true;
			}
		}
		
		public bool has_guild
		{
			get{ return m_isHave_guild;}
		}

		/// <summary>
		/// Like userGuid, stored and transmitted as an unsigned 64-bit value without conversion.
		/// </summary>
		public ulong guild
		{
			get{ return m_guild;}
			set
			{
				m_guild = value;
				m_isHave_guild = true;
			}
		}
		
	}
	
}
