/*
 * Holds one member's entry as a protocol buffer message with fields 1 to 7, 9 and 10. These are a
 * 64-bit player id, two repeated lists of card messages, three int counters, a state enum, a UTF-8
 * name and a repeated list of award messages. Serialize writes them in field order and encodes
 * each list element as its own tagged, length-prefixed nested message via the card and award
 * Serialize methods. The three readers first reset the counters and state to defaults and make
 * sure the lists exist. They then dispatch on each key byte and pass nested messages to the card
 * and award length-delimited readers. Reading stops at end of stream, at a length prefix read
 * first, or at a length the caller gives.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
namespace ProtobufPacket
{
	#region _DBGuildBattle_Member
	[Serializable]
	public class _DBGuildBattle_Member
	{
		public _DBGuildBattle_Member()
		{
		}
		#region nested
		/// <summary>
		/// ATTACK is declared equal to NOT_DEFEND, so both names share value 1 and cannot be told
		/// apart once stored or sent.
		/// </summary>
		public enum GUILD_BATTLE_MSTATE
		{
			NONE     = 0,
			NOT_DEFEND = 1,
			DEFEND   = 2,
			ATTACK = NOT_DEFEND
		}
		#endregion
		#region Member variables
		/// <summary>
		/// As in the other message types, each m_isHave_ flag turns true in its setter and is never
		/// reset.
		/// </summary>
		private bool m_isHave_player;
		private UInt64 m_player;
		private bool m_isHave_cardList1;
		/// <summary>
		/// The lists start empty from their initializers, and the readers replace them only when
		/// null. So has_cardList1, has_cardList2 and has_award stay false unless a setter is used,
		/// even after items are read into the lists.
		/// </summary>
		private List<_DBGuildBattle_Card> m_cardList1 = new List<_DBGuildBattle_Card>();
		private bool m_isHave_cardList2;
		private List<_DBGuildBattle_Card> m_cardList2 = new List<_DBGuildBattle_Card>();
		private bool m_isHave_point;
		private int m_point;
		private bool m_isHave_areanRank;
		private int m_areanRank;
		private bool m_isHave_winCount;
		private int m_winCount;
		private bool m_isHave_state;
		private global::ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE m_state;
		private bool m_isHave_playerName;
		private string m_playerName;
		private bool m_isHave_award;
		private List<_GuildBattle_MemberAward> m_award = new List<_GuildBattle_MemberAward>();
		#endregion
		#region Public properties
		public bool has_player
		{
			get { return m_isHave_player; }
		}
		public UInt64 player
		{
			get { return m_player; }
			set
			{
				m_player = value;
				m_isHave_player = true;
			}
		}
		public bool has_cardList1
		{
			get { return m_isHave_cardList1; }
		}
		public List<_DBGuildBattle_Card> cardList1
		{
			get { return m_cardList1; }
			set
			{
				m_cardList1 = value;
				m_isHave_cardList1 = true;
			}
		}
		public bool has_cardList2
		{
			get { return m_isHave_cardList2; }
		}
		public List<_DBGuildBattle_Card> cardList2
		{
			get { return m_cardList2; }
			set
			{
				m_cardList2 = value;
				m_isHave_cardList2 = true;
			}
		}
		public bool has_point
		{
			get { return m_isHave_point; }
		}
		public int point
		{
			get { return m_point; }
			set
			{
				m_point = value;
				m_isHave_point = true;
			}
		}
		public bool has_areanRank
		{
			get { return m_isHave_areanRank; }
		}
		public int areanRank
		{
			get { return m_areanRank; }
			set
			{
				m_areanRank = value;
				m_isHave_areanRank = true;
			}
		}
		public bool has_winCount
		{
			get { return m_isHave_winCount; }
		}
		public int winCount
		{
			get { return m_winCount; }
			set
			{
				m_winCount = value;
				m_isHave_winCount = true;
			}
		}
		public bool has_state
		{
			get { return m_isHave_state; }
		}
		public global::ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE state
		{
			get { return m_state; }
			set
			{
				m_state = value;
				m_isHave_state = true;
			}
		}
		public bool has_playerName
		{
			get { return m_isHave_playerName; }
		}
		public string playerName
		{
			get { return m_playerName; }
			set
			{
				m_playerName = value;
				m_isHave_playerName = true;
			}
		}
		public bool has_award
		{
			get { return m_isHave_award; }
		}
		public List<_GuildBattle_MemberAward> award
		{
			get { return m_award; }
			set
			{
				m_award = value;
				m_isHave_award = true;
			}
		}
		#endregion
		#region Serialize
		/// <summary>
		/// Fields go out in field-number order, each as a tag byte followed by its value.
		/// </summary>
		public static void Serialize(Stream stream, global::ProtobufPacket._DBGuildBattle_Member instance)
		{
			// Tag 8 is field 1 as a varint. player is already unsigned, so no sign handling
			// applies.
			if (instance.has_player)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (UInt64)instance.player);
			}
			// Each card becomes its own entry with tag 18 (field 2, wire type 2). An empty list
			// writes nothing, and three cards write three tag-length-payload groups.
			if (instance.cardList1 != null)
			{
				foreach (global::ProtobufPacket._DBGuildBattle_Card i in instance.cardList1)
				{
					stream.WriteByte((byte)18);
					using(MemoryStream ms = new MemoryStream())
					{
						// The card is serialized into a scratch stream first so its byte count can
						// be written ahead of it.
						_DBGuildBattle_Card.Serialize(ms, i);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}
			// Tag 26 marks field 3. The layout matches the first list, so only the tag tells the
			// two lists apart when reading.
			if (instance.cardList2 != null)
			{
				foreach (global::ProtobufPacket._DBGuildBattle_Card i in instance.cardList2)
				{
					stream.WriteByte((byte)26);
					using(MemoryStream ms = new MemoryStream())
					{
						_DBGuildBattle_Card.Serialize(ms, i);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}
			// Ints are widened to UInt64 before writing. A point of -1 goes out as a ten-byte
			// varint and comes back as -1 through the (int) cast in the readers.
			if(instance.has_point)
			{
				stream.WriteByte((byte)32);
				ProtocolParser.WriteUInt64(stream, (UInt64)instance.point);
			}
			if(instance.has_areanRank)
			{
				stream.WriteByte((byte)40);
				ProtocolParser.WriteUInt64(stream, (UInt64)instance.areanRank);
			}
			if(instance.has_winCount)
			{
				stream.WriteByte((byte)48);
				ProtocolParser.WriteUInt64(stream, (UInt64)instance.winCount);
			}
			// State is skipped when it equals NOT_DEFEND, the value every reader installs before
			// parsing, so that value still round-trips. ATTACK shares the value and is skipped
			// too. NONE (0) and DEFEND (2) are written under tag 56, field 7.
			if (instance.state != global::ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE.NOT_DEFEND)
			{
				stream.WriteByte((byte)56);
				ProtocolParser.WriteUInt64(stream, (UInt64)instance.state);
			}
			// The name is sent as its UTF-8 bytes under tag 74 (field 9, wire type 2). A null name
			// writes nothing.
			if(instance.playerName != null)
			{
				stream.WriteByte((byte)74);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.playerName));
			}
			// Tag 82 is field 10. Award entries are framed the same way as cards, one group per
			// element.
			if (instance.award != null)
			{
				foreach (global::ProtobufPacket._GuildBattle_MemberAward i in instance.award)
				{
					stream.WriteByte((byte)82);
					using(MemoryStream ms = new MemoryStream())
					{
						_GuildBattle_MemberAward.Serialize(ms, i);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}
		}
		public static byte[] SerializeToBytes(global::ProtobufPacket._DBGuildBattle_Member instance)
		{
			using (var ms = new MemoryStream())
			{
				_DBGuildBattle_Member.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Prefixes the whole message with its byte count, matching what DeserializeLengthDelimited
		/// reads first.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, global::ProtobufPacket._DBGuildBattle_Member instance)
		{
			byte[] protobuf = _DBGuildBattle_Member.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		#endregion
		#region Deserialize
		public static global::ProtobufPacket._DBGuildBattle_Member Deserialize(Stream stream)
		{
			global::ProtobufPacket._DBGuildBattle_Member instance = new global::ProtobufPacket._DBGuildBattle_Member();
			Deserialize(stream, instance);
			return instance;
		}
		public static global::ProtobufPacket._DBGuildBattle_Member DeserializeLengthDelimited(Stream stream)
		{
			global::ProtobufPacket._DBGuildBattle_Member instance = new global::ProtobufPacket._DBGuildBattle_Member();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static global::ProtobufPacket._DBGuildBattle_Member DeserializeLength(Stream stream, int length)
		{
			global::ProtobufPacket._DBGuildBattle_Member instance = new global::ProtobufPacket._DBGuildBattle_Member();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static global::ProtobufPacket._DBGuildBattle_Member Deserialize(byte[] buffer)
		{
			global::ProtobufPacket._DBGuildBattle_Member instance = new global::ProtobufPacket._DBGuildBattle_Member();
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		public static global::ProtobufPacket._DBGuildBattle_Member Deserialize(byte[] buffer, global::ProtobufPacket._DBGuildBattle_Member instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		/// <summary>
		/// Resetting point, areanRank, winCount and state through their setters marks all four as
		/// present. After any read their has_ flags are true, and a later Serialize writes the
		/// three counters even when they are zero.
		/// </summary>
		public static global::ProtobufPacket._DBGuildBattle_Member Deserialize(Stream stream, global::ProtobufPacket._DBGuildBattle_Member instance)
		{
			// Lists that already exist are kept. Reading into a reused instance appends the new
			// entries after the old ones rather than replacing them.
			if(instance.cardList1 == null)
				instance.cardList1 = new List<_DBGuildBattle_Card>();
			if(instance.cardList2 == null)
				instance.cardList2 = new List<_DBGuildBattle_Card>();
			instance.point = (int)0;
			instance.areanRank = (int)0;
			instance.winCount = (int)0;
			instance.state = _DBGuildBattle_Member.GUILD_BATTLE_MSTATE.NOT_DEFEND;
		    if(instance.award == null)
                instance.award = new List<_GuildBattle_MemberAward>();
				
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream ends the message, so this reader expects the member to fill the
				// rest of the stream.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// player is read unsigned and stored without conversion.
						instance.player = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// Each tag 18 entry is read as one length-prefixed card and appended, so
						// repeated tags build the list in wire order.
						instance.cardList1.Add(_DBGuildBattle_Card.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.cardList2.Add(_DBGuildBattle_Card.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits.
						instance.point = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.areanRank = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.winCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						// Any number is accepted and stored in the enum, declared member or not.
						instance.state = (global::ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						// A later name field replaces an earlier one.
						instance.playerName = ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.award.Add(_GuildBattle_MemberAward.DeserializeLengthDelimited(stream));
						continue;
					default:
						// Unknown keys are decoded in full and their values skipped, so they are
						// dropped. Field 0 stops the read with an exception.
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
		/// <summary>
		/// Sets the same defaults and lists as the unframed reader. The length prefix is read only
		/// after them, so the defaults are in place even if reading the prefix fails.
		/// </summary>
		public static global::ProtobufPacket._DBGuildBattle_Member DeserializeLengthDelimited(Stream stream, global::ProtobufPacket._DBGuildBattle_Member instance)
		{
			if(instance.cardList1 == null)
				instance.cardList1 = new List<_DBGuildBattle_Card>();
			if(instance.cardList2 == null)
				instance.cardList2 = new List<_DBGuildBattle_Card>();
			instance.point = (int)0;
			instance.areanRank = (int)0;
			instance.winCount = (int)0;
			instance.state = _DBGuildBattle_Member.GUILD_BATTLE_MSTATE.NOT_DEFEND;
		    if(instance.award == null)
                instance.award = new List<_GuildBattle_MemberAward>();
            long length = ProtocolParser.ReadUInt32(stream);
			// The limit is relative to the position just after the prefix, so the stream must
			// support Position.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// The stream ran out before the declared length was consumed.
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.player = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.cardList1.Add(_DBGuildBattle_Card.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.cardList2.Add(_DBGuildBattle_Card.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.point = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.areanRank = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.winCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.state = (global::ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.playerName = ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.award.Add(_GuildBattle_MemberAward.DeserializeLengthDelimited(stream));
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
			// Stopping past the limit means the last field's value ran beyond the declared message
			// length.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Same as the length-delimited reader, except the byte count comes from the caller instead
		/// of a prefix.
		/// </summary>
		public static global::ProtobufPacket._DBGuildBattle_Member DeserializeLength(Stream stream, int length, global::ProtobufPacket._DBGuildBattle_Member instance)
		{
			if(instance.cardList1 == null)
				instance.cardList1 = new List<_DBGuildBattle_Card>();
			if(instance.cardList2 == null)
				instance.cardList2 = new List<_DBGuildBattle_Card>();
			instance.point = (int)0;
			instance.areanRank = (int)0;
			instance.winCount = (int)0;
			instance.state = _DBGuildBattle_Member.GUILD_BATTLE_MSTATE.NOT_DEFEND;
		    if(instance.award == null)
                instance.award = new List<_GuildBattle_MemberAward>();
            // The limit is relative to the current position, so the stream must already sit at the
            // first key byte. For example, length 20 at position 40 reads until position 60.
            long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.player = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.cardList1.Add(_DBGuildBattle_Card.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.cardList2.Add(_DBGuildBattle_Card.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.point = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.areanRank = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.winCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.state = (global::ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.playerName = ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.award.Add(_GuildBattle_MemberAward.DeserializeLengthDelimited(stream));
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
		#endregion
	}
	#endregion
}
