/*
 * Reads and writes one protocol-buffers message that carries a battle role's state, using the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping. Each scalar sits next to a
 * presence flag that its property setter raises, and Serialize writes a scalar only when its flag
 * is set. The repeated lists and the two nested messages are written whenever they are non-null.
 * The three Deserialize variants share one field-decoding loop and differ only in where it stops:
 * at end of stream, at a varint length prefix, or at a caller-given length. Decoding always fills
 * an instance in place, so a reused instance keeps earlier list entries and nested-message
 * contents.
 */
#region Header
using global::System;
using global::System.Collections.Generic;
using global::System.IO;
using global::System.ComponentModel;
using global::SilentOrbit.ProtocolBuffers;
#pragma warning disable CS0162,CS0219
#endregion

namespace ProtobufPacket
{
	/// <summary>
	/// Wire keys follow the protobuf rule key = field number &lt;&lt; 3 | wire type. Fields 1 to 13
	/// fit in a one-byte key, and fields 16 and above need a two-byte varint key.
	/// </summary>
	[global::System.Serializable]
	public class RoleSync
	{
		#region property and fields
		/// <summary>
		/// Every scalar value is paired with an m_isHave_ flag. Only the matching property setter
		/// sets it, and Serialize checks it, so a field holding 0 that was assigned is still
		/// written while one never assigned is not.
		/// </summary>
		private bool m_isHave_roleBaseID; 
		private int m_roleBaseID; 
		private bool m_isHave_roleID; 
		private int m_roleID; 
		private bool m_isHave_hp; 
		private int m_hp; 
		private bool m_isHave_maxHP; 
		private int m_maxHP; 
		private bool m_isHave_ap; 
		private int m_ap; 
		private bool m_isHave_actIndex; 
		private int m_actIndex; 
		private bool m_isHave_side; 
		private int m_side; 
		private bool m_isHave_battlePos; 
		private int m_battlePos; 
		private bool m_isHave_battlePosArea; 
		private int m_battlePosArea; 
		private bool m_isHave_skills; 
		/// <summary>
		/// The lists start as empty instances rather than null, so has_skills, has_skillCooldowns
		/// and has_impacts stay false until a list is assigned through its setter.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_skills = new List<int>(); 
		private bool m_isHave_skillCooldowns; 
		private global::System.Collections.Generic.List<SkillCooldownInfo> m_skillCooldowns = new List<SkillCooldownInfo>(); 
		private bool m_isHave_impacts; 
		private global::System.Collections.Generic.List<ImpactInfo> m_impacts = new List<ImpactInfo>(); 
		private bool m_isHave_isHeroCard; 
		private bool m_isHeroCard; 
		private bool m_isHave_cardId; 
		private int m_cardId; 
		private bool m_isHave_monsterId; 
		private int m_monsterId; 
		private bool m_isHave_fullAttrs; 
		/// <summary>
		/// The nested messages start null. Serialize tests for null here, not m_isHave_fullAttrs or
		/// m_isHave_visualInfo.
		/// </summary>
		private Attrs m_fullAttrs = null; 
		private bool m_isHave_userObjId; 
		private int m_userObjId; 
		private bool m_isHave_sp; 
		private int m_sp; 
		private bool m_isHave_isWaitingAct; 
		private bool m_isWaitingAct; 
		private bool m_isHave_visualInfo; 
		private RoleVisualInfo m_visualInfo = null; 
		private bool m_isHave_summonOnwerId; 
		private int m_summonOnwerId; 
		private bool m_isHave_heroId; 
		private int m_heroId; 
		private bool m_isHave_maxHpReduce; 
		private int m_maxHpReduce; 
		private bool m_isHave_shiled; 
		private int m_shiled; 
		private bool m_isHave_speed; 
		private int m_speed; 

		#endregion

