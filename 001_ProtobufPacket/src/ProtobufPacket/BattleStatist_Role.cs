/*
 * Encodes and decodes a per-role battle statistics message in the protocol buffers wire format. It
 * has seven scalar varint fields and six repeated fields, each repeated field holding nested
 * BattleStatist_KV messages. Decoding reads a one-byte tag, switches on it, and either parses a
 * varint or reads a length-prefixed BattleStatist_KV and appends it to the matching list. Unknown
 * fields go through ProtocolParser's key skipping. One loop runs to end of stream, and a second
 * stops at a byte limit used by the length-delimited form. Serialize writes the fields in
 * field-number order, and each nested element gets its own tag and length prefix.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class BattleStatist_Role 
	{
		/// <summary>
		/// Each scalar has a has-flag that only its setter sets. Serialize consults the flag, so a
		/// value that is never assigned is left off the wire even when it equals the default.
		/// </summary>
		private bool m_isHave_queryId = false;
		public int queryId
		{
			get { return m_queryId; }
			set { m_queryId = value; m_isHave_queryId = true; }
		}
		public bool has_queryId
		{
			get { return m_isHave_queryId; }
		}

		private int m_queryId=default(int);
		private bool m_isHave_actCount = false;
		public int actCount
		{
			get { return m_actCount; }
			set { m_actCount = value; m_isHave_actCount = true; }
		}
		public bool has_actCount
		{
			get { return m_isHave_actCount; }
		}

		private int m_actCount=default(int);
		private bool m_isHave_totalDamage = false;
		public long totalDamage
		{
			get { return m_totalDamage; }
			set { m_totalDamage = value; m_isHave_totalDamage = true; }
		}
		public bool has_totalDamage
		{
			get { return m_isHave_totalDamage; }
		}

		private long m_totalDamage=default(long);
		private bool m_isHave_totalHeal = false;
		public long totalHeal
		{
			get { return m_totalHeal; }
			set { m_totalHeal = value; m_isHave_totalHeal = true; }
		}
		public bool has_totalHeal
		{
			get { return m_isHave_totalHeal; }
		}

		private long m_totalHeal=default(long);
		private bool m_isHave_maxDamage = false;
		public long maxDamage
		{
			get { return m_maxDamage; }
			set { m_maxDamage = value; m_isHave_maxDamage = true; }
		}
		public bool has_maxDamage
		{
			get { return m_isHave_maxDamage; }
		}

		private long m_maxDamage=default(long);
		/// <summary>
		/// For the lists, the has-flag changes only when the property is replaced through the
		/// setter. Adding to the existing list leaves it false. Serialize ignores these flags and
		/// writes every element of any non-null list.
		/// </summary>
		private bool m_isHave_skillDamages = false;
		private List<ProtobufPacket.BattleStatist_KV> m_skillDamages = new List<ProtobufPacket.BattleStatist_KV>();
		public List<ProtobufPacket.BattleStatist_KV> skillDamages
		{
			get { return m_skillDamages; }
			set { m_skillDamages = value; m_isHave_skillDamages = true; }
		}
		public bool has_skillDamages
		{
			get { return m_isHave_skillDamages; }
		}

		private bool m_isHave_skillHeals = false;
		private List<ProtobufPacket.BattleStatist_KV> m_skillHeals = new List<ProtobufPacket.BattleStatist_KV>();
		public List<ProtobufPacket.BattleStatist_KV> skillHeals
		{
			get { return m_skillHeals; }
			set { m_skillHeals = value; m_isHave_skillHeals = true; }
		}
		public bool has_skillHeals
		{
			get { return m_isHave_skillHeals; }
		}

		private bool m_isHave_impactDamages = false;
		private List<ProtobufPacket.BattleStatist_KV> m_impactDamages = new List<ProtobufPacket.BattleStatist_KV>();
		public List<ProtobufPacket.BattleStatist_KV> impactDamages
		{
			get { return m_impactDamages; }
			set { m_impactDamages = value; m_isHave_impactDamages = true; }
		}
		public bool has_impactDamages
		{
			get { return m_isHave_impactDamages; }
		}

		private bool m_isHave_impactHeals = false;
		private List<ProtobufPacket.BattleStatist_KV> m_impactHeals = new List<ProtobufPacket.BattleStatist_KV>();
		public List<ProtobufPacket.BattleStatist_KV> impactHeals
		{
			get { return m_impactHeals; }
			set { m_impactHeals = value; m_isHave_impactHeals = true; }
		}
		public bool has_impactHeals
		{
			get { return m_isHave_impactHeals; }
		}

		private bool m_isHave_hitTypeDamages = false;
		private List<ProtobufPacket.BattleStatist_KV> m_hitTypeDamages = new List<ProtobufPacket.BattleStatist_KV>();
		public List<ProtobufPacket.BattleStatist_KV> hitTypeDamages
		{
			get { return m_hitTypeDamages; }
			set { m_hitTypeDamages = value; m_isHave_hitTypeDamages = true; }
		}
		public bool has_hitTypeDamages
		{
			get { return m_isHave_hitTypeDamages; }
		}

		private bool m_isHave_hitTypeHeals = false;
		private List<ProtobufPacket.BattleStatist_KV> m_hitTypeHeals = new List<ProtobufPacket.BattleStatist_KV>();
		public List<ProtobufPacket.BattleStatist_KV> hitTypeHeals
		{
			get { return m_hitTypeHeals; }
			set { m_hitTypeHeals = value; m_isHave_hitTypeHeals = true; }
		}
		public bool has_hitTypeHeals
		{
			get { return m_isHave_hitTypeHeals; }
		}

		private bool m_isHave_deadRound = false;
		public int deadRound
		{
			get { return m_deadRound; }
			set { m_deadRound = value; m_isHave_deadRound = true; }
		}
		public bool has_deadRound
		{
			get { return m_isHave_deadRound; }
		}

		private int m_deadRound=default(int);
		private bool m_isHave_totalDamageLastWave = false;
		public long totalDamageLastWave
		{
			get { return m_totalDamageLastWave; }
			set { m_totalDamageLastWave = value; m_isHave_totalDamageLastWave = true; }
		}
		public bool has_totalDamageLastWave
		{
			get { return m_isHave_totalDamageLastWave; }
		}

		private long m_totalDamageLastWave=default(long);
		
		
		public BattleStatist_Role()
		{
		}
		
		public static BattleStatist_Role Deserialize(Stream stream)
		{
			BattleStatist_Role instance = new BattleStatist_Role();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BattleStatist_Role DeserializeLengthDelimited(Stream stream)
		{
			BattleStatist_Role instance = new BattleStatist_Role();
			BattleStatist_Role.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BattleStatist_Role DeserializeLength(Stream stream, int length)
		{
			BattleStatist_Role instance = new BattleStatist_Role();
			BattleStatist_Role.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BattleStatist_Role Deserialize(byte[] buffer)
		{
			BattleStatist_Role instance = new BattleStatist_Role();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BattleStatist_Role Deserialize(byte[] buffer, BattleStatist_Role instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
				
		/// <summary>
		/// A list set to null is replaced before decoding so that Add cannot fail. Because this
		/// goes through the setter, it also marks that list's has-flag true. Decoding into an
		/// existing instance appends to the lists already there, while scalars are overwritten.
		/// </summary>
		public static BattleStatist_Role Deserialize(Stream stream, BattleStatist_Role instance)
		{
			if(instance.skillDamages == null)
				instance.skillDamages = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.skillHeals == null)
				instance.skillHeals = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.impactDamages == null)
				instance.impactDamages = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.impactHeals == null)
				instance.impactHeals = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.hitTypeDamages == null)
				instance.hitTypeDamages = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.hitTypeHeals == null)
				instance.hitTypeHeals = new List<ProtobufPacket.BattleStatist_KV>();
			while (true)
			{
				// Reading -1 means the stream ended on a field boundary, which is the normal end
				// of an unbounded message.
				int num = stream.ReadByte();
				switch (num)
				{

					case -1:
						{
							return instance;
						}
					// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 with varint wire type. The int
					// and long casts restore negative values written as sign-extended 64-bit
					// varints.
					case 8:
						{
							instance.queryId = (int)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 16:
						{
							instance.actCount = (int)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 24:
						{
							instance.totalDamage = (long)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 32:
						{
							instance.totalHeal = (long)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 40:
						{
							instance.maxDamage = (long)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					// Tag 50 is field 6 with length-delimited wire type. The nested call reads its
					// own varint length and consumes exactly that many bytes, so one tag yields
					// one element. Tags 58, 66, 74, 82 and 90 follow the same pattern for fields 7
					// to 11.
					case 50:
						{
							instance.skillDamages.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 58:
						{
							instance.skillHeals.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 66:
						{
							instance.impactDamages.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 74:
						{
							instance.impactHeals.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 82:
						{
							instance.hitTypeDamages.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 90:
						{
							instance.hitTypeHeals.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					// Tags 96 and 104 are fields 12 and 13, both varints, placed after the
					// repeated fields in numbering.
					case 96:
						{
							instance.deadRound = (int)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 104:
						{
							instance.totalDamageLastWave = (long)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					default:
						{
							// A tag byte outside the switch may be the start of a multi-byte key.
							// ReadKey finishes decoding it, and SkipKey discards the payload of an
							// unknown field according to its wire type. A field number of 0
							// signals corrupt input.
							Key key = ProtocolParser.ReadKey((byte)num, stream);
							uint field = key.Field;
							if (field == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}
		}

		public static BattleStatist_Role DeserializeLengthDelimited(Stream stream, BattleStatist_Role instance)
		{
			// These repeat the null-list guard because this entry point does not pass through the
			// unbounded Deserialize. DeserializeLength repeats the same guard again.
			if(instance.skillDamages == null)
				instance.skillDamages = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.skillHeals == null)
				instance.skillHeals = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.impactDamages == null)
				instance.impactDamages = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.impactHeals == null)
				instance.impactHeals = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.hitTypeDamages == null)
				instance.hitTypeDamages = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.hitTypeHeals == null)
				instance.hitTypeHeals = new List<ProtobufPacket.BattleStatist_KV>();
			// The varint prefix gives the byte count of the body that follows. The cast to int
			// assumes the count fits.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static BattleStatist_Role DeserializeLength(Stream stream, int length, BattleStatist_Role instance)
		{
			if(instance.skillDamages == null)
				instance.skillDamages = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.skillHeals == null)
				instance.skillHeals = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.impactDamages == null)
				instance.impactDamages = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.impactHeals == null)
				instance.impactHeals = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.hitTypeDamages == null)
				instance.hitTypeDamages = new List<ProtobufPacket.BattleStatist_KV>();
			if(instance.hitTypeHeals == null)
				instance.hitTypeHeals = new List<ProtobufPacket.BattleStatist_KV>();
			// The limit is absolute, so the stream must support Position. The loop returns only
			// when Position lands exactly on the limit. Overshooting throws, since a field
			// straddled the boundary.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				switch (num)
				{

					case -1:
						{
							// Within a declared length, running out of bytes means the message was
							// truncated, unlike in the unbounded loop where it ends the message.
							throw new EndOfStreamException();
						}
					case 8:
						{
							instance.queryId = (int)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 16:
						{
							instance.actCount = (int)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 24:
						{
							instance.totalDamage = (long)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 32:
						{
							instance.totalHeal = (long)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 40:
						{
							instance.maxDamage = (long)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 50:
						{
							instance.skillDamages.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 58:
						{
							instance.skillHeals.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 66:
						{
							instance.impactDamages.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 74:
						{
							instance.impactHeals.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 82:
						{
							instance.hitTypeDamages.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 90:
						{
							instance.hitTypeHeals.Add(ProtobufPacket.BattleStatist_KV.DeserializeLengthDelimited(stream));
						}
						continue;
					case 96:
						{
							instance.deadRound = (int)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 104:
						{
							instance.totalDamageLastWave = (long)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)num, stream);
							uint field = key.Field;
							if (field == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}

		}
		
		/// <summary>
		/// Scalars are written only when their has-flag is set. Lists are written whenever they are
		/// non-null, and an empty list produces no bytes.
		/// </summary>
		public static void Serialize(Stream stream, BattleStatist_Role instance)
		{
			if(instance.has_queryId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.queryId);
			}
			if(instance.has_actCount)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actCount);
			}
			if(instance.has_totalDamage)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.totalDamage);
			}
			if(instance.has_totalHeal)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.totalHeal);
			}
			if(instance.has_maxDamage)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxDamage);
			}
			if (instance.skillDamages != null)
			{
				foreach (var element in instance.skillDamages)
				{
				// Each element repeats the tag, which is the packed-free repeated encoding. A KV
				// with id=3 and value=5 serializes to 08 03 10 05, so in skillDamages it appears
				// as 32 04 08 03 10 05.
				stream.WriteByte(50);
					// The element goes into a scratch stream first because its length must be
					// written before its body. GetBuffer may return more capacity than was used,
					// which is why only ms.Length bytes are copied.
					using (var ms = new MemoryStream())
					{
						ProtobufPacket.BattleStatist_KV.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
					}
				}
			}
			if (instance.skillHeals != null)
			{
				foreach (var element in instance.skillHeals)
				{
				stream.WriteByte(58);
					using (var ms = new MemoryStream())
					{
						ProtobufPacket.BattleStatist_KV.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
					}
				}
			}
			if (instance.impactDamages != null)
			{
				foreach (var element in instance.impactDamages)
				{
				stream.WriteByte(66);
					using (var ms = new MemoryStream())
					{
						ProtobufPacket.BattleStatist_KV.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
					}
				}
			}
			if (instance.impactHeals != null)
			{
				foreach (var element in instance.impactHeals)
				{
				stream.WriteByte(74);
					using (var ms = new MemoryStream())
					{
						ProtobufPacket.BattleStatist_KV.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
					}
				}
			}
			if (instance.hitTypeDamages != null)
			{
				foreach (var element in instance.hitTypeDamages)
				{
				stream.WriteByte(82);
					using (var ms = new MemoryStream())
					{
						ProtobufPacket.BattleStatist_KV.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
					}
				}
			}
			if (instance.hitTypeHeals != null)
			{
				foreach (var element in instance.hitTypeHeals)
				{
				stream.WriteByte(90);
					using (var ms = new MemoryStream())
					{
						ProtobufPacket.BattleStatist_KV.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
					}
				}
			}
			// These two scalars come after all the repeated fields so the output stays in
			// ascending field-number order.
			if(instance.has_deadRound)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.deadRound);
			}
			if(instance.has_totalDamageLastWave)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.totalDamageLastWave);
			}
		}

		public static byte[] SerializeToBytes(BattleStatist_Role instance)
		{
			// ToArray copies only the written bytes, which gives the body without any length
			// prefix.
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BattleStatist_Role instance)
		{
			// The same length-then-body framing that DeserializeLengthDelimited expects, with the
			// length as a varint byte count.
			byte[] buffer = BattleStatist_Role.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
