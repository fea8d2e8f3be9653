/*
 * Encodes and decodes a protobuf message of fourteen fields: three varint integers, two booleans,
 * three fixed32 floats, one embedded _DrawCard and five repeated lists of embedded messages. Each
 * field has a has_ flag that its setter raises, but Serialize checks the flags only for the
 * optional scalar fields. It always writes field 1, requires DrawCardInfo, and writes every
 * element of each non-null list. The three instance-based Deserialize loops share one field switch
 * and differ only in where they stop: end of stream, a varint length prefix, or a caller-given
 * length. Decoding into an existing instance overwrites scalars, merges into an existing
 * DrawCardInfo and appends to the lists.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket
{
	[Serializable]
	public class GC_DRAWCARD_FINISH
	{
		/// <summary>
		/// Every field pairs a has_ flag with its value; a setter raises the flag, and nothing in
		/// this class lowers it.
		/// </summary>
		private bool m_isHave_DrawCardType;

		private int m_DrawCardType;

		private bool m_isHave_DrawCardInfo;

		private _DrawCard m_DrawCardInfo;

		/// <summary>
		/// The list flags rise only when a whole list is assigned through a setter. Adding
		/// elements, including during decoding, leaves them false, and Serialize does not read
		/// them.
		/// </summary>
		private bool m_isHave_NormalCard;

		/// <summary>
		/// The lists start empty rather than null, so callers and the decode loops can call Add
		/// without a check.
		/// </summary>
		private List<_CARD> m_NormalCard = new List<_CARD>();

		private bool m_isHave_AdvanceCard;

		private List<_CARD> m_AdvanceCard = new List<_CARD>();

		private bool m_isHave_LeaderDrawMember;

		private List<_DrawCardMember> m_LeaderDrawMember = new List<_DrawCardMember>();

		private bool m_isHave_TeamDrawMember;

		private List<_DrawCardMember> m_TeamDrawMember = new List<_DrawCardMember>();

		private bool m_isHave_IsNewCard;

		private bool m_IsNewCard;

		private bool m_isHave_OperateSet;

		private List<_DrawCardOperate> m_OperateSet = new List<_DrawCardOperate>();

		private bool m_isHave_CenterXPos;

		private float m_CenterXPos;

		private bool m_isHave_CenterYPos;

		private float m_CenterYPos;

		private bool m_isHave_CenterZPos;

		private float m_CenterZPos;

		private bool m_isHave_ramdomSeed;

		private int m_ramdomSeed;

		private bool m_isHave_isFirstDrawcard;

		private bool m_isFirstDrawcard;

		private bool m_isHave_ShowAugur;

		private int m_ShowAugur;

		public bool has_DrawCardType
		{
			get
			{
				return this.m_isHave_DrawCardType;
			}
		}

		public int DrawCardType
		{
			get
			{
				return this.m_DrawCardType;
			}
			set
			{
				this.m_DrawCardType = value;
				this.m_isHave_DrawCardType = true;
			}
		}

		public bool has_DrawCardInfo
		{
			get
			{
				return this.m_isHave_DrawCardInfo;
			}
		}

		public _DrawCard DrawCardInfo
		{
			get
			{
				return this.m_DrawCardInfo;
			}
			set
			{
				this.m_DrawCardInfo = value;
				this.m_isHave_DrawCardInfo = true;
			}
		}

		public bool has_NormalCard
		{
			get
			{
				return this.m_isHave_NormalCard;
			}
		}

		/// <summary>
		/// The getter hands out the live list, so any change made through it goes straight into
		/// what Serialize writes.
		/// </summary>
		public List<_CARD> NormalCard
		{
			get
			{
				return this.m_NormalCard;
			}
			set
			{
				this.m_NormalCard = value;
				this.m_isHave_NormalCard = true;
			}
		}

		public bool has_AdvanceCard
		{
			get
			{
				return this.m_isHave_AdvanceCard;
			}
		}

		public List<_CARD> AdvanceCard
		{
			get
			{
				return this.m_AdvanceCard;
			}
			set
			{
				this.m_AdvanceCard = value;
				this.m_isHave_AdvanceCard = true;
			}
		}

		public bool has_LeaderDrawMember
		{
			get
			{
				return this.m_isHave_LeaderDrawMember;
			}
		}

		public List<_DrawCardMember> LeaderDrawMember
		{
			get
			{
				return this.m_LeaderDrawMember;
			}
			set
			{
				this.m_LeaderDrawMember = value;
				this.m_isHave_LeaderDrawMember = true;
			}
		}

		public bool has_TeamDrawMember
		{
			get
			{
				return this.m_isHave_TeamDrawMember;
			}
		}

		public List<_DrawCardMember> TeamDrawMember
		{
			get
			{
				return this.m_TeamDrawMember;
			}
			set
			{
				this.m_TeamDrawMember = value;
				this.m_isHave_TeamDrawMember = true;
			}
		}

		public bool has_IsNewCard
		{
			get
			{
				return this.m_isHave_IsNewCard;
			}
		}

		public bool IsNewCard
		{
			get
			{
				return this.m_IsNewCard;
			}
			set
			{
				this.m_IsNewCard = value;
				this.m_isHave_IsNewCard = true;
			}
		}

		public bool has_OperateSet
		{
			get
			{
				return this.m_isHave_OperateSet;
			}
		}

		public List<_DrawCardOperate> OperateSet
		{
			get
			{
				return this.m_OperateSet;
			}
			set
			{
				this.m_OperateSet = value;
				this.m_isHave_OperateSet = true;
			}
		}

		public bool has_CenterXPos
		{
			get
			{
				return this.m_isHave_CenterXPos;
			}
		}

		public float CenterXPos
		{
			get
			{
				return this.m_CenterXPos;
			}
			set
			{
				this.m_CenterXPos = value;
				this.m_isHave_CenterXPos = true;
			}
		}

		public bool has_CenterYPos
		{
			get
			{
				return this.m_isHave_CenterYPos;
			}
		}

		public float CenterYPos
		{
			get
			{
				return this.m_CenterYPos;
			}
			set
			{
				this.m_CenterYPos = value;
				this.m_isHave_CenterYPos = true;
			}
		}

		public bool has_CenterZPos
		{
			get
			{
				return this.m_isHave_CenterZPos;
			}
		}

		public float CenterZPos
		{
			get
			{
				return this.m_CenterZPos;
			}
			set
			{
				this.m_CenterZPos = value;
				this.m_isHave_CenterZPos = true;
			}
		}

		public bool has_ramdomSeed
		{
			get
			{
				return this.m_isHave_ramdomSeed;
			}
		}

		public int ramdomSeed
		{
			get
			{
				return this.m_ramdomSeed;
			}
			set
			{
				this.m_ramdomSeed = value;
				this.m_isHave_ramdomSeed = true;
			}
		}

		public bool has_isFirstDrawcard
		{
			get
			{
				return this.m_isHave_isFirstDrawcard;
			}
		}

		public bool isFirstDrawcard
		{
			get
			{
				return this.m_isFirstDrawcard;
			}
			set
			{
				this.m_isFirstDrawcard = value;
				this.m_isHave_isFirstDrawcard = true;
			}
		}

		public bool has_ShowAugur
		{
			get
			{
				return this.m_isHave_ShowAugur;
			}
		}

		public int ShowAugur
		{
			get
			{
				return this.m_ShowAugur;
			}
			set
			{
				this.m_ShowAugur = value;
				this.m_isHave_ShowAugur = true;
			}
		}

		/// <summary>
		/// These overloads create a fresh instance and pass it to the instance-taking loops. The
		/// byte-array forms wrap the buffer in a MemoryStream, so the message runs to the end of
		/// the buffer.
		/// </summary>
		public static GC_DRAWCARD_FINISH Deserialize(Stream stream)
		{
			GC_DRAWCARD_FINISH gC_DRAWCARD_FINISH = new GC_DRAWCARD_FINISH();
			GC_DRAWCARD_FINISH.Deserialize(stream, gC_DRAWCARD_FINISH);
			return gC_DRAWCARD_FINISH;
		}

		public static GC_DRAWCARD_FINISH DeserializeLengthDelimited(Stream stream)
		{
			GC_DRAWCARD_FINISH gC_DRAWCARD_FINISH = new GC_DRAWCARD_FINISH();
			GC_DRAWCARD_FINISH.DeserializeLengthDelimited(stream, gC_DRAWCARD_FINISH);
			return gC_DRAWCARD_FINISH;
		}

		public static GC_DRAWCARD_FINISH DeserializeLength(Stream stream, int length)
		{
			GC_DRAWCARD_FINISH gC_DRAWCARD_FINISH = new GC_DRAWCARD_FINISH();
			GC_DRAWCARD_FINISH.DeserializeLength(stream, length, gC_DRAWCARD_FINISH);
			return gC_DRAWCARD_FINISH;
		}

		public static GC_DRAWCARD_FINISH Deserialize(byte[] buffer)
		{
			GC_DRAWCARD_FINISH gC_DRAWCARD_FINISH = new GC_DRAWCARD_FINISH();
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				GC_DRAWCARD_FINISH.Deserialize(memoryStream, gC_DRAWCARD_FINISH);
			}
			return gC_DRAWCARD_FINISH;
		}

		/// <summary>
		/// Decodes into an instance the caller supplies, so earlier list contents and an existing
		/// DrawCardInfo carry over into the result.
		/// </summary>
		public static GC_DRAWCARD_FINISH Deserialize(byte[] buffer, GC_DRAWCARD_FINISH instance)
		{
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				GC_DRAWCARD_FINISH.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the whole rest of the stream is taken as this
		/// message.
		/// </summary>
		public static GC_DRAWCARD_FINISH Deserialize(Stream stream, GC_DRAWCARD_FINISH instance)
		{
			// The BinaryReader reads each fixed32 float as 4 little-endian bytes from the same
			// stream, in between the ProtocolParser reads.
			BinaryReader binaryReader = new BinaryReader(stream);
			// A caller may have set a list to null through its setter. Each null list is replaced
			// so that the Add calls below cannot fail, and the replacement also raises that list's
			// has_ flag.
			if (instance.NormalCard == null)
			{
				instance.NormalCard = new List<_CARD>();
			}
			if (instance.AdvanceCard == null)
			{
				instance.AdvanceCard = new List<_CARD>();
			}
			if (instance.LeaderDrawMember == null)
			{
				instance.LeaderDrawMember = new List<_DrawCardMember>();
			}
			if (instance.TeamDrawMember == null)
			{
				instance.TeamDrawMember = new List<_DrawCardMember>();
			}
			if (instance.OperateSet == null)
			{
				instance.OperateSet = new List<_DrawCardOperate>();
			}
			while (true)
			{
				int num = stream.ReadByte();
				// Each case is a one-byte protobuf key, equal to field number times 8 plus wire
				// type: 8 is field 1 varint, 18 is field 2 length-delimited, 77 is field 9 fixed32
				// (9*8+5), 96 is field 12 varint, and 112 is field 14 varint.
				switch (num)
				{
				case -1:
					return instance;
				default:
				{
					// A key byte not listed below is decoded as a full key, field number 0 is
					// refused, and anything else is skipped by its wire type. This also drops a
					// known field that arrives with a different wire type, such as field 9 sent as
					// a varint.
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
					instance.DrawCardType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					// A repeated field 2 merges into the _DrawCard already present instead of
					// replacing it, and the existing DrawCardInfo of a reused instance is filled
					// in place.
					if (instance.DrawCardInfo == null)
					{
						instance.DrawCardInfo = _DrawCard.DeserializeLengthDelimited(stream);
						continue;
					}
					_DrawCard.DeserializeLengthDelimited(stream, instance.DrawCardInfo);
					continue;
				case 26:
				{
					// Each field 3 record is one element, appended in arrival order; an instance
					// passed in keeps its old elements, so reusing one makes the cards pile up.
					instance.NormalCard.Add(_CARD.DeserializeLengthDelimited(stream));
					continue;
				}
				case 34:
				{
					instance.AdvanceCard.Add(_CARD.DeserializeLengthDelimited(stream));
					continue;
				}
				case 42:
				{
					instance.LeaderDrawMember.Add(_DrawCardMember.DeserializeLengthDelimited(stream));
					continue;
				}
				case 50:
				{
					instance.TeamDrawMember.Add(_DrawCardMember.DeserializeLengthDelimited(stream));
					continue;
				}
				// ReadBool reads field 7 as a varint, and the setter raises IsNewCard's flag even
				// when the value is false.
				case 56:
					instance.IsNewCard = ProtocolParser.ReadBool(stream);
					continue;
				case 66:
				{
					instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
					continue;
				}
				case 77:
					// Wire type 5 carries exactly four bytes, which ReadSingle takes as an IEEE
					// single-precision float.
					instance.CenterXPos = binaryReader.ReadSingle();
					continue;
				case 85:
					instance.CenterYPos = binaryReader.ReadSingle();
					continue;
				case 93:
					instance.CenterZPos = binaryReader.ReadSingle();
					continue;
				case 96:
					// The varint is read as 64 bits and cast to int, which keeps the low 32 bits:
					// a value written from -5 comes back as -5.
					instance.ramdomSeed = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 104:
					instance.isFirstDrawcard = ProtocolParser.ReadBool(stream);
					continue;
				case 112:
					instance.ShowAugur = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
		}

		/// <summary>
		/// Handles fields the same way as Deserialize(Stream, instance), but a varint length prefix
		/// bounds it, so it can read one message embedded among others.
		/// </summary>
		public static GC_DRAWCARD_FINISH DeserializeLengthDelimited(Stream stream, GC_DRAWCARD_FINISH instance)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			if (instance.NormalCard == null)
			{
				instance.NormalCard = new List<_CARD>();
			}
			if (instance.AdvanceCard == null)
			{
				instance.AdvanceCard = new List<_CARD>();
			}
			if (instance.LeaderDrawMember == null)
			{
				instance.LeaderDrawMember = new List<_DrawCardMember>();
			}
			if (instance.TeamDrawMember == null)
			{
				instance.TeamDrawMember = new List<_DrawCardMember>();
			}
			if (instance.OperateSet == null)
			{
				instance.OperateSet = new List<_DrawCardOperate>();
			}
			// The length prefix is read first, and the limit is the position after the prefix plus
			// the prefix value: a prefix of 20 that ends at position 4 gives limit 24. The stream
			// has to support Position.
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit ends the message, and being beyond it means a
				// value crossed the declared length; end of stream before the limit throws
				// EndOfStreamException.
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				switch (num2)
				{
				case -1:
					throw new EndOfStreamException();
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
					instance.DrawCardType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					if (instance.DrawCardInfo == null)
					{
						instance.DrawCardInfo = _DrawCard.DeserializeLengthDelimited(stream);
						continue;
					}
					_DrawCard.DeserializeLengthDelimited(stream, instance.DrawCardInfo);
					continue;
				case 26:
				{
					instance.NormalCard.Add(_CARD.DeserializeLengthDelimited(stream));
					continue;
				}
				case 34:
				{
					instance.AdvanceCard.Add(_CARD.DeserializeLengthDelimited(stream));
					continue;
				}
				case 42:
				{
					instance.LeaderDrawMember.Add(_DrawCardMember.DeserializeLengthDelimited(stream));
					continue;
				}
				case 50:
				{
					instance.TeamDrawMember.Add(_DrawCardMember.DeserializeLengthDelimited(stream));
					continue;
				}
				case 56:
					instance.IsNewCard = ProtocolParser.ReadBool(stream);
					continue;
				case 66:
				{
					instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
					continue;
				}
				case 77:
					instance.CenterXPos = binaryReader.ReadSingle();
					continue;
				case 85:
					instance.CenterYPos = binaryReader.ReadSingle();
					continue;
				case 93:
					instance.CenterZPos = binaryReader.ReadSingle();
					continue;
				case 96:
					instance.ramdomSeed = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 104:
					instance.isFirstDrawcard = ProtocolParser.ReadBool(stream);
					continue;
				case 112:
					instance.ShowAugur = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			return instance;
		}

		public static GC_DRAWCARD_FINISH DeserializeLength(Stream stream, int length, GC_DRAWCARD_FINISH instance)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			if (instance.NormalCard == null)
			{
				instance.NormalCard = new List<_CARD>();
			}
			if (instance.AdvanceCard == null)
			{
				instance.AdvanceCard = new List<_CARD>();
			}
			if (instance.LeaderDrawMember == null)
			{
				instance.LeaderDrawMember = new List<_DrawCardMember>();
			}
			if (instance.TeamDrawMember == null)
			{
				instance.TeamDrawMember = new List<_DrawCardMember>();
			}
			if (instance.OperateSet == null)
			{
				instance.OperateSet = new List<_DrawCardOperate>();
			}
			// Uses the same bound as the length-prefixed loop, but the caller gives the byte count
			// and no prefix is read: at position 100 with length 12, reading ends at 112.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				switch (num2)
				{
				case -1:
					throw new EndOfStreamException();
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
					instance.DrawCardType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					if (instance.DrawCardInfo == null)
					{
						instance.DrawCardInfo = _DrawCard.DeserializeLengthDelimited(stream);
						continue;
					}
					_DrawCard.DeserializeLengthDelimited(stream, instance.DrawCardInfo);
					continue;
				case 26:
				{
					instance.NormalCard.Add(_CARD.DeserializeLengthDelimited(stream));
					continue;
				}
				case 34:
				{
					instance.AdvanceCard.Add(_CARD.DeserializeLengthDelimited(stream));
					continue;
				}
				case 42:
				{
					instance.LeaderDrawMember.Add(_DrawCardMember.DeserializeLengthDelimited(stream));
					continue;
				}
				case 50:
				{
					instance.TeamDrawMember.Add(_DrawCardMember.DeserializeLengthDelimited(stream));
					continue;
				}
				case 56:
					instance.IsNewCard = ProtocolParser.ReadBool(stream);
					continue;
				case 66:
				{
					instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
					continue;
				}
				case 77:
					instance.CenterXPos = binaryReader.ReadSingle();
					continue;
				case 85:
					instance.CenterYPos = binaryReader.ReadSingle();
					continue;
				case 93:
					instance.CenterZPos = binaryReader.ReadSingle();
					continue;
				case 96:
					instance.ramdomSeed = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 104:
					instance.isFirstDrawcard = ProtocolParser.ReadBool(stream);
					continue;
				case 112:
					instance.ShowAugur = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			return instance;
		}

		public static void Serialize(Stream stream, GC_DRAWCARD_FINISH instance)
		{
			// The writer puts 4 little-endian bytes per float directly into stream, in between the
			// raw WriteByte calls.
			BinaryWriter binaryWriter = new BinaryWriter(stream);
			stream.WriteByte(8);
			// DrawCardType is written whatever has_DrawCardType says; the ulong cast turns a
			// negative value into a 10-byte varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardType);
			// Field 2 is mandatory. The exception comes after field 1 is already in stream, so a
			// failed call leaves those bytes behind.
			if (instance.DrawCardInfo == null)
			{
				throw new ArgumentNullException("DrawCardInfo", "Required by proto specification.");
			}
			stream.WriteByte(18);
			// The nested message is encoded into a scratch stream first to learn its length, which
			// must be written before it. GetBuffer may be larger than the data, so only Length
			// bytes are copied.
			using (MemoryStream memoryStream = new MemoryStream())
			{
				_DrawCard.Serialize(memoryStream, instance.DrawCardInfo);
				uint value = (uint)memoryStream.Length;
				ProtocolParser.WriteUInt32(stream, value);
				stream.Write(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
			}
			// Null lists are skipped. Each element is written as its own tag, length and body
			// record, so an empty list writes nothing and decodes back as an empty list.
			if (instance.NormalCard != null)
			{
				foreach (_CARD current in instance.NormalCard)
				{
					stream.WriteByte(26);
					using (MemoryStream memoryStream = new MemoryStream())
					{
						_CARD.Serialize(memoryStream, current);
						uint value = (uint)memoryStream.Length;
						ProtocolParser.WriteUInt32(stream, value);
						stream.Write(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
					}
				}
			}
			if (instance.AdvanceCard != null)
			{
				foreach (_CARD current2 in instance.AdvanceCard)
				{
					stream.WriteByte(34);
					using (MemoryStream memoryStream = new MemoryStream())
					{
						_CARD.Serialize(memoryStream, current2);
						uint value = (uint)memoryStream.Length;
						ProtocolParser.WriteUInt32(stream, value);
						stream.Write(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
					}
				}
			}
			if (instance.LeaderDrawMember != null)
			{
				foreach (_DrawCardMember current3 in instance.LeaderDrawMember)
				{
					stream.WriteByte(42);
					using (MemoryStream memoryStream = new MemoryStream())
					{
						_DrawCardMember.Serialize(memoryStream, current3);
						uint value = (uint)memoryStream.Length;
						ProtocolParser.WriteUInt32(stream, value);
						stream.Write(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
					}
				}
			}
			if (instance.TeamDrawMember != null)
			{
				foreach (_DrawCardMember current4 in instance.TeamDrawMember)
				{
					stream.WriteByte(50);
					using (MemoryStream memoryStream = new MemoryStream())
					{
						_DrawCardMember.Serialize(memoryStream, current4);
						uint value = (uint)memoryStream.Length;
						ProtocolParser.WriteUInt32(stream, value);
						stream.Write(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
					}
				}
			}
			// Optional scalars are written only when their flag is set. A false or zero assigned
			// through the setter is still sent, while a field never set is left out and decodes to
			// its default.
			if (instance.has_IsNewCard)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteBool(stream, instance.IsNewCard);
			}
			if (instance.OperateSet != null)
			{
				foreach (_DrawCardOperate current5 in instance.OperateSet)
				{
					stream.WriteByte(66);
					using (MemoryStream memoryStream = new MemoryStream())
					{
						_DrawCardOperate.Serialize(memoryStream, current5);
						uint value = (uint)memoryStream.Length;
						ProtocolParser.WriteUInt32(stream, value);
						stream.Write(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
					}
				}
			}
			if (instance.has_CenterXPos)
			{
				// Tag 77 is followed by 4 bytes; for a CenterXPos of 1.0f the stream gets 4D 00 00
				// 80 3F.
				stream.WriteByte(77);
				binaryWriter.Write(instance.CenterXPos);
			}
			if (instance.has_CenterYPos)
			{
				stream.WriteByte(85);
				binaryWriter.Write(instance.CenterYPos);
			}
			if (instance.has_CenterZPos)
			{
				stream.WriteByte(93);
				binaryWriter.Write(instance.CenterZPos);
			}
			// ramdomSeed goes out as a 64-bit varint of its sign-extended value, which matches the
			// int cast on read.
			if (instance.has_ramdomSeed)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ramdomSeed);
			}
			if (instance.has_isFirstDrawcard)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteBool(stream, instance.isFirstDrawcard);
			}
			if (instance.has_ShowAugur)
			{
				stream.WriteByte(112);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ShowAugur);
			}
		}

		public static byte[] SerializeToBytes(GC_DRAWCARD_FINISH instance)
		{
			byte[] result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				GC_DRAWCARD_FINISH.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}

		public static void SerializeLengthDelimited(Stream stream, GC_DRAWCARD_FINISH instance)
		{
			// The complete body is built first because its byte count must be written ahead of it
			// as a varint; DeserializeLengthDelimited reads it back the same way.
			byte[] array = GC_DRAWCARD_FINISH.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
}
