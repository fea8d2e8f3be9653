/*
 * Four protocol-buffer message classes, each with read and write code built on SilentOrbit's
 * ProtocolParser. Each class stores its fields behind a `_bits0` presence mask that the property
 * setters fill in. Every deserialize overload ends in one of two loops. One reads key bytes until
 * the stream ends; the other, `ReadUntil`, stops at a byte limit. Both hand each key to
 * `ReadField`, which picks a decoder by key byte and skips fields it does not know. The two reply
 * classes carry a `_RoguelikeCard` as a nested length-prefixed message.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
		/// <summary>
		/// Message with a nested card as field 1 (wire type 2, key byte 10) and a coin count as
		/// field 2 (varint, key byte 16).
		/// </summary>
		[global::System.Serializable]
		public class GC_ROGUELIKE_STAR
		{
			/// <summary>
			/// Presence mask: bit 1 marks Card and bit 2 marks Coin. Only the setters change it,
			/// and they only ever set bits, so assigning 0 or null still counts as present.
			/// </summary>
			private uint _bits0;

			private _RoguelikeCard _Card = null;

			public bool has_Card
			{
				get { return (_bits0 & 1u) != 0; }
			}

			public _RoguelikeCard Card
			{
				get { return _Card; }
				// `has_Card` becomes true even when null is assigned, but `Serialize` tests the
				// reference for null rather than this bit.
				set { _Card = value; _bits0 |= 1u; }
			}

			private int _Coin = default(int);

			public bool has_Coin
			{
				get { return (_bits0 & 2u) != 0; }
			}

			public int Coin
			{
				get { return _Coin; }
				set { _Coin = value; _bits0 |= 2u; }
			}

			public static GC_ROGUELIKE_STAR Deserialize(Stream stream)
			{
				return Deserialize(stream, new GC_ROGUELIKE_STAR());
			}

			public static GC_ROGUELIKE_STAR DeserializeLengthDelimited(Stream stream)
			{
				return DeserializeLengthDelimited(stream, new GC_ROGUELIKE_STAR());
			}

			public static GC_ROGUELIKE_STAR DeserializeLength(Stream stream, int length)
			{
				return DeserializeLength(stream, length, new GC_ROGUELIKE_STAR());
			}

			public static GC_ROGUELIKE_STAR Deserialize(byte[] buffer)
			{
				return Deserialize(buffer, new GC_ROGUELIKE_STAR());
			}

			/// <summary>
			/// The temporary `MemoryStream` covers the whole buffer, so every byte is parsed as
			/// fields of this one message, and the stream is disposed before the instance is
			/// returned.
			/// </summary>
			public static GC_ROGUELIKE_STAR Deserialize(byte[] buffer, GC_ROGUELIKE_STAR instance)
			{
				using (MemoryStream memory = new MemoryStream(buffer))
				{
					Deserialize(memory, instance);
				}
				return instance;
			}

			/// <summary>
			/// Reads until `ReadByte` returns -1, with no length bound, so the stream must hold
			/// exactly this message. Fields missing from the input keep whatever values the
			/// instance already had.
			/// </summary>
			public static GC_ROGUELIKE_STAR Deserialize(Stream stream, GC_ROGUELIKE_STAR instance)
			{
				int keyByte;
				while ((keyByte = stream.ReadByte()) != -1)
				{
					ReadField(stream, keyByte, instance);
				}
				return instance;
			}

			public static GC_ROGUELIKE_STAR DeserializeLengthDelimited(Stream stream, GC_ROGUELIKE_STAR instance)
			{
				// The varint length prefix is added to the position just after the prefix. For
				// example, a one-byte prefix of 5 read at position 0 leaves the position at 1, so
				// the limit is 6.
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				return ReadUntil(stream, limit, instance);
			}

			public static GC_ROGUELIKE_STAR DeserializeLength(Stream stream, int length, GC_ROGUELIKE_STAR instance)
			{
				// Used when the caller already knows the payload length and no prefix is present;
				// the limit is measured from the current position.
				long limit = stream.Position + length;
				return ReadUntil(stream, limit, instance);
			}

			private static GC_ROGUELIKE_STAR ReadUntil(Stream stream, long limit, GC_ROGUELIKE_STAR instance)
			{
				// Relies on `stream.Position`, so the stream must report its position. An early -1
				// means the input is shorter than the declared length.
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					ReadField(stream, keyByte, instance);
				}
				// If a field's payload crosses the limit, the loop exits with the position past
				// it. That overrun is reported here rather than accepted silently.
				if (stream.Position != limit)
					throw new global::System.InvalidOperationException("Read past max limit");
				return instance;
			}

			private static void ReadField(Stream stream, int keyByte, GC_ROGUELIKE_STAR instance)
			{
				// Protobuf keys are (field << 3) | wire type. So 10 is field 1 as a
				// length-delimited value and 16 is field 2 as a varint.
				switch (keyByte)
				{
					case 10:
						// When a card already exists, the new bytes are merged into it instead of
						// replacing it. Deserializing into a reused instance therefore combines
						// old and new card fields.
						if (instance.Card == null)
							instance.Card = _RoguelikeCard.DeserializeLengthDelimited(stream);
						else
							_RoguelikeCard.DeserializeLengthDelimited(stream, instance.Card);
						break;
					case 16:
						// Read as a 64-bit varint, then cut to the low 32 bits. A negative coin
						// that was written sign-extended (-1 as ten 0xFF-style bytes) comes back
						// as -1.
						instance.Coin = (int)ProtocolParser.ReadUInt64(stream);
						break;
					default:
						// Any other key byte may start a multi-byte key, for example a field
						// number of 16 or more. `ReadKey` finishes reading it, and `SkipKey`
						// consumes that field's payload so parsing stays aligned.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is not allowed in the protobuf format, so finding it
						// means the stream is out of step.
						if (key.Field == 0u)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			public static void Serialize(Stream stream, GC_ROGUELIKE_STAR instance)
			{
				if (instance.Card != null)
				{
					stream.WriteByte(10);
					// The card is first written to a scratch stream, because its byte length has
					// to be written before its contents.
					using (MemoryStream nested = new MemoryStream())
					{
						_RoguelikeCard.Serialize(nested, instance.Card);
						uint size = (uint)nested.Length;
						ProtocolParser.WriteUInt32(stream, size);
						// `GetBuffer` returns the scratch stream's internal array, which can be
						// longer than the data. Writing only `size` bytes leaves out the unused
						// tail.
						stream.Write(nested.GetBuffer(), 0, (int)size);
					}
				}
				// Coin is written only when its presence bit is set, so an explicitly assigned 0
				// is written and an untouched 0 is not.
				if (instance.has_Coin)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)instance.Coin);
				}
			}

			public static byte[] SerializeToBytes(GC_ROGUELIKE_STAR instance)
			{
				using (MemoryStream memory = new MemoryStream())
				{
					Serialize(memory, instance);
					// `ToArray` copies exactly the bytes written, unlike `GetBuffer`.
					return memory.ToArray();
				}
			}

			public static void SerializeLengthDelimited(Stream stream, GC_ROGUELIKE_STAR instance)
			{
				// Writes the varint length and then the body, which is the layout
				// `DeserializeLengthDelimited` expects to read back.
				byte[] data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
		}

		/// <summary>
		/// Request message holding a card identifier as field 1 (unsigned varint, key byte 8) and
		/// an awakening skill as field 2 (varint, key byte 16).
		/// </summary>
		[global::System.Serializable]
		public class CG_ROGUELIKE_AWAKENING
		{
			/// <summary>
			/// Bit 1 marks CardGuid and bit 2 marks AwakeningSkill. The bits are never cleared.
			/// </summary>
			private uint _bits0;

			private ulong _CardGuid = default(ulong);

			public bool has_CardGuid
			{
				get { return (_bits0 & 1u) != 0; }
			}

			public ulong CardGuid
			{
				get { return _CardGuid; }
				set { _CardGuid = value; _bits0 |= 1u; }
			}

			private int _AwakeningSkill = default(int);

			public bool has_AwakeningSkill
			{
				get { return (_bits0 & 2u) != 0; }
			}

			public int AwakeningSkill
			{
				get { return _AwakeningSkill; }
				set { _AwakeningSkill = value; _bits0 |= 2u; }
			}

			public static CG_ROGUELIKE_AWAKENING Deserialize(Stream stream)
			{
				return Deserialize(stream, new CG_ROGUELIKE_AWAKENING());
			}

			public static CG_ROGUELIKE_AWAKENING DeserializeLengthDelimited(Stream stream)
			{
				return DeserializeLengthDelimited(stream, new CG_ROGUELIKE_AWAKENING());
			}

			public static CG_ROGUELIKE_AWAKENING DeserializeLength(Stream stream, int length)
			{
				return DeserializeLength(stream, length, new CG_ROGUELIKE_AWAKENING());
			}

			public static CG_ROGUELIKE_AWAKENING Deserialize(byte[] buffer)
			{
				return Deserialize(buffer, new CG_ROGUELIKE_AWAKENING());
			}

			public static CG_ROGUELIKE_AWAKENING Deserialize(byte[] buffer, CG_ROGUELIKE_AWAKENING instance)
			{
				using (MemoryStream memory = new MemoryStream(buffer))
				{
					Deserialize(memory, instance);
				}
				return instance;
			}

			public static CG_ROGUELIKE_AWAKENING Deserialize(Stream stream, CG_ROGUELIKE_AWAKENING instance)
			{
				int keyByte;
				while ((keyByte = stream.ReadByte()) != -1)
				{
					ReadField(stream, keyByte, instance);
				}
				return instance;
			}

			public static CG_ROGUELIKE_AWAKENING DeserializeLengthDelimited(Stream stream, CG_ROGUELIKE_AWAKENING instance)
			{
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				return ReadUntil(stream, limit, instance);
			}

			public static CG_ROGUELIKE_AWAKENING DeserializeLength(Stream stream, int length, CG_ROGUELIKE_AWAKENING instance)
			{
				long limit = stream.Position + length;
				return ReadUntil(stream, limit, instance);
			}

			private static CG_ROGUELIKE_AWAKENING ReadUntil(Stream stream, long limit, CG_ROGUELIKE_AWAKENING instance)
			{
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					ReadField(stream, keyByte, instance);
				}
				if (stream.Position != limit)
					throw new global::System.InvalidOperationException("Read past max limit");
				return instance;
			}

			private static void ReadField(Stream stream, int keyByte, CG_ROGUELIKE_AWAKENING instance)
			{
				switch (keyByte)
				{
					case 8:
						// The identifier is a full 64-bit unsigned value, so it is stored with no
						// cast.
						instance.CardGuid = ProtocolParser.ReadUInt64(stream);
						break;
					case 16:
						// Same 32-bit truncation as the coin field, so negative skill values
						// survive a write and read round trip.
						instance.AwakeningSkill = (int)ProtocolParser.ReadUInt64(stream);
						break;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0u)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			public static void Serialize(Stream stream, CG_ROGUELIKE_AWAKENING instance)
			{
				// Both fields depend only on their presence bits, so an instance that was never
				// assigned serializes to zero bytes.
				if (instance.has_CardGuid)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, instance.CardGuid);
				}
				if (instance.has_AwakeningSkill)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)instance.AwakeningSkill);
				}
			}

			public static byte[] SerializeToBytes(CG_ROGUELIKE_AWAKENING instance)
			{
				using (MemoryStream memory = new MemoryStream())
				{
					Serialize(memory, instance);
					return memory.ToArray();
				}
			}

			public static void SerializeLengthDelimited(Stream stream, CG_ROGUELIKE_AWAKENING instance)
			{
				byte[] data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
		}

		/// <summary>
		/// Reply message with the same wire layout and behaviour as `GC_ROGUELIKE_STAR`: card as
		/// field 1, coin as field 2.
		/// </summary>
		[global::System.Serializable]
		public class GC_ROGUELIKE_AWAKENING
		{
			private uint _bits0;

			private _RoguelikeCard _Card = null;

			public bool has_Card
			{
				get { return (_bits0 & 1u) != 0; }
			}

			public _RoguelikeCard Card
			{
				get { return _Card; }
				set { _Card = value; _bits0 |= 1u; }
			}

			private int _Coin = default(int);

			public bool has_Coin
			{
				get { return (_bits0 & 2u) != 0; }
			}

			public int Coin
			{
				get { return _Coin; }
				set { _Coin = value; _bits0 |= 2u; }
			}

			public static GC_ROGUELIKE_AWAKENING Deserialize(Stream stream)
			{
				return Deserialize(stream, new GC_ROGUELIKE_AWAKENING());
			}

			public static GC_ROGUELIKE_AWAKENING DeserializeLengthDelimited(Stream stream)
			{
				return DeserializeLengthDelimited(stream, new GC_ROGUELIKE_AWAKENING());
			}

			public static GC_ROGUELIKE_AWAKENING DeserializeLength(Stream stream, int length)
			{
				return DeserializeLength(stream, length, new GC_ROGUELIKE_AWAKENING());
			}

			public static GC_ROGUELIKE_AWAKENING Deserialize(byte[] buffer)
			{
				return Deserialize(buffer, new GC_ROGUELIKE_AWAKENING());
			}

			public static GC_ROGUELIKE_AWAKENING Deserialize(byte[] buffer, GC_ROGUELIKE_AWAKENING instance)
			{
				using (MemoryStream memory = new MemoryStream(buffer))
				{
					Deserialize(memory, instance);
				}
				return instance;
			}

			public static GC_ROGUELIKE_AWAKENING Deserialize(Stream stream, GC_ROGUELIKE_AWAKENING instance)
			{
				int keyByte;
				while ((keyByte = stream.ReadByte()) != -1)
				{
					ReadField(stream, keyByte, instance);
				}
				return instance;
			}

			public static GC_ROGUELIKE_AWAKENING DeserializeLengthDelimited(Stream stream, GC_ROGUELIKE_AWAKENING instance)
			{
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				return ReadUntil(stream, limit, instance);
			}

			public static GC_ROGUELIKE_AWAKENING DeserializeLength(Stream stream, int length, GC_ROGUELIKE_AWAKENING instance)
			{
				long limit = stream.Position + length;
				return ReadUntil(stream, limit, instance);
			}

			private static GC_ROGUELIKE_AWAKENING ReadUntil(Stream stream, long limit, GC_ROGUELIKE_AWAKENING instance)
			{
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					ReadField(stream, keyByte, instance);
				}
				if (stream.Position != limit)
					throw new global::System.InvalidOperationException("Read past max limit");
				return instance;
			}

			private static void ReadField(Stream stream, int keyByte, GC_ROGUELIKE_AWAKENING instance)
			{
				// Same key mapping as `GC_ROGUELIKE_STAR.ReadField`. An existing card is merged
				// into, not replaced.
				switch (keyByte)
				{
					case 10:
						if (instance.Card == null)
							instance.Card = _RoguelikeCard.DeserializeLengthDelimited(stream);
						else
							_RoguelikeCard.DeserializeLengthDelimited(stream, instance.Card);
						break;
					case 16:
						instance.Coin = (int)ProtocolParser.ReadUInt64(stream);
						break;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0u)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			public static void Serialize(Stream stream, GC_ROGUELIKE_AWAKENING instance)
			{
				// The card is written whenever the reference is non-null, whatever `has_Card`
				// says.
				if (instance.Card != null)
				{
					stream.WriteByte(10);
					using (MemoryStream nested = new MemoryStream())
					{
						_RoguelikeCard.Serialize(nested, instance.Card);
						uint size = (uint)nested.Length;
						ProtocolParser.WriteUInt32(stream, size);
						stream.Write(nested.GetBuffer(), 0, (int)size);
					}
				}
				if (instance.has_Coin)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)instance.Coin);
				}
			}

			public static byte[] SerializeToBytes(GC_ROGUELIKE_AWAKENING instance)
			{
				using (MemoryStream memory = new MemoryStream())
				{
					Serialize(memory, instance);
					return memory.ToArray();
				}
			}

			public static void SerializeLengthDelimited(Stream stream, GC_ROGUELIKE_AWAKENING instance)
			{
				byte[] data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
		}

		/// <summary>
		/// Record of a recalled user: a 64-bit identifier as field 1 (key byte 8) and a status as
		/// field 2 (key byte 16).
		/// </summary>
		[global::System.Serializable]
		public class _RecallUser
		{
			/// <summary>
			/// Bit 1 marks RecallGuid and bit 2 marks status.
			/// </summary>
			private uint _bits0;

			private ulong _RecallGuid = default(ulong);

			public bool has_RecallGuid
			{
				get { return (_bits0 & 1u) != 0; }
			}

			public ulong RecallGuid
			{
				get { return _RecallGuid; }
				set { _RecallGuid = value; _bits0 |= 1u; }
			}

			private int _status = default(int);

			public bool has_status
			{
				get { return (_bits0 & 2u) != 0; }
			}

			public int status
			{
				get { return _status; }
				set { _status = value; _bits0 |= 2u; }
			}

			public static _RecallUser Deserialize(Stream stream)
			{
				return Deserialize(stream, new _RecallUser());
			}

			public static _RecallUser DeserializeLengthDelimited(Stream stream)
			{
				return DeserializeLengthDelimited(stream, new _RecallUser());
			}

			public static _RecallUser DeserializeLength(Stream stream, int length)
			{
				return DeserializeLength(stream, length, new _RecallUser());
			}

			public static _RecallUser Deserialize(byte[] buffer)
			{
				return Deserialize(buffer, new _RecallUser());
			}

			public static _RecallUser Deserialize(byte[] buffer, _RecallUser instance)
			{
				using (MemoryStream memory = new MemoryStream(buffer))
				{
					Deserialize(memory, instance);
				}
				return instance;
			}

			public static _RecallUser Deserialize(Stream stream, _RecallUser instance)
			{
				// Resets status before reading, so a status left over from a reused instance does
				// not survive. This assignment goes through the setter, so `has_status` is true
				// after any deserialization even when the input has no status field. The
				// byte-array overloads reach this reset through this method.
				instance.status = 0;
				int keyByte;
				while ((keyByte = stream.ReadByte()) != -1)
				{
					ReadField(stream, keyByte, instance);
				}
				return instance;
			}

			public static _RecallUser DeserializeLengthDelimited(Stream stream, _RecallUser instance)
			{
				// Same status reset as the read-to-end path, done before the length prefix is
				// read.
				instance.status = 0;
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				return ReadUntil(stream, limit, instance);
			}

			public static _RecallUser DeserializeLength(Stream stream, int length, _RecallUser instance)
			{
				// Same reset; the limit is then the current position plus the given length.
				instance.status = 0;
				long limit = stream.Position + length;
				return ReadUntil(stream, limit, instance);
			}

			private static _RecallUser ReadUntil(Stream stream, long limit, _RecallUser instance)
			{
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					ReadField(stream, keyByte, instance);
				}
				if (stream.Position != limit)
					throw new global::System.InvalidOperationException("Read past max limit");
				return instance;
			}

			private static void ReadField(Stream stream, int keyByte, _RecallUser instance)
			{
				switch (keyByte)
				{
					case 8:
						instance.RecallGuid = ProtocolParser.ReadUInt64(stream);
						break;
					case 16:
						// The value is cut to 32 bits as in the other int fields, and it replaces
						// the 0 set at the start of deserialization.
						instance.status = (int)ProtocolParser.ReadUInt64(stream);
						break;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0u)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			public static void Serialize(Stream stream, _RecallUser instance)
			{
				if (instance.has_RecallGuid)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, instance.RecallGuid);
				}
				// Because deserialization always sets the status bit, any instance read from bytes
				// writes a status field here, even with a value of 0.
				if (instance.has_status)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)instance.status);
				}
			}

			public static byte[] SerializeToBytes(_RecallUser instance)
			{
				using (MemoryStream memory = new MemoryStream())
				{
					Serialize(memory, instance);
					return memory.ToArray();
				}
			}

			public static void SerializeLengthDelimited(Stream stream, _RecallUser instance)
			{
				// `SerializeToBytes` builds the whole body first, so the length prefix is known
				// before anything is written to the target stream.
				byte[] data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
		}
}
