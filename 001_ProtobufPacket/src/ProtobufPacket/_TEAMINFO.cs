/*
 * Reads and writes a team record in the protocol buffers wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, bools and keys. The three stream readers share one pattern:
 * reset every scalar to a fixed default through its setter, then dispatch on key bytes until end
 * of stream or a length limit; the byte-array and instance-free overloads only wrap them.
 * Serialize writes fields in field-number order, buffering each nested team member to learn its
 * length, and SerializeToBytes and SerializeLengthDelimited build on it. Every property setter
 * also raises a matching presence flag, and Serialize consults those flags to decide which
 * optional scalars to emit.
 */
using System;
using global::System.Collections.Generic;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _TEAMINFO
	{
		/// <summary>
		/// Presence flags: each is raised by its property's setter and nothing here lowers it.
		/// Serialize checks the scalar flags from upLevel on, while the list flags are never read.
		/// </summary>
		private bool m_isHave_id = false;
		private bool m_isHave_auto = false;
		private bool m_isHave_copysceneid = false;
		private bool m_isHave_member = false;
		private bool m_isHave_reqDataEx = false;
		private bool m_isHave_upLevel = false;
		private bool m_isHave_downLevel = false;
		private bool m_isHave_JoinLimitType = false;
		private bool m_isHave_battleTimes = false;
		private bool m_isHave_isWaittingNow = false;
		private bool m_isHave_teamMatchState = false;
		private bool m_isHave_startAutoTime = false;
		private bool m_isHave_startWaitingTime = false;
		private bool m_isHave_waitingForFinish = false;
		private bool m_isHave_madeBySystem = false;
		private bool m_isHave_roleNums = false;
		private bool m_isHave_isNewbee = false;
		/// <summary>
		/// Backing values start at the type defaults (id 0, upLevel 0, battleTimes 0), which differ
		/// from the defaults the readers assign before parsing, such as id ulong.MaxValue and
		/// upLevel 999.
		/// </summary>
		private ulong m_id = default(ulong);
		private bool m_auto = default(bool);
		private int m_copysceneid = default(int);
		/// <summary>
		/// Lists start empty rather than null, so the readers can append to a fresh instance
		/// directly.
		/// </summary>
		private List<_TEAMMEMBER> m_member = new List<_TEAMMEMBER>();
		private List<int> m_reqDataEx = new List<int>();
		private int m_upLevel = default(int);
		private int m_downLevel = default(int);
		private int m_JoinLimitType = default(int);
		private int m_battleTimes = default(int);
		private bool m_isWaittingNow = default(bool);
		private int m_teamMatchState = default(int);
		private long m_startAutoTime = default(long);
		private long m_startWaitingTime = default(long);
		private bool m_waitingForFinish = default(bool);
		private bool m_madeBySystem = default(bool);
		private List<int> m_roleNums = new List<int>();
		private bool m_isNewbee = default(bool);
		/// <summary>
		/// Reads a bare message with no length, so it consumes the stream up to its end.
		/// </summary>
		public static _TEAMINFO Deserialize(global::System.IO.Stream stream)
		{
			_TEAMINFO instance = new _TEAMINFO();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint length prefix and stops exactly at the end of that length, leaving any
		/// later bytes in the stream unread.
		/// </summary>
		public static _TEAMINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_TEAMINFO instance = new _TEAMINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// The caller supplies the byte count; no prefix is read from the stream.
		/// </summary>
		public static _TEAMINFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_TEAMINFO instance = new _TEAMINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The whole array is treated as one unprefixed message.
		/// </summary>
		public static _TEAMINFO Deserialize(byte[] buffer)
		{
			_TEAMINFO instance = new _TEAMINFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills the given instance instead of a new one, so its existing list entries are kept and
		/// new ones are appended.
		/// </summary>
		public static _TEAMINFO Deserialize(byte[] buffer, _TEAMINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _TEAMINFO Deserialize(global::System.IO.Stream stream, _TEAMINFO instance)
		{
			// Scalars are reset through their setters, so each of their has_ flags ends up true
			// whether or not the field is in the input, and a later Serialize writes them all.
			// Absent fields keep these values, e.g. copysceneid stays -1 and battleTimes 1.
			instance.id = ulong.MaxValue;
			instance.auto = false;
			instance.copysceneid = -1;
			// Lists are created only when null and never cleared, so reusing an instance keeps
			// earlier entries ahead of the newly read ones.
			if(instance.member == null)
				instance.member = new List<_TEAMMEMBER>();
			if(instance.reqDataEx == null)
				instance.reqDataEx = new List<int>();
			instance.upLevel = 999;
			instance.downLevel = 0;
			instance.JoinLimitType = 0;
			instance.battleTimes = 1;
			instance.isWaittingNow = false;
			instance.teamMatchState = 0;
			instance.startAutoTime = -1L;
			instance.startWaitingTime = -1L;
			instance.waitingForFinish = false;
			instance.madeBySystem = false;
			if(instance.roleNums == null)
				instance.roleNums = new List<int>();
			instance.isNewbee = false;
			// Stops only when ReadByte returns -1; two messages back to back would merge, with
			// later scalars overwriting earlier ones and lists appending.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// A one-byte key is field number × 8 + wire type: 8 is field 1 varint, 34 is field
				// 4 length-delimited (4 × 8 + 2) and 120 is field 15 varint. Field 5 has no case.
				switch (keyByte)
				{
					case 8:
						instance.id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.auto = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						// Varints come back as ulong and are cast down: a negative int sent in its
						// sign-extended form truncates back, so -1 round-trips as -1.
						instance.copysceneid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						// Each field-4 entry is a length-prefixed _TEAMMEMBER, appended in stream
						// order.
						instance.member.Add(_TEAMMEMBER.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						// Repeated ints arrive one key per element, so each 48 byte adds one
						// entry.
						instance.reqDataEx.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.upLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.downLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.JoinLimitType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.battleTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.isWaittingNow = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 96:
						instance.teamMatchState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						// The long cast restores negatives: ulong 18446744073709551615 becomes -1,
						// the reset value.
						instance.startAutoTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.startWaitingTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.waitingForFinish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					// Any other byte is decoded by ReadKey as a full varint key. This covers
					// fields 16 to 18, whose keys need two bytes, and known fields sent with
					// another wire type: byte 10 is field 1, wire type 2, and reaches the inner
					// default.
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								// Field number 0 is not valid in protobuf, so a zero key ends
								// parsing with an exception.
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							// Field 16's key is the varint bytes 128, 1 (16 × 8 = 128), as
							// Serialize writes it.
							case 16:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
									instance.madeBySystem = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
								continue;
							case 17:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
									instance.roleNums.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
								continue;
							case 18:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
									instance.isNewbee = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
								continue;
							default:
								// Unrecognised fields are skipped by their wire type, so messages
								// carrying extra fields still parse.
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}
		public static _TEAMINFO DeserializeLengthDelimited(global::System.IO.Stream stream, _TEAMINFO instance)
		{
			// Same reset as the unprefixed reader: scalar flags become true and lists keep their
			// contents.
			instance.id = ulong.MaxValue;
			instance.auto = false;
			instance.copysceneid = -1;
			if(instance.member == null)
				instance.member = new List<_TEAMMEMBER>();
			if(instance.reqDataEx == null)
				instance.reqDataEx = new List<int>();
			instance.upLevel = 999;
			instance.downLevel = 0;
			instance.JoinLimitType = 0;
			instance.battleTimes = 1;
			instance.isWaittingNow = false;
			instance.teamMatchState = 0;
			instance.startAutoTime = -1L;
			instance.startWaitingTime = -1L;
			instance.waitingForFinish = false;
			instance.madeBySystem = false;
			if(instance.roleNums == null)
				instance.roleNums = new List<int>();
			instance.isNewbee = false;
			// The varint prefix plus the Position after it gives an absolute end. Example: prefix
			// 5 read from Position 0 leaves Position 1, so the limit is 6.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; overshooting means a read
				// consumed bytes beyond this message, which throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is an error here, unlike the unprefixed
				// reader.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.auto = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.copysceneid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						// Nested members read their own prefix and advance Position toward this
						// message's limit.
						instance.member.Add(_TEAMMEMBER.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						instance.reqDataEx.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.upLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.downLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.JoinLimitType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.battleTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.isWaittingNow = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 96:
						instance.teamMatchState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.startAutoTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.startWaitingTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.waitingForFinish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
									instance.madeBySystem = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
								continue;
							case 17:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
									instance.roleNums.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
								continue;
							case 18:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
									instance.isNewbee = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
								continue;
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}
		public static _TEAMINFO DeserializeLength(global::System.IO.Stream stream, int length, _TEAMINFO instance)
		{
			// Same reset as the other readers, with the same effect on flags and lists.
			instance.id = ulong.MaxValue;
			instance.auto = false;
			instance.copysceneid = -1;
			if(instance.member == null)
				instance.member = new List<_TEAMMEMBER>();
			if(instance.reqDataEx == null)
				instance.reqDataEx = new List<int>();
			instance.upLevel = 999;
			instance.downLevel = 0;
			instance.JoinLimitType = 0;
			instance.battleTimes = 1;
			instance.isWaittingNow = false;
			instance.teamMatchState = 0;
			instance.startAutoTime = -1L;
			instance.startWaitingTime = -1L;
			instance.waitingForFinish = false;
			instance.madeBySystem = false;
			if(instance.roleNums == null)
				instance.roleNums = new List<int>();
			instance.isNewbee = false;
			// The limit comes from the caller rather than a prefix: length 20 at Position 100
			// stops at 120.
			long limit = stream.Position + length;
			while (true)
			{
				// Exact arrival ends the loop; going past the limit throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of data before the limit is reported as an error.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.auto = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.copysceneid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						// Each nested member carries its own length prefix, independent of the
						// caller's length.
						instance.member.Add(_TEAMMEMBER.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						instance.reqDataEx.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.upLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.downLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.JoinLimitType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.battleTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.isWaittingNow = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 96:
						instance.teamMatchState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.startAutoTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.startWaitingTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.waitingForFinish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
									instance.madeBySystem = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
								continue;
							case 17:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
									instance.roleNums.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
								continue;
							case 18:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
									instance.isNewbee = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
								continue;
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, _TEAMINFO instance)
		{
			// Fields 1 to 3 are written regardless of their has_ flags; a fresh instance therefore
			// writes id 0, auto false and copysceneid 0.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.auto);
			stream.WriteByte(24);
			// A negative copysceneid is sign-extended by the ulong cast, so -1 is written as a
			// ten-byte varint.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.copysceneid);
			if(instance.member != null)
			{
				// Each member is serialized into a scratch MemoryStream first because its length
				// prefix must come before its bytes.
				foreach(_TEAMMEMBER i11 in instance.member)
				{
					stream.WriteByte(34);
					using (var msi11 = new global::System.IO.MemoryStream())
					{
						_TEAMMEMBER.Serialize(msi11, i11);
						uint pbLengthi11 = (uint)msi11.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pbLengthi11);
						// GetBuffer returns the stream's internal array, which can be longer than
						// the data, so only pbLengthi11 bytes are copied.
						stream.Write(msi11.GetBuffer(), 0, (int)pbLengthi11);
					}
				}
			}
			// Lists are written whenever non-null, ignoring has_ flags, with one key per element
			// to match the reader.
			if(instance.reqDataEx != null)
			{
				foreach(int i12 in instance.reqDataEx)
				{
					stream.WriteByte(48);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i12);
				}
			}
			// From field 7 on, a scalar is written only after its setter has run, which after any
			// Deserialize call is every one of them.
			if(instance.has_upLevel)
			{
				stream.WriteByte(56);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.upLevel);
			}
			if(instance.has_downLevel)
			{
				stream.WriteByte(64);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.downLevel);
			}
			if(instance.has_JoinLimitType)
			{
				stream.WriteByte(72);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.JoinLimitType);
			}
			if(instance.has_battleTimes)
			{
				stream.WriteByte(80);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battleTimes);
			}
			if(instance.has_isWaittingNow)
			{
				stream.WriteByte(88);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isWaittingNow);
			}
			if(instance.has_teamMatchState)
			{
				stream.WriteByte(96);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.teamMatchState);
			}
			if(instance.has_startAutoTime)
			{
				stream.WriteByte(104);
				// The unset value -1 becomes ulong 18446744073709551615, a ten-byte varint.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.startAutoTime);
			}
			if(instance.has_startWaitingTime)
			{
				stream.WriteByte(112);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.startWaitingTime);
			}
			if(instance.has_waitingForFinish)
			{
				stream.WriteByte(120);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.waitingForFinish);
			}
			if(instance.has_madeBySystem)
			{
				// Fields 16 and up need two-byte keys: 16 × 8 + 0 = 128 encodes as 128, 1; field
				// 17 gives 136, 1 and field 18 gives 144, 1.
				stream.WriteByte(128); stream.WriteByte(1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.madeBySystem);
			}
			if(instance.roleNums != null)
			{
				foreach(int i17 in instance.roleNums)
				{
					// One two-byte key per roleNums element, the same form the reader's field-17
					// case takes.
					stream.WriteByte(136); stream.WriteByte(1);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i17);
				}
			}
			if(instance.has_isNewbee)
			{
				stream.WriteByte(144); stream.WriteByte(1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isNewbee);
			}
		}
		/// <summary>
		/// ToArray copies just the written bytes, so the result carries none of GetBuffer's unused
		/// capacity.
		/// </summary>
		public static byte[] SerializeToBytes(_TEAMINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the byte count as a varint, then the bytes, the layout DeserializeLengthDelimited
		/// reads back; the message is built in a temporary array first to know that count.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _TEAMINFO instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// True once the setter has run, including the reset inside any Deserialize call; nothing
		/// here sets it back to false.
		/// </summary>
		public bool has_id
		{
			get { return this.m_isHave_id; }
		}
		/// <summary>
		/// Setting any value, even the type default, marks the field present.
		/// </summary>
		public ulong id
		{
		    get { return m_id; }
			set { m_id = value;m_isHave_id=true; }
		}
		public bool has_auto
		{
			get { return this.m_isHave_auto; }
		}
		public bool auto
		{
		    get { return m_auto; }
			set { m_auto = value;m_isHave_auto=true; }
		}
		public bool has_copysceneid
		{
			get { return this.m_isHave_copysceneid; }
		}
		public int copysceneid
		{
		    get { return m_copysceneid; }
			set { m_copysceneid = value;m_isHave_copysceneid=true; }
		}
		public bool has_member
		{
			get { return this.m_isHave_member; }
		}
		/// <summary>
		/// Replacing the list raises has_member, but Serialize and the readers look only at whether
		/// the list is null, not at this flag.
		/// </summary>
		public List<_TEAMMEMBER> member
		{
		    get { return m_member; }
			set { m_member = value;m_isHave_member=true; }
		}
		public bool has_reqDataEx
		{
			get { return this.m_isHave_reqDataEx; }
		}
		public List<int> reqDataEx
		{
		    get { return m_reqDataEx; }
			set { m_reqDataEx = value;m_isHave_reqDataEx=true; }
		}
		public bool has_upLevel
		{
			get { return this.m_isHave_upLevel; }
		}
		/// <summary>
		/// Written only when has_upLevel is true; the readers reset it to 999 rather than 0.
		/// </summary>
		public int upLevel
		{
		    get { return m_upLevel; }
			set { m_upLevel = value;m_isHave_upLevel=true; }
		}
		public bool has_downLevel
		{
			get { return this.m_isHave_downLevel; }
		}
		public int downLevel
		{
		    get { return m_downLevel; }
			set { m_downLevel = value;m_isHave_downLevel=true; }
		}
		public bool has_JoinLimitType
		{
			get { return this.m_isHave_JoinLimitType; }
		}
		public int JoinLimitType
		{
		    get { return m_JoinLimitType; }
			set { m_JoinLimitType = value;m_isHave_JoinLimitType=true; }
		}
		public bool has_battleTimes
		{
			get { return this.m_isHave_battleTimes; }
		}
		/// <summary>
		/// The readers reset this to 1, not 0, when the field is absent.
		/// </summary>
		public int battleTimes
		{
		    get { return m_battleTimes; }
			set { m_battleTimes = value;m_isHave_battleTimes=true; }
		}
		public bool has_isWaittingNow
		{
			get { return this.m_isHave_isWaittingNow; }
		}
		public bool isWaittingNow
		{
		    get { return m_isWaittingNow; }
			set { m_isWaittingNow = value;m_isHave_isWaittingNow=true; }
		}
		public bool has_teamMatchState
		{
			get { return this.m_isHave_teamMatchState; }
		}
		public int teamMatchState
		{
		    get { return m_teamMatchState; }
			set { m_teamMatchState = value;m_isHave_teamMatchState=true; }
		}
		public bool has_startAutoTime
		{
			get { return this.m_isHave_startAutoTime; }
		}
		/// <summary>
		/// -1 is the reset value when the field is absent from the input.
		/// </summary>
		public long startAutoTime
		{
		    get { return m_startAutoTime; }
			set { m_startAutoTime = value;m_isHave_startAutoTime=true; }
		}
		public bool has_startWaitingTime
		{
			get { return this.m_isHave_startWaitingTime; }
		}
		public long startWaitingTime
		{
		    get { return m_startWaitingTime; }
			set { m_startWaitingTime = value;m_isHave_startWaitingTime=true; }
		}
		public bool has_waitingForFinish
		{
			get { return this.m_isHave_waitingForFinish; }
		}
		public bool waitingForFinish
		{
		    get { return m_waitingForFinish; }
			set { m_waitingForFinish = value;m_isHave_waitingForFinish=true; }
		}
		public bool has_madeBySystem
		{
			get { return this.m_isHave_madeBySystem; }
		}
		/// <summary>
		/// Field 16, the first field that needs a two-byte key on the wire.
		/// </summary>
		public bool madeBySystem
		{
		    get { return m_madeBySystem; }
			set { m_madeBySystem = value;m_isHave_madeBySystem=true; }
		}
		public bool has_roleNums
		{
			get { return this.m_isHave_roleNums; }
		}
		/// <summary>
		/// Field 17, a repeated value; setting the list raises has_roleNums, which Serialize
		/// ignores in favour of a null check.
		/// </summary>
		public List<int> roleNums
		{
		    get { return m_roleNums; }
			set { m_roleNums = value;m_isHave_roleNums=true; }
		}
		public bool has_isNewbee
		{
			get { return this.m_isHave_isNewbee; }
		}
		/// <summary>
		/// Field 18, key bytes 144, 1; reset to false by every reader before parsing.
		/// </summary>
		public bool isNewbee
		{
		    get { return m_isNewbee; }
			set { m_isNewbee = value;m_isHave_isNewbee=true; }
		}
	}
}
