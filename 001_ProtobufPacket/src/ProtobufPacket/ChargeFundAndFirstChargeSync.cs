/*
 * Five message classes read and write protocol-buffer wire data through the SilentOrbit
 * ProtocolParser helpers, and each class repeats the same pattern. The stream and byte-array entry
 * points create a new instance, or take one passed in, and hand it to the stream-plus-instance
 * overload. That overload comes in three framings: read to end of stream, read a varint length
 * prefix first, or read a length given by the caller. On the write side, Serialize emits the
 * fields, SerializeToBytes captures them in a MemoryStream, and SerializeLengthDelimited puts the
 * byte count in front. Presence is tracked by has_ flags, which only the property setters turn on.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Carries a phase value in field 1 and a repeated bool list in field 2. Both are varints on
	/// the wire, so their key bytes are 8 and 16, that is, field number shifted left three bits
	/// with wire type 0.
	/// </summary>
	[System.Serializable]
	public class GC_FIRST_CHARGE_REWARD_SYNC
	{
		/// <summary>
		/// Becomes true only through the FirstChargePhase setter, which every deserializer calls
		/// when it resets the phase. After any decode this flag is therefore true, even when the
		/// phase field was absent from the data.
		/// </summary>
		private bool m_isHave_FirstChargePhase;
		private FIRST_CHARGE_PHASE m_FirstChargePhase;
		private bool m_isHave_RewardStatus;
		/// <summary>
		/// Starts non-null so a fresh instance can be appended to at once. Because this initializer
		/// bypasses the setter, has_RewardStatus stays false until something assigns the property.
		/// </summary>
		private System.Collections.Generic.List<bool> m_RewardStatus = new System.Collections.Generic.List<bool>();

		public GC_FIRST_CHARGE_REWARD_SYNC ()
		{
		}

		/// <summary>
		/// Treats every byte left in the stream as part of this one message, so the stream must end
		/// where the message ends.
		/// </summary>
		public static GC_FIRST_CHARGE_REWARD_SYNC Deserialize (System.IO.Stream stream)
		{
			GC_FIRST_CHARGE_REWARD_SYNC instance = new GC_FIRST_CHARGE_REWARD_SYNC ();
			Deserialize (stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count in front of the message body and reads no further than that
		/// count.
		/// </summary>
		public static GC_FIRST_CHARGE_REWARD_SYNC DeserializeLengthDelimited (System.IO.Stream stream)
		{
			GC_FIRST_CHARGE_REWARD_SYNC instance = new GC_FIRST_CHARGE_REWARD_SYNC ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}

		/// <summary>
		/// For callers that already know the body size, for example from their own framing header,
		/// so no prefix is read.
		/// </summary>
		public static GC_FIRST_CHARGE_REWARD_SYNC DeserializeLength (System.IO.Stream stream, int length)
		{
			GC_FIRST_CHARGE_REWARD_SYNC instance = new GC_FIRST_CHARGE_REWARD_SYNC ();
			DeserializeLength (stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream wraps the whole array and is disposed once decoding returns, so the
		/// array must hold exactly one unprefixed message.
		/// </summary>
		public static GC_FIRST_CHARGE_REWARD_SYNC Deserialize (byte[] buffer)
		{
			GC_FIRST_CHARGE_REWARD_SYNC instance = new GC_FIRST_CHARGE_REWARD_SYNC ();
			using (var ms = new System.IO.MemoryStream (buffer))
				Deserialize (ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing object. Fields present in the data overwrite its values, and
		/// list elements are appended after any it already holds.
		/// </summary>
		public static GC_FIRST_CHARGE_REWARD_SYNC Deserialize (byte[] buffer, GC_FIRST_CHARGE_REWARD_SYNC instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_FIRST_CHARGE_REWARD_SYNC Deserialize (System.IO.Stream stream, GC_FIRST_CHARGE_REWARD_SYNC instance)
		{
			// Sets the phase to its default before reading so an absent field 1 does not leave an
			// old value behind. Going through the setter also raises has_FirstChargePhase.
			instance.FirstChargePhase = global::ProtobufPacket.FIRST_CHARGE_PHASE.NONE_PHASE;
			// The list is replaced only when it is null. A non-null list is kept as is, so
			// decoding into a reused instance adds to its old elements.
			if(instance.RewardStatus == null)
				instance.RewardStatus = new System.Collections.Generic.List<bool>();
			while(true)
			{
				// A -1 from ReadByte means end of stream. That is the only normal exit for this
				// unframed variant, and an empty stream yields the reset defaults.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						// The varint is cast straight to the enum type, so a number with no named
						// member is still stored rather than rejected. If field 1 appears more
						// than once, the last value wins.
						instance.FirstChargePhase = (global::ProtobufPacket.FIRST_CHARGE_PHASE)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Each list element arrives under its own key byte 16 followed by one varint.
					// Add does not pass through the RewardStatus setter, so has_RewardStatus is
					// left unchanged.
					case 16:
						instance.RewardStatus.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					default:
						// Any other first byte is handed back to ReadKey, which finishes decoding
						// a multi-byte key (field numbers above 15) or a different wire type.
						// SkipKey then consumes that field's payload, so unknown fields are passed
						// over rather than failing the decode. Field number 0 is never valid in
						// protobuf, so it aborts.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GC_FIRST_CHARGE_REWARD_SYNC DeserializeLengthDelimited (System.IO.Stream stream, GC_FIRST_CHARGE_REWARD_SYNC instance)
		{
			instance.FirstChargePhase = global::ProtobufPacket.FIRST_CHARGE_PHASE.NONE_PHASE;
			if(instance.RewardStatus == null)
				instance.RewardStatus = new System.Collections.Generic.List<bool>();
			// The prefix counts body bytes only. Example: a prefix of 6 read when Position becomes
			// 10 gives limit 16, and the loop stops when Position reaches exactly 16. This relies
			// on the stream supporting Position.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on the limit ends the message. Overshooting means a field's
				// payload straddled the boundary, so the data is inconsistent and an exception is
				// thrown.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of bytes before reaching the limit is an error here, unlike the
				// unframed variant where end of stream is the normal stop.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.FirstChargePhase = (global::ProtobufPacket.FIRST_CHARGE_PHASE)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.RewardStatus.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GC_FIRST_CHARGE_REWARD_SYNC DeserializeLength (System.IO.Stream stream, int length, GC_FIRST_CHARGE_REWARD_SYNC instance)
		{
			instance.FirstChargePhase = global::ProtobufPacket.FIRST_CHARGE_PHASE.NONE_PHASE;
			if(instance.RewardStatus == null)
				instance.RewardStatus = new System.Collections.Generic.List<bool>();
			// The limit is taken from the current Position plus the caller's length, so a length
			// of 0 returns at once with only the reset defaults applied.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.FirstChargePhase = (global::ProtobufPacket.FIRST_CHARGE_PHASE)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.RewardStatus.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize (System.IO.Stream stream, GC_FIRST_CHARGE_REWARD_SYNC instance)
		{
			// Field 1 is written on every call, whatever has_FirstChargePhase says, so even the
			// default phase costs two bytes. Example: phase value 2 with list [true, false]
			// produces bytes 08 02 10 01 10 00.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FirstChargePhase);
			// A null list is skipped without error. An empty list also writes nothing, so on
			// decode both come back as an empty list.
			if (instance.RewardStatus != null)
			{
				foreach(var element in instance.RewardStatus)
				{
					stream.WriteByte(16);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
				}
			}
		}

		/// <summary>
		/// Returns only the message body with no length prefix, which is the form the byte-array
		/// Deserialize overloads accept.
		/// </summary>
		public static byte[] SerializeToBytes (GC_FIRST_CHARGE_REWARD_SYNC instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited (System.IO.Stream stream, GC_FIRST_CHARGE_REWARD_SYNC instance)
		{
			// The body is built first because its length must be known before the varint prefix
			// can be written. Example: a 6-byte body is written as 06 followed by those 6 bytes.
			byte[] protobuf = SerializeToBytes (instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}

		/// <summary>
		/// Reports whether the setter has ever run on this instance, not whether the value differs
		/// from the default.
		/// </summary>
		public bool has_FirstChargePhase
		{
			get { return m_isHave_FirstChargePhase; }
		}

		public FIRST_CHARGE_PHASE FirstChargePhase
		{
			get { return m_FirstChargePhase; }
			set { m_FirstChargePhase = value; m_isHave_FirstChargePhase = true; }
		}

		public bool has_RewardStatus
		{
			get { return m_isHave_RewardStatus; }
		}

		/// <summary>
		/// The getter returns the live list, so callers who add to it change what Serialize writes
		/// next.
		/// </summary>
		public System.Collections.Generic.List<bool> RewardStatus
		{
			get { return m_RewardStatus; }
			// Assigning null here is allowed and still sets the flag. Serialize then writes no
			// elements, and the next decode replaces the null with a new list.
			set { m_RewardStatus = value; m_isHave_RewardStatus = true; }
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Has no fields, so the message is identified by its framing alone. Decoding only checks and
	/// skips whatever keys appear.
	/// </summary>
	[System.Serializable]
	public class CG_BUY_CHARGE_FUND
	{
		public CG_BUY_CHARGE_FUND ()
		{
		}

		public static CG_BUY_CHARGE_FUND Deserialize (System.IO.Stream stream)
		{
			CG_BUY_CHARGE_FUND instance = new CG_BUY_CHARGE_FUND ();
			Deserialize (stream, instance);
			return instance;
		}

		public static CG_BUY_CHARGE_FUND DeserializeLengthDelimited (System.IO.Stream stream)
		{
			CG_BUY_CHARGE_FUND instance = new CG_BUY_CHARGE_FUND ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}

		public static CG_BUY_CHARGE_FUND DeserializeLength (System.IO.Stream stream, int length)
		{
			CG_BUY_CHARGE_FUND instance = new CG_BUY_CHARGE_FUND ();
			DeserializeLength (stream, length, instance);
			return instance;
		}

		public static CG_BUY_CHARGE_FUND Deserialize (byte[] buffer)
		{
			CG_BUY_CHARGE_FUND instance = new CG_BUY_CHARGE_FUND ();
			using (var ms = new System.IO.MemoryStream (buffer))
				Deserialize (ms, instance);
			return instance;
		}

		public static CG_BUY_CHARGE_FUND Deserialize (byte[] buffer, CG_BUY_CHARGE_FUND instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// No field is known, so every key goes through the skip path, and an empty stream returns
		/// the instance untouched.
		/// </summary>
		public static CG_BUY_CHARGE_FUND Deserialize (System.IO.Stream stream, CG_BUY_CHARGE_FUND instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_BUY_CHARGE_FUND DeserializeLengthDelimited (System.IO.Stream stream, CG_BUY_CHARGE_FUND instance)
		{
			// Same framing check as the other classes. For this message a prefix of 0 is the usual
			// case and ends the loop without reading a key.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_BUY_CHARGE_FUND DeserializeLength (System.IO.Stream stream, int length, CG_BUY_CHARGE_FUND instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes the single byte 00.
		/// </summary>
		public static void Serialize (System.IO.Stream stream, CG_BUY_CHARGE_FUND instance)
		{
		}

		public static byte[] SerializeToBytes (CG_BUY_CHARGE_FUND instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited (System.IO.Stream stream, CG_BUY_CHARGE_FUND instance)
		{
			byte[] protobuf = SerializeToBytes (instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Carries one optional int, Level, in field 1 as a varint. Unlike the server-to-client
	/// messages, its deserializers do not reset the field before reading.
	/// </summary>
	[System.Serializable]
	public class CG_GET_CHARGE_FUND
	{
		/// <summary>
		/// Decides whether Serialize writes field 1 at all. A Level explicitly set to 0 is still
		/// sent as 08 00.
		/// </summary>
		private bool m_isHave_Level;
		private int m_Level;

		public CG_GET_CHARGE_FUND ()
		{
		}

		public static CG_GET_CHARGE_FUND Deserialize (System.IO.Stream stream)
		{
			CG_GET_CHARGE_FUND instance = new CG_GET_CHARGE_FUND ();
			Deserialize (stream, instance);
			return instance;
		}

		public static CG_GET_CHARGE_FUND DeserializeLengthDelimited (System.IO.Stream stream)
		{
			CG_GET_CHARGE_FUND instance = new CG_GET_CHARGE_FUND ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}

		public static CG_GET_CHARGE_FUND DeserializeLength (System.IO.Stream stream, int length)
		{
			CG_GET_CHARGE_FUND instance = new CG_GET_CHARGE_FUND ();
			DeserializeLength (stream, length, instance);
			return instance;
		}

		public static CG_GET_CHARGE_FUND Deserialize (byte[] buffer)
		{
			CG_GET_CHARGE_FUND instance = new CG_GET_CHARGE_FUND ();
			using (var ms = new System.IO.MemoryStream (buffer))
				Deserialize (ms, instance);
			return instance;
		}

		public static CG_GET_CHARGE_FUND Deserialize (byte[] buffer, CG_GET_CHARGE_FUND instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// There is no default reset here. When field 1 is missing, a reused instance keeps its old
		/// Level and has_Level flag.
		/// </summary>
		public static CG_GET_CHARGE_FUND Deserialize (System.IO.Stream stream, CG_GET_CHARGE_FUND instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						// The 64-bit varint is truncated to int. In an unchecked context a
						// negative number written as a 10-byte varint comes back unchanged: -1
						// travels as ulong 0xFFFFFFFFFFFFFFFF and casts back to -1.
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_GET_CHARGE_FUND DeserializeLengthDelimited (System.IO.Stream stream, CG_GET_CHARGE_FUND instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_GET_CHARGE_FUND DeserializeLength (System.IO.Stream stream, int length, CG_GET_CHARGE_FUND instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize (System.IO.Stream stream, CG_GET_CHARGE_FUND instance)
		{
			// Field 1 is written only when Level was assigned, so an untouched instance serializes
			// to an empty body.
			if(instance.has_Level)
			{
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it, so negative levels take the
				// full 10-byte varint form.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			}
		}

		public static byte[] SerializeToBytes (CG_GET_CHARGE_FUND instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited (System.IO.Stream stream, CG_GET_CHARGE_FUND instance)
		{
			byte[] protobuf = SerializeToBytes (instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}

		public bool has_Level
		{
			get { return m_isHave_Level; }
		}

		public int Level
		{
			get { return m_Level; }
			// Every assignment raises the flag, including the ones the deserializers make when
			// field 1 is present.
			set { m_Level = value; m_isHave_Level = true; }
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Same layout as the first-charge sync: an enum in field 1 (key 8) and a repeated bool list in
	/// field 2 (key 16), here named Grade and Level.
	/// </summary>
	[System.Serializable]
	public class GC_GET_CHARGE_FUND_RET
	{
		private bool m_isHave_Grade;
		private CHARGE_FUND_GRADE m_Grade;
		private bool m_isHave_Level;
		/// <summary>
		/// Initialized non-null so decoding can append right away. has_Level stays false unless the
		/// Level property is assigned.
		/// </summary>
		private System.Collections.Generic.List<bool> m_Level = new System.Collections.Generic.List<bool>();

		public GC_GET_CHARGE_FUND_RET ()
		{
		}

		public static GC_GET_CHARGE_FUND_RET Deserialize (System.IO.Stream stream)
		{
			GC_GET_CHARGE_FUND_RET instance = new GC_GET_CHARGE_FUND_RET ();
			Deserialize (stream, instance);
			return instance;
		}

		public static GC_GET_CHARGE_FUND_RET DeserializeLengthDelimited (System.IO.Stream stream)
		{
			GC_GET_CHARGE_FUND_RET instance = new GC_GET_CHARGE_FUND_RET ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}

		public static GC_GET_CHARGE_FUND_RET DeserializeLength (System.IO.Stream stream, int length)
		{
			GC_GET_CHARGE_FUND_RET instance = new GC_GET_CHARGE_FUND_RET ();
			DeserializeLength (stream, length, instance);
			return instance;
		}

		public static GC_GET_CHARGE_FUND_RET Deserialize (byte[] buffer)
		{
			GC_GET_CHARGE_FUND_RET instance = new GC_GET_CHARGE_FUND_RET ();
			using (var ms = new System.IO.MemoryStream (buffer))
				Deserialize (ms, instance);
			return instance;
		}

		public static GC_GET_CHARGE_FUND_RET Deserialize (byte[] buffer, GC_GET_CHARGE_FUND_RET instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GET_CHARGE_FUND_RET Deserialize (System.IO.Stream stream, GC_GET_CHARGE_FUND_RET instance)
		{
			// Grade is reset to its default through the setter, so has_Grade is true after any
			// decode, even when field 1 was absent.
			instance.Grade = global::ProtobufPacket.CHARGE_FUND_GRADE.FUND_NONE;
			// Only a null list is replaced, so decoding into a reused instance appends new bools
			// after the old ones.
			if(instance.Level == null)
				instance.Level = new System.Collections.Generic.List<bool>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						instance.Grade = (global::ProtobufPacket.CHARGE_FUND_GRADE)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// One element is added per key byte 16, in wire order, so list positions
						// follow the order the sender wrote them.
						instance.Level.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GC_GET_CHARGE_FUND_RET DeserializeLengthDelimited (System.IO.Stream stream, GC_GET_CHARGE_FUND_RET instance)
		{
			instance.Grade = global::ProtobufPacket.CHARGE_FUND_GRADE.FUND_NONE;
			if(instance.Level == null)
				instance.Level = new System.Collections.Generic.List<bool>();
			// The limit is the prefix value plus the position just after the prefix. Example:
			// prefix 4 at position 20 allows bytes up to position 24.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Grade = (global::ProtobufPacket.CHARGE_FUND_GRADE)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Level.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GC_GET_CHARGE_FUND_RET DeserializeLength (System.IO.Stream stream, int length, GC_GET_CHARGE_FUND_RET instance)
		{
			instance.Grade = global::ProtobufPacket.CHARGE_FUND_GRADE.FUND_NONE;
			if(instance.Level == null)
				instance.Level = new System.Collections.Generic.List<bool>();
			// The caller's length replaces the prefix, but the exact-landing and overshoot rules
			// are the same as in the prefixed variant.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Grade = (global::ProtobufPacket.CHARGE_FUND_GRADE)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Level.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize (System.IO.Stream stream, GC_GET_CHARGE_FUND_RET instance)
		{
			// Grade is always written, even when has_Grade is false, so a fresh instance
			// serializes to 08 00.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Grade);
			if (instance.Level != null)
			{
				// Each bool gets its own key byte, so a list of n elements adds 2n bytes.
				foreach(var element in instance.Level)
				{
					stream.WriteByte(16);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
				}
			}
		}

		public static byte[] SerializeToBytes (GC_GET_CHARGE_FUND_RET instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited (System.IO.Stream stream, GC_GET_CHARGE_FUND_RET instance)
		{
			byte[] protobuf = SerializeToBytes (instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}

		public bool has_Grade
		{
			get { return m_isHave_Grade; }
		}

		public CHARGE_FUND_GRADE Grade
		{
			get { return m_Grade; }
			set { m_Grade = value; m_isHave_Grade = true; }
		}

		public bool has_Level
		{
			get { return m_isHave_Level; }
		}

		public System.Collections.Generic.List<bool> Level
		{
			get { return m_Level; }
			set { m_Level = value; m_isHave_Level = true; }
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Another field-less message: serializing yields an empty body, and decoding just skips any
	/// keys it finds.
	/// </summary>
	[System.Serializable]
	public class CG_CHARGE_FUND_REQ_SYNC
	{
		public CG_CHARGE_FUND_REQ_SYNC ()
		{
		}

		public static CG_CHARGE_FUND_REQ_SYNC Deserialize (System.IO.Stream stream)
		{
			CG_CHARGE_FUND_REQ_SYNC instance = new CG_CHARGE_FUND_REQ_SYNC ();
			Deserialize (stream, instance);
			return instance;
		}

		public static CG_CHARGE_FUND_REQ_SYNC DeserializeLengthDelimited (System.IO.Stream stream)
		{
			CG_CHARGE_FUND_REQ_SYNC instance = new CG_CHARGE_FUND_REQ_SYNC ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}

		public static CG_CHARGE_FUND_REQ_SYNC DeserializeLength (System.IO.Stream stream, int length)
		{
			CG_CHARGE_FUND_REQ_SYNC instance = new CG_CHARGE_FUND_REQ_SYNC ();
			DeserializeLength (stream, length, instance);
			return instance;
		}

		public static CG_CHARGE_FUND_REQ_SYNC Deserialize (byte[] buffer)
		{
			CG_CHARGE_FUND_REQ_SYNC instance = new CG_CHARGE_FUND_REQ_SYNC ();
			using (var ms = new System.IO.MemoryStream (buffer))
				Deserialize (ms, instance);
			return instance;
		}

		public static CG_CHARGE_FUND_REQ_SYNC Deserialize (byte[] buffer, CG_CHARGE_FUND_REQ_SYNC instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to end of stream and discards every field, because this message defines none.
		/// </summary>
		public static CG_CHARGE_FUND_REQ_SYNC Deserialize (System.IO.Stream stream, CG_CHARGE_FUND_REQ_SYNC instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_CHARGE_FUND_REQ_SYNC DeserializeLengthDelimited (System.IO.Stream stream, CG_CHARGE_FUND_REQ_SYNC instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_CHARGE_FUND_REQ_SYNC DeserializeLength (System.IO.Stream stream, int length, CG_CHARGE_FUND_REQ_SYNC instance)
		{
			// The only work done here is to advance the stream past exactly length bytes of
			// skipped fields.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// An empty body is the whole encoding, so SerializeToBytes returns a zero-length array.
		/// </summary>
		public static void Serialize (System.IO.Stream stream, CG_CHARGE_FUND_REQ_SYNC instance)
		{
		}

		public static byte[] SerializeToBytes (CG_CHARGE_FUND_REQ_SYNC instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The prefix written here is always 0, so the framed form of this message is the single
		/// byte 00.
		/// </summary>
		public static void SerializeLengthDelimited (System.IO.Stream stream, CG_CHARGE_FUND_REQ_SYNC instance)
		{
			byte[] protobuf = SerializeToBytes (instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
}
