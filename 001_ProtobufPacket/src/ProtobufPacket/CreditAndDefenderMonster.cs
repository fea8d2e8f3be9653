/*
 * Defines five Protocol Buffers message classes for credit and defender packets. Each class pairs
 * private value fields with has-flags that the property setters raise, so Serialize writes only
 * the fields that were assigned. Encoding goes through SilentOrbit's ProtocolParser: every field
 * here is an int sent as a varint under a one-byte key. SerializeLengthDelimited first builds the
 * whole body with SerializeToBytes so that it can prefix the body's byte count. Decoding has two
 * loops per class: Deserialize reads keys until the stream ends, while DeserializeLength stops at
 * a byte limit and needs a stream that reports Position. Unknown keys are skipped, and field
 * number 0 raises an exception.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
	/// <summary>
	/// Message with no fields. Its readers only check and skip whatever keys arrive, and its writer
	/// emits nothing, so an instance round-trips as zero bytes.
	/// </summary>
	[System.Serializable]
	public class CG_CREDIT
	{
		/// <summary>
		/// Reads until the stream reports its end, so the message must be the last thing in the
		/// stream. Use the length-delimited form when more data follows it.
		/// </summary>
		public static CG_CREDIT Deserialize(global::System.IO.Stream stream)
		{
			CG_CREDIT instance = new CG_CREDIT();
			Deserialize(stream, instance);
			return instance;
		}

				/// <summary>
				/// Expects a varint byte count in front of the body; the instance overload reads
				/// it.
				/// </summary>
				public static CG_CREDIT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_CREDIT instance = new CG_CREDIT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

				/// <summary>
				/// The caller supplies the body length that would otherwise come from a prefix.
				/// </summary>
				public static CG_CREDIT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_CREDIT instance = new CG_CREDIT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

				/// <summary>
				/// Parsing stops at the end of the array, and the MemoryStream is disposed once
				/// parsing returns.
				/// </summary>
				public static CG_CREDIT Deserialize(byte[] buffer)
		{
			CG_CREDIT instance = new CG_CREDIT();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parses into the caller's instance instead of a new one, so the same object is returned.
		/// </summary>
		public static CG_CREDIT Deserialize(byte[] buffer, CG_CREDIT instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_CREDIT Deserialize(global::System.IO.Stream stream, CG_CREDIT instance)
		{
            while (true)
            {
                // ReadByte returns -1 only at end of stream, and that is the only normal exit from
                // this loop, because an unframed message carries no length of its own.
                int bytes = stream.ReadByte();
                if (bytes == -1)
                    break;
                
                // The byte already read is passed in so ReadKey can take any further varint bytes
                // of the key from the stream, giving the field number and wire type.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)bytes, stream);

                switch (key.Field)
                {
                    // Field number 0 is not valid in protobuf, so reaching it means the reader is
                    // out of step with the data.
                    case 0: 
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // Every nonzero field is unknown to this message. SkipKey consumes its value
                    // according to its wire type, which keeps the reader aligned on the next key.
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }

			
			return instance;
		}

		public static CG_CREDIT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CREDIT instance)
		{
			// Reads the varint byte count that SerializeLengthDelimited writes before the body.
			long len = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		public static CG_CREDIT DeserializeLength(global::System.IO.Stream stream, int length, CG_CREDIT instance)
		{
			// The limit is an absolute position, so the stream must support Position. For example,
			// length 3 read from position 10 gives a limit of 13.
			long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on the limit ends the message. Landing beyond it means a field's
                // data ran over the declared length, and that is reported instead of accepted.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                // Unlike the unframed loop, running out of bytes before the limit is an error,
                // because the prefix promised more data.
                int bytes = stream.ReadByte();
                if (bytes == -1)
                    throw new global::System.IO.EndOfStreamException();

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)bytes, stream);

				switch (key.Field)
				{
                    case 0: 
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
            }

			
			return instance;
		}
		
		/// <summary>
		/// The message has no fields, so the body is zero bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_CREDIT instance)
		{
		}


		/// <summary>
		/// The MemoryStream buffers the body, and ToArray copies out only the bytes that were
		/// written.
		/// </summary>
		public static byte[] SerializeToBytes(CG_CREDIT instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built first because its varint length must be written before it. For
		/// CG_CREDIT the output is the single byte 0.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CREDIT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	} //end class CG_CREDIT
	
}
namespace ProtobufPacket
{
	/// <summary>
	/// Message with four optional int fields, numbers 1 to 4, each sent as a varint.
	/// </summary>
	[System.Serializable]
	public class GC_CREDIT
	{
		/// <summary>
		/// limitType is typed int, so using these values with it takes an explicit cast in either
		/// direction.
		/// </summary>
		public enum FUNC_LIMIT
		{
					NONE=0,
					PERSONAL_CHAT=1,
					WORLD_CHAT=2,
					JOIN_GUILD=3,
					CREATE_GUILD=4,
					ADD_FRIEND=5,
		}
		
		/// <summary>
		/// Set only by the score setter and never cleared. Once score is assigned, even to 0, it is
		/// always serialized.
		/// </summary>
		private bool m_isHave_score;
		public bool has_score
		{
			get
			{
				return this.m_isHave_score;
			}
		}

		/// <summary>
		/// Backing value. It stays 0 while has_score is false.
		/// </summary>
		private int m_score;
		public int score
		{
			get
			{
				return this.m_score;
			}
			// Raising the flag here is what makes Serialize include the field. Writing m_score
			// directly would leave the field out.
			set
			{
				this.m_score = value;
				this.m_isHave_score = true;
			}
		}

		/// <summary>
		/// Same flag pattern as score, for field 2.
		/// </summary>
		private bool m_isHave_limitType;
		public bool has_limitType
		{
			get
			{
				return this.m_isHave_limitType;
			}
		}

		private int m_limitType;
		public int limitType
		{
			get
			{
				return this.m_limitType;
			}
			// Any int is accepted here, not only the FUNC_LIMIT values.
			set
			{
				this.m_limitType = value;
				this.m_isHave_limitType = true;
			}
		}

		/// <summary>
		/// Flag for field 3, raised only by the reqScore setter.
		/// </summary>
		private bool m_isHave_reqScore;
		public bool has_reqScore
		{
			get
			{
				return this.m_isHave_reqScore;
			}
		}

		private int m_reqScore;
		public int reqScore
		{
			get
			{
				return this.m_reqScore;
			}
			set
			{
				this.m_reqScore = value;
				this.m_isHave_reqScore = true;
			}
		}

		/// <summary>
		/// Flag for field 4, raised only by the reqLevel setter.
		/// </summary>
		private bool m_isHave_reqLevel;
		public bool has_reqLevel
		{
			get
			{
				return this.m_isHave_reqLevel;
			}
		}

		private int m_reqLevel;
		public int reqLevel
		{
			get
			{
				return this.m_reqLevel;
			}
			set
			{
				this.m_reqLevel = value;
				this.m_isHave_reqLevel = true;
			}
		}
		/// <summary>
		/// Parses into a fresh instance. Fields missing from the data stay 0, and their has-flags
		/// stay false.
		/// </summary>
		public static GC_CREDIT Deserialize(global::System.IO.Stream stream)
		{
			GC_CREDIT instance = new GC_CREDIT();
			Deserialize(stream, instance);
			return instance;
		}

				/// <summary>
				/// Reads the varint length prefix, then exactly that many bytes of body.
				/// </summary>
				public static GC_CREDIT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_CREDIT instance = new GC_CREDIT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

				public static GC_CREDIT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_CREDIT instance = new GC_CREDIT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

				public static GC_CREDIT Deserialize(byte[] buffer)
		{
			GC_CREDIT instance = new GC_CREDIT();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields present in the buffer overwrite the instance's values. Absent fields keep their
		/// previous values and flags.
		/// </summary>
		public static GC_CREDIT Deserialize(byte[] buffer, GC_CREDIT instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CREDIT Deserialize(global::System.IO.Stream stream, GC_CREDIT instance)
		{
            while (true)
            {
                int bytes = stream.ReadByte();
                if (bytes == -1)
                    break;
                
                // Fast path. A key is (field << 3) | wire type, which fits in one byte for fields
                // 1 to 15. So 8, 16, 24 and 32 are fields 1 to 4 as varints; for example, 24 = 3
                // << 3.
                switch(bytes)
				{
					case 8:
			// ReadUInt64 decodes the varint, and the cast keeps its low 32 bits in C#'s default
			// unchecked context. A negative score, written as a sign-extended varint such as
			// 0xFFFFFFFFFFFFFFFF for -1, comes back as -1. If a field appears twice, the last
			// value wins.
			instance.score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			// continue returns to the top of the loop so the byte is not parsed again as a general
			// key.
			continue;
					case 16:
			instance.limitType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
					case 24:
			instance.reqScore = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
					case 32:
			instance.reqLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
				}
                // Any other byte starts an unknown field, or a known field number with another
                // wire type. For example, 10 is field 1 as length-delimited. It is decoded in full
                // and skipped below.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)bytes, stream);

                switch (key.Field)
                {
                    // A zero field number means the stream is misaligned, so parsing stops with an
                    // exception.
                    case 0: 
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
                }
            }

			
			return instance;
		}

		public static GC_CREDIT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CREDIT instance)
		{
			// The length is read as a uint32 varint and narrowed to int for DeserializeLength.
			long len = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		public static GC_CREDIT DeserializeLength(global::System.IO.Stream stream, int length, GC_CREDIT instance)
		{
			// Same bounded loop as in CG_CREDIT, with the same one-byte fast path for the four
			// known keys.
			long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int bytes = stream.ReadByte();
                if (bytes == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                // Checked before ReadKey, so that known fields cost a single byte read for the
                // key.
                switch(bytes)
				{
					case 8:
			// A varint here may run past the limit. The check at the top of the loop then throws
			// on the next pass.
			instance.score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
					case 16:
			instance.limitType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
					case 24:
			instance.reqScore = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
					case 32:
			instance.reqLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
				}
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)bytes, stream);

				switch (key.Field)
				{
                    case 0: 
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
            }

			
			return instance;
		}
		
		/// <summary>
		/// Fields are written in number order, and only when their flag is set. For example, score
		/// 5 alone gives the bytes 08 05.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_CREDIT instance)
		{
			if(instance.has_score)
			{
				stream.WriteByte((byte)8);
				// Casting an int to ulong sign-extends, so a negative value takes ten varint
				// bytes; the reader's int cast restores it.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.score);
			}
			if(instance.has_limitType)
			{
				stream.WriteByte((byte)16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.limitType);
			}
			if(instance.has_reqScore)
			{
				stream.WriteByte((byte)24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.reqScore);
			}
			if(instance.has_reqLevel)
			{
				stream.WriteByte((byte)32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.reqLevel);
			}
		}


		/// <summary>
		/// Returns an empty array when no flag is set.
		/// </summary>
		public static byte[] SerializeToBytes(GC_CREDIT instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Example: score 5 and reqLevel 2 give the 4-byte body 08 05 20 02, so the stream receives
		/// 04 08 05 20 02.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CREDIT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	} //end class GC_CREDIT
}
namespace ProtobufPacket
{
	/// <summary>
	/// Message with one optional int field, BirthId, sent as field 1 with varint wire type.
	/// </summary>
	[System.Serializable]
	public class CG_DEFENDER_MONSTER_BATTLE
	{
		/// <summary>
		/// Set only through the BirthId setter and never reset, even when a later parse lacks the
		/// field.
		/// </summary>
		private bool m_isHave_BirthId;
		public bool has_BirthId
		{
			get
			{
				return this.m_isHave_BirthId;
			}
		}

		private int m_BirthId;
		public int BirthId
		{
			get
			{
				return this.m_BirthId;
			}
			// Assigning any value, including 0, marks BirthId as present for Serialize.
			set
			{
				this.m_BirthId = value;
				this.m_isHave_BirthId = true;
			}
		}
		/// <summary>
		/// Returns a new instance whose has_BirthId tells whether field 1 appeared in the stream.
		/// </summary>
		public static CG_DEFENDER_MONSTER_BATTLE Deserialize(global::System.IO.Stream stream)
		{
			CG_DEFENDER_MONSTER_BATTLE instance = new CG_DEFENDER_MONSTER_BATTLE();
			Deserialize(stream, instance);
			return instance;
		}

				public static CG_DEFENDER_MONSTER_BATTLE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_DEFENDER_MONSTER_BATTLE instance = new CG_DEFENDER_MONSTER_BATTLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

				public static CG_DEFENDER_MONSTER_BATTLE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_DEFENDER_MONSTER_BATTLE instance = new CG_DEFENDER_MONSTER_BATTLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

				public static CG_DEFENDER_MONSTER_BATTLE Deserialize(byte[] buffer)
		{
			CG_DEFENDER_MONSTER_BATTLE instance = new CG_DEFENDER_MONSTER_BATTLE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_DEFENDER_MONSTER_BATTLE Deserialize(byte[] buffer, CG_DEFENDER_MONSTER_BATTLE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Consumes the whole stream, so the caller must frame the message some other way when
		/// other data follows it.
		/// </summary>
		public static CG_DEFENDER_MONSTER_BATTLE Deserialize(global::System.IO.Stream stream, CG_DEFENDER_MONSTER_BATTLE instance)
		{
            while (true)
            {
                int bytes = stream.ReadByte();
                if (bytes == -1)
                    break;
                
                // Byte 8 is field 1 with varint wire type, the only key handled without ReadKey.
                switch(bytes)
				{
					case 8:
			// Only the low 32 bits of the decoded varint are kept, so a value written from a
			// negative int round-trips.
			instance.BirthId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
				}
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)bytes, stream);

                switch (key.Field)
                {
                    case 0: 
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
                }
            }

			
			return instance;
		}

		public static CG_DEFENDER_MONSTER_BATTLE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DEFENDER_MONSTER_BATTLE instance)
		{
			long len = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		/// <summary>
		/// Reads at most length bytes starting at the current Position, then leaves the stream at
		/// exactly that point.
		/// </summary>
		public static CG_DEFENDER_MONSTER_BATTLE DeserializeLength(global::System.IO.Stream stream, int length, CG_DEFENDER_MONSTER_BATTLE instance)
		{
			long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int bytes = stream.ReadByte();
                if (bytes == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch(bytes)
				{
					case 8:
			instance.BirthId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
				}
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)bytes, stream);

				switch (key.Field)
				{
                    case 0: 
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
            }

			
			return instance;
		}
		
		/// <summary>
		/// Writes nothing when BirthId was never set, giving an empty body that parses back with
		/// has_BirthId false.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_DEFENDER_MONSTER_BATTLE instance)
		{
			if(instance.has_BirthId)
			{
				stream.WriteByte((byte)8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BirthId);
			}
		}


		public static byte[] SerializeToBytes(CG_DEFENDER_MONSTER_BATTLE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Example: BirthId 7 gives the body 08 07 and the output 02 08 07.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DEFENDER_MONSTER_BATTLE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	} //end class CG_DEFENDER_MONSTER_BATTLE
}
namespace ProtobufPacket
{
	/// <summary>
	/// Message with one optional int field, BirthId, as field 1. Its wire layout matches
	/// CG_DEFENDER_MONSTER_BATTLE, but it is a separate type.
	/// </summary>
	[System.Serializable]
	public class GC_DEFENDER_MONSTER_ATTACK
	{
		private bool m_isHave_BirthId;
		public bool has_BirthId
		{
			get
			{
				return this.m_isHave_BirthId;
			}
		}

		private int m_BirthId;
		public int BirthId
		{
			get
			{
				return this.m_BirthId;
			}
			// The setter raises the flag that Serialize checks.
			set
			{
				this.m_BirthId = value;
				this.m_isHave_BirthId = true;
			}
		}
		public static GC_DEFENDER_MONSTER_ATTACK Deserialize(global::System.IO.Stream stream)
		{
			GC_DEFENDER_MONSTER_ATTACK instance = new GC_DEFENDER_MONSTER_ATTACK();
			Deserialize(stream, instance);
			return instance;
		}

				public static GC_DEFENDER_MONSTER_ATTACK DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_DEFENDER_MONSTER_ATTACK instance = new GC_DEFENDER_MONSTER_ATTACK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

				public static GC_DEFENDER_MONSTER_ATTACK DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_DEFENDER_MONSTER_ATTACK instance = new GC_DEFENDER_MONSTER_ATTACK();
			DeserializeLength(stream, length, instance);
			return instance;
		}

				public static GC_DEFENDER_MONSTER_ATTACK Deserialize(byte[] buffer)
		{
			GC_DEFENDER_MONSTER_ATTACK instance = new GC_DEFENDER_MONSTER_ATTACK();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parses into the given instance, so a BirthId already set there survives when the buffer
		/// lacks field 1.
		/// </summary>
		public static GC_DEFENDER_MONSTER_ATTACK Deserialize(byte[] buffer, GC_DEFENDER_MONSTER_ATTACK instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_DEFENDER_MONSTER_ATTACK Deserialize(global::System.IO.Stream stream, GC_DEFENDER_MONSTER_ATTACK instance)
		{
            while (true)
            {
                int bytes = stream.ReadByte();
                if (bytes == -1)
                    break;
                
                // The single-byte key 8 covers field 1 as a varint; every other key goes through
                // ReadKey and is skipped.
                switch(bytes)
				{
					case 8:
			instance.BirthId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
				}
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)bytes, stream);

                switch (key.Field)
                {
                    case 0: 
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
                }
            }

			
			return instance;
		}

		public static GC_DEFENDER_MONSTER_ATTACK DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_MONSTER_ATTACK instance)
		{
			long len = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		/// <summary>
		/// Requires a seekable stream, because the limit is computed from Position.
		/// </summary>
		public static GC_DEFENDER_MONSTER_ATTACK DeserializeLength(global::System.IO.Stream stream, int length, GC_DEFENDER_MONSTER_ATTACK instance)
		{
			long limit = stream.Position + length;
            while (true)
            {
                // The equality check makes a message that ends exactly on the limit succeed. A
                // varint that crossed the limit throws instead.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int bytes = stream.ReadByte();
                if (bytes == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch(bytes)
				{
					case 8:
			instance.BirthId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
				}
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)bytes, stream);

				switch (key.Field)
				{
                    case 0: 
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
            }

			
			return instance;
		}
		
		/// <summary>
		/// BirthId is written only when its flag is set, as key byte 8 followed by the varint.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_DEFENDER_MONSTER_ATTACK instance)
		{
			if(instance.has_BirthId)
			{
				stream.WriteByte((byte)8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BirthId);
			}
		}


		public static byte[] SerializeToBytes(GC_DEFENDER_MONSTER_ATTACK instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The length prefix counts only the body bytes, not the prefix itself.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_MONSTER_ATTACK instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	} //end class GC_DEFENDER_MONSTER_ATTACK
}
namespace ProtobufPacket
{
	/// <summary>
	/// Message with one optional int field, StoneHp, as field 1 varint.
	/// </summary>
	[System.Serializable]
	public class GC_DEFENDER_STONE_UPDATE
	{
		private bool m_isHave_StoneHp;
		public bool has_StoneHp
		{
			get
			{
				return this.m_isHave_StoneHp;
			}
		}

		/// <summary>
		/// Backing value for StoneHp. It reads 0 until the setter or a parse assigns it.
		/// </summary>
		private int m_StoneHp;
		public int StoneHp
		{
			get
			{
				return this.m_StoneHp;
			}
			set
			{
				this.m_StoneHp = value;
				this.m_isHave_StoneHp = true;
			}
		}
		public static GC_DEFENDER_STONE_UPDATE Deserialize(global::System.IO.Stream stream)
		{
			GC_DEFENDER_STONE_UPDATE instance = new GC_DEFENDER_STONE_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}

				public static GC_DEFENDER_STONE_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_DEFENDER_STONE_UPDATE instance = new GC_DEFENDER_STONE_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

				public static GC_DEFENDER_STONE_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_DEFENDER_STONE_UPDATE instance = new GC_DEFENDER_STONE_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

				public static GC_DEFENDER_STONE_UPDATE Deserialize(byte[] buffer)
		{
			GC_DEFENDER_STONE_UPDATE instance = new GC_DEFENDER_STONE_UPDATE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_DEFENDER_STONE_UPDATE Deserialize(byte[] buffer, GC_DEFENDER_STONE_UPDATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads key after key until end of stream. Every StoneHp key overwrites the previous
		/// value, so the last one wins.
		/// </summary>
		public static GC_DEFENDER_STONE_UPDATE Deserialize(global::System.IO.Stream stream, GC_DEFENDER_STONE_UPDATE instance)
		{
            while (true)
            {
                int bytes = stream.ReadByte();
                if (bytes == -1)
                    break;
                
                switch(bytes)
				{
					case 8:
			// Truncating the ulong to int restores values written from negative ints.
			instance.StoneHp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
				}
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)bytes, stream);

                switch (key.Field)
                {
                    case 0: 
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
                }
            }

			
			return instance;
		}

		public static GC_DEFENDER_STONE_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_STONE_UPDATE instance)
		{
			long len = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		/// <summary>
		/// A length of 0 ends at once with nothing read, leaving has_StoneHp unchanged.
		/// </summary>
		public static GC_DEFENDER_STONE_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, GC_DEFENDER_STONE_UPDATE instance)
		{
			long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int bytes = stream.ReadByte();
                if (bytes == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch(bytes)
				{
					case 8:
			instance.StoneHp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			continue;
				}
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)bytes, stream);

				switch (key.Field)
				{
                    case 0: 
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
            }

			
			return instance;
		}
		
		/// <summary>
		/// Only a set StoneHp is written. A value of 0 that was explicitly assigned is still sent
		/// as 08 00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_DEFENDER_STONE_UPDATE instance)
		{
			if(instance.has_StoneHp)
			{
				stream.WriteByte((byte)8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.StoneHp);
			}
		}


		public static byte[] SerializeToBytes(GC_DEFENDER_STONE_UPDATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Example: StoneHp 300 encodes as the varint AC 02, so the body is 08 AC 02 and the output
		/// is 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_STONE_UPDATE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	} //end class GC_DEFENDER_STONE_UPDATE
}
