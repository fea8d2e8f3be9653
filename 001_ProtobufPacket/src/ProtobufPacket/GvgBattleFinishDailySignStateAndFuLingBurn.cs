/*
 * Encodes and decodes five message types in the protocol buffers wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping fields. Each type pairs
 * private value fields with presence flags that its property setters raise. Its static Serialize
 * writes a scalar field only when that field's flag is set, and writes a list field whenever the
 * list is non-null. On the reading side each type has three loops: one reads to end of stream, one
 * reads to a varint length prefix, and one reads to a length the caller gives. Every other
 * Deserialize overload builds an instance or wraps a byte array and delegates to one of these
 * loops. _RegressionDayilySignState and _FuLingBurnData hold repeated nested messages, each read
 * and written as a length-prefixed _DayilySignState or _FuLingBurn.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Message with three optional scalars: field 1 WinSide and field 2 score as varint ints, and
	/// field 3 tie as a varint bool.
	/// </summary>
	[global::System.Serializable]
	public class GC_GVG_BATTLE_FINISH
	{
		/// <summary>
		/// Each presence flag becomes true only through the matching property setter, and Serialize
		/// consults these flags to decide which fields to emit.
		/// </summary>
		private bool m_isHave_WinSide;
		private int m_WinSide;
		private bool m_isHave_score;
		private int m_score;
		private bool m_isHave_tie;
		private bool m_tie;
		/// <summary>
		/// All flags start false, so serializing a freshly constructed instance produces zero
		/// bytes.
		/// </summary>
		public GC_GVG_BATTLE_FINISH()
		{
		}

		/// <summary>
		/// Reads a message that occupies the rest of the stream into a new instance. Fields absent
		/// from the stream keep their defaults and their has_ flags stay false.
		/// </summary>
		public static ProtobufPacket.GC_GVG_BATTLE_FINISH Deserialize(global::System.IO.Stream stream)
		{
			ProtobufPacket.GC_GVG_BATTLE_FINISH instance = new ProtobufPacket.GC_GVG_BATTLE_FINISH();
			ProtobufPacket.GC_GVG_BATTLE_FINISH.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte-length prefix before the message body, in the form
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static ProtobufPacket.GC_GVG_BATTLE_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ProtobufPacket.GC_GVG_BATTLE_FINISH instance = new ProtobufPacket.GC_GVG_BATTLE_FINISH();
			ProtobufPacket.GC_GVG_BATTLE_FINISH.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes of message body with no prefix; the caller must get the
		/// length elsewhere.
		/// </summary>
		public static ProtobufPacket.GC_GVG_BATTLE_FINISH DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ProtobufPacket.GC_GVG_BATTLE_FINISH instance = new ProtobufPacket.GC_GVG_BATTLE_FINISH();
			ProtobufPacket.GC_GVG_BATTLE_FINISH.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Treats the whole array as one unprefixed message; the MemoryStream is disposed once
		/// reading finishes.
		/// </summary>
		public static ProtobufPacket.GC_GVG_BATTLE_FINISH Deserialize(byte[] buffer)
		{
			ProtobufPacket.GC_GVG_BATTLE_FINISH instance = new ProtobufPacket.GC_GVG_BATTLE_FINISH();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket.GC_GVG_BATTLE_FINISH.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: fields found in the buffer overwrite what it held, and
		/// fields not found keep their earlier values.
		/// </summary>
		public static ProtobufPacket.GC_GVG_BATTLE_FINISH Deserialize(byte[] buffer, ProtobufPacket.GC_GVG_BATTLE_FINISH instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket.GC_GVG_BATTLE_FINISH.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reader for an unbounded message. It handles one key at a time until ReadByte reports end
		/// of stream, which is the normal exit, so the message must run to the end of the stream.
		/// </summary>
		public static ProtobufPacket.GC_GVG_BATTLE_FINISH Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_GVG_BATTLE_FINISH instance)
		{
			while (true)
			{
				// A key is the varint (field number << 3) | wire type, which fits in one byte for
				// field numbers up to 15 and is matched directly below: 8 is field 1 varint, 16 is
				// field 2 varint, 24 is field 3 varint.
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch(num)
				{
				
				case 8: {
					// The value travels as a 64-bit varint and is cast down to int. A negative
					// value written by Serialize as (ulong)-1 takes ten bytes; in an unchecked
					// context it casts back to -1 because only the low 32 bits are kept.
					instance.WinSide = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 16: {
					instance.score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 24: {
					// The setter marks tie present whatever ReadBool returns, so a decoded false
					// is still written again by Serialize.
					instance.tie = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}}
				
				// A byte that is not one of the known one-byte keys begins a general key, and
				// ReadKey finishes decoding it from the stream when its varint continues.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				// Field number 0 is not legal in protobuf, so seeing it means the stream is
				// misaligned or corrupt.
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					// Unknown fields are skipped according to their wire type and discarded; they
					// are not kept for serializing again.
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Handles fields the same way as the unbounded reader, but the body is bounded by a varint
		/// length read first. It reads stream.Position, so the stream must support Position, as a
		/// MemoryStream does.
		/// </summary>
		public static ProtobufPacket.GC_GVG_BATTLE_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_GVG_BATTLE_FINISH instance)
		{
			// Turns the relative length into an absolute end position. With Position 10 after the
			// prefix and a length of 4, limit is 14 and the loop consumes bytes 10 through 13.
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing exactly on limit is the only clean exit. Going past it means a
					// field's value ran across the declared boundary.
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					// Unlike the unbounded reader, running out of data before limit is an error,
					// because the prefix promised more bytes.
					throw new global::System.IO.EndOfStreamException();
				}
				switch(num)
				{
				
				case 8: {
					instance.WinSide = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 16: {
					instance.score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 24: {
					instance.tie = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Bounded like DeserializeLengthDelimited, but the byte count comes from the caller
		/// instead of the stream, so no prefix is consumed.
		/// </summary>
		public static ProtobufPacket.GC_GVG_BATTLE_FINISH DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_GVG_BATTLE_FINISH instance)
		{
			// A length of 0 makes limit equal Position, so the loop exits at once and the instance
			// comes back unchanged.
			long limit = stream.Position+length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(num)
				{
				
				case 8: {
					instance.WinSide = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 16: {
					instance.score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 24: {
					instance.tie = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Writes fields in field-number order, each as its one-byte key followed by a varint, and
		/// only when its has_ flag is set. Setting only score to 5 writes the bytes 10 05.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_GVG_BATTLE_FINISH instance)
		{
			if(instance.has_WinSide)
			{
				stream.WriteByte((byte)8);
				// Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte varint
				// rather than a five-byte one.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.WinSide));
			}
			if(instance.has_score)
			{
				stream.WriteByte((byte)16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.score));
			}
			if(instance.has_tie)
			{
				stream.WriteByte((byte)24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.tie);
			}
		}

		/// <summary>
		/// Serializes into a growable MemoryStream and returns a copy holding exactly the bytes
		/// written.
		/// </summary>
		public static byte[] SerializeToBytes(ProtobufPacket.GC_GVG_BATTLE_FINISH instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				ProtobufPacket.GC_GVG_BATTLE_FINISH.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Buffers the whole body first because the length prefix must be known before the body is
		/// written. With WinSide 1 and score 5 the body is 08 01 10 05, so the output is 04 08 01
		/// 10 05.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_GVG_BATTLE_FINISH instance)
		{
			byte[] buffer = ProtobufPacket.GC_GVG_BATTLE_FINISH.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		/// <summary>
		/// True once WinSide has been assigned, whether by a caller or by a reader; no member of
		/// this class sets it back to false.
		/// </summary>
		public bool has_WinSide
		{
			get{ return m_isHave_WinSide;}
		}
		/// <summary>
		/// The setter is where the value and its flag change together, which is why the readers
		/// assign through the property rather than the field.
		/// </summary>
		public int WinSide
		{
			get{ return m_WinSide;}
			set
			{
				m_WinSide = value;
				m_isHave_WinSide = true;
			}
		}
		public bool has_score
		{
			get{ return m_isHave_score;}
		}
		public int score
		{
			get{ return m_score;}
			set
			{
				m_score = value;
				m_isHave_score = true;
			}
		}
		public bool has_tie
		{
			get{ return m_isHave_tie;}
		}
		public bool tie
		{
			get{ return m_tie;}
			set
			{
				m_tie = value;
				m_isHave_tie = true;
			}
		}
	}


	/// <summary>
	/// Message holding a single varint int State under field 1, with presence tracked by a flag
	/// like the other scalars here.
	/// </summary>
	[global::System.Serializable]
	public class _DayilySignState
	{
		private bool m_isHave_State;
		private int m_State;
		public _DayilySignState()
		{
		}

		public static ProtobufPacket._DayilySignState Deserialize(global::System.IO.Stream stream)
		{
			ProtobufPacket._DayilySignState instance = new ProtobufPacket._DayilySignState();
			ProtobufPacket._DayilySignState.Deserialize(stream, instance);
			return instance;
		}

		public static ProtobufPacket._DayilySignState DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ProtobufPacket._DayilySignState instance = new ProtobufPacket._DayilySignState();
			ProtobufPacket._DayilySignState.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ProtobufPacket._DayilySignState DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ProtobufPacket._DayilySignState instance = new ProtobufPacket._DayilySignState();
			ProtobufPacket._DayilySignState.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ProtobufPacket._DayilySignState Deserialize(byte[] buffer)
		{
			ProtobufPacket._DayilySignState instance = new ProtobufPacket._DayilySignState();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket._DayilySignState.Deserialize(ms, instance);
			return instance;
		}

		public static ProtobufPacket._DayilySignState Deserialize(byte[] buffer, ProtobufPacket._DayilySignState instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket._DayilySignState.Deserialize(ms, instance);
			return instance;
		}

		public static ProtobufPacket._DayilySignState Deserialize(global::System.IO.Stream stream, ProtobufPacket._DayilySignState instance)
		{
			// Assigning through the property raises the flag, so after any of the three readers
			// has_State is true. Serialize will then write State, as 0 when the stream had no
			// field 1. The assignment also resets a reused instance's State before reading.
			instance.State = 0;
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				// Byte 8 is field 1 with varint wire type, the only field this message defines.
				if(num == 8)
				{
					instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		public static ProtobufPacket._DayilySignState DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket._DayilySignState instance)
		{
			// The reset happens before the length prefix is read, so it applies even when the
			// prefix is 0 and the body is empty.
			instance.State = 0;
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				if(num == 8)
				{
					instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		public static ProtobufPacket._DayilySignState DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket._DayilySignState instance)
		{
			instance.State = 0;
			long limit = stream.Position+length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				if(num == 8)
				{
					instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Emits State only when it is flagged. A constructed, never-assigned instance encodes to
		/// zero bytes, and the readers decode those bytes to State 0 with has_State true.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket._DayilySignState instance)
		{
			if(instance.has_State)
			{
				stream.WriteByte((byte)8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.State));
			}
		}

		public static byte[] SerializeToBytes(ProtobufPacket._DayilySignState instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				ProtobufPacket._DayilySignState.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket._DayilySignState instance)
		{
			byte[] buffer = ProtobufPacket._DayilySignState.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_State
		{
			get{ return m_isHave_State;}
		}
		public int State
		{
			get{ return m_State;}
			set
			{
				m_State = value;
				m_isHave_State = true;
			}
		}
	}


	/// <summary>
	/// Message whose only field, number 1, is a repeated list of _DayilySignState, each element
	/// carried as a length-delimited nested message.
	/// </summary>
	[global::System.Serializable]
	public class _RegressionDayilySignState
	{
		/// <summary>
		/// False for a freshly constructed instance even though the constructor creates an empty
		/// list; it is raised only when a list is assigned through the setter.
		/// </summary>
		private bool m_isHave_DayilySignState;
		private global::System.Collections.Generic.List<ProtobufPacket._DayilySignState> m_DayilySignState;
		public _RegressionDayilySignState()
		{
			// Starting with an empty list lets callers Add without a null check, and Serialize
			// writes nothing for an empty list.
			m_DayilySignState = new global::System.Collections.Generic.List<ProtobufPacket._DayilySignState>();
		}

		public static ProtobufPacket._RegressionDayilySignState Deserialize(global::System.IO.Stream stream)
		{
			ProtobufPacket._RegressionDayilySignState instance = new ProtobufPacket._RegressionDayilySignState();
			ProtobufPacket._RegressionDayilySignState.Deserialize(stream, instance);
			return instance;
		}

		public static ProtobufPacket._RegressionDayilySignState DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ProtobufPacket._RegressionDayilySignState instance = new ProtobufPacket._RegressionDayilySignState();
			ProtobufPacket._RegressionDayilySignState.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ProtobufPacket._RegressionDayilySignState DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ProtobufPacket._RegressionDayilySignState instance = new ProtobufPacket._RegressionDayilySignState();
			ProtobufPacket._RegressionDayilySignState.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ProtobufPacket._RegressionDayilySignState Deserialize(byte[] buffer)
		{
			ProtobufPacket._RegressionDayilySignState instance = new ProtobufPacket._RegressionDayilySignState();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket._RegressionDayilySignState.Deserialize(ms, instance);
			return instance;
		}

		public static ProtobufPacket._RegressionDayilySignState Deserialize(byte[] buffer, ProtobufPacket._RegressionDayilySignState instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket._RegressionDayilySignState.Deserialize(ms, instance);
			return instance;
		}

		public static ProtobufPacket._RegressionDayilySignState Deserialize(global::System.IO.Stream stream, ProtobufPacket._RegressionDayilySignState instance)
		{
			// A null list is replaced through the setter, which raises has_DayilySignState. An
			// existing list is kept and appended to, so decoding into a reused instance adds to
			// its entries instead of replacing them.
			if(instance.DayilySignState == null)
				instance.DayilySignState = new global::System.Collections.Generic.List<ProtobufPacket._DayilySignState>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				// Byte 10 is field 1 with wire type 2, length-delimited, which is how each nested
				// element is framed.
				if(num == 10)
				{
					// Each occurrence of field 1 yields one new element read up to its own length
					// prefix, so list order matches stream order.
					instance.DayilySignState.Add(ProtobufPacket._DayilySignState.DeserializeLengthDelimited(stream));
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// The outer limit bounds the whole list, and each element's own prefix bounds that element
		/// within it. If an element's prefix runs past the outer limit, the outer check throws once
		/// that element has been read.
		/// </summary>
		public static ProtobufPacket._RegressionDayilySignState DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket._RegressionDayilySignState instance)
		{
			if(instance.DayilySignState == null)
				instance.DayilySignState = new global::System.Collections.Generic.List<ProtobufPacket._DayilySignState>();
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				if(num == 10)
				{
					instance.DayilySignState.Add(ProtobufPacket._DayilySignState.DeserializeLengthDelimited(stream));
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Reads the list from a length the caller supplies; each element still carries its own
		/// prefix inside that span.
		/// </summary>
		public static ProtobufPacket._RegressionDayilySignState DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket._RegressionDayilySignState instance)
		{
			if(instance.DayilySignState == null)
				instance.DayilySignState = new global::System.Collections.Generic.List<ProtobufPacket._DayilySignState>();
			long limit = stream.Position+length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				if(num == 10)
				{
					instance.DayilySignState.Add(ProtobufPacket._DayilySignState.DeserializeLengthDelimited(stream));
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Ignores has_DayilySignState and writes every element of a non-null list: the key, then
		/// the length, then the body.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket._RegressionDayilySignState instance)
		{
			if(instance.DayilySignState != null)
			{
				foreach(var element in instance.DayilySignState)
				{
					// The key is written before the body is built because it does not depend on
					// the body's size.
					stream.WriteByte((byte)10);
					using (var msDayilySignState = new global::System.IO.MemoryStream())
					{
						ProtobufPacket._DayilySignState.Serialize(msDayilySignState, element);
						// The nested body is encoded into its own buffer first so that its length
						// can be written as the prefix. An element with State 3 encodes to 08 03,
						// so the list writes 0A 02 08 03 for it.
						uint sizeDayilySignState = (uint)msDayilySignState.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeDayilySignState);
						// GetBuffer exposes the stream's internal array, which can be longer than
						// the data written, so the count comes from the measured size rather than
						// the array length.
						stream.Write(msDayilySignState.GetBuffer(), 0, (int)sizeDayilySignState);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(ProtobufPacket._RegressionDayilySignState instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				ProtobufPacket._RegressionDayilySignState.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket._RegressionDayilySignState instance)
		{
			byte[] buffer = ProtobufPacket._RegressionDayilySignState.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_DayilySignState
		{
			get{ return m_isHave_DayilySignState;}
		}
		/// <summary>
		/// Assigning a list stores that list object by reference, so later changes the caller makes
		/// to it show up in this instance.
		/// </summary>
		public global::System.Collections.Generic.List<ProtobufPacket._DayilySignState> DayilySignState
		{
			get{ return m_DayilySignState;}
			set
			{
				m_DayilySignState = value;
				m_isHave_DayilySignState = true;
			}
		}
	}


	/// <summary>
	/// Message with one field, number 1: an unsigned 64-bit cardGuid sent as a varint.
	/// </summary>
	[global::System.Serializable]
	public class _FuLingBurn
	{
		private bool m_isHave_cardGuid;
		private ulong m_cardGuid;
		public _FuLingBurn()
		{
		}

		public static ProtobufPacket._FuLingBurn Deserialize(global::System.IO.Stream stream)
		{
			ProtobufPacket._FuLingBurn instance = new ProtobufPacket._FuLingBurn();
			ProtobufPacket._FuLingBurn.Deserialize(stream, instance);
			return instance;
		}

		public static ProtobufPacket._FuLingBurn DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ProtobufPacket._FuLingBurn instance = new ProtobufPacket._FuLingBurn();
			ProtobufPacket._FuLingBurn.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ProtobufPacket._FuLingBurn DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ProtobufPacket._FuLingBurn instance = new ProtobufPacket._FuLingBurn();
			ProtobufPacket._FuLingBurn.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ProtobufPacket._FuLingBurn Deserialize(byte[] buffer)
		{
			ProtobufPacket._FuLingBurn instance = new ProtobufPacket._FuLingBurn();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket._FuLingBurn.Deserialize(ms, instance);
			return instance;
		}

		public static ProtobufPacket._FuLingBurn Deserialize(byte[] buffer, ProtobufPacket._FuLingBurn instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket._FuLingBurn.Deserialize(ms, instance);
			return instance;
		}

		public static ProtobufPacket._FuLingBurn Deserialize(global::System.IO.Stream stream, ProtobufPacket._FuLingBurn instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				if(num == 8)
				{
					// No cast is needed because the property is ulong, so the full 64-bit range is
					// read without truncation.
					instance.cardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		public static ProtobufPacket._FuLingBurn DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket._FuLingBurn instance)
		{
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				if(num == 8)
				{
					instance.cardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		public static ProtobufPacket._FuLingBurn DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket._FuLingBurn instance)
		{
			long limit = stream.Position+length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				if(num == 8)
				{
					instance.cardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket._FuLingBurn instance)
		{
			if(instance.has_cardGuid)
			{
				stream.WriteByte((byte)8);
				// Values up to 127 take one byte after the key. 300 is written as 08 AC 02,
				// because each varint byte carries seven bits, low group first, with the high bit
				// marking that more bytes follow.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.cardGuid);
			}
		}

		public static byte[] SerializeToBytes(ProtobufPacket._FuLingBurn instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				ProtobufPacket._FuLingBurn.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket._FuLingBurn instance)
		{
			byte[] buffer = ProtobufPacket._FuLingBurn.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_cardGuid
		{
			get{ return m_isHave_cardGuid;}
		}
		/// <summary>
		/// Assigning any value, 0 included, marks cardGuid present, so Serialize writes it.
		/// </summary>
		public ulong cardGuid
		{
			get{ return m_cardGuid;}
			set
			{
				m_cardGuid = value;
				m_isHave_cardGuid = true;
			}
		}
	}


	/// <summary>
	/// Container for a repeated field 1 of _FuLingBurn messages, encoded like the sign-state list,
	/// one length-delimited entry per element.
	/// </summary>
	[global::System.Serializable]
	public class _FuLingBurnData
	{
		private bool m_isHave_FuLingBurn;
		private global::System.Collections.Generic.List<ProtobufPacket._FuLingBurn> m_FuLingBurn;
		public _FuLingBurnData()
		{
			m_FuLingBurn = new global::System.Collections.Generic.List<ProtobufPacket._FuLingBurn>();
		}

		public static ProtobufPacket._FuLingBurnData Deserialize(global::System.IO.Stream stream)
		{
			ProtobufPacket._FuLingBurnData instance = new ProtobufPacket._FuLingBurnData();
			ProtobufPacket._FuLingBurnData.Deserialize(stream, instance);
			return instance;
		}

		public static ProtobufPacket._FuLingBurnData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ProtobufPacket._FuLingBurnData instance = new ProtobufPacket._FuLingBurnData();
			ProtobufPacket._FuLingBurnData.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ProtobufPacket._FuLingBurnData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ProtobufPacket._FuLingBurnData instance = new ProtobufPacket._FuLingBurnData();
			ProtobufPacket._FuLingBurnData.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ProtobufPacket._FuLingBurnData Deserialize(byte[] buffer)
		{
			ProtobufPacket._FuLingBurnData instance = new ProtobufPacket._FuLingBurnData();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket._FuLingBurnData.Deserialize(ms, instance);
			return instance;
		}

		public static ProtobufPacket._FuLingBurnData Deserialize(byte[] buffer, ProtobufPacket._FuLingBurnData instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket._FuLingBurnData.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// As with the sign-state list, a null list is replaced through the setter and a non-null
		/// one is appended to, so earlier contents remain.
		/// </summary>
		public static ProtobufPacket._FuLingBurnData Deserialize(global::System.IO.Stream stream, ProtobufPacket._FuLingBurnData instance)
		{
			if(instance.FuLingBurn == null)
				instance.FuLingBurn = new global::System.Collections.Generic.List<ProtobufPacket._FuLingBurn>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				if(num == 10)
				{
					// Each nested entry is read into a fresh _FuLingBurn bounded by its own length
					// prefix; unknown fields inside it are skipped by that reader.
					instance.FuLingBurn.Add(ProtobufPacket._FuLingBurn.DeserializeLengthDelimited(stream));
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		public static ProtobufPacket._FuLingBurnData DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket._FuLingBurnData instance)
		{
			if(instance.FuLingBurn == null)
				instance.FuLingBurn = new global::System.Collections.Generic.List<ProtobufPacket._FuLingBurn>();
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				if(num == 10)
				{
					instance.FuLingBurn.Add(ProtobufPacket._FuLingBurn.DeserializeLengthDelimited(stream));
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		public static ProtobufPacket._FuLingBurnData DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket._FuLingBurnData instance)
		{
			if(instance.FuLingBurn == null)
				instance.FuLingBurn = new global::System.Collections.Generic.List<ProtobufPacket._FuLingBurn>();
			long limit = stream.Position+length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				if(num == 10)
				{
					instance.FuLingBurn.Add(ProtobufPacket._FuLingBurn.DeserializeLengthDelimited(stream));
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				case 0:
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Writes one 0A key, a length and a body per element. An element with cardGuid 300 has the
		/// body 08 AC 02, so it is written as 0A 03 08 AC 02.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket._FuLingBurnData instance)
		{
			if(instance.FuLingBurn != null)
			{
				foreach(var element in instance.FuLingBurn)
				{
					stream.WriteByte((byte)10);
					using (var msFuLingBurn = new global::System.IO.MemoryStream())
					{
						ProtobufPacket._FuLingBurn.Serialize(msFuLingBurn, element);
						uint sizeFuLingBurn = (uint)msFuLingBurn.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeFuLingBurn);
						// Only the first sizeFuLingBurn bytes of the internal buffer hold data;
						// the rest of the array is spare capacity.
						stream.Write(msFuLingBurn.GetBuffer(), 0, (int)sizeFuLingBurn);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(ProtobufPacket._FuLingBurnData instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				ProtobufPacket._FuLingBurnData.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The list elements already carry their own prefixes; this adds one more prefix around the
		/// whole message so it can be framed inside an outer stream.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket._FuLingBurnData instance)
		{
			byte[] buffer = ProtobufPacket._FuLingBurnData.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		/// <summary>
		/// False after construction despite the non-null list. Serialize does not consult it and
		/// checks the list for null instead.
		/// </summary>
		public bool has_FuLingBurn
		{
			get{ return m_isHave_FuLingBurn;}
		}
		public global::System.Collections.Generic.List<ProtobufPacket._FuLingBurn> FuLingBurn
		{
			get{ return m_FuLingBurn;}
			set
			{
				m_FuLingBurn = value;
				m_isHave_FuLingBurn = true;
			}
		}
	}

}
