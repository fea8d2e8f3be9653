/*
 * Holds one combat unit's battle statistics as a Protocol Buffers message and converts it to and
 * from the wire format with the SilentOrbit ProtocolParser helpers. Every scalar is an int sent as
 * a varint under field numbers 1 to 27, in declaration order, and the guid is a nested _Guid
 * message under field 28. Each value has a presence flag that its property setter raises.
 * Serialize writes only the flagged scalars, and the readers fill an instance through those same
 * setters. The unbounded, length-prefixed and fixed-length readers repeat one key dispatch, and
 * SerializeLengthDelimited writes the prefix that DeserializeLengthDelimited expects.
 */
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// The attribute marks the class for .NET runtime serialization of its private fields. The
    /// protobuf encoding below does not use it.
    /// </summary>
    [global::System.Serializable]
    public class BattleStatist_RoleBasic
    {
        // 数据库查询ID
        private bool m_isHave_queryId = false;
        private int m_queryId = default(int);
        // 角色ID
        private bool m_isHave_roleBaseId = false;
        private int m_roleBaseId = default(int);
        // 卡牌ID
        private bool m_isHave_cardId = false;
        private int m_cardId = default(int);
        // 怪物ID
        private bool m_isHave_monsterId = false;
        private int m_monsterId = default(int);
        // 方位
        private bool m_isHave_side = false;
        private int m_side = default(int);
        // 战斗时的当前血量
        private bool m_isHave_hp = false;
        private int m_hp = default(int);
        // 战斗时的最大血量
        private bool m_isHave_maxHp = false;
        private int m_maxHp = default(int);
        // 用户单位ID
        private bool m_isHave_userObjId = false;
        private int m_userObjId = default(int);
        // 释放技能次数
        private bool m_isHave_skillCount = false;
        private int m_skillCount = default(int);
        // 技能打击命中
        private bool m_isHave_skillHitCount = false;
        private int m_skillHitCount = default(int);
        // 技能暴击次数
        private bool m_isHave_skillCritCount = false;
        private int m_skillCritCount = default(int);
        // 技能总伤害
        private bool m_isHave_skillDamageTotal = false;
        private int m_skillDamageTotal = default(int);
        // 普攻出手次数
        private bool m_isHave_attackCount = false;
        /// <summary>
        /// attackCount is field 13. Its key byte, 13 &lt;&lt; 3 = 104, is still below 128, so the
        /// key fits in one byte.
        /// </summary>
        private int m_attackCount = default(int);
        // 普攻命中次数
        private bool m_isHave_attackHitCount = false;
        private int m_attackHitCount = default(int);
        // 普攻暴击次数
        private bool m_isHave_attackCritCount = false;
        private int m_attackCritCount = default(int);
        // 连击总伤害
        private bool m_isHave_attackDamageTotal = false;
        /// <summary>
        /// attackDamageTotal is field 16, the first field whose key, 16 &lt;&lt; 3 = 128, no longer
        /// fits in one varint byte. It travels as the two bytes 128, 1 and is read back through
        /// ProtocolParser.ReadKey rather than the single-byte cases.
        /// </summary>
        private int m_attackDamageTotal = default(int);
        // 召唤物召唤次数
        private bool m_isHave_summonCount = false;
        private int m_summonCount = default(int);
        // 召唤物攻击次数
        private bool m_isHave_summonAttackCount = false;
        private int m_summonAttackCount = default(int);
        // 召唤物总伤害
        private bool m_isHave_summonDamageTotal = false;
        private int m_summonDamageTotal = default(int);
        // 死亡次数
        private bool m_isHave_deathCount = false;
        private int m_deathCount = default(int);
        // 复活次数
        private bool m_isHave_reliveCount = false;
        private int m_reliveCount = default(int);
        // 受击次数
        private bool m_isHave_hurtCount = false;
        private int m_hurtCount = default(int);
        // 受击总伤害
        private bool m_isHave_hurtTotal = false;
        private int m_hurtTotal = default(int);
        // 治疗次数
        private bool m_isHave_healedCount = false;
        private int m_healedCount = default(int);
        // 治疗生命值
        private bool m_isHave_healedTotal = false;
        private int m_healedTotal = default(int);
        // 初次血量百分比
        private bool m_isHave_initHp = false;
        private int m_initHp = default(int);
        // 存活回合数
        private bool m_isHave_liveRound = false;
        private int m_liveRound = default(int);
        // 生物ID
        private bool m_isHave_guid = false;
        /// <summary>
        /// The nested guid is field 28 with length-delimited wire type 2, so its key is 28 &lt;&lt;
        /// 3 | 2 = 226, encoded as the bytes 226, 1. As a reference it starts null, and the readers
        /// create it the first time it appears.
        /// </summary>
        private _Guid m_guid = default(_Guid);

        /// <summary>
        /// Leaves every presence flag false and guid null, so a fresh instance serializes to zero
        /// bytes.
        /// </summary>
        public BattleStatist_RoleBasic ()
        {
        }

        /// <summary>
        /// Reads a whole message, from the current position to the end of the stream, into a new
        /// instance. It stops only at end of stream, so it fits a stream holding exactly one
        /// message. When several messages share a stream, the length-delimited or fixed-length
        /// forms mark where each one ends.
        /// </summary>
        public static BattleStatist_RoleBasic Deserialize(global::System.IO.Stream stream)
        {
            BattleStatist_RoleBasic instance = new BattleStatist_RoleBasic();
            Deserialize(stream, instance);
            return instance;
        }

		/// <summary>
		/// Reads a varint length prefix and then exactly that many bytes into a new instance, which
		/// is the format SerializeLengthDelimited produces. The stream must report Position.
		/// </summary>
		public static BattleStatist_RoleBasic DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			BattleStatist_RoleBasic instance = new BattleStatist_RoleBasic();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Works like DeserializeLengthDelimited, except that the caller supplies the byte count
		/// instead of a prefix being read from the stream.
		/// </summary>
		public static BattleStatist_RoleBasic DeserializeLength(global::System.IO.Stream stream, int length)
		{
			BattleStatist_RoleBasic instance = new BattleStatist_RoleBasic();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream, so the whole array is taken as one message. An empty
		/// array gives an instance with nothing set.
		/// </summary>
		public static BattleStatist_RoleBasic Deserialize(byte[] buffer)
		{
			BattleStatist_RoleBasic instance = new BattleStatist_RoleBasic();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads into an existing instance instead of a new one. Fields present in the buffer
		/// overwrite current values. Absent fields keep their old values and flags. An existing
		/// guid object is decoded into in place rather than replaced, so a reused instance carries
		/// earlier data forward.
		/// </summary>
		public static BattleStatist_RoleBasic Deserialize(byte[] buffer, BattleStatist_RoleBasic instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Core reader: it takes one key at a time and sets each known field through its property
		/// setter, which raises the presence flag. It returns the same instance it was given. When
		/// a scalar field number appears more than once, the last value read wins.
		/// </summary>
		public static BattleStatist_RoleBasic Deserialize(global::System.IO.Stream stream, BattleStatist_RoleBasic instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// A -1 return between fields is the only way this loop ends without an exception,
				// so the message always extends to the end of the stream.
				if (keyByte == -1)
					break;

				// Fast path: for fields 1 to 15 with varint wire type, the whole key fits in one
				// byte equal to field << 3. The raw byte is therefore matched directly, without
				// decoding a key.
				switch (keyByte)
				{
					// Example: byte 8 is field 1, wire type 0. If the varint bytes 150, 1 follow,
					// they decode to 150 and set queryId = 150.
					case 8:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits. This is why a negative int written by Serialize, which takes ten
						// bytes after sign extension, comes back as the same negative number.
						instance.queryId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.roleBaseId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.monsterId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.side = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.hp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.maxHp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.userObjId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.skillCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.skillHitCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.skillCritCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.skillDamageTotal = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.attackCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.attackHitCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Field 15 is the highest field whose varint key still fits in one byte: 15 <<
					// 3 = 120.
					case 120:
						instance.attackCritCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other first byte is decoded as a full key, which spans more bytes
						// when its high bit is set. ReadKey receives the byte already read, so
						// that byte is not lost.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Two kinds of key reach this case and are consumed by SkipKey
							// according to their wire type, keeping the loop aligned. One is an
							// unknown field number. The other is field 1 to 15 arriving with a
							// non-varint wire type, because its key byte then differs from the
							// fast-path values.
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							// Field number 0 is never valid in protobuf and means the reader is
							// out of step with the data, so decoding stops with an exception.
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							// Field 16 arrives as the key bytes 128, 1, which ReadKey decodes to
							// field 16 with varint wire type. Fields 17 to 27 follow the same
							// pattern.
							case 16:
								if(key.WireType == Wire.Varint)
								{
									instance.attackDamageTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 17:
								if(key.WireType == Wire.Varint)
								{
									instance.summonCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 18:
								if(key.WireType == Wire.Varint)
								{
									instance.summonAttackCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 19:
								if(key.WireType == Wire.Varint)
								{
									instance.summonDamageTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 20:
								if(key.WireType == Wire.Varint)
								{
									instance.deathCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 21:
								if(key.WireType == Wire.Varint)
								{
									instance.reliveCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 22:
								if(key.WireType == Wire.Varint)
								{
									instance.hurtCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 23:
								if(key.WireType == Wire.Varint)
								{
									instance.hurtTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 24:
								if(key.WireType == Wire.Varint)
								{
									instance.healedCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 25:
								if(key.WireType == Wire.Varint)
								{
									instance.healedTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 26:
								if(key.WireType == Wire.Varint)
								{
									instance.initHp = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 27:
								if(key.WireType == Wire.Varint)
								{
									instance.liveRound = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 28:
								// Field 28 must arrive length-delimited: a varint byte count
								// followed by the serialized _Guid.
								if(key.WireType == Wire.LengthDelimited)
								{
									// The first occurrence allocates the nested message through
									// the setter, which also raises has_guid. A later occurrence,
									// or one read into a reused instance, is decoded into the
									// existing object.
									if(instance.guid == null)
										instance.guid = _Guid.DeserializeLengthDelimited(stream);
									else
										_Guid.DeserializeLengthDelimited(stream, instance.guid);
									continue;
								}
								break;
						}
					break;
				}
			}

			// This is the same instance that was passed in, now updated.
			return instance;
		}

		/// <summary>
		/// Bounded variant: it reads a 32-bit varint byte count, then decodes fields until exactly
		/// that many bytes have been used. The limit is an absolute stream position, so the stream
		/// must support Position.
		/// </summary>
		public static BattleStatist_RoleBasic DeserializeLengthDelimited(global::System.IO.Stream stream, BattleStatist_RoleBasic instance)
		{
			// Example: a prefix of 5, read when the stream then stands at position 10, gives a
			// limit of 15, and decoding stops when Position reaches 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Position equal to the limit is the clean end. Position past the limit means the
				// last field ran over the declared length, so the prefix and the content disagree.
				// That raises an exception instead of returning a partly read message.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				// Unlike the unbounded reader, reaching end of stream here is an error, because
				// the prefix promised more bytes than the stream holds.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				// Uses the same dispatch as Deserialize. Any change to field handling has to be
				// made in all three reader loops.
				switch (keyByte)
				{
					case 8:
						instance.queryId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.roleBaseId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.monsterId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.side = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.hp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.maxHp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.userObjId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.skillCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.skillHitCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.skillCritCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.skillDamageTotal = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.attackCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.attackHitCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.attackCritCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == Wire.Varint)
								{
									instance.attackDamageTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 17:
								if(key.WireType == Wire.Varint)
								{
									instance.summonCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 18:
								if(key.WireType == Wire.Varint)
								{
									instance.summonAttackCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 19:
								if(key.WireType == Wire.Varint)
								{
									instance.summonDamageTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 20:
								if(key.WireType == Wire.Varint)
								{
									instance.deathCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 21:
								if(key.WireType == Wire.Varint)
								{
									instance.reliveCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 22:
								if(key.WireType == Wire.Varint)
								{
									instance.hurtCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 23:
								if(key.WireType == Wire.Varint)
								{
									instance.hurtTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 24:
								if(key.WireType == Wire.Varint)
								{
									instance.healedCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 25:
								if(key.WireType == Wire.Varint)
								{
									instance.healedTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 26:
								if(key.WireType == Wire.Varint)
								{
									instance.initHp = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 27:
								if(key.WireType == Wire.Varint)
								{
									instance.liveRound = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 28:
								if(key.WireType == Wire.LengthDelimited)
								{
									// As in Deserialize, the guid is allocated on first sight and
									// otherwise decoded into the existing object.
									if(instance.guid == null)
										instance.guid = _Guid.DeserializeLengthDelimited(stream);
									else
										_Guid.DeserializeLengthDelimited(stream, instance.guid);
									continue;
								}
								break;
						}
					break;
				}
			}

			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes, starting at the current position, into an existing instance.
		/// Any length prefix must already have been consumed by the caller. The stream must report
		/// Position.
		/// </summary>
		public static BattleStatist_RoleBasic DeserializeLength(global::System.IO.Stream stream, int length, BattleStatist_RoleBasic instance)
		{
			// Example: at position 40 with length 12, fields are decoded until Position is 52. A
			// length of 0 returns the instance unchanged at once. A negative length puts the limit
			// behind the stream, so the check below throws immediately.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				// End of stream before the limit throws, as in the length-delimited form.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.queryId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.roleBaseId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.monsterId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.side = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.hp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.maxHp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.userObjId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.skillCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.skillHitCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.skillCritCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.skillDamageTotal = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.attackCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.attackHitCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.attackCritCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == Wire.Varint)
								{
									instance.attackDamageTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 17:
								if(key.WireType == Wire.Varint)
								{
									instance.summonCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 18:
								if(key.WireType == Wire.Varint)
								{
									instance.summonAttackCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 19:
								if(key.WireType == Wire.Varint)
								{
									instance.summonDamageTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 20:
								if(key.WireType == Wire.Varint)
								{
									instance.deathCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 21:
								if(key.WireType == Wire.Varint)
								{
									instance.reliveCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 22:
								if(key.WireType == Wire.Varint)
								{
									instance.hurtCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 23:
								if(key.WireType == Wire.Varint)
								{
									instance.hurtTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 24:
								if(key.WireType == Wire.Varint)
								{
									instance.healedCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 25:
								if(key.WireType == Wire.Varint)
								{
									instance.healedTotal = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 26:
								if(key.WireType == Wire.Varint)
								{
									instance.initHp = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 27:
								if(key.WireType == Wire.Varint)
								{
									instance.liveRound = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 28:
								if(key.WireType == Wire.LengthDelimited)
								{
									// The nested guid is handled as in the other two readers.
									if(instance.guid == null)
										instance.guid = _Guid.DeserializeLengthDelimited(stream);
									else
										_Guid.DeserializeLengthDelimited(stream, instance.guid);
									continue;
								}
								break;
						}
					break;
				}
			}

			return instance;
		}
		
		/// <summary>
		/// Writes only the fields whose presence flag is set, in ascending field number, each as
		/// key bytes followed by a varint value. The readers here accept fields in any order.
		/// Ascending order is simply what this writer produces.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, BattleStatist_RoleBasic instance)
		{
			if(instance.has_queryId)
			{
				// Key byte 8 is field 1 with varint wire type, the same constant the readers
				// match.
				stream.WriteByte(8);
				// Casting an int directly to ulong sign-extends it. So 300 is written as the bytes
				// 172, 2, while -1 has all 64 bits set and takes the full ten varint bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.queryId);
			}
			if(instance.has_roleBaseId)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.roleBaseId);
			}
			if(instance.has_cardId)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.cardId);
			}
			if(instance.has_monsterId)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.monsterId);
			}
			if(instance.has_side)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.side);
			}
			if(instance.has_hp)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.hp);
			}
			if(instance.has_maxHp)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxHp);
			}
			if(instance.has_userObjId)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.userObjId);
			}
			if(instance.has_skillCount)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.skillCount);
			}
			if(instance.has_skillHitCount)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.skillHitCount);
			}
			if(instance.has_skillCritCount)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.skillCritCount);
			}
			if(instance.has_skillDamageTotal)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.skillDamageTotal);
			}
			if(instance.has_attackCount)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.attackCount);
			}
			if(instance.has_attackHitCount)
			{
				stream.WriteByte(112);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.attackHitCount);
			}
			// attackCritCount, field 15, is the last field written with a single key byte.
			if(instance.has_attackCritCount)
			{
				stream.WriteByte(120);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.attackCritCount);
			}
			if(instance.has_attackDamageTotal)
			{
				// From field 16 on, the key no longer fits in one byte, so it is written as a
				// precomputed two-byte varint: 16 << 3 = 128 encodes as 128, 1. Each later field
				// adds 8 to the first byte, from 136, 1 for field 17 up to 216, 1 for field 27.
				stream.Write(new byte[] {128, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.attackDamageTotal);
			}
			if(instance.has_summonCount)
			{
				stream.Write(new byte[] {136, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.summonCount);
			}
			if(instance.has_summonAttackCount)
			{
				stream.Write(new byte[] {144, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.summonAttackCount);
			}
			if(instance.has_summonDamageTotal)
			{
				stream.Write(new byte[] {152, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.summonDamageTotal);
			}
			if(instance.has_deathCount)
			{
				stream.Write(new byte[] {160, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.deathCount);
			}
			if(instance.has_reliveCount)
			{
				stream.Write(new byte[] {168, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.reliveCount);
			}
			if(instance.has_hurtCount)
			{
				stream.Write(new byte[] {176, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.hurtCount);
			}
			if(instance.has_hurtTotal)
			{
				stream.Write(new byte[] {184, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.hurtTotal);
			}
			if(instance.has_healedCount)
			{
				stream.Write(new byte[] {192, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.healedCount);
			}
			if(instance.has_healedTotal)
			{
				stream.Write(new byte[] {200, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.healedTotal);
			}
			if(instance.has_initHp)
			{
				stream.Write(new byte[] {208, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.initHp);
			}
			if(instance.has_liveRound)
			{
				stream.Write(new byte[] {216, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.liveRound);
			}
			// The guid is written whenever the reference is non-null, regardless of has_guid.
			// Assigning null through the property raises has_guid, but nothing is written here.
			if (instance.guid != null)
			{
				// The bytes 226, 1 are the varint key 28 << 3 | 2, meaning field 28,
				// length-delimited.
				stream.Write(new byte[] {226, 1}, 0, 2);
				// The nested message is serialized into a scratch buffer first, because its byte
				// count must be written before its bytes.
				using (var ms = new global::System.IO.MemoryStream())
				{
					_Guid.Serialize(ms, instance.guid);
					var buffer = ms.ToArray();
					uint count = (uint)buffer.Length;
					// Example: a _Guid that serializes to 12 bytes produces the key 226, 1, then
					// the prefix byte 12, then the 12 bytes.
					ProtocolParser.WriteUInt32(stream, count);
					stream.Write(buffer, 0, (int)count);
				}
			}
		}

		/// <summary>
		/// Serializes into a new MemoryStream and returns its contents, with no length prefix. With
		/// nothing set, the result is an empty array.
		/// </summary>
		public static byte[] SerializeToBytes(BattleStatist_RoleBasic instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);

				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes a varint byte count and then the message bytes, the format
		/// DeserializeLengthDelimited reads back. The message is built in full first, because its
		/// length must be known before it is written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleStatist_RoleBasic instance)
		{
			var buffer = SerializeToBytes(instance);
			// Example: a message with only queryId = 1 is the two bytes 8, 1, so the output is 2,
			// 8, 1.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

        // 数据库查询ID
        public bool has_queryId
        {
            // Reports whether queryId has been assigned since construction. No member of this
            // class clears the flag again.
            get { return m_isHave_queryId; }
        }
        /// <summary>
        /// The getter returns 0 when the field was never set, so check has_queryId to tell absence
        /// from a real 0. Every setter in this class follows the same pattern: it stores the value
        /// and raises the flag.
        /// </summary>
        public int queryId
        {
            get { return m_queryId; }
            set 
            {
                m_queryId = value;
                // The flag is raised even for 0, and Serialize then includes the field. So queryId
                // = 0 still costs two bytes, 8, 0.
                m_isHave_queryId = true;
            }
        }

        // 角色ID
        public bool has_roleBaseId
        {
            get { return m_isHave_roleBaseId; }
        }
        public int roleBaseId
        {
            get { return m_roleBaseId; }
            set 
            {
                m_roleBaseId = value;
                m_isHave_roleBaseId = true;
            }
        }

        // 卡牌ID
        public bool has_cardId
        {
            get { return m_isHave_cardId; }
        }
        public int cardId
        {
            get { return m_cardId; }
            set 
            {
                m_cardId = value;
                m_isHave_cardId = true;
            }
        }

        // 怪物ID
        public bool has_monsterId
        {
            get { return m_isHave_monsterId; }
        }
        public int monsterId
        {
            get { return m_monsterId; }
            set 
            {
                m_monsterId = value;
                m_isHave_monsterId = true;
            }
        }

        // 方位
        public bool has_side
        {
            get { return m_isHave_side; }
        }
        public int side
        {
            get { return m_side; }
            set 
            {
                m_side = value;
                m_isHave_side = true;
            }
        }

        // 战斗时的当前血量
        public bool has_hp
        {
            get { return m_isHave_hp; }
        }
        public int hp
        {
            get { return m_hp; }
            set 
            {
                m_hp = value;
                m_isHave_hp = true;
            }
        }

        // 战斗时的最大血量
        public bool has_maxHp
        {
            get { return m_isHave_maxHp; }
        }
        /// <summary>
        /// There are no range checks between hp and maxHp. Each setter stores whatever int it is
        /// given.
        /// </summary>
        public int maxHp
        {
            get { return m_maxHp; }
            set 
            {
                m_maxHp = value;
                m_isHave_maxHp = true;
            }
        }

        // 用户单位ID
        public bool has_userObjId
        {
            get { return m_isHave_userObjId; }
        }
        public int userObjId
        {
            get { return m_userObjId; }
            set 
            {
                m_userObjId = value;
                m_isHave_userObjId = true;
            }
        }

        // 释放技能次数
        public bool has_skillCount
        {
            get { return m_isHave_skillCount; }
        }
        public int skillCount
        {
            get { return m_skillCount; }
            set 
            {
                m_skillCount = value;
                m_isHave_skillCount = true;
            }
        }

        // 技能打击命中
        public bool has_skillHitCount
        {
            get { return m_isHave_skillHitCount; }
        }
        public int skillHitCount
        {
            get { return m_skillHitCount; }
            set 
            {
                m_skillHitCount = value;
                m_isHave_skillHitCount = true;
            }
        }

        // 技能暴击次数
        public bool has_skillCritCount
        {
            get { return m_isHave_skillCritCount; }
        }
        public int skillCritCount
        {
            get { return m_skillCritCount; }
            set 
            {
                m_skillCritCount = value;
                m_isHave_skillCritCount = true;
            }
        }

        // 技能总伤害
        public bool has_skillDamageTotal
        {
            get { return m_isHave_skillDamageTotal; }
        }
        public int skillDamageTotal
        {
            get { return m_skillDamageTotal; }
            set 
            {
                m_skillDamageTotal = value;
                m_isHave_skillDamageTotal = true;
            }
        }

        // 普攻出手次数
        public bool has_attackCount
        {
            get { return m_isHave_attackCount; }
        }
        public int attackCount
        {
            get { return m_attackCount; }
            set 
            {
                m_attackCount = value;
                m_isHave_attackCount = true;
            }
        }

        // 普攻命中次数
        public bool has_attackHitCount
        {
            get { return m_isHave_attackHitCount; }
        }
        public int attackHitCount
        {
            get { return m_attackHitCount; }
            set 
            {
                m_attackHitCount = value;
                m_isHave_attackHitCount = true;
            }
        }

        // 普攻暴击次数
        public bool has_attackCritCount
        {
            get { return m_isHave_attackCritCount; }
        }
        public int attackCritCount
        {
            get { return m_attackCritCount; }
            set 
            {
                m_attackCritCount = value;
                m_isHave_attackCritCount = true;
            }
        }

        // 连击总伤害
        public bool has_attackDamageTotal
        {
            get { return m_isHave_attackDamageTotal; }
        }
        /// <summary>
        /// attackDamageTotal is the first property whose field travels behind a two-byte key. The
        /// accessors themselves work like all the others.
        /// </summary>
        public int attackDamageTotal
        {
            get { return m_attackDamageTotal; }
            set 
            {
                m_attackDamageTotal = value;
                m_isHave_attackDamageTotal = true;
            }
        }

        // 召唤物召唤次数
        public bool has_summonCount
        {
            get { return m_isHave_summonCount; }
        }
        public int summonCount
        {
            get { return m_summonCount; }
            set 
            {
                m_summonCount = value;
                m_isHave_summonCount = true;
            }
        }

        // 召唤物攻击次数
        public bool has_summonAttackCount
        {
            get { return m_isHave_summonAttackCount; }
        }
        public int summonAttackCount
        {
            get { return m_summonAttackCount; }
            set 
            {
                m_summonAttackCount = value;
                m_isHave_summonAttackCount = true;
            }
        }

        // 召唤物总伤害
        public bool has_summonDamageTotal
        {
            get { return m_isHave_summonDamageTotal; }
        }
        public int summonDamageTotal
        {
            get { return m_summonDamageTotal; }
            set 
            {
                m_summonDamageTotal = value;
                m_isHave_summonDamageTotal = true;
            }
        }

        // 死亡次数
        public bool has_deathCount
        {
            get { return m_isHave_deathCount; }
        }
        public int deathCount
        {
            get { return m_deathCount; }
            set 
            {
                m_deathCount = value;
                m_isHave_deathCount = true;
            }
        }

        // 复活次数
        public bool has_reliveCount
        {
            get { return m_isHave_reliveCount; }
        }
        public int reliveCount
        {
            get { return m_reliveCount; }
            set 
            {
                m_reliveCount = value;
                m_isHave_reliveCount = true;
            }
        }

        // 受击次数
        public bool has_hurtCount
        {
            get { return m_isHave_hurtCount; }
        }
        public int hurtCount
        {
            get { return m_hurtCount; }
            set 
            {
                m_hurtCount = value;
                m_isHave_hurtCount = true;
            }
        }

        // 受击总伤害
        public bool has_hurtTotal
        {
            get { return m_isHave_hurtTotal; }
        }
        /// <summary>
        /// Values are plain ints with no range checks. A negative value is accepted and serialized
        /// with sign extension, taking ten bytes on the wire.
        /// </summary>
        public int hurtTotal
        {
            get { return m_hurtTotal; }
            set 
            {
                m_hurtTotal = value;
                m_isHave_hurtTotal = true;
            }
        }

        // 治疗次数
        public bool has_healedCount
        {
            get { return m_isHave_healedCount; }
        }
        public int healedCount
        {
            get { return m_healedCount; }
            set 
            {
                m_healedCount = value;
                m_isHave_healedCount = true;
            }
        }

        // 治疗生命值
        public bool has_healedTotal
        {
            get { return m_isHave_healedTotal; }
        }
        public int healedTotal
        {
            get { return m_healedTotal; }
            set 
            {
                m_healedTotal = value;
                m_isHave_healedTotal = true;
            }
        }

        // 初次血量百分比
        public bool has_initHp
        {
            get { return m_isHave_initHp; }
        }
        public int initHp
        {
            get { return m_initHp; }
            set 
            {
                m_initHp = value;
                m_isHave_initHp = true;
            }
        }

        // 存活回合数
        public bool has_liveRound
        {
            get { return m_isHave_liveRound; }
        }
        /// <summary>
        /// liveRound is the last scalar, field 27, with the two-byte key 216, 1.
        /// </summary>
        public int liveRound
        {
            get { return m_liveRound; }
            set 
            {
                m_liveRound = value;
                m_isHave_liveRound = true;
            }
        }

        // 生物ID
        public bool has_guid
        {
            // The setter raises has_guid. The readers go through the setter only when no guid
            // object exists yet.
            get { return m_isHave_guid; }
        }
        /// <summary>
        /// The setter stores the given reference, so later changes to that _Guid object appear when
        /// this message is serialized.
        /// </summary>
        public _Guid guid
        {
            get { return m_guid; }
            set 
            {
                // Assigning null still raises has_guid, while Serialize decides by whether the
                // reference is null. So has_guid can be true for a message that writes no guid.
                m_guid = value;
                m_isHave_guid = true;
            }
        }
    }
}