		#region constructor
		/// <summary>
		/// Leaves every presence flag false and every scalar at 0.
		/// </summary>
		public RoleSync()
		{
		}
		#endregion

		
		#region Deserialize
		/// <summary>
		/// Reads fields until the stream reports end of data, so the stream must hold this message
		/// and nothing after it.
		/// </summary>
		public static RoleSync Deserialize(Stream stream)
		{
			RoleSync instance = new RoleSync();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the fields, as SerializeLengthDelimited writes.
		/// </summary>
		public static RoleSync DeserializeLengthDelimited(Stream stream)
		{
			RoleSync instance = new RoleSync();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Decodes exactly length bytes from the current position, with no prefix read.
		/// </summary>
		public static RoleSync DeserializeLength(Stream stream, int length)
		{
			RoleSync instance = new RoleSync();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Wraps the whole buffer as a stream; the end of the buffer ends the message.
		/// </summary>
		public static RoleSync Deserialize(byte[] buffer)
		{
			RoleSync instance = new RoleSync();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges the buffer into an existing instance instead of a new one, so its lists grow and
		/// its nested messages are updated in place.
		/// </summary>
		public static RoleSync Deserialize(byte[] buffer, RoleSync instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Decodes fields into instance until ReadByte returns -1. A field that occurs twice keeps
		/// its last scalar value, while repeated and nested fields accumulate.
		/// </summary>
		public static RoleSync Deserialize(Stream stream, RoleSync instance)
		{
			// Replacing a null list goes through the setter, so has_skills and the other list
			// flags become true only on this path.
			if(instance.skills==null)
				instance.skills=new List<int>();
			if(instance.skillCooldowns==null)
				instance.skillCooldowns=new List<SkillCooldownInfo>();
			if(instance.impacts==null)
				instance.impacts=new List<ImpactInfo>();
			// These four fields get -1 before decoding so that an absent field reads as -1 instead
			// of 0. Because the setters run, has_cardId, has_monsterId, has_userObjId and
			// has_heroId are true after any decode, and Serialize will write them.
			instance.cardId=-1;
			instance.monsterId=-1;
			instance.userObjId=-1;
			instance.heroId=-1;
			// End of stream between fields is the normal way out. A field value that ends early is
			// left to the ProtocolParser readers to report.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// The first key byte is matched directly for fields 1 to 13. For example, 8 is
				// field 1 varint (1 << 3 | 0), 90 is field 11 length-delimited (11 << 3 | 2), and
				// 104 is field 13 varint.
				switch (keyByte)
				{
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits. A negative value written as its sign-extended ulong, such as -5 as
						// 0xFFFFFFFFFFFFFFFB, comes back as -5.
						case 8: instance.roleBaseID = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 16: instance.roleID = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 24: instance.hp = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 32: instance.maxHP = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 40: instance.ap = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 48: instance.actIndex = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 56: instance.side = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 64: instance.battlePos = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 72: instance.battlePosArea = (int)ProtocolParser.ReadUInt64(stream); continue;
					// Each skill arrives under its own key 80, one varint per entry, and is
					// appended to whatever the list already holds.
					case 80:
						instance.skills.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// Each cooldown entry is its own length-prefixed sub-message that is decoded
					// into a new object and appended.
					case 90:
						instance.skillCooldowns.Add(SkillCooldownInfo.DeserializeLengthDelimited(stream));
						continue;
					case 98:
						instance.impacts.Add(ImpactInfo.DeserializeLengthDelimited(stream));
						continue;
						case 104: instance.isHeroCard = ProtocolParser.ReadBool(stream); continue;
					// Any other first byte is completed into a full key by ReadKey. For example,
					// the bytes 128, 1 form the varint 128, which is field 16 with wire type 0.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Field number 0 cannot occur in valid protobuf data, so it is taken
							// as a sign the reader has lost its place in the stream.
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
								case 16: if (key.WireType == Wire.Varint) instance.cardId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 17: if (key.WireType == Wire.Varint) instance.monsterId = (int)ProtocolParser.ReadUInt64(stream); break;
							// Field 18 is decoded into a new Attrs the first time it appears. A
							// later occurrence merges into the existing object instead of
							// replacing it.
							case 18:
								if (key.WireType != Wire.LengthDelimited)
									break;
								if (instance.fullAttrs == null)
									instance.fullAttrs = Attrs.DeserializeLengthDelimited(stream);
								else
									Attrs.DeserializeLengthDelimited(stream, instance.fullAttrs);
								// Both continue here and break in the other cases end up at the
								// outer continue; the choice only decides whether the shared tail
								// after the inner switch runs.
								continue;
								case 19: if (key.WireType == Wire.Varint) instance.userObjId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 22: if (key.WireType == Wire.Varint) instance.sp = (int)ProtocolParser.ReadUInt64(stream); break;
								case 23: if (key.WireType == Wire.Varint) instance.isWaitingAct = ProtocolParser.ReadBool(stream); break;
							// Field 24 follows the same create-or-merge rule as field 18, applied
							// to visualInfo.
							case 24:
								if (key.WireType != Wire.LengthDelimited)
									break;
								if (instance.visualInfo == null)
									instance.visualInfo = RoleVisualInfo.DeserializeLengthDelimited(stream);
								else
									RoleVisualInfo.DeserializeLengthDelimited(stream, instance.visualInfo);
								continue;
								case 25: if (key.WireType == Wire.Varint) instance.summonOnwerId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 26: if (key.WireType == Wire.Varint) instance.heroId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 27: if (key.WireType == Wire.Varint) instance.maxHpReduce = (int)ProtocolParser.ReadUInt64(stream); break;
								case 28: if (key.WireType == Wire.Varint) instance.shiled = (int)ProtocolParser.ReadUInt64(stream); break;
								case 29: if (key.WireType == Wire.Varint) instance.speed = (int)ProtocolParser.ReadUInt64(stream); break;
							// Unknown field numbers, such as 14, 15, 20 and 21, and one-byte keys
							// with a wire type not listed above are passed over by SkipKey
							// according to their wire type. Their data is not kept.
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}

			// Returns the same object that was passed in, so callers may use either reference.
			return instance;
		}	

		/// <summary>
		/// Applies the same defaults and field decoding as Deserialize, but bounded by a varint
		/// length prefix so that a message embedded in a larger stream stops at its own end.
		/// </summary>
		public static RoleSync DeserializeLengthDelimited(Stream stream, RoleSync instance)
		{
			if(instance.skills==null)
				instance.skills=new List<int>();
			if(instance.skillCooldowns==null)
				instance.skillCooldowns=new List<SkillCooldownInfo>();
			if(instance.impacts==null)
				instance.impacts=new List<ImpactInfo>();
			instance.cardId=-1;
			instance.monsterId=-1;
			instance.userObjId=-1;
			instance.heroId=-1;
			// The limit is an absolute stream position. For example, at position 5 a one-byte
			// prefix of 20 leaves the position at 6, which gives a limit of 26.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// Uses Position on every pass, so the stream must support it, as seekable streams such
			// as MemoryStream do.
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of data inside the declared length is an error here, unlike the
				// unbounded Deserialize, because the prefix promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
						case 8: instance.roleBaseID = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 16: instance.roleID = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 24: instance.hp = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 32: instance.maxHP = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 40: instance.ap = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 48: instance.actIndex = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 56: instance.side = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 64: instance.battlePos = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 72: instance.battlePosArea = (int)ProtocolParser.ReadUInt64(stream); continue;
					case 80:
						instance.skills.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 90:
						instance.skillCooldowns.Add(SkillCooldownInfo.DeserializeLengthDelimited(stream));
						continue;
					case 98:
						instance.impacts.Add(ImpactInfo.DeserializeLengthDelimited(stream));
						continue;
						case 104: instance.isHeroCard = ProtocolParser.ReadBool(stream); continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
								case 16: if (key.WireType == Wire.Varint) instance.cardId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 17: if (key.WireType == Wire.Varint) instance.monsterId = (int)ProtocolParser.ReadUInt64(stream); break;
							case 18:
								if (key.WireType != Wire.LengthDelimited)
									break;
								if (instance.fullAttrs == null)
									instance.fullAttrs = Attrs.DeserializeLengthDelimited(stream);
								else
									Attrs.DeserializeLengthDelimited(stream, instance.fullAttrs);
								continue;
								case 19: if (key.WireType == Wire.Varint) instance.userObjId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 22: if (key.WireType == Wire.Varint) instance.sp = (int)ProtocolParser.ReadUInt64(stream); break;
								case 23: if (key.WireType == Wire.Varint) instance.isWaitingAct = ProtocolParser.ReadBool(stream); break;
							case 24:
								if (key.WireType != Wire.LengthDelimited)
									break;
								if (instance.visualInfo == null)
									instance.visualInfo = RoleVisualInfo.DeserializeLengthDelimited(stream);
								else
									RoleVisualInfo.DeserializeLengthDelimited(stream, instance.visualInfo);
								continue;
								case 25: if (key.WireType == Wire.Varint) instance.summonOnwerId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 26: if (key.WireType == Wire.Varint) instance.heroId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 27: if (key.WireType == Wire.Varint) instance.maxHpReduce = (int)ProtocolParser.ReadUInt64(stream); break;
								case 28: if (key.WireType == Wire.Varint) instance.shiled = (int)ProtocolParser.ReadUInt64(stream); break;
								case 29: if (key.WireType == Wire.Varint) instance.speed = (int)ProtocolParser.ReadUInt64(stream); break;
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			// A field whose value runs across the limit ends the loop with Position past it. That
			// case is rejected instead of being accepted silently.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Works like DeserializeLengthDelimited but takes the byte count from the caller. It suits
		/// a caller that has already read the length or knows it by other means.
		/// </summary>
		public static RoleSync DeserializeLength(Stream stream, int length, RoleSync instance)
		{
			if(instance.skills==null)
				instance.skills=new List<int>();
			if(instance.skillCooldowns==null)
				instance.skillCooldowns=new List<SkillCooldownInfo>();
			if(instance.impacts==null)
				instance.impacts=new List<ImpactInfo>();
			instance.cardId=-1;
			instance.monsterId=-1;
			instance.userObjId=-1;
			instance.heroId=-1;
			// With a length of 0 the loop body never runs, and the instance gets only the list and
			// -1 defaults.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
						case 8: instance.roleBaseID = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 16: instance.roleID = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 24: instance.hp = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 32: instance.maxHP = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 40: instance.ap = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 48: instance.actIndex = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 56: instance.side = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 64: instance.battlePos = (int)ProtocolParser.ReadUInt64(stream); continue;
						case 72: instance.battlePosArea = (int)ProtocolParser.ReadUInt64(stream); continue;
					case 80:
						instance.skills.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 90:
						instance.skillCooldowns.Add(SkillCooldownInfo.DeserializeLengthDelimited(stream));
						continue;
					case 98:
						instance.impacts.Add(ImpactInfo.DeserializeLengthDelimited(stream));
						continue;
						case 104: instance.isHeroCard = ProtocolParser.ReadBool(stream); continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
								case 16: if (key.WireType == Wire.Varint) instance.cardId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 17: if (key.WireType == Wire.Varint) instance.monsterId = (int)ProtocolParser.ReadUInt64(stream); break;
							case 18:
								if (key.WireType != Wire.LengthDelimited)
									break;
								if (instance.fullAttrs == null)
									instance.fullAttrs = Attrs.DeserializeLengthDelimited(stream);
								else
									Attrs.DeserializeLengthDelimited(stream, instance.fullAttrs);
								continue;
								case 19: if (key.WireType == Wire.Varint) instance.userObjId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 22: if (key.WireType == Wire.Varint) instance.sp = (int)ProtocolParser.ReadUInt64(stream); break;
								case 23: if (key.WireType == Wire.Varint) instance.isWaitingAct = ProtocolParser.ReadBool(stream); break;
							case 24:
								if (key.WireType != Wire.LengthDelimited)
									break;
								if (instance.visualInfo == null)
									instance.visualInfo = RoleVisualInfo.DeserializeLengthDelimited(stream);
								else
									RoleVisualInfo.DeserializeLengthDelimited(stream, instance.visualInfo);
								continue;
								case 25: if (key.WireType == Wire.Varint) instance.summonOnwerId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 26: if (key.WireType == Wire.Varint) instance.heroId = (int)ProtocolParser.ReadUInt64(stream); break;
								case 27: if (key.WireType == Wire.Varint) instance.maxHpReduce = (int)ProtocolParser.ReadUInt64(stream); break;
								case 28: if (key.WireType == Wire.Varint) instance.shiled = (int)ProtocolParser.ReadUInt64(stream); break;
								case 29: if (key.WireType == Wire.Varint) instance.speed = (int)ProtocolParser.ReadUInt64(stream); break;
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		#endregion
			
		
		#region Serialize	
		/// <summary>
		/// Writes fields in ascending field-number order. Scalars are gated by their has_ flags,
		/// while lists and nested messages are gated only by being non-null.
		/// </summary>
		public static void Serialize(Stream stream, RoleSync instance)
		{
			if (instance.has_roleBaseID)
			{
				stream.WriteByte(8);
				// Negative ints are sign-extended by the ulong cast, so a value like -1 takes ten
				// varint bytes. The int cast in Deserialize restores it.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.roleBaseID);
			}
			if (instance.has_roleID)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.roleID);
			}
			if (instance.has_hp)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.hp);
			}
			if (instance.has_maxHP)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxHP);
			}
			if (instance.has_ap)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ap);
			}
			if (instance.has_actIndex)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actIndex);
			}
			if (instance.has_side)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.side);
			}
			if (instance.has_battlePos)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.battlePos);
			}
			if (instance.has_battlePosArea)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.battlePosArea);
			}
			// An empty list writes nothing, and a non-empty one writes one key 80 per element, not
			// a packed block.
			if(instance.skills!=null)
			{
				foreach(var item in instance.skills)
				{
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.skillCooldowns!=null)
			{
				foreach(var item in instance.skillCooldowns)
				{
					stream.WriteByte(90);
					// Each element is first serialized into a scratch stream because its byte
					// length must be written before its bytes.
					using(var msItem = new MemoryStream())
					{
						SkillCooldownInfo.Serialize(msItem, item);
						uint sizeItem = (uint)msItem.Length;
						ProtocolParser.WriteUInt32(stream, sizeItem);
						// GetBuffer returns the scratch stream's internal array, which can be
						// longer than the data, so only sizeItem bytes are copied.
						stream.Write(msItem.GetBuffer(), 0, (int)sizeItem);
					}
				}
			}
			if(instance.impacts!=null)
			{
				foreach(var item in instance.impacts)
				{
					stream.WriteByte(98);
					using(var msItem = new MemoryStream())
					{
						ImpactInfo.Serialize(msItem, item);
						uint sizeItem = (uint)msItem.Length;
						ProtocolParser.WriteUInt32(stream, sizeItem);
						stream.Write(msItem.GetBuffer(), 0, (int)sizeItem);
					}
				}
			}
			if (instance.has_isHeroCard)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteBool(stream, instance.isHeroCard);
			}
			if (instance.has_cardId)
			{
				// Field 16 needs a two-byte key. The bytes 128, 1 decode as the varint (128 - 128)
				// + 1 * 128 = 128, which is 16 << 3 | 0.
				stream.Write(new byte[]{128,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.cardId);
			}
			if (instance.has_monsterId)
			{
				stream.Write(new byte[]{136,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.monsterId);
			}
			// Written whenever fullAttrs is non-null, even if has_fullAttrs is false. A null value
			// skips it even if the flag is set.
			if(instance.fullAttrs!=null)
			{
				// The bytes 146, 1 give (146 - 128) + 128 = 146, which is 18 << 3 | 2: field 18,
				// length-delimited.
				stream.Write(new byte[]{146,1}, 0, 2);
				using(var msSub = new MemoryStream())
				{
					Attrs.Serialize(msSub, instance.fullAttrs);
					uint sizeSub = (uint)msSub.Length;
					ProtocolParser.WriteUInt32(stream, sizeSub);
					stream.Write(msSub.GetBuffer(), 0, (int)sizeSub);
				}
			}
			if (instance.has_userObjId)
			{
				stream.Write(new byte[]{152,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.userObjId);
			}
			if (instance.has_sp)
			{
				stream.Write(new byte[]{176,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.sp);
			}
			if (instance.has_isWaitingAct)
			{
				stream.Write(new byte[]{184,1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.isWaitingAct);
			}
			// The bytes 194, 1 give 194 = 24 << 3 | 2. As with fullAttrs, the null check decides
			// whether field 24 is written.
			if(instance.visualInfo!=null)
			{
				stream.Write(new byte[]{194,1}, 0, 2);
				using(var msSub = new MemoryStream())
				{
					RoleVisualInfo.Serialize(msSub, instance.visualInfo);
					uint sizeSub = (uint)msSub.Length;
					ProtocolParser.WriteUInt32(stream, sizeSub);
					stream.Write(msSub.GetBuffer(), 0, (int)sizeSub);
				}
			}
			if (instance.has_summonOnwerId)
			{
				// The two-byte keys from here to the end follow the same rule. For example, 200, 1
				// is 200 = 25 << 3 | 0 for field 25, and 232, 1 is 232 = 29 << 3 | 0 for field 29.
				stream.Write(new byte[]{200,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.summonOnwerId);
			}
			if (instance.has_heroId)
			{
				stream.Write(new byte[]{208,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.heroId);
			}
			if (instance.has_maxHpReduce)
			{
				stream.Write(new byte[]{216,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxHpReduce);
			}
			if (instance.has_shiled)
			{
				stream.Write(new byte[]{224,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.shiled);
			}
			if (instance.has_speed)
			{
				stream.Write(new byte[]{232,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.speed);
			}
		}
	
		/// <summary>
		/// ToArray copies only the written bytes, unlike GetBuffer, so the result is exactly the
		/// message.
		/// </summary>
		public static byte[] SerializeToBytes(RoleSync instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes fully into a byte array first so that the varint length can precede the body.
		/// DeserializeLengthDelimited reads back this layout.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, RoleSync instance)
		{
			byte[] buffer = RoleSync.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#endregion
		
		#region Properties
		
		/// <summary>
		/// The has_ properties have no setter, and no member of this class clears a flag once it is
		/// raised; only a fresh instance starts with them false.
		/// </summary>
		public Boolean has_roleBaseID
		{
			get { return m_isHave_roleBaseID; }
		}
		
		/// <summary>
		/// Assigning any value, including 0, marks the field as present for Serialize.
		/// </summary>
		public Int32 roleBaseID
		{
			get { return m_roleBaseID; }
			set 
			{
				m_roleBaseID = value;
				m_isHave_roleBaseID = true;
			}
		}
		public Boolean has_roleID
		{
			get { return m_isHave_roleID; }
		}
		
		public Int32 roleID
		{
			get { return m_roleID; }
			set 
			{
				m_roleID = value;
				m_isHave_roleID = true;
			}
		}
		public Boolean has_hp
		{
			get { return m_isHave_hp; }
		}
		
		public Int32 hp
		{
			get { return m_hp; }
			set 
			{
				m_hp = value;
				m_isHave_hp = true;
			}
		}
		public Boolean has_maxHP
		{
			get { return m_isHave_maxHP; }
		}
		
		public Int32 maxHP
		{
			get { return m_maxHP; }
			set 
			{
				m_maxHP = value;
				m_isHave_maxHP = true;
			}
		}
		public Boolean has_ap
		{
			get { return m_isHave_ap; }
		}
		
		public Int32 ap
		{
			get { return m_ap; }
			set 
			{
				m_ap = value;
				m_isHave_ap = true;
			}
		}
		public Boolean has_actIndex
		{
			get { return m_isHave_actIndex; }
		}
		
		public Int32 actIndex
		{
			get { return m_actIndex; }
			set 
			{
				m_actIndex = value;
				m_isHave_actIndex = true;
			}
		}
		public Boolean has_side
		{
			get { return m_isHave_side; }
		}
		
		public Int32 side
		{
			get { return m_side; }
			set 
			{
				m_side = value;
				m_isHave_side = true;
			}
		}
		public Boolean has_battlePos
		{
			get { return m_isHave_battlePos; }
		}
		
		public Int32 battlePos
		{
			get { return m_battlePos; }
			set 
			{
				m_battlePos = value;
				m_isHave_battlePos = true;
			}
		}
		public Boolean has_battlePosArea
		{
			get { return m_isHave_battlePosArea; }
		}
		
		public Int32 battlePosArea
		{
			get { return m_battlePosArea; }
			set 
			{
				m_battlePosArea = value;
				m_isHave_battlePosArea = true;
			}
		}
		public Boolean has_skills
		{
			get { return m_isHave_skills; }
		}

		/// <summary>
		/// Assigning null still sets has_skills. Serialize then skips the list, and the next
		/// Deserialize replaces it with a new empty list.
		/// </summary>
		public global::System.Collections.Generic.List<int> skills
		{
			get { return m_skills; }
			set 
			{
				m_skills = value;
				m_isHave_skills = true;
			}
		}
		public Boolean has_skillCooldowns
		{
			get { return m_isHave_skillCooldowns; }
		}

		public global::System.Collections.Generic.List<SkillCooldownInfo> skillCooldowns
		{
			get { return m_skillCooldowns; }
			set 
			{
				m_skillCooldowns = value;
				m_isHave_skillCooldowns = true;
			}
		}
		public Boolean has_impacts
		{
			get { return m_isHave_impacts; }
		}

		public global::System.Collections.Generic.List<ImpactInfo> impacts
		{
			get { return m_impacts; }
			set 
			{
				m_impacts = value;
				m_isHave_impacts = true;
			}
		}
		public Boolean has_isHeroCard
		{
			get { return m_isHave_isHeroCard; }
		}
		
		public Boolean isHeroCard
		{
			get { return m_isHeroCard; }
			set 
			{
				m_isHeroCard = value;
				m_isHave_isHeroCard = true;
			}
		}
		public Boolean has_cardId
		{
			get { return m_isHave_cardId; }
		}
		
		/// <summary>
		/// After any Deserialize call this holds -1 unless the stream carried field 16, and
		/// has_cardId is true either way.
		/// </summary>
		public Int32 cardId
		{
			get { return m_cardId; }
			set 
			{
				m_cardId = value;
				m_isHave_cardId = true;
			}
		}
		public Boolean has_monsterId
		{
			get { return m_isHave_monsterId; }
		}
		
		public Int32 monsterId
		{
			get { return m_monsterId; }
			set 
			{
				m_monsterId = value;
				m_isHave_monsterId = true;
			}
		}
		public Boolean has_fullAttrs
		{
			get { return m_isHave_fullAttrs; }
		}
		
		/// <summary>
		/// The flag is set even when null is assigned, but Serialize looks only at whether the
		/// value is null.
		/// </summary>
		public Attrs fullAttrs
		{
			get { return m_fullAttrs; }
			set 
			{
				m_fullAttrs = value;
				m_isHave_fullAttrs = true;
			}
		}
		public Boolean has_userObjId
		{
			get { return m_isHave_userObjId; }
		}
		
		public Int32 userObjId
		{
			get { return m_userObjId; }
			set 
			{
				m_userObjId = value;
				m_isHave_userObjId = true;
			}
		}
		public Boolean has_sp
		{
			get { return m_isHave_sp; }
		}
		
		public Int32 sp
		{
			get { return m_sp; }
			set 
			{
				m_sp = value;
				m_isHave_sp = true;
			}
		}
		public Boolean has_isWaitingAct
		{
			get { return m_isHave_isWaitingAct; }
		}
		
		public Boolean isWaitingAct
		{
			get { return m_isWaitingAct; }
			set 
			{
				m_isWaitingAct = value;
				m_isHave_isWaitingAct = true;
			}
		}
		public Boolean has_visualInfo
		{
			get { return m_isHave_visualInfo; }
		}
		
		/// <summary>
		/// Deserialize merges into a non-null value here rather than replacing it, so assigning a
		/// fresh object before decoding discards the earlier state.
		/// </summary>
		public RoleVisualInfo visualInfo
		{
			get { return m_visualInfo; }
			set 
			{
				m_visualInfo = value;
				m_isHave_visualInfo = true;
			}
		}
		public Boolean has_summonOnwerId
		{
			get { return m_isHave_summonOnwerId; }
		}
		
		public Int32 summonOnwerId
		{
			get { return m_summonOnwerId; }
			set 
			{
				m_summonOnwerId = value;
				m_isHave_summonOnwerId = true;
			}
		}
		public Boolean has_heroId
		{
			get { return m_isHave_heroId; }
		}
		
		/// <summary>
		/// Gets the same -1 default from Deserialize as cardId, monsterId and userObjId, so
		/// has_heroId is true after any decode.
		/// </summary>
		public Int32 heroId
		{
			get { return m_heroId; }
			set 
			{
				m_heroId = value;
				m_isHave_heroId = true;
			}
		}
		public Boolean has_maxHpReduce
		{
			get { return m_isHave_maxHpReduce; }
		}
		
		public Int32 maxHpReduce
		{
			get { return m_maxHpReduce; }
			set 
			{
				m_maxHpReduce = value;
				m_isHave_maxHpReduce = true;
			}
		}
		public Boolean has_shiled
		{
			get { return m_isHave_shiled; }
		}
		
		public Int32 shiled
		{
			get { return m_shiled; }
			set 
			{
				m_shiled = value;
				m_isHave_shiled = true;
			}
		}
		public Boolean has_speed
		{
			get { return m_isHave_speed; }
		}
		
		/// <summary>
		/// Field 29 is the highest field number this class reads or writes. Higher numbers in
		/// incoming data are skipped by SkipKey.
		/// </summary>
		public Int32 speed
		{
			get { return m_speed; }
			set 
			{
				m_speed = value;
				m_isHave_speed = true;
			}
		}
		#endregion
	}
	
}
